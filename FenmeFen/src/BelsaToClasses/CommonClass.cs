using System;
using System.Data;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using TerrainLib;

namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// Base class of the culvert drawing classes: the values of the culvert being drawn, the path
    /// picked in AutoCAD, the work point arrays and the helpers over the AutoCAD interface that
    /// all drawing classes share.
    /// </summary>
    class CommonClass
    {
        #region "Variables"

        public static double numOfVents;

        protected const double degree2Rad = Math.PI / 180.0;
        protected const double rad2Degree = 180.0 / Math.PI;

        //Culvert values
        protected string CulvertName;
        protected double baseX, baseY, baseZ;
        protected double CulLen, SlabThick;
        protected double VentWidth, VentHeight, SideWallThick, CenterWallThick, BottomWallThick, HaunchSize, SideOffset, Cushion;
        protected double WeepHoleHS, WeepHoleVS, WeepHoleDia;
        protected double Angle, Radius;
        protected bool flag;

        //Path of the culvert
        protected AcadLWPolyline polyLinePath;
        protected double[] polyLinePts;
        protected AcadLine lineCulvertPath;
        protected AcadLine lineObj;
        protected double[] PLStPoint = new double[3];
        protected double[] PLEndPoint = new double[3];
        protected double PLStAngle, PLEndAngle;
        protected bool isArcStart, isArcEnd;
        protected AcadArc stArc, edArc;
        protected double StArcRadius, edArcRadius;
        protected double[] stArcCenter, edArcCenter;

        //Work points
        protected double[] pt1 = new double[3];
        protected double[] pt2 = new double[3];
        protected double[] BasePt = new double[3];
        protected double[] RtBasePt = new double[3];
        protected double[] StartPt = new double[3];
        protected double[] EndPt = new double[3];
        protected double[] MovePt1 = new double[3];
        protected double[] MovePt2 = new double[3];
        protected double[] movePt1 = new double[3];
        protected double[] movePt2 = new double[3];
        protected double[] MirrorPt1 = new double[3];
        protected double[] MirrorPt2 = new double[3];
        protected double[] SlicePt1 = new double[3];
        protected double[] SlicePt2 = new double[3];
        protected double[] SlicePt3 = new double[3];

        //Box and wing wall outlines
        protected double[] BottomWallPts;
        protected double[] SlabPts;
        protected double[] WingTopPts1;
        protected double[] WingTopPts2 = new double[12];
        protected double[] WingTopPts = new double[12];
        protected double[] WingBottomPts = new double[12];
        protected double[] WingRectanglePts = new double[12];
        protected double[] WingFoundationPts = new double[12];
        protected double[] wingPt = new double[6];
        protected double[] wingEndPt = new double[6];

        //Terrain boundaries and wing wall solids
        protected AcadLWPolyline[] PolyLinesTerrian = new AcadLWPolyline[11];
        protected Acad3DSolid[] CulvertSolid;
        protected Acad3DSolid[] CulvertWingSolid2;
        protected Acad3DSolid[] CulvertMrWingSolid;
        protected Acad3DSolid[] CulvertMrWingSolid2;
        protected Acad3DSolid[] solidLU1, solidLU2;
        protected Acad3DSolid[] solidRU1, solidRU2;

        //Quantity table look-up
        protected string strTask, strElement;
        protected DataRow[] drArray, drArrayElement, drArrayTask;
        protected DataRow drEleSpec, drElement, drTask;

        #endregion "Variables"

        #region "AutoCAD Settings"

        public static AcadAcCmColor GetAcadAcCmColor(int r, int g, int b)
        {
            return BL.GetAcadAcCmColor(r, g, b);
        }

        protected void TopView()
        {
            BL.Top_View();
        }

        /// <summary>
        /// Makes the layer current, creating it with the given colour when the drawing lacks it.
        /// Entities already on the layer stay.
        /// </summary>
        protected void ManagerLayer(string layerName, AcadAcCmColor colour)
        {
            AcadLayer objLayer = null;
            foreach (AcadLayer objLyr in Program.AcadApp.ActiveDocument.Layers)
            {
                if (objLyr.Name == layerName)
                {
                    objLayer = objLyr;
                    break;
                }
            }
            if (objLayer == null)
            {
                objLayer = Program.AcadApp.ActiveDocument.Layers.Add(layerName);
                objLayer.TrueColor = colour;
            }
            if (objLayer.LayerOn == false)
                objLayer.LayerOn = true;
            Program.AcadApp.ActiveDocument.ActiveLayer = objLayer;
        }

        #endregion "AutoCAD Settings"

        #region "Geometry"

        protected double GetAngleinRadiansOfLine2D(double[] p1, double[] p2)
        {
            return MathFunctions.GetAngleinRadiansOfLine2D(p1, p2);
        }

        /// <summary>
        /// Region of a closed 3D polyline; the polyline is used up.
        /// </summary>
        protected AcadRegion AddRegionFrmClosedPolyLine(Acad3DPolyline closedPoly)
        {
            AcadEntity[] entities = new AcadEntity[1];
            entities[0] = closedPoly;
            object[] regions = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(entities);
            closedPoly.Delete();
            return (AcadRegion)regions[0];
        }

        /// <summary>
        /// Regions of closed 3D polylines, in the order of the polylines.
        /// </summary>
        protected AcadRegion[] MakeRegionFrmArrayof3DPolyLines(Acad3DPolyline[] closedPolys)
        {
            AcadRegion[] regions = new AcadRegion[closedPolys.Length];
            for (int i = 0; i < closedPolys.Length; i++)
                regions[i] = AddRegionFrmClosedPolyLine(closedPolys[i]);
            return regions;
        }

        /// <summary>
        /// Straight 3D line from the first to the last vertex of the path, from level startZ to endZ.
        /// </summary>
        protected AcadLine Convert2DToLine(AcadLWPolyline path, double startZ, double endZ)
        {
            double[] pathPts = (double[])path.Coordinates;
            double[] lineSt = new double[3] { pathPts[0], pathPts[1], startZ };
            double[] lineEnd = new double[3] { pathPts[pathPts.Length - 2], pathPts[pathPts.Length - 1], endZ };
            return Program.AcadApp.ActiveDocument.ModelSpace.AddLine(lineSt, lineEnd);
        }

        protected AcadLWPolyline Convert3DTo2DPolyLine(Acad3DPolyline poly3D)
        {
            return BL.Convert3DPolylinetoLWPolyLine(poly3D);
        }

        protected Acad3DPolyline ConvertLwPolyTo3DPoly(AcadLWPolyline lwPoly)
        {
            return BL.ConvertLWPolylineto3DPolyLine(lwPoly);
        }

        /// <summary>
        /// Orders the first count polylines by elevation, highest first.
        /// </summary>
        protected void SortPolyLines(ref AcadLWPolyline[] polyLines, int count)
        {
            AcadLWPolyline swapPL;
            for (int i = 0; i < count - 1; i++)
            {
                for (int j = 0; j < count - 1 - i; j++)
                {
                    if (polyLines[j].Elevation < polyLines[j + 1].Elevation)
                    {
                        swapPL = polyLines[j];
                        polyLines[j] = polyLines[j + 1];
                        polyLines[j + 1] = swapPL;
                    }
                }
            }
        }

        #endregion "Geometry"

        #region "Weep Holes"

        /// <summary>
        /// Turns the weep-hole circle about its centre by the angle, about the Z axis (the only
        /// rotation the entity interface offers).
        /// </summary>
        protected void RotCircle(ref AcadApplication acadApp, double[] center, ref AcadCircle circle, double angle)
        {
            circle.Rotate(center, angle);
        }

        protected void RotCircleAbtXYZ(ref AcadApplication acadApp, double[] center, ref AcadCircle circle, double angle)
        {
            RotCircle(ref acadApp, center, ref circle, angle);
        }

        /// <summary>
        /// Cylinder of the circle's radius and the given length, centred on the circle's centre, its
        /// axis horizontal at the given angle. The circle is used up.
        /// </summary>
        protected Acad3DSolid ReturnSolidCircleAlongSecongCoordinate(ref AcadCircle circle, double[] center, double radius, double length, double angle)
        {
            double[] axisSt = new double[3];
            double[] axisEnd = new double[3];
            axisSt[0] = center[0] - length / 2 * Math.Cos(angle);
            axisSt[1] = center[1] - length / 2 * Math.Sin(angle);
            axisSt[2] = center[2];
            axisEnd[0] = center[0] + length / 2 * Math.Cos(angle);
            axisEnd[1] = center[1] + length / 2 * Math.Sin(angle);
            axisEnd[2] = center[2];

            circle.Move(center, axisSt);
            AcadEntity[] entities = new AcadEntity[1];
            entities[0] = (AcadEntity)circle;
            object[] regions = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(entities);
            AcadRegion circleRegion = (AcadRegion)regions[0];
            AcadLine axisLine = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(axisSt, axisEnd);
            Acad3DSolid solidCircle = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(circleRegion, axisLine);
            circleRegion.Delete();
            axisLine.Delete();
            circle.Delete();
            return solidCircle;
        }

        protected Acad3DSolid ReturnSolidCircleAlongYAxis(ref AcadCircle circle, double[] center, double radius, double length, double angle)
        {
            return ReturnSolidCircleAlongSecongCoordinate(ref circle, center, radius, length, angle);
        }

        #endregion "Weep Holes"

        #region "Wing Wall Subtraction"

        private void SubtractSolids(ref Acad3DSolid solid, Acad3DSolid[] solids)
        {
            for (int i = 0; i < solids.Length; i++)
                solid.Boolean(AcBooleanType.acSubtraction, (Acad3DSolid)solids[i].Copy());
        }

        /// <summary>
        /// Subtracts the lower wing walls at the end of the path.
        /// </summary>
        protected void SolidSubstractionLD(ref Acad3DSolid solid)
        {
            SubtractSolids(ref solid, CulvertMrWingSolid);
            SubtractSolids(ref solid, CulvertMrWingSolid2);
        }

        /// <summary>
        /// Subtracts the upper wing walls at the end of the path.
        /// </summary>
        protected void SolidSubtractionLUpper(ref Acad3DSolid solid)
        {
            SubtractSolids(ref solid, solidLU1);
            SubtractSolids(ref solid, solidLU2);
        }

        /// <summary>
        /// Subtracts the lower wing walls at the start of the path.
        /// </summary>
        protected void SolidSubtractionRD(ref Acad3DSolid solid)
        {
            SubtractSolids(ref solid, CulvertSolid);
            SubtractSolids(ref solid, CulvertWingSolid2);
        }

        /// <summary>
        /// Subtracts the upper wing walls at the start of the path.
        /// </summary>
        protected void SolidSubtractionRUpper(ref Acad3DSolid solid)
        {
            SubtractSolids(ref solid, solidRU1);
            SubtractSolids(ref solid, solidRU2);
        }

        #endregion "Wing Wall Subtraction"

        #region "Quantities"

        /// <summary>
        /// Task and element names of an element of a culvert type, through DtTasksSpec, DtElement
        /// and DtTasks. drEleSpec, drElement and drTask keep the rows found.
        /// </summary>
        protected void GetTaskName_ElementName(ref string strTask, ref string strElement, int TypeID, int ElementID, int TaskID)
        {
            drArray = FrmCulvertsMain.dsStructures.DtTasksSpec.Select("TypeID='" + TypeID + "' and ElementID='" + ElementID + "' and TaskID='" + TaskID + "'");
            drEleSpec = drArray[0];
            drArrayElement = FrmCulvertsMain.dsStructures.DtElement.Select("ID='" + drEleSpec[1] + "'");
            drElement = drArrayElement[0];
            drArrayTask = FrmCulvertsMain.dsStructures.DtTasks.Select("TaskID='" + drEleSpec[2] + "'");
            drTask = drArrayTask[0];
            strTask = drTask[1].ToString();
            strElement = drElement[1].ToString();
        }

        /// <summary>
        /// One table row per vertex (point label, X, Y, Z) below the current (heading) row; row
        /// ends on the next free row and the point number runs on.
        /// </summary>
        protected void WriteData2Table(ref AcadTable table, ref Acad3DPolyline poly3D, ref int row, ref int ptNo)
        {
            double[] polyPts = (double[])poly3D.Coordinates;
            row++;
            for (int i = 0; i < polyPts.Length - 2; i += 3)
                WritePoint2Table(table, ref row, ref ptNo, polyPts[i], polyPts[i + 1], polyPts[i + 2]);
        }

        protected void WriteData2Table(ref AcadTable table, ref AcadLWPolyline lwPoly, ref int row, ref int ptNo, double elevation)
        {
            double[] polyPts = (double[])lwPoly.Coordinates;
            row++;
            for (int i = 0; i < polyPts.Length - 1; i += 2)
                WritePoint2Table(table, ref row, ref ptNo, polyPts[i], polyPts[i + 1], elevation);
        }

        private void WritePoint2Table(AcadTable table, ref int row, ref int ptNo, double x, double y, double z)
        {
            table.SetCellAlignment(row, 0, AcCellAlignment.acMiddleCenter);
            table.SetText(row, 0, "Pt" + ptNo++);
            table.SetText(row, 1, string.Format("{0:0.000}", x));
            table.SetText(row, 2, string.Format("{0:0.000}", y));
            table.SetText(row, 3, string.Format("{0:0.000}", z));
            row++;
        }

        #endregion "Quantities"
    }
}
