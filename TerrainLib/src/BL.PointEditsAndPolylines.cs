/*
 * Edits point elevations inside a polygon, reverses and converts AutoCAD polylines, builds point
 * files from a surface grid or from contour entities, and draws cross sections along a path. The
 * elevation editors copy the source points and close the polygon ring. Each point is then tested
 * against the boundary with PointLiesOn2dPolyline, or else by counting where a horizontal ray
 * crosses the polygon, and points found inside get a constant level or a random stepped offset.
 * The polyline routines rebuild entities in model space through the shared objACAD object. The
 * grid and contour routines collect Point lists for WritePointsFile, and the section routine calls
 * DrawProfile for each section line.
 */
using System;
using System.Collections.Generic;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
	
namespace TerrainLib
{
    public static partial class BL
    {
        #region "Modigfying source inputs"
        /// <summary>
        /// Returns a full copy of SourcePointsList in which points inside or on the polygon have a
        /// new Z. EditedPoints holds references to those same copied objects, not separate copies.
        /// EditedPointsNo holds their 1-based positions in the list. In constant mode Z is replaced
        /// by ConstantLevel. Otherwise a random multiple of LeastCount, starting at RangeFrom, is
        /// added to the existing Z.
        /// </summary>
        public static List<Point> EditPointsElevationsOnSelectedArea(List<Point> SourcePointsList,
       double[] Coordinates, bool IsInput3D, double RangeFrom, double RangeTo, 
       double LeastCount, double ConstantLevel, bool IsSetToConstantLevel, out List<Point> EditedPoints,out int[] EditedPointsNo)
       {
           List <int > EditedPointsNoList=new List<int>();
           double[] Mins, Maxs;
           double[] pnt=new double[3];
           double[] fakePnt = new double[3];
           List<double> ccoords=new List<double>();
           bool IsIndexPoint = false;
           List<Point> NewList = new List<Point>();
           // Copying into new Point objects means the Z changes below never touch the caller's
           // source points.
           foreach (Point pnt1 in SourcePointsList)  NewList.Add(new Point(pnt1.X,pnt1.Y,pnt1.Z,pnt1.Desc));
           EditedPoints = new List<Point>();
           Random randm = new Random(); 

           // j is the 1-based position of the current point and is reported in EditedPointsNo.
           int j = 1;

           //Coordinates may be more than 2D
           if (IsInput3D)
           {
               // Keeps only X and Y of each 3D vertex, so the ring used below is always 2D.
               for (int i = 0; i < Coordinates.Length / 3; i++)
               { ccoords.AddRange(new double[2] { Coordinates[3 * i], Coordinates[3 * i + 1] }); }
               // If the last vertex differs from the first, the first vertex is appended to close
               // the ring. Without this, the closing edge would be missing from both the boundary
               // test and the crossing count.
               if (Coordinates[0] != Coordinates[Coordinates.Length - 3] || Coordinates[1] != Coordinates[Coordinates.Length - 2] || Coordinates[2] != Coordinates[Coordinates.Length - 1])
               { ccoords.AddRange(new double[2] { Coordinates[0], Coordinates[1] }); }
           }
           else
           {
               ccoords.AddRange(Coordinates );
               if (Coordinates[0] != Coordinates[Coordinates.Length - 2] || Coordinates[1] != Coordinates[Coordinates.Length - 1])
               { ccoords.AddRange(new double[2] { Coordinates[0], Coordinates[1] }); }
           }

           Coordinates = ccoords.ToArray();
           // Only Maxs[0] is used: it places the ray's far end 1000 units to the right of the
           // polygon.
           MathFunctions.GetBoundingBox(Coordinates, false,out Mins, out Maxs); //getting the bounding box

           
         
           foreach (Point po in NewList)
           {
               pnt[0] = po.X;
               pnt[1] = po.Y;
               pnt[2] = po.Z;
               // The ray runs horizontally from the point to beyond the polygon's right edge. An
               // odd number of crossings means the point is inside.
               fakePnt[0] = Maxs[0] + 1000;   fakePnt[1] = po.Y;   fakePnt[2] = po.Z;  //for odd points calculation
               
               // The boundary test runs first, so points on an edge or vertex count as inside even
               // when the ray count would be ambiguous. Precision 6 rounds coordinates to six
               // decimals.
               if (PointLiesOn2dPolyline(Coordinates,false, pnt, out IsIndexPoint, 6))  //2D poygon coords have no Z values
               {
                   if (IsSetToConstantLevel) po.Z = ConstantLevel;
                   else
                   {
                       // val is the number of LeastCount steps in the range, rounded by
                       // Convert.ToInt32. Example: RangeFrom 1, RangeTo 2, LeastCount 0.25 gives
                       // val 4. Next(4) then yields 0 to 3, so the offset is 1, 1.25, 1.5 or 1.75.
                       // Because Next excludes its upper bound, RangeTo itself is never reached.
                       int val=System.Convert.ToInt32(Math.Abs((RangeTo - RangeFrom) / LeastCount));
                       int ii = randm.Next(val);
                       // The offset is held at RangeFrom or above; this only matters when ii *
                       // LeastCount is negative.
                       double finVal = (ii * LeastCount + RangeFrom) >= RangeFrom ? (ii * LeastCount + RangeFrom) : RangeFrom;
                       po.Z = po.Z + finVal;
                   }
                   EditedPoints.Add(po);
                   EditedPointsNoList.Add(j);
               }
               else //for checking odd no of intersectio without border line points
               {
                   double[] dd = new double[4] { pnt[0], pnt[1], fakePnt[0], fakePnt[1] };
                   // Both polylines are passed at the point's own Z, so the crossing count depends
                   // only on the plan geometry.
                   double[] arr = MathFunctions.PointOfInterSectionOfTwoLWPolylines(dd, pnt[2], Coordinates, pnt[2]);
                   if ((arr.Length % 2) != 0)
                   {
                       if (IsSetToConstantLevel) po.Z = ConstantLevel;
                       else
                       {
                           // Same stepped random offset as for boundary points, so inside points
                           // and boundary points are treated alike.
                           int val=System.Convert.ToInt32( Math.Abs((RangeTo - RangeFrom) / LeastCount));
                           int ii = randm.Next(val);
                           double finVal = (ii * LeastCount + RangeFrom) >= RangeFrom ? (ii * LeastCount + RangeFrom) : RangeFrom;
                           po.Z = po.Z + finVal;
                       }
                       EditedPoints.Add(po);
                       EditedPointsNoList.Add(j);
                   }
               }
               j++;
           }
           // EditedPointsNo is built from the 1-based indices in the same order as EditedPoints.
           EditedPointsNo = EditedPointsNoList.ToArray();
           return NewList;
       }
        /// <summary>
        /// Constant-level wrapper. The range arguments are all zero, but constant mode skips the
        /// random branch, so the zero LeastCount is never divided by. The EditedPoints assigned
        /// here is replaced by the callee's out value.
        /// </summary>
        public static List<Point> SetConstantElevationsToPointsOnSelectedArea(List<Point> SourcePointsList,
            double[] Coordinates, bool IsInput3D, double ConstantLevel, out List<Point> EditedPoints,out int[] EditedPointsNo)
        {
            EditedPoints = new List<Point>();
            return EditPointsElevationsOnSelectedArea(SourcePointsList, Coordinates, IsInput3D, 0, 0, 0, ConstantLevel, true, out EditedPoints, out EditedPointsNo);
        }
       /// <summary>
       /// Random-offset wrapper. ConstantLevel is passed as 0 but is ignored because constant mode
       /// is off. LeastCount must be non-zero for the step count to be computed.
       /// </summary>
       public static List<Point> SetRandomElevationsToPointsOnSelectedArea(List<Point> SourcePointsList,
            double[] Coordinates, bool IsInput3D, double RangeFrom, double RangeTo, double LeastCount, out List<Point> EditedPoints, out int[] EditedPointsNo)
        {
            EditedPoints = new List<Point>();
            return EditPointsElevationsOnSelectedArea(SourcePointsList, Coordinates, IsInput3D, RangeFrom, RangeTo, LeastCount, 0, false, out EditedPoints, out EditedPointsNo);
        }
        #endregion
        #region "Polyline functions"
        /// <summary>
        /// Returns true when the point's XY lies on any segment between consecutive vertices, after
        /// rounding to DecimalPrecision. IsIndexPoint is set only when the match is a vertex. There
        /// is no implicit closing segment, so a closed ring must repeat its first vertex. Z values
        /// of the polyline are ignored.
        /// </summary>
        public static bool PointLiesOn2dPolyline(double[] PolyCoords, bool Is3D, double[] SourcePoint, out bool IsIndexPoint, int DecimalPrecision)
        {
            IsIndexPoint = false;
            int step = Is3D ? 3 : 2;
            // With n vertices the loop covers segments 0..n-2, pairing each vertex with the next
            // one.
            for (int i = 0; i < PolyCoords.Length / step - 1; i++)
            {
                double[] startPt = new double[3] { PolyCoords[step * i], PolyCoords[step * i + 1], 0 };
                double[] endPt = new double[3] { PolyCoords[step * (i + 1)], PolyCoords[step * (i + 1) + 1], 0 };

                //the point coincides with a vertex of the segment
                if ((Math.Round(SourcePoint[0], DecimalPrecision) == Math.Round(startPt[0], DecimalPrecision) && Math.Round(SourcePoint[1], DecimalPrecision) == Math.Round(startPt[1], DecimalPrecision)) ||
                    (Math.Round(SourcePoint[0], DecimalPrecision) == Math.Round(endPt[0], DecimalPrecision) && Math.Round(SourcePoint[1], DecimalPrecision) == Math.Round(endPt[1], DecimalPrecision)))
                {
                    IsIndexPoint = true;
                    return true;
                }

                //the point lies on the segment when both distances add up to the segment length
                double sumOfDistances = Math.Round(MathFunctions.GetDistTwoPts2D(SourcePoint, startPt) + MathFunctions.GetDistTwoPts2D(SourcePoint, endPt), DecimalPrecision);
                // Example: segment (0,0)-(4,0). Point (1,0) gives 1 + 3 = 4, equal to the segment
                // length, so it is on the segment. Point (1,1) gives about 1.414 + 3.162 = 4.576,
                // so it is not.
                if (sumOfDistances == Math.Round(MathFunctions.GetDistTwoPts2D(startPt, endPt), DecimalPrecision)) return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces the lightweight polyline with a new one whose vertex order is reversed, keeping
        /// its bulges and its closed flag. The original entity is deleted. Callers must use the
        /// returned object, not their old reference. Each AutoCAD call runs only when GetAcadStatus
        /// returns true.
        /// </summary>
        public static AcadLWPolyline Reverse2DPolyline(AcadLWPolyline acLWPoly)
        {
            double[] coords = (double[])(acLWPoly.Coordinates);
            double[] bulges;
            List<double> bulgeList = new List<double>();
            bool isClosed = acLWPoly.Closed;

            // One bulge is read per vertex (coordinate count / 2) before deletion, because the
            // entity cannot be read after Delete.
            for (int index = 0; index < coords.Length / 2; index++)
            {
                if (GetAcadStatus()) bulgeList.Add(acLWPoly.GetBulge(index));
            }
            bulges = bulgeList.ToArray();
            // Coordinates and bulges are reversed together so each bulge stays with its own
            // segment.
            MathFunctions.Reverse2DPolyline(ref coords, ref bulges);

            if (GetAcadStatus()) acLWPoly.Delete();
            if (GetAcadStatus()) acLWPoly = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((object)coords);
            for (int index = 0; index < bulges.Length; index++)
            {
                // Bulges can be set only after the new entity exists, because
                // AddLightWeightPolyline takes coordinates alone.
                if (GetAcadStatus()) acLWPoly.SetBulge(index, bulges[index]);
            }
            if (GetAcadStatus()) acLWPoly.Closed = isClosed;
            return acLWPoly;
        }
        /// <summary>
        /// Same replace-and-return pattern as the 2D reversal, but with no bulges. Here the AutoCAD
        /// calls are not guarded by GetAcadStatus.
        /// </summary>
        public static Acad3DPolyline Reverse3DPolyline(Acad3DPolyline ac3DPoly)
        {
            double[] coords = (double[])(ac3DPoly.Coordinates);
            List<double> reversedCoords = new List<double>();
            reversedCoords.AddRange(MathFunctions.Reverse3DPolyline(coords));
            bool isClosed = ac3DPoly.Closed;
            ac3DPoly.Delete();
            ac3DPoly = objACAD.ActiveDocument.ModelSpace.Add3DPoly((object)reversedCoords.ToArray());
            ac3DPoly.Closed = isClosed;
            return ac3DPoly;
        }
        /// <summary>
        /// Adds a new lightweight polyline with the 3D vertices' X and Y. Its elevation comes from
        /// the first vertex's Z, so any Z variation along the path is lost. The source 3D polyline
        /// stays in the drawing. Any exception is swallowed and null is returned.
        /// </summary>
        public static AcadLWPolyline Convert3DPolylinetoLWPolyLine(Acad3DPolyline poly3d)
        {
            AcadLWPolyline lwPoly = null;
            try
            {
                double[] coords3d = (double[])(poly3d.Coordinates);
                // Example: 3 vertices give 9 values in and 6 values out.
                double[] coords2d = new double[coords3d.Length * 2 / 3];
                int k = 0;
                for (int i = 0; i < coords3d.Length - 2; i += 3)
                {
                    coords2d[k++] = coords3d[i];
                    coords2d[k++] = coords3d[i + 1];
                }
                lwPoly = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((object)coords2d);
                lwPoly.Elevation = coords3d[2];
            }
            catch
            {
            }
            return lwPoly;
        }
        /// <summary>
        /// Adds a 3D polyline whose vertices take the lightweight polyline's X and Y, with its
        /// single Elevation as every Z. The source entity is kept. Null is returned if any step
        /// throws.
        /// </summary>
        public static Acad3DPolyline ConvertLWPolylineto3DPolyLine(AcadLWPolyline acLWPoly)
        {
            Acad3DPolyline poly3d = null;
            try
            {
                double[] coords2d = (double[])(acLWPoly.Coordinates);
                double[] coords3d = new double[coords2d.Length * 3 / 2];
                int k = 0;
                for (int i = 0; i < coords2d.Length - 1; i += 2)
                {
                    coords3d[k++] = coords2d[i];
                    coords3d[k++] = coords2d[i + 1];
                    coords3d[k++] = acLWPoly.Elevation;
                }
                poly3d = objACAD.ActiveDocument.ModelSpace.Add3DPoly((object)coords3d);
            }
            catch
            {
            }
            return poly3d;
        }
        #endregion
       #region "Getting grid points"
        /// <summary>
        /// Prompts for two corner points, samples the triangulated surface on a grid between them,
        /// and writes the hits to FilePath. Both intervals must be positive or the loops never end.
        /// Any failure, including a cancelled pick, shows one "Invalid Operation!" message.
        /// </summary>
        public  static void GetGridPoints( double VerticalInterval, double HorizontalInterval,string FilePath)
        {
           try
           {
               List<Point> ListRes=new List<Point>();
               double minX, minY, maxX, maxY;
               minX = minY = maxX = maxY = 0;
               object selpart1 = null;
               double[] pt3 = null;

               iMsgBox("Select top-left point");
               // The first pick fills minX and minY, so minY holds the top edge's Y.
               selpart1 = (objACAD.ActiveDocument.Utility.GetPoint(System.Reflection.Missing.Value, "Select Top-Left Point"));
               pt3 = (double[])(selpart1);
               minY = pt3[1];
               minX = pt3[0];


               iMsgBox("Select bottom-right Point");
               selpart1 = (objACAD.ActiveDocument.Utility.GetPoint(System.Reflection.Missing.Value, "Select Bottom-Right Point"));
               pt3 = (double[])(selpart1);
               // The second pick fills maxX and maxY, so maxY holds the bottom edge's Y. This is
               // why the Y loop below runs from maxY up to minY.
               maxX = pt3[0];
               maxY = pt3[1];

               pt3[0] = minX;
               pt3[1] = maxY;
               pt3[2] = 0;

               // X advances by VerticalInterval and Y by HorizontalInterval. If the first pick is
               // not left of and above the second, one loop runs zero times and an empty list is
               // written.
               for (double X = minX; X <=maxX ; X=X+VerticalInterval)
               {
                   pt3[0] = X;
                   for (double Y = maxY; Y <=minY; Y=Y+HorizontalInterval)
                   {
                       pt3[1] = Y;
                       // Z is reset before each call because GetPlaneInnerPoint takes pt3 by ref
                       // and its Z is read afterwards as the surface level.
                       pt3[2] = 0;
                       // Only grid nodes for which GetPlaneInnerPoint returns true (using
                       // TriangleList and ScanRadius) are kept. Other nodes are silently skipped.
                       if (MathFunctions.GetPlaneInnerPoint(ref pt3,TriangleList,ScanRadius))
                       {
                           ListRes.Add(new Point(X, Y, pt3[2], "Points"));
                       }
                   }
               }
               WritePointsFile(ListRes, FilePath);
           }
           catch
           {
               wMsgBox("Invalid Operation!");
           }

        }
       #endregion
        #region "getting points from contours"
       /// <summary>
       /// Lets the user select contour entities and writes their points to FilePath. The Desc of
       /// each point is its elevation as text, except for interpolated points, which get an empty
       /// Desc.
       /// </summary>
       public  static void GetPointsFromContours(string FilePath)
       {

           List<Point> ListRes=new List<Point>();
           AcadSelectionSet _Selection = CreateSelectionSet("PointsSelection");
           short[] SelectionType = new short[6];
           object[] value = new object[6];
           // Group code -4 with "<Or" and "Or>" brackets the group-code 0 entries, so an entity of
           // any listed type passes the filter.
           SelectionType[0] = ((short)(-4));
           value[0] = "<Or";
           SelectionType[1] = ((short)(0));
           value[1] = "Polyline";
           SelectionType[2] = ((short)(0));
           value[2] = "Line";
           SelectionType[3] = ((short)(0));
           value[3] = "LWPolyline";
           SelectionType[4] = ((short)(0));
           value[4] = "Arc";
           SelectionType[4] = ((short)(0));
           value[4] = "Circle";
           SelectionType[5] = ((short)(-4));
           value[5] = "Or>";

           double[] pt3 = null;
           double[] poinOnLine=null;
           

           iMsgBox("Select contour line(s) on AutoCAD.");

           _Selection.SelectOnScreen(SelectionType, value);

           AcadLine aclne = null;
           Acad3DPolyline acdPoly = null;
           AcadLWPolyline acdLWPoly = null;
           Point res=null;
           foreach (AcadEntity obj in _Selection)
           {
               switch (obj.ObjectName)
               {
                   case "AcDb3dPolyline":
                       acdPoly = (Acad3DPolyline)obj;
                       pt3 = (double[])(acdPoly.Coordinates); //pt3 will give the Coordinates of the selected Polyline
                       // The first vertex is added once here. The loop below then adds points only
                       // for each segment's far end, so vertices are not repeated.
                       ListRes.Add(new Point(pt3[0],pt3[1],pt3[2],pt3[2].ToString()));
                       // The bound Length - 5 stops i at the start of the last segment. Example: 3
                       // vertices (9 values) give i = 0 and 3.
                       for (int i = 0; i < pt3.Length-5; i += 3)
                       {    
                           // Segments longer than 5 plan units are densified: points at ratios
                           // 0.2, 0.4, 0.6, 0.8 and 1 are added, the last being the segment's end
                           // vertex.
                           if (MathFunctions.GetDistTwoPts2D(new double[2] { pt3[i], pt3[i + 1] }, new double[2] { pt3[i + 3], pt3[i + 4] }) > 5d)
                           {
                               poinOnLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { pt3[i], pt3[i + 1], pt3[i + 2] }, new double[3] { pt3[i + 3], pt3[i + 4], pt3[i + 5] }, 0.2);
                               res = new Point(poinOnLine[0], poinOnLine[1], poinOnLine[2], "");
                               // Contains relies on the Point type's equality, so whether
                               // duplicates are caught depends on how Point compares.
                               if (!ListRes.Contains(res)) ListRes.Add(res);

                               poinOnLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { pt3[i], pt3[i + 1], pt3[i + 2] }, new double[3] { pt3[i + 3], pt3[i + 4], pt3[i + 5] }, 0.4);
                               res = new Point(poinOnLine[0], poinOnLine[1], poinOnLine[2], "");
                               if (!ListRes.Contains(res)) ListRes.Add(res);

                               poinOnLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { pt3[i], pt3[i + 1], pt3[i + 2] }, new double[3] { pt3[i + 3], pt3[i + 4], pt3[i + 5] }, 0.6);
                               res = new Point(poinOnLine[0], poinOnLine[1], poinOnLine[2], "");
                               if (!ListRes.Contains(res)) ListRes.Add(res);

                               poinOnLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { pt3[i], pt3[i + 1], pt3[i + 2] }, new double[3] { pt3[i + 3], pt3[i + 4], pt3[i + 5] }, 0.8);
                               res = new Point(poinOnLine[0], poinOnLine[1], poinOnLine[2], "");
                               if (!ListRes.Contains(res)) ListRes.Add(res);

                               poinOnLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { pt3[i], pt3[i + 1], pt3[i + 2] }, new double[3] { pt3[i + 3], pt3[i + 4], pt3[i + 5] }, 1);
                               res = new Point(poinOnLine[0], poinOnLine[1], poinOnLine[2], "");
                               if (!ListRes.Contains(res)) ListRes.Add(res);
                           }
                           else
                           {
                               // Short segments add only their end vertex.
                               ListRes.Add(new Point(pt3[i + 3], pt3[i + 4], pt3[i + 5], pt3[i + 5].ToString()));
                           }
                       }
                       break;
                   // Circles and arcs are passed over and add no points.
                   case "AcDbCircle":
                       break;
                   case "AcDbLine":
                       aclne = (AcadLine)obj;
                       pt3 = (double[])(aclne.StartPoint);
                       ListRes.Add(new Point(pt3[0], pt3[1], pt3[2], pt3[2].ToString()));

