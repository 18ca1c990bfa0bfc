/*
 * Turns polyline and terrain data into road-design geometry, with the shared triangle set held in
 * the class's TriangleList and ScanRadius members. It samples an LWPolyline at a fixed interval
 * and at its nodes, then gives the sampled plan points heights by probing the triangles. It casts
 * cut and fill slope lines from the ends of a 3D carriageway line and keeps the points where they
 * meet nearby triangles. It also offsets a vertex string along bisector directions, loads survey
 * points from delimited text files in several column orders, triangulates points and draws a
 * labelled grid block in AutoCAD. TriangleList must hold the triangles before the height and toe
 * methods run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.IO;
using DraveLin;

namespace TerrainLib
{
    public static partial class BL
    {
        #region --- LWPOLYLINE SEGMENTATION ---

        /// <summary>
        /// Segments the polyline of a specified length to produce boundary points.
        /// </summary>
        /// <param name="PolylineCoords">Two dimensional array of coordinates for the 
        /// polyline (clockwise or anti-clockwise direction).</param>
        /// <param name="BulgeFactors">Bulge factors between the individual 
        /// segments of the polyline.</param>
        /// <param name="IntervalSize">Interval size between the points on the polyline.</param>
        /// <param name="SegOpts">Selects which points of the polyline are kept.</param>
        /// <returns>Returns a list holding the point coordinates, their distances along the polyline
        /// and the indices of the node points.</returns>
        public static List<object> LWPolylineSegmentation(double[] PolylineCoords, double[] BulgeFactors, double IntervalSize, MathFunctions.PointsMode SegOpts)
        {
            // Variables.
            List<double> newpoly = new List<double>();
            // The three result lists grow together: newpoly holds x,y pairs, pointstoplot holds
            // the running distance of each kept point, and SegsIndex holds point positions in
            // newpoly for the kept segment-start points and the final point.
            List<double> pointstoplot = new List<double>();
            List<object> ReturnVals = new List<object>();
            List<int> SegsIndex = new List<int>();

            double[] segStart = new double[3];
            double[] segEnd = new double[3];

            List<object> coords = new List<object>();

            double totlen = 0.0;
            // Distance into the next segment where the first interval point falls; it is passed to
            // the segmentation helpers so that spacing carries on across segment joins.
            double LeftngtoNxtPt = 0.0;
            double bulge = 0.0;
            int pIndex = 0;

            // Seg the polyline.
            for (int k = 0; k < PolylineCoords.Length / 2 - 1; k++)
            {
                // Segment k runs from vertex k to vertex k+1, so n vertices give n-1 segments;
                // with fewer than two vertices the loop never runs and three empty lists are
                // returned.
                segStart[0] = PolylineCoords[2 * k];
                segStart[1] = PolylineCoords[2 * k + 1];

                segEnd[0] = PolylineCoords[2 * (k + 1)];
                segEnd[1] = PolylineCoords[2 * (k + 1) + 1];

                // BulgeFactors is read by segment index, so it needs at least one entry per
                // segment; zero selects a straight segment and any other value an arc.
                bulge = BulgeFactors[k];

                if (bulge == 0)
                {
                    coords = MathFunctions.LineSegmentation(LeftngtoNxtPt, IntervalSize, segStart, segEnd);
                }
                else
                {
                    coords = MathFunctions.ArcSegmentation(LeftngtoNxtPt, IntervalSize, segStart, segEnd, bulge);
                }

                // Extract the points from one segment to form points on the LWPolyline.
                double[] tempcoords = (double[])coords[0];
                // The helpers return a list whose item 0 is a flat x,y array, item 1 the distance
                // of each of those points from the segment start, and item 2 (read after the loop)
                // the segment length.
                double[] distfromstPt = (double[])coords[1];

                for (int index = 0; index < distfromstPt.Length; index++)
                {
                    if (index == 0)
                    {
                        // Entry 0 of a segment is kept in Nodes and NodesInterval mode; in
                        // Interval mode only when its running distance is a multiple of
                        // IntervalSize, e.g. interval 10 and distance 29.99999999999 gives 10 -
                        // 9.99999999999, which rounds to 0 at ten places and counts as a multiple.
                        if (SegOpts == MathFunctions.PointsMode.Nodes || SegOpts == MathFunctions.PointsMode.NodesInterval || ((SegOpts == MathFunctions.PointsMode.Interval) && ((Math.Round(totlen + distfromstPt[0], 10) % IntervalSize == 0) || (Math.Round(IntervalSize - ((totlen) + distfromstPt[index]) % IntervalSize, 10) == 0))))
                        {
                            pointstoplot.Add(totlen + distfromstPt[index]);
                            newpoly.Add(tempcoords[2 * index]);
                            newpoly.Add(tempcoords[2 * index + 1]);

                            SegsIndex.Add(pIndex);
                            pIndex = pIndex + 1;
                            LeftngtoNxtPt = 0;
                        }
                    }
                    else if ((index == distfromstPt.Length - 1) && (k == PolylineCoords.Length / 2 - 2))
                    {
                        // The last entry of the final segment is always kept, whatever the mode,
                        // so the sampled line always reaches the polyline's end.
                        pointstoplot.Add(totlen + distfromstPt[index]);
                        newpoly.Add(tempcoords[2 * index]);
                        newpoly.Add(tempcoords[2 * index + 1]);

                        SegsIndex.Add(pIndex);
                        pIndex = pIndex + 1;
                        LeftngtoNxtPt = 0;
                    }
                    else
                    {
                        // Other entries are kept only in the two interval modes and only when
                        // their running distance lands on a multiple of IntervalSize, using the
                        // same two rounding tests that absorb floating error on either side of the
                        // multiple.
                        if ((SegOpts == MathFunctions.PointsMode.NodesInterval) || (SegOpts == MathFunctions.PointsMode.Interval))
                        {
                            if ((Math.Round((totlen + distfromstPt[index]) % IntervalSize, 10) == 0) || (Math.Round(IntervalSize - ((totlen) + distfromstPt[index]) % IntervalSize, 10) == 0))
                            {
                                pointstoplot.Add(totlen + distfromstPt[index]);
                                newpoly.Add(tempcoords[2 * index]);
                                newpoly.Add(tempcoords[2 * index + 1]);

                                // Interval points move pIndex on but are not added to SegsIndex,
                                // so SegsIndex keeps the positions of node points within the full
                                // sampled sequence.
                                pIndex = pIndex + 1;
                                LeftngtoNxtPt = 0;
                            }
                        }
                    }
                }

                totlen = totlen + (double)coords[2];
                // Carry-over example: interval 10 and 23 units walked so far give 10 - 3 = 7, so
                // the next segment's first interval point sits 7 units in, at a running distance
                // of 30.
                LeftngtoNxtPt = IntervalSize - (totlen % IntervalSize);
            }

            // Callers read the result by position: 0 the coordinate list, 1 the distance list, 2
            // the node index list.
            ReturnVals.Add(newpoly);
            ReturnVals.Add(pointstoplot);
            ReturnVals.Add(SegsIndex);

            return ReturnVals;
        }
        #endregion

        #region --- GLINE POINTS EXTRACTION ---

        /// <summary>
        /// Determines the 3D points that form the segmented points.
        /// </summary>
        /// <param name="Points">Points that form the segmented points.</param>
        /// <param name="Is2D">True if the points are given as 2D coordinates.</param>
        /// <param name="MinimumLevel">Lowest level found on the surface.</param>
        /// <param name="MaximumLevel">Highest level found on the surface.</param>
        /// <returns>A three dimensional array of points on the selected polyline.</returns>
        public static double[] GetGlinePnts3D(double[] Points, bool Is2D, out double MinimumLevel, out double MaximumLevel)
        {
            // Variable Definitions
            double[] testpnt = new double[3];
            // Builds a flat x,y,z list with one triple per input point; the input z, if any, is
            // ignored and replaced by the terrain height.
            List<double> PolyPlot3DPointsArr = new List<double>();
            int UnitLength = 0;
            bool recalcheights = false;

            MinimumLevel = double.MaxValue;
            MaximumLevel = double.MinValue;

            // Stride of the input array: two values per point for 2D input and three for 3D.
            if (Is2D)
            {
                UnitLength = 2;
            }
            else
            {
                UnitLength = 3;
            }

            try
            {
                // Loop to obtain the 3D points on the Plane Surface.
                for (int pnt = 0; pnt < Points.Length / UnitLength; pnt++)
                {
                    // Determine the 3D height on the test Point
                    testpnt[0] = Points[pnt * UnitLength];
                    testpnt[1] = Points[pnt * UnitLength + 1];
                    // The height starts at 0 and is written by GetPlaneInnerPoint through the ref
                    // argument when a triangle near the point is found.
                    testpnt[2] = 0.0;

                    // Check if the Segment Test Point lies on a Triangle Plane.
                    if (MathFunctions.GetPlaneInnerPoint(ref testpnt, TriangleList, ScanRadius))
                    {
                        PolyPlot3DPointsArr.Add(testpnt[0]);
                        PolyPlot3DPointsArr.Add(testpnt[1]);
                        PolyPlot3DPointsArr.Add(testpnt[2]);

                        // Only points that hit a triangle affect the levels; if none hit,
                        // MinimumLevel stays double.MaxValue and MaximumLevel double.MinValue.
                        if (MinimumLevel > testpnt[2])
                            MinimumLevel = testpnt[2];
                        if (MaximumLevel < testpnt[2])
                            MaximumLevel = testpnt[2];

                        // On the first hit, every earlier triple takes this height, e.g. misses A
                        // and B followed by C at 12.5 leave A, B and C all at 12.5 instead of A
                        // and B at 0.
                        if (!recalcheights)
                        {
                            for (int j = 0; j < (PolyPlot3DPointsArr.Count)/3; j++)
                            {
                                PolyPlot3DPointsArr[3 * j + 2] = testpnt[2];
                            }
                            recalcheights = true;
                        }

                    }
                    else
                    {
                        PolyPlot3DPointsArr.Add(testpnt[0]);
                        PolyPlot3DPointsArr.Add(testpnt[1]);

                        // A miss copies the previous point's z: after x and y are appended,
                        // Count-3 is the index of the previous triple's z. A miss on the first
                        // point takes 0.
                        if (pnt > 0)
                            PolyPlot3DPointsArr.Add(PolyPlot3DPointsArr[PolyPlot3DPointsArr.Count - 3]);
                        else
                            PolyPlot3DPointsArr.Add(testpnt[2]);
                    }
                }
            }
            catch
            {
                // Any failure inside the loop, such as an input array whose length does not fit
                // the stride, surfaces as one InvalidDataException.
                throw new InvalidDataException("Supplied data is invalid.");
            }

            // Return the 3D points.
            return PolyPlot3DPointsArr.ToArray();
        }
        #endregion

        #region --- FILL & CUT SLOPE TOES ---

        /// <summary>
        /// Calculates the cut,fill toe of the roadway.
        /// </summary>
        /// <param name="CutSlope">Cut slope value of the road.</param>
        /// <param name="FillSlope">Fill slope value of the road.</param>
        /// <param name="SideOption">Carriageway side to be calculated for Cut and Fill Toes</param>
        /// <param name="Points">3D points of the carriageway line.</param>
        /// <returns>The toe points found on the surface triangles.</returns>
        public static double[] GetCut_FillToePoints(double CutSlope, double FillSlope, MathFunctions.CutandFillSlopes SideOption, double[] Points)
        {
            double[] worksheetcutstart, worksheetcutend;

            // The toes are cast from the line's first and last 3D points only; Points needs at
            // least one full triple.
            worksheetcutstart = new double[] { Points[0], Points[1], Points[2] };
            worksheetcutend = new double[] { Points[Points.Length - 3], Points[Points.Length - 2], Points[Points.Length - 1] };

            double[] worksheetcutstart2ndpt = new double[3];
            double[] worksheetcutend2ndpt = new double[3];
            double[] worksheetfillstart2ndpt = new double[3];
            double[] worksheetfillend2ndpt = new double[3];

            List<double> FillToePnts = new List<double>();
            List<double> CutToePnts = new List<double>();

            // None gives null, while other options give an array, so callers must check for null.
            if (SideOption == MathFunctions.CutandFillSlopes.None)
                return null;

            double[] triaPnt = null;

            // Scanning and submitting LEFT and RIGHT Slope Toe points.

            // IF LEFT ROAD SIDE IS REQUESTED
            if (SideOption == MathFunctions.CutandFillSlopes.Left || SideOption == MathFunctions.CutandFillSlopes.Both)
            {
                // The left probe's plan position is one unit beyond the start point, along the
                // angle that GetAngleinRadiansOfLine2D gives from the end point to the start
                // point, since cos and sin give a unit step.
                worksheetcutstart2ndpt[0] = worksheetfillstart2ndpt[0] = worksheetcutstart[0] + Math.Cos(MathFunctions.GetAngleinRadiansOfLine2D(worksheetcutend, worksheetcutstart));
                worksheetcutstart2ndpt[1] = worksheetfillstart2ndpt[1] = worksheetcutstart[1] + Math.Sin(MathFunctions.GetAngleinRadiansOfLine2D(worksheetcutend, worksheetcutstart));

                // Over that one horizontal unit the cut probe rises by |CutSlope| and the fill
                // probe falls by |FillSlope|, e.g. CutSlope 0.5 puts the cut probe 0.5 above the
                // start point.
                worksheetcutstart2ndpt[2] = worksheetcutstart[2] + Math.Abs(CutSlope);
                worksheetfillstart2ndpt[2] = worksheetcutstart[2] - Math.Abs(FillSlope);
            }

            // IF RIGHT ROAD SIDE IS REQUESTED
            if (SideOption == MathFunctions.CutandFillSlopes.Right || SideOption == MathFunctions.CutandFillSlopes.Both)
            {
                // The right side mirrors the left: one unit beyond the end point along the
                // start-to-end angle, with the same rise and fall.
                worksheetcutend2ndpt[0] = worksheetfillend2ndpt[0] = worksheetcutend[0] + Math.Cos(MathFunctions.GetAngleinRadiansOfLine2D(worksheetcutstart, worksheetcutend));
                worksheetcutend2ndpt[1] = worksheetfillend2ndpt[1] = worksheetcutend[1] + Math.Sin(MathFunctions.GetAngleinRadiansOfLine2D(worksheetcutstart, worksheetcutend));

                worksheetcutend2ndpt[2] = worksheetcutend[2] + Math.Abs(CutSlope);
                worksheetfillend2ndpt[2] = worksheetcutend[2] - Math.Abs(FillSlope);
            }
            // Triangles limiting buffer

            #region LOOP TO COLLECT TOE POINTS ON THE GENERATED TRIANGLES

            foreach (Triangle triangle in TriangleList)
            {
                double[] Pnt1 = new double[] { triangle.Vertex1.X, triangle.Vertex1.Y, triangle.Vertex1.Z };
                double[] Pnt2 = new double[] { triangle.Vertex2.X, triangle.Vertex2.Y, triangle.Vertex2.Z };
                double[] Pnt3 = new double[] { triangle.Vertex3.X, triangle.Vertex3.Y, triangle.Vertex3.Z };

                // Only triangles whose three plan edges are all no longer than ScanRadius are
                // tested.
                if ((MathFunctions.GetDistTwoPts2D(Pnt1, Pnt2) <= ScanRadius) && (MathFunctions.GetDistTwoPts2D(Pnt2, Pnt3) <= ScanRadius) && (MathFunctions.GetDistTwoPts2D(Pnt1, Pnt3) <= ScanRadius))
                {
                    triaPnt = new double[3];
                    // FILL TOE
                    if (SideOption == MathFunctions.CutandFillSlopes.Left || SideOption == MathFunctions.CutandFillSlopes.Both)
                    {

                        // On the left side both the cut ray and the fill ray are tested against
                        // each triangle, and either hit goes into FillToePnts as an x,y,z triple.
                        triaPnt = PointVerify_CutFill(Pnt1, Pnt2, Pnt3, worksheetcutstart, worksheetcutstart2ndpt);
                        if (triaPnt != null)
                        {
                            FillToePnts.Add(triaPnt[0]);
                            FillToePnts.Add(triaPnt[1]);
                            FillToePnts.Add(triaPnt[2]);
                        }

                        triaPnt = PointVerify_CutFill(Pnt1, Pnt2, Pnt3, worksheetcutstart, worksheetfillstart2ndpt);
                        if (triaPnt != null)
                        {
                            FillToePnts.Add(triaPnt[0]);
                            FillToePnts.Add(triaPnt[1]);
                            FillToePnts.Add(triaPnt[2]);
                        }

                    }
                    // CUT TOE
                    if (SideOption == MathFunctions.CutandFillSlopes.Right || SideOption == MathFunctions.CutandFillSlopes.Both)
                    {
                        // On the right side both rays from the end point are tested, and their
                        // hits go into CutToePnts.
                        triaPnt = PointVerify_CutFill(Pnt1, Pnt2, Pnt3, worksheetcutend, worksheetcutend2ndpt);
                        if (triaPnt != null)
                        {
                            CutToePnts.Add(triaPnt[0]);
                            CutToePnts.Add(triaPnt[1]);
                            CutToePnts.Add(triaPnt[2]);
                        }

                        triaPnt = PointVerify_CutFill(Pnt1, Pnt2, Pnt3, worksheetcutend, worksheetfillend2ndpt);
                        if (triaPnt != null)
                        {
                            CutToePnts.Add(triaPnt[0]);
                            CutToePnts.Add(triaPnt[1]);
                            CutToePnts.Add(triaPnt[2]);
                        }

                    }
                }
            }
            #endregion

            // IF LEFT ROAD SIDE IS REQUESTED
            if (SideOption == MathFunctions.CutandFillSlopes.Left || SideOption == MathFunctions.CutandFillSlopes.Both)
            {
                // With Both, the left hits come first, followed by the right hits; Left returns
                // the left hits alone.
                if (SideOption == MathFunctions.CutandFillSlopes.Both)
                    FillToePnts.AddRange(CutToePnts);
                return FillToePnts.ToArray();
            }
            // IF RIGHT ROAD SIDE IS REQUESTED
            else if (SideOption == MathFunctions.CutandFillSlopes.Right || SideOption == MathFunctions.CutandFillSlopes.Both)
            {
                // Right returns the right hits alone, as flat x,y,z triples.
                return CutToePnts.ToArray();
            }
            else
            {
                return new double[0];
            }
        }

        // Function used to Verify the Cut/Fill points on the triangles.
        private static double[] PointVerify_CutFill(double[] P1, double[] P2, double[] P3, double[] RefPoint1, double[] RefPoint2)
        {
            double[] result = null;
            // Intersects the infinite plane of the triangle with the 3D line through RefPoint1 and
            // RefPoint2; a null result means no intersection point and is raised as an exception
            // that reaches the caller.
            result = MathFunctions.GetInter_PlaneandLine(MathFunctions.GetParametersOfPlane3D(P1, P2, P3), RefPoint1, RefPoint2);

            if (result == null)
                throw new Exception("3D line lies in the same 3D plane thus no intersection point exists.");

            try
            {
                // Check whether the point belongs to the Triangle. 
                if (MathFunctions.PointInsideTriangle(P1, P2, P3, result))
                {
                    // An intersection is accepted only inside the triangle and in the same plan
                    // direction from RefPoint1 as RefPoint2, compared at four decimals, so hits
                    // behind the start point are dropped.
                    double angle1 = MathFunctions.GetAngleinRadiansOfLine2D(RefPoint1, RefPoint2);

                    // Get the angle of the new line
                    double angle2 = MathFunctions.GetAngleinRadiansOfLine2D(RefPoint1, result);

                    try
                    {
                        if (Math.Round(angle1, 4) == Math.Round(angle2, 4))
                            return result;
                        else
                            return null;
                    }
                    catch { ; }
                }
                else
                    return null;
            }
            catch { ; }
            // Reached only if the triangle or angle checks throw; the unchecked plane intersection
            // is then returned.
            return result;
        }

        #endregion

        #region --- TRIANGULATION ---
        /// <summary>
        /// Triangulates the specified points into the list of absolute triangles.
        /// </summary>
        /// <param name="PointsList">Points to Triangulate.</param>
        /// <returns>A list of triangles.</returns>
        public static List<Triangle> TriangulatePoints(List<Point> PointsList)
        {
            // The empty list is replaced by the one that Triangulate returns for the given points
            // and fixed string argument.
            List<Triangle> Triangles = new List<Triangle>();
            DelaunayTriangulation2d DT = new DelaunayTriangulation2d();
            Triangles = DT.Triangulate(PointsList, "202019042007");

            return Triangles;
        }
        #endregion

        #region --- POINT FILE IMPORT/EXPORT ---
        /// <summary>
        /// Import Points from the specified points file into a  list of points
        /// </summary>
        /// <param name="strFileName">Input points file to import from.</param>
        /// <param name="PointFormat">Order of the values on each line of the points file.</param>
        /// <param name="Delimator">Character separating the values on each line.</param>
        /// <param name="BgW">Worker used to report the progress.</param>
        /// <param name="Min_Level">Lowest level of the imported points.</param>
        /// <param name="Max_Level">Highest level of the imported points.</param>
        /// <returns>List of the imported points.</returns>
        public static List<Point> ImportPointsFromFile(string strFileName, string PointFormat,
                                                       char Delimator, BackgroundWorker BgW,
                                                       out double Min_Level, out double Max_Level)
        {
            // Variable Declaration & Establishment.

            int zCord = 3, YCoord = 0, XCoord = 1, ZCoord = 2, dIndex = 5;
            // Defaults match the NEZ layout, which also applies to any format code not listed
            // below.
            bool bRetry = false;

            List<Point> PointsList = new List<Point>();

            Min_Level = double.MaxValue;
            Max_Level = double.MinValue;

            // Each letter's column feeds the matching index: N sets YCoord, E sets XCoord, Z sets
            // ZCoord, and a leading P column is skipped, e.g. PENZ reads X from column 1, Y from
            // column 2 and Z from column 3.
            switch (PointFormat)
            {
                case "NEZ":
                    YCoord = 0; XCoord = 1; ZCoord = 2;
                    break;
                case "ENZ":
                    YCoord = 1; XCoord = 0; ZCoord = 2;
                    break;
                case "PNEZ":
                    zCord = 0; YCoord = 1; XCoord = 2; ZCoord = 3;
                    break;
                case "PENZ":
                    zCord = 0; YCoord = 2; XCoord = 1; ZCoord = 3;
                    break;
                case "PNEZD":
                    zCord = 0; YCoord = 1; XCoord = 2; ZCoord = 3; dIndex = 4;
                    break;
                case "NEZD":
                    YCoord = 0; XCoord = 1; ZCoord = 2; dIndex = 3;
                    break;
                case "ENZD":
                    YCoord = 1; XCoord = 0; ZCoord = 2; dIndex = 3;
                    break;
                // The formats without Z have no level column: ZCoord points at the level 0 that is
                // added to each of their lines.
                case "NE":
                    YCoord = 0; XCoord = 1; ZCoord = 2; dIndex = 3;
                    break;
                case "EN":
                    YCoord = 1; XCoord = 0; ZCoord = 2; dIndex = 3;
                    break;
                case "PNE":
                    zCord = 0; YCoord = 1; XCoord = 2; ZCoord = 3; dIndex = 4;
                    break;
                case "PEN":
                    zCord = 0; YCoord = 2; XCoord = 1; ZCoord = 3; dIndex = 4;
                    break;
                case "PENZD":
                    zCord = 0; YCoord = 2; XCoord = 1; ZCoord = 3; dIndex = 4;
                    break;
            }

            StreamReader sr = null;

            // Open the points file.
            do
            {
                bRetry = false;
                try
                {
                    // If opening fails, the user can retry until the file opens; choosing Cancel
                    // leaves sr null.
                    sr = new StreamReader(strFileName);
                }
                catch
                {
                    // Check whether the points file is in use or not
                    if (XMessageBox.Show("Points file may be in use. please close and retry",
                                     App_Name, XMessageBoxButtons.RetryCancel,
                                     XMessageBoxIcon.Question) == DialogResult.Retry)
                    {
                        bRetry = true;
                    }
                    else
                    {
                        bRetry = false;
                    }
                }
            } while (bRetry == true);

            // A file that was never opened gives an empty list, with Min_Level at double.MaxValue
            // and Max_Level at double.MinValue.
            if (sr == null)
                return PointsList;

            // Progress value for the status update.
            double dYFileLength = 0.1;

            try
            {
                // Read each point line of the points file and split it into its values.
                string strLine = null;
                string[] temp = null;

                while ((strLine = sr.ReadLine()) != null)
                {
                    try
                    {
                        // Empty entries are dropped, so repeated delimiters count as one; e.g. PEN
                        // with a space delimiter turns "P1 500 600" into P1, 500, 600, 0, giving X
                        // 500, Y 600 and Z 0.
                        temp = (PointFormat.Contains("Z") ? strLine : strLine + Delimator + "0").Split(new char[] { Delimator }, StringSplitOptions.RemoveEmptyEntries);

                        // The levels cover only lines that parse; a line with too few columns or a
                        // non-numeric value throws and is skipped by the catch below without
                        // stopping the import.
                        if (Min_Level > Convert.ToDouble(temp[ZCoord]))
                            Min_Level = Convert.ToDouble(temp[ZCoord]);

                        if (Max_Level < Convert.ToDouble(temp[ZCoord]))
                            Max_Level = Convert.ToDouble(temp[ZCoord]);

                        PointsList.Add(new Point(Convert.ToDouble(temp[XCoord]),
                                                  Convert.ToDouble(temp[YCoord]),
                                                  Convert.ToDouble(temp[ZCoord]),
                                                  ""));
                    }
                    catch { ; }
                }

                if (BgW.WorkerReportsProgress)
                {// Update the progress
                    // One progress report is sent after all lines are read; dYFileLength is 0.1,
                    // so (int) gives 0 percent.
                    BgW.ReportProgress((int)dYFileLength > 95 ? 95 : (int)dYFileLength, "Loading Points from Points File '" + strFileName + "'.");
                }
            }
            catch { ; }
            finally
            {
                // The reader is closed even when reading throws.
                sr.Close();
            }


            if (BgW.WorkerReportsProgress)
            {// Update the progress
                // Completion is always reported as 100 when the worker reports progress.
                BgW.ReportProgress(100, "Loading Points from Points File '" + strFileName + "'.");
            }
           
            return PointsList;
        }
        #endregion

        #region --- MISCELLANEOUS ---
        public static DialogResult ynMsgBox(string sMessage)
        {
            // Yes/No prompt titled with the class's App_Name; the caller compares the returned
            // DialogResult.
            return XMessageBox.Show(sMessage, App_Name, XMessageBoxButtons.YesNo,
                                           XMessageBoxIcon.Information);
        }
        public static void DrawGridBlock(double[] InsertPt, string GridName, int NoofRows, int NoofColumns,
                                         double XStartValue, double XInterval, double YInterval,
                                         double XScale, double YScale,
                                         double Text_Height,AcadAcCmColor GridColor,AcadAcCmColor TextColor)
        {
            // Lines and labels are added to the block returned by CreateBlockIfNone for GridName
            // at InsertPt.
            AcadBlock pGridBlock = CreateBlockIfNone(InsertPt, GridName);
            AcadText pTextObj = null;

            // Establish the length of Horizontal & Vertical lines
            double NewYLength = NoofRows * YScale * YInterval;
            // Grid width and height in drawing units, e.g. 5 columns at XInterval 20 and XScale
            // 0.5 give a width of 50.
            double NewXLength = NoofColumns * XScale * XInterval;
            double[] LineStartPt = new double[3], LineEndPt = new double[3], tempPt = new double[3];
            double[] TextPt = new double[3];

            double NewStepValue;
            string strStepValue = "";

            // Set Insertion Points for Horizontal and Vertical Lines
            LineStartPt[0] = InsertPt[0];

            LineEndPt[0] = LineStartPt[0] + NewXLength;
            LineEndPt[2] = LineStartPt[2] = InsertPt[2];

            // Draw Horizontal Lines
            for (int iGridCount = 0; iGridCount <= NoofRows; iGridCount++)
            {
                // NoofRows + 1 horizontal lines, spaced YInterval * YScale upward from the
                // insertion point, each spanning the full grid width.
                LineStartPt[1] = InsertPt[1] + iGridCount * YInterval * YScale;
                LineEndPt[1] = LineStartPt[1];

                (pGridBlock.AddLine(LineStartPt, LineEndPt) as AcadLine).TrueColor = GridColor;
            }

            // Set Insertion Points for Horizontal and Vertical Lines

            LineStartPt[1] = InsertPt[1];

            // LineStartPt[1] is reset to the base row before this because the horizontal loop
            // leaves it at the top row; tempPt marks the top of each vertical line.
            tempPt[1] = LineStartPt[1] + NewYLength;
            tempPt[2] = InsertPt[2];

            // Draw Vertical Lines.

            for (int iGridCount = 0; iGridCount <= NoofColumns; iGridCount++)
            {
                // NoofColumns + 1 vertical lines, spaced XInterval * XScale from the insertion
                // point.
                LineStartPt[0] = InsertPt[0] + iGridCount * XInterval * XScale;
                tempPt[0] = LineStartPt[0];

                (pGridBlock.AddLine(LineStartPt, tempPt) as AcadLine).TrueColor = GridColor;

                // The label sits below the line's base by the class's TextHeight member, while the
                // text size comes from the Text_Height parameter.
                TextPt = new double[] { LineStartPt[0], LineStartPt[1] - TextHeight, LineStartPt[2] };

                // Labels use unscaled values: XStartValue 100, XInterval 20 and column 3 give
                // "160.000", drawn at x = InsertPt + 30 when XScale is 0.5.
                NewStepValue = XStartValue + iGridCount * XInterval;
                strStepValue = NewStepValue.ToString("#0.000");

                // Write text for the X Grid values on the vertical lines.
                pTextObj = pGridBlock.AddText(strStepValue, TextPt, Text_Height);
                (pTextObj as AcadText).TrueColor = TextColor;
                // The text is turned a quarter turn, then right-aligned on TextPt so that each
                // label ends at that point.
                pTextObj.Rotate(TextPt, Math.PI / 2);
                pTextObj.Alignment = AcAlignment.acAlignmentRight;
                pTextObj.TextAlignmentPoint = TextPt;
            }
        }

        public static object[] OffsetPoints(double[] Coordinates, bool Is3D, CarriagewaySide CarriageWaySide, double Offset)
        {
            // Stride of Coordinates: three values per vertex when Is3D, otherwise two.
            int parms = 0;

            if (Is3D == true)
                parms = 3;
            else
                parms = 2;

            List<object> Data = new List<object>();
            List<AECLine> Lines = new List<AECLine>();

            List<AECLine> LinesR = new List<AECLine>(); 

            double Angle = 0.0;
            double Bisection = 0.0;
            double OldBisec = 0.0;
            double NewBisect = 0.0;

            // Duplicate vertices are removed first, since a zero-length segment has no usable
            // direction.
            Coordinates = MathFunctions.RemovingDuplicatePoints(Coordinates, true, 4);
            try
            {
                // Defining the LEFT or RIGHT Lines.
                for (int i = 0; i < Coordinates.Length / parms; i++)
                {
                    Point Pt1 = null, Pt2 = null, Pt3 = null;
                    // For each vertex, NewBisect holds the direction of the incoming segment and
                    // Angle that of the outgoing one; they feed the bisection below.
                    int RowPlus1 = i + 1;

                    // Get the First and Last Segment in order to bisect the end and start segment of the polyline curve with 
                    // the LEFT and RIGHT offsets.
                    if (i == 0) // Start Segment
                    {
                        // The first vertex has no incoming segment, so both directions are the
                        // first segment's direction.
                        Pt2 = new Point(Coordinates[parms * i], Coordinates[parms * i + 1], parms == 3 ? Coordinates[parms * i + 2] : 0.0, "");
                        Pt3 = new Point(Coordinates[parms * (i + 1)], Coordinates[parms * (i + 1) + 1], parms == 3 ? Coordinates[parms * (i + 1) + 2] : 0.0, "");

                        Angle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt2.X, Pt2.Y, Pt2.Z }, new double[] { Pt3.X, Pt3.Y, Pt3.Z });
                        NewBisect = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt2.X, Pt2.Y, Pt2.Z }, new double[] { Pt3.X, Pt3.Y, Pt3.Z });
                    }
                    else if (i == Coordinates.Length / parms - 1)// End Segment
                    {
                        // The last vertex has no outgoing segment, so both directions are the last
                        // segment's direction.
                        Pt1 = new Point(Coordinates[parms * (i - 1)], Coordinates[parms * (i - 1) + 1], parms == 3 ? Coordinates[parms * (i - 1) + 2] : 0.0, "");  // New point from polyline object.
                        Pt2 = new Point(Coordinates[parms * i], Coordinates[parms * i + 1], parms == 3 ? Coordinates[parms * i + 2] : 0.0, "");

                        NewBisect = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt1.X, Pt1.Y, Pt1.Z }, new double[] { Pt2.X, Pt2.Y, Pt2.Z });
                        Angle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt1.X, Pt1.Y, Pt1.Z }, new double[] { Pt2.X, Pt2.Y, Pt2.Z });

                    }
                    else // Any segment between the Start and End Segments.
                    {
                        // Inner vertices take the incoming direction from the previous vertex and
                        // the outgoing direction to the next.
                        Pt1 = new Point(Coordinates[parms * (i - 1)], Coordinates[parms * (i - 1) + 1], parms == 3 ? Coordinates[parms * (i - 1) + 2] : 0.0, "");  // New point from polyline object.
                        Pt2 = new Point(Coordinates[parms * i], Coordinates[parms * i + 1], parms == 3 ? Coordinates[parms * i + 2] : 0.0, "");
                        Pt3 = new Point(Coordinates[parms * (i + 1)], Coordinates[parms * (i + 1) + 1], parms == 3 ? Coordinates[parms * (i + 1) + 2] : 0.0, "");

                        NewBisect = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt1.X, Pt1.Y, Pt1.Z }, new double[] { Pt2.X, Pt2.Y, Pt2.Z });
                        Angle = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { Pt2.X, Pt2.Y, Pt2.Z }, new double[] { Pt3.X, Pt3.Y, Pt3.Z });
                    }

                    // The offset direction comes from GetBisectionAngleofTwoLines applied to the
                    // incoming and outgoing directions.
                    Bisection = MathFunctions.GetBisectionAngleofTwoLines(NewBisect, Angle);
                    OldBisec = Angle + Bisection / 2;

                    // Left turns the direction half a turn; Right and Both keep it as computed.
                    if (CarriageWaySide == CarriagewaySide.left)
                        Bisection = Bisection + Math.PI;

                    // Get the Left Point of the PCurve by drawing a offset line to the Left of the point.
                    Point Point3 = new Point(0, 0, 0, "");
                    // The offset point lies Offset units from the vertex along that direction in
                    // plan, at the vertex's height; the line from vertex to offset point is kept
                    // for trimming.
                    Point3.X = Pt2.X + Offset * Math.Cos(Bisection);
                    Point3.Y = Pt2.Y + Offset * Math.Sin(Bisection);
                    Point3.Z = Pt2.Z;

                    Lines.Add(new AECLine(Pt2, Point3));

                    // With Both, a second line goes the opposite way into LinesR, so Lines holds
                    // one side and LinesR the other.
                    if (CarriageWaySide == CarriagewaySide.both)
                    {
                        Point3 = new Point(0, 0, 0, "");

                        Bisection = Bisection + Math.PI;
                        Point3.X = Pt2.X + Offset * Math.Cos(Bisection);
                        Point3.Y = Pt2.Y + Offset * Math.Sin(Bisection);
                        Point3.Z = Pt2.Z;

                        LinesR.Add(new AECLine(Pt2, Point3));
                    }
                }
            }
            catch { ; }
            #region --- Trimming of filled R&LCurves ---

            // LEFT CARRIAGEWAY HARDEN CURVE
            // Sort the Lines objects in order of their lengths from the shortest to the longest.
            List<AECLine> LinesTemp = new List<AECLine>();
            // Trimming the first side: a radial line is dropped when it crosses another radial
            // line that is longer, which removes offsets that fold over on tight bends.
            LinesTemp.InsertRange(0, Lines.ToArray());
            LinesTemp.Sort(AECLine.LengthComparison);

            List<AECLine> LinesToRemove = new List<AECLine>();
            // A line can be added to LinesToRemove more than once; the Contains test below treats
            // repeats the same.
            for (int i = 0; i < Lines.Count; i++)
            {
                AECLine line = Lines[i];
                // Find the intersecting line with a shorter length and remove it from the L&R Curve.
                foreach (AECLine line2 in Lines)
                {
                    if (line != line2)
                    {
                        double []PointOfIntersection = MathFunctions.GetIntersectPointTwoLines2D(new double[] { line._Vertex1.X, line._Vertex1.Y }, new double[] { line._Vertex2.X, line._Vertex2.Y }, new double[] { line2._Vertex1.X, line2._Vertex1.Y }, new double[] { line2._Vertex2.X, line2._Vertex2.Y }, false);
                        if (PointOfIntersection != null && line.Length < line2.Length)
                        {
                            LinesToRemove.Add(line);
                        }
                    }
                }
            }
            // The offset ends of the remaining lines, in vertex order, form the offset string,
            // with z added only when Is3D.
            List<double> LinePointsTemp = new List<double>();
            for (int i = 0; i < Lines.Count; i++)
            {
                if (!LinesToRemove.Contains(Lines[i]))
                {
                    LinePointsTemp.Add(Lines[i]._Vertex2.X);
                    LinePointsTemp.Add(Lines[i]._Vertex2.Y);
                    if (Is3D) LinePointsTemp.Add(Lines[i]._Vertex2.Z);
                }
            }

            // RIGHT CARRIAGEWAY HARDEN CURVE

            // Sort the Lines objects in order of their lengths from the shortest to the longest.
            if (CarriageWaySide == CarriagewaySide.both)
            {
                // The LinesR lines from Both are trimmed by the same rule.
                LinesTemp.Clear();
                LinesTemp.InsertRange(0, LinesR.ToArray());
                LinesTemp.Sort(AECLine.LengthComparison);

                LinesToRemove.Clear();
                for (int i = 0; i < LinesR.Count; i++)
                {
                    AECLine line = LinesR[i];
                    // Find the intersecting line with a shorter length and remove it from the L&R Curve.
                    foreach (AECLine line2 in LinesR)
                    {
                        if (line != line2)
                        {
                            double[] PointofIntersection = MathFunctions.GetIntersectPointTwoLines2D(new double[] { line._Vertex1.X, line._Vertex1.Y }, new double[] { line._Vertex2.X, line._Vertex2.Y }, new double[] { line2._Vertex1.X, line2._Vertex1.Y }, new double[] { line2._Vertex2.X, line2._Vertex2.Y }, false);
                            if (PointofIntersection != null && line.Length < line2.Length)
                            {
                                LinesToRemove.Add(line);
                            }
                        }
                    }
                }

                List<double> LinePointsTemp2 = new List<double>();
                for (int i = 0; i < LinesR.Count; i++)
                {
                    if (!LinesToRemove.Contains(LinesR[i]))
                    {
                        LinePointsTemp2.Add(LinesR[i]._Vertex2.X);
                        LinePointsTemp2.Add(LinesR[i]._Vertex2.Y);
                        if (Is3D) LinePointsTemp2.Add(LinesR[i]._Vertex2.Z);
                    }
                }
                // With Both the LinesR points are added first, so the result is [LinesR points,
                // Lines points]; otherwise it holds only the Lines points.
                Data.Add(LinePointsTemp2.ToArray());
            }
            #endregion

            // Each array in the result is a flat coordinate list with two or three values per
            // point, matching Is3D.
            Data.Add(LinePointsTemp.ToArray());
            return Data.ToArray();
        }
        #endregion
    }
}