                       pt3 = (double[])(aclne.EndPoint);
                       ListRes.Add(new Point(pt3[0], pt3[1], pt3[2], pt3[2].ToString()));

                       break;
                   case "AcDbArc":
                       break;
                   // AcDbPolyline is the lightweight polyline type. Its vertices carry no Z, so
                   // the entity's Elevation is used for every point.
                   case "AcDbPolyline":
                       acdLWPoly = (AcadLWPolyline)obj;
                       pt3 = (double[])(acdLWPoly.Coordinates); //pt3 will give the Coordinates of the selected Polyline
                       for (int i = 0; i < pt3.Length - 1; i += 2)
                       {
                           ListRes.Add(new Point(pt3[i], pt3[i + 1], acdLWPoly.Elevation, acdLWPoly.Elevation.ToString()));
                       }
                       break;

               }
           }
           // An empty selection writes no file and only shows a message.
           if (ListRes.Count > 0) WritePointsFile(ListRes, FilePath); else iMsgBox("No contour line(s) are selected!");
       }
        #endregion
        #region"Cross sections along the path"
        /// <summary>
        /// Asks the user to pick a 3D polyline path. Along it, a section line crossing the path is
        /// drawn every SecInterval of plan distance, extending SectionWidth to each side, and
        /// DrawProfile is called for each one. The pick is cast straight to Acad3DPolyline, so any
        /// other entity type throws here.
        /// </summary>
        public static void CorssSectionsAlongthePath(double SecInterval,double SectionWidth,double CSInterval,double VerticalMagnification,double ScaleFactor)
        {
         
                DraveLin.XMessageBox.Show("Select Alignement Path");

                object pickedEntity = null;
                object pickedPoint = null;
                AcadLWPolyline plline;

                objACAD.ActiveDocument.Utility.GetEntity(out pickedEntity, out pickedPoint, "Select Alignement Path. (Path should be 3D Polyline)");
                Acad3DPolyline ac3d=(Acad3DPolyline)pickedEntity;
                double[] coords = (double[])(ac3d.Coordinates);
                double[] CP1 = new double[3];
                double[] CP2 = new double[3];
                double[] CP3 = new double[6];
                double length, rot, xcord = 0, ycord = 0;
                // prevdist carries the plan distance walked since the last section into the next
                // segment. distance is the offset of the last section on the current segment.
                double distance=0, prevdist = 0;

                plline=null;
        
                for (int k = 0; k < coords.Length - 3; k += 3)
                {
                 
                    CP1[0] = coords[k];
                    CP1[1] = coords[k + 1];
                    CP1[2] = coords[k + 2];

                    CP2[0] = coords[k + 3];
                    CP2[1] = coords[k + 4];
                    CP2[2] = coords[k + 5];


                    // The slope is converted from degrees to radians for Cos and Sin.
                    rot = MathFunctions.GetSlopeOfLine2D(CP1, CP2) * Math.PI / 180d;
                    length = Math.Round(MathFunctions.GetDistTwoPts2D(CP1, CP2), 4);
                    try
                    {
                            // A segment gets sections only when it, together with the carried
                            // distance, reaches SecInterval. Otherwise its length is added to
                            // prevdist.
                            if (Math.Round(length + prevdist, 2) >= Math.Round(SecInterval, 2))
                            {
                                try
                                {
                                    xcord = 0;
                                    if (prevdist != 0 || distance != 0)
                                        xcord = Math.Round(SecInterval - prevdist, 2);
                                    distance = 0;

                                    for (double NodeIndex = xcord; NodeIndex <= Math.Round(length, 2); NodeIndex = NodeIndex + SecInterval)
                                    {
                                        // The two ends lie SectionWidth to each side of the
                                        // station, along the perpendicular at rot + 90 degrees, so
                                        // each section is 2 * SectionWidth long.
                                        CP3=new double[4]{CP1[0] + (NodeIndex * Math.Cos(rot)) + (SectionWidth * Math.Cos(rot + Math.PI / 2)), CP1[1] + (NodeIndex * Math.Sin(rot)) + (SectionWidth * Math.Sin(rot + Math.PI / 2)),
                                         CP1[0] + (NodeIndex * Math.Cos(rot)) - (SectionWidth * Math.Cos(rot + Math.PI / 2)), CP1[1] + (NodeIndex * Math.Sin(rot)) - (SectionWidth * Math.Sin(rot + Math.PI / 2))};

                                        plline = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((object)CP3);

                                        // xcord and ycord are reused here as the profile's
                                        // insertion point, 2 * SectionWidth to the side at rot -
                                        // 90 degrees.
                                        xcord = CP1[0] + (NodeIndex * Math.Cos(rot)) + (SectionWidth * 2 * Math.Cos(rot - Math.PI / 2));
                                        ycord = CP1[1] + (NodeIndex * Math.Sin(rot)) + (SectionWidth * 2* Math.Sin(rot - Math.PI / 2));

                                        try { DrawProfile(plline, 0.1, MathFunctions.PointsMode.NodesInterval, 0, 1, 1, 1, new double[3]{xcord,ycord,CP1[2]},"c:\\temp\\1.csv"); }
                                        catch (Exception E2) { wMsgBox(E2.Message); }
                                        distance = NodeIndex;
                                    }
                                }
                                catch(Exception E1)
                                {

                                }

                                // Example: SecInterval 10 and a first segment of 25 give stations
                                // at 0, 10 and 20, so 5 is carried over. A next segment of 12 then
                                // gets a station at 5 and carries 7. When the only station is at
                                // offset 0, prevdist is cleared only when the distances add up
                                // exactly to the interval.
                                if (distance != 0) prevdist = length - distance; else
                                {
                                    if (Math.Round(length + prevdist, 2) == Math.Round(SecInterval, 2))
                                        prevdist = 0;
                                }
                            }
                            else
                            {
                               prevdist = length + prevdist;
                            }
                    }
                    catch 
                    {

                    }
                }
        }
       #endregion
     }
}
