using System;
using System.Collections.Generic;
using static DraveLin.PEBridge;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using DraveLin;
using TerrainLib;

namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// Draws every row of DTPipeCulvert in 3D along a path picked in AutoCAD: a head wall at each end
    /// with its foundation, PCC, brick soling and sand filling; the pipes laid from USIL to DSIL on their
    /// PCC bed, brick soling and sand filling between the head walls; an apron and a floor beyond each
    /// head wall. Writes the quantity rows of each culvert into DTCulvertLBD.
    /// Each end is built in a frame where the culvert runs along -X from the end point (Y across, Z the
    /// level), then rotated about the end point onto the path, as the box culvert's elements are.
    /// Levels: the pipes' invert runs from USIL to DSIL; a head wall stands on the pipes' outer bottom
    /// with its foundation, PCC, brick soling and sand filling below; the pipe bed lies under the pipes;
    /// aprons and floors have their top at the invert level of their end.
    /// </summary>
    class PipeCulvert : CommonClass
    {
        #region "Private Variables"

        DTPipeCulvertRow drRow;

        double USIL, DSIL;
        double HWTopWidth, HWLen, HWWidth, HWHeight, HWFounHeight;
        double HWPCCLen, HWPCCWidth, HWPCCHeight, HWBSLen, HWBSWidth, HWBSHeight, HWSFLength, HWSFWidth, HWSFHeight;
        int noPipes;
        double PipeDia, PipeThickness, DistanceBwPipes;
        double PipePCCWidth, PipePCCHeight, PipeBSWidth, PipeBSHeight, PipeSFWidth, PipeSFHeight;
        double USApronLen, USApronWidth, USApronHeight, DSApronLen, DSApronWidth, DSApronHeight;
        double ApronUpMinorRadius, ApronUpMajorRadius, ApronDownMinorRadius, ApronDownMajorRadius;
        double UpFloorLength, UPFloorWidth, UPFloorHeight, DownFloorLength, DownFloorWidth, DownFloorHeight;

        string strWall;
        double ChordLen, ChordAngle;
        Acad3DSolid[] solidHeadWall;
        AcadLWPolyline[] PLinesTerrian;
        string[] strTerrianNames;
        int intTerrian;

        #endregion "Private Variables"

        #region "Reading Inputs From Database"
        private void ReadInputs(int RowNum)
        {
            drRow = FrmCulvertsMain.dsStructures.DTPipeCulvert.Rows[RowNum] as DTPipeCulvertRow;
            CulvertName = drRow.Name;
            USIL = drRow.USIL; DSIL = drRow.DSIL;
            HWTopWidth = drRow.HWTopWidth; HWLen = drRow.HWLen; HWWidth = drRow.HWWidth; HWHeight = drRow.HWHeight; HWFounHeight = drRow.HWFounHeight;
            HWPCCLen = drRow.HWPCCLen; HWPCCWidth = drRow.HWPCCWidth; HWPCCHeight = drRow.HWPCCHeight;
            HWBSLen = drRow.HWBSLen; HWBSWidth = drRow.HWBSWidth; HWBSHeight = drRow.HWBSHeight;
            HWSFLength = drRow.HWSFLength; HWSFWidth = drRow.HWSFWidth; HWSFHeight = drRow.HWSFHeight;
            noPipes = drRow.noPipes; PipeDia = drRow.PipeDia; PipeThickness = drRow.PipeThickness; DistanceBwPipes = drRow.DistanceBwPipes;
            PipePCCWidth = drRow.PipePCCWidth; PipePCCHeight = drRow.PipePCCHeight;
            PipeBSWidth = drRow.PipeBSWidth; PipeBSHeight = drRow.PipeBSHeight;
            PipeSFWidth = drRow.PipeSFWidth; PipeSFHeight = drRow.PipeSFHeight;
            USApronLen = drRow.USApronLen; USApronWidth = drRow.USApronWidth; USApronHeight = drRow.USApronHeight;
            DSApronLen = drRow.DSApronLen; DSApronWidth = drRow.DSApronWidth; DSApronHeight = drRow.DSApronHeight;
            ApronUpMinorRadius = drRow.ApronUpMinorRadius; ApronUpMajorRadius = drRow.ApronUpMajorRadius;
            ApronDownMinorRadius = drRow.ApronDownMinorRadius; ApronDownMajorRadius = drRow.ApronDownMajorRadius;
            UpFloorLength = drRow.UpFloorLength; UPFloorWidth = drRow.UPFloorWidth; UPFloorHeight = drRow.UPFloorHeight;
            DownFloorLength = drRow.DownFloorLength; DownFloorWidth = drRow.DownFloorWidth; DownFloorHeight = drRow.DownFloorHeight;
            strWall = FrmCulvertsMain.radioBW ? "Brick" : "Concrete";
        }
        #endregion "Reading Inputs From Database"

        #region "Path"
        private void PickPath()
        {
            object PathEntity = null;
            object PathEntityBase = null;
            AcadEntity entity;
            AcadLWPolyline TempPolyline;
            object[] outvarArray;
            AcadCircle oCircle;
            double[] ExplodeEndPoint;
            string strMsg;

            XMessageBox.Show("Draw the Polyline for " + CulvertName + " and click OK Button." + Environment.NewLine + "Note: Polyline should not be Closed", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
            do
            {
                flag = true;
                XMessageBox.Show("Select the Polyline", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                try
                {
                    TopView();
                    Program.AcadApp.ActiveDocument.Utility.GetEntity(out PathEntity, out PathEntityBase, "Select an Polyline");
                    polyLinePath = (AcadLWPolyline)PathEntity;
                    TempPolyline = (AcadLWPolyline)polyLinePath.Copy();
                    outvarArray = (object[])TempPolyline.Explode();
                    TempPolyline.Delete();
                    ExplodeEndPoint = (double[])polyLinePath.Coordinates;

                    entity = (AcadEntity)outvarArray[0];
                    if (entity.ObjectName == "AcDbLine")
                        PLStAngle = ((AcadLine)entity).Angle;
                    else
                    {
                        PLStPoint = new double[3] { ExplodeEndPoint[0], ExplodeEndPoint[1], polyLinePath.Elevation };
                        oCircle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLStPoint, 0.1);
                        EndPt = (double[])polyLinePath.IntersectWith(oCircle, AcExtendOption.acExtendNone);
                        PLStAngle = GetAngleinRadiansOfLine2D(PLStPoint, EndPt);
                        oCircle.Delete();
                    }

                    entity = (AcadEntity)outvarArray[outvarArray.Length - 1];
                    if (entity.ObjectName == "AcDbLine")
                        PLEndAngle = GetAngleinRadiansOfLine2D((double[])((AcadLine)entity).EndPoint, (double[])((AcadLine)entity).StartPoint);
                    else
                    {
                        PLEndPoint = new double[3] { ExplodeEndPoint[ExplodeEndPoint.Length - 2], ExplodeEndPoint[ExplodeEndPoint.Length - 1], polyLinePath.Elevation };
                        oCircle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLEndPoint, 0.1);
                        EndPt = (double[])polyLinePath.IntersectWith(oCircle, AcExtendOption.acExtendNone);
                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);
                        oCircle.Delete();
                    }
                    foreach (object item in outvarArray)
                        ((AcadEntity)item).Delete();
                    polyLinePts = ExplodeEndPoint;
                    flag = false;
                }
                catch (System.Exception e)
                {
                    strMsg = e.Message.ToString();
                    if (strMsg == "The remote procedure call failed and did not execute. (Exception from HRESULT: 0x800706BF)" || strMsg == "The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)" || strMsg == "Object reference not set to an instance of an object." || e is NullReferenceException || (e is System.Runtime.InteropServices.COMException && (((System.Runtime.InteropServices.COMException)e).ErrorCode == unchecked((int)0x800706BF) || ((System.Runtime.InteropServices.COMException)e).ErrorCode == unchecked((int)0x800706BA))))
                    {
                        Program.AcadApp = null;
                        throw new Exception("Autocad application is closed");
                    }
                    if (XMessageBox.Show("Selected one is not a Polyline", BL.App_Name, XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Cancel)
                        throw new Exception("Polyline selection cancelled");
                }
            } while (flag);

            //Levels run from USIL at the start of the path to DSIL at its end
            lineCulvertPath = Convert2DToLine(polyLinePath, USIL, DSIL);
            PLStPoint = (double[])lineCulvertPath.StartPoint;
            PLEndPoint = (double[])lineCulvertPath.EndPoint;
            ChordLen = Math.Sqrt(Math.Pow(PLEndPoint[0] - PLStPoint[0], 2) + Math.Pow(PLEndPoint[1] - PLStPoint[1], 2));
            ChordAngle = GetAngleinRadiansOfLine2D(PLStPoint, PLEndPoint);
            CulLen = Math.Round(polyLinePath.Length, 4);
            drRow.CulvertLength = CulLen;
        }

        /// <summary>
        /// Invert level of the pipes at the distance s from the start of the path.
        /// </summary>
        private double Level(double s)
        {
            return USIL + (DSIL - USIL) * s / ChordLen;
        }
        #endregion "Path"

        #region "Solids"
        /// <summary>
        /// Solid of a closed outline (x,y,z triples) extruded along the line from pathSt to pathEnd.
        /// </summary>
        private Acad3DSolid ExtrudeAlong(double[] outline, double[] pathSt, double[] pathEnd)
        {
            Acad3DPolyline poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(outline);
            poly.Closed = true;
            AcadRegion region = AddRegionFrmClosedPolyLine(poly);
            AcadLine path = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(pathSt, pathEnd);
            Acad3DSolid solid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, path);
            region.Delete();
            path.Delete();
            return solid;
        }

        /// <summary>
        /// Block across the culvert at the end O: from a1 to a2 inwards of O, length len centred on the
        /// path, from level zBottom to zTop; rotated onto the path by angle.
        /// </summary>
        private Acad3DSolid BlockAcross(double[] O, double angle, double a1, double a2, double len, double zBottom, double zTop)
        {
            double y = O[1] - len / 2;
            double[] pts = { O[0] - a1, y, zBottom, O[0] - a2, y, zBottom, O[0] - a2, y, zTop, O[0] - a1, y, zTop };
            Acad3DSolid solid = ExtrudeAlong(pts, new double[] { O[0] - a1, y, zBottom }, new double[] { O[0] - a1, y + len, zBottom });
            solid.Rotate(O, angle);
            return solid;
        }

        /// <summary>
        /// Block of the given width along the path from s1 to s2, its top depthTop and its bottom
        /// depthBottom below the invert line.
        /// </summary>
        private Acad3DSolid BlockAlong(double s1, double s2, double width, double depthTop, double depthBottom)
        {
            double[] O = PLStPoint;
            double z1 = Level(s1);
            double[] pts = { O[0] - s1, O[1] - width / 2, z1 - depthTop, O[0] - s1, O[1] + width / 2, z1 - depthTop,
                             O[0] - s1, O[1] + width / 2, z1 - depthBottom, O[0] - s1, O[1] - width / 2, z1 - depthBottom };
            Acad3DSolid solid = ExtrudeAlong(pts, new double[] { O[0] - s1, O[1] - width / 2, z1 - depthTop }, new double[] { O[0] - s2, O[1] - width / 2, Level(s2) - depthTop });
            solid.Rotate(O, ChordAngle - Math.PI);
            return solid;
        }

        /// <summary>
        /// Solid of a horizontal plan outline (x,y pairs in the end's frame, x outwards of O) raised
        /// from zBottom by height; its outline is kept as a terrain boundary of that name.
        /// </summary>
        private Acad3DSolid PlanSolid(double[] O, double angle, double[] xy, double zBottom, double height, string strName)
        {
            double[] pts = new double[xy.Length / 2 * 3];
            for (int i = 0; i < xy.Length / 2; i++)
            {
                pts[3 * i] = O[0] + xy[2 * i];
                pts[3 * i + 1] = O[1] + xy[2 * i + 1];
                pts[3 * i + 2] = zBottom;
            }
            Acad3DPolyline poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(pts);
            poly.Closed = true;
            AcadRegion region = AddRegionFrmClosedPolyLine(poly);
            Acad3DSolid solid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolid(region, height, 0);
            region.Delete();
            solid.Rotate(O, angle);
            AddBoundary(xy, zBottom, O, angle, strName);
            return solid;
        }

        /// <summary>
        /// Closed LW polyline of the outline (x,y pairs in the end's frame) at the level, kept for the
        /// level pads when terrain is on.
        /// </summary>
        private void AddBoundary(double[] xy, double elevation, double[] O, double angle, string strName)
        {
            double[] lwPts = new double[xy.Length];
            for (int i = 0; i < xy.Length; i++)
                lwPts[i] = O[i % 2] + xy[i];
            AcadLWPolyline boundary = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(lwPts);
            boundary.Closed = true;
            boundary.Elevation = elevation;
            boundary.color = ACAD_COLOR.acCyan;
            boundary.Rotate(O, angle);
            PLinesTerrian[intTerrian] = boundary;
            strTerrianNames[intTerrian++] = strName;
        }

        /// <summary>
        /// Solid cylinder of the radius around the line from centreSt to centreEnd, drawn in the frame
        /// where the culvert runs along X: its section lies across, in the plane of Y and Z.
        /// </summary>
        private Acad3DSolid Cylinder(double[] centreSt, double[] centreEnd, double radius)
        {
            const int segments = 36;
            double[] pts = new double[3 * segments];
            for (int k = 0; k < segments; k++)
            {
                pts[3 * k] = centreSt[0];
                pts[3 * k + 1] = centreSt[1] + radius * Math.Cos(2 * Math.PI * k / segments);
                pts[3 * k + 2] = centreSt[2] + radius * Math.Sin(2 * Math.PI * k / segments);
            }
            return ExtrudeAlong(pts, centreSt, centreEnd);
        }
        #endregion "Solids"

        #region "Quantities"
        private void AddLBDRow(int ElementID, int TaskID, string strShape, double No, double Length, double Width, double Depth, double Volume)
        {
            GetTaskName_ElementName(ref strTask, ref strElement, 3, ElementID, TaskID);
            if (ElementID == 36 || ElementID == 37)
                strTask = strTask + " (" + strWall + ")";
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Pipe Culvert", strTask, strElement, strShape, "Cum", No,
                string.Format("{0:0.0000}", Length), string.Format("{0:0.0000}", Width), string.Format("{0:0.0000}", Depth), string.Format("{0:0.0000}", Volume));
        }
        #endregion "Quantities"

        #region "Head Walls"
        /// <summary>
        /// Head wall at both ends: its outer face on the end of the path, its base width HWWidth
        /// narrowing on the inner face to HWTopWidth at the top, HWLen long across the path; under it the
        /// foundation, and the PCC, brick soling and sand filling centred under the foundation.
        /// </summary>
        private void DrawHeadWalls()
        {
            solidHeadWall = new Acad3DSolid[2];
            for (int i = 0; i < 2; i++)
            {
                double[] O = (i == 0) ? PLStPoint : PLEndPoint;
                double angle = ((i == 0) ? PLStAngle : PLEndAngle) - Math.PI;
                double zBase = ((i == 0) ? USIL : DSIL) - PipeThickness;
                double y = O[1] - HWLen / 2;
                double centre = HWWidth / 2;

                ManagerLayer("Pipe_HeadWall_" + strWall, (strWall == "Brick") ? CommonClass.GetAcadAcCmColor(204, 0, 0) : CommonClass.GetAcadAcCmColor(91, 91, 91));
                double[] wallPts = { O[0], y, zBase, O[0] - HWWidth, y, zBase, O[0] - HWTopWidth, y, zBase + HWHeight, O[0], y, zBase + HWHeight };
                solidHeadWall[i] = ExtrudeAlong(wallPts, new double[] { O[0], y, zBase }, new double[] { O[0], y + HWLen, zBase });
                solidHeadWall[i].Rotate(O, angle);

                ManagerLayer("Pipe_HeadWallFoundation", CommonClass.GetAcadAcCmColor(127, 0, 0));
                double z = zBase - HWFounHeight;
                BlockAcross(O, angle, 0, HWWidth, HWLen, z, zBase);

                ManagerLayer("Pipe_HeadWallPCC", CommonClass.GetAcadAcCmColor(255, 255, 255));
                BlockAcross(O, angle, centre - HWPCCWidth / 2, centre + HWPCCWidth / 2, HWPCCLen, z - HWPCCHeight, z);
                z -= HWPCCHeight;

                ManagerLayer("Pipe_HeadWallBrickSoling", CommonClass.GetAcadAcCmColor(255, 127, 0));
                BlockAcross(O, angle, centre - HWBSWidth / 2, centre + HWBSWidth / 2, HWBSLen, z - HWBSHeight, z);
                z -= HWBSHeight;

                ManagerLayer("Pipe_HeadWallSandFilling", CommonClass.GetAcadAcCmColor(255, 255, 0));
                BlockAcross(O, angle, centre - HWSFWidth / 2, centre + HWSFWidth / 2, HWSFLength, z - HWSFHeight, z);
                AddBoundary(new double[] { -centre - HWSFWidth / 2, -HWSFLength / 2, -centre + HWSFWidth / 2, -HWSFLength / 2, -centre + HWSFWidth / 2, HWSFLength / 2, -centre - HWSFWidth / 2, HWSFLength / 2 },
                    z - HWSFHeight, O, angle, (i == 0) ? "Head Wall UpStream" : "Head Wall DownStream");
            }

            //The pipes pass through the walls: their outer section, at the wall's thickness where their centre is
            double OuterRadius = PipeDia / 2 + PipeThickness;
            double wallVolume = HWLen * (HWWidth + HWTopWidth) / 2 * HWHeight
                - noPipes * Math.PI * OuterRadius * OuterRadius * (HWWidth - (HWWidth - HWTopWidth) * OuterRadius / HWHeight);
            AddLBDRow(36, 15, "Trapezium", 2, HWLen, (HWWidth + HWTopWidth) / 2, HWHeight, 2 * wallVolume);
            AddLBDRow(37, 15, "Rectangular", 2, HWLen, HWWidth, HWFounHeight, 2 * HWLen * HWWidth * HWFounHeight);
            AddLBDRow(38, 9, "Rectangular", 2, HWPCCLen, HWPCCWidth, HWPCCHeight, 2 * HWPCCLen * HWPCCWidth * HWPCCHeight);
            AddLBDRow(39, 22, "Rectangular", 2, HWBSLen, HWBSWidth, HWBSHeight, 2 * HWBSLen * HWBSWidth * HWBSHeight);
            AddLBDRow(40, 21, "Rectangular", 2, HWSFLength, HWSFWidth, HWSFHeight, 2 * HWSFLength * HWSFWidth * HWSFHeight);
        }
        #endregion "Head Walls"

        #region "Pipes"
        /// <summary>
        /// noPipes pipes side by side, DistanceBwPipes apart between their outer faces, centred on the
        /// path, their invert from USIL to DSIL; each is cut out of both head walls.
        /// </summary>
        private void DrawPipes()
        {
            double OuterRadius = PipeDia / 2 + PipeThickness;
            ManagerLayer("Pipe_Pipe", CommonClass.GetAcadAcCmColor(0, 0, 255));
            for (int i = 0; i < noPipes; i++)
            {
                double offset = (i - (noPipes - 1) / 2.0) * (2 * OuterRadius + DistanceBwPipes);
                double[] centreSt = { PLStPoint[0], PLStPoint[1] + offset, USIL + PipeDia / 2 };
                double[] centreEnd = { PLStPoint[0] - ChordLen, PLStPoint[1] + offset, DSIL + PipeDia / 2 };
                Acad3DSolid solidPipe = Cylinder(centreSt, centreEnd, OuterRadius);
                Acad3DSolid solidBore = Cylinder(centreSt, centreEnd, PipeDia / 2);
                solidPipe.Rotate(PLStPoint, ChordAngle - Math.PI);
                solidBore.Rotate(PLStPoint, ChordAngle - Math.PI);
                solidHeadWall[0].Boolean(AcBooleanType.acSubtraction, (Acad3DSolid)solidPipe.Copy());
                solidHeadWall[1].Boolean(AcBooleanType.acSubtraction, (Acad3DSolid)solidPipe.Copy());
                solidPipe.Boolean(AcBooleanType.acSubtraction, solidBore);
            }
            AddLBDRow(41, 16, "Circular", noPipes, CulLen, PipeDia, PipeThickness,
                noPipes * Math.PI * (OuterRadius * OuterRadius - PipeDia * PipeDia / 4) * CulLen);
        }

        /// <summary>
        /// PCC bed right under the pipes, brick soling and sand filling under it, between the head walls.
        /// </summary>
        private void DrawPipeBed()
        {
            double s1 = HWWidth, s2 = ChordLen - HWWidth;
            double BedLen = CulLen - 2 * HWWidth;
            double depth = PipeThickness;

            ManagerLayer("Pipe_PCC", CommonClass.GetAcadAcCmColor(255, 255, 255));
            BlockAlong(s1, s2, PipePCCWidth, depth, depth + PipePCCHeight);
            depth += PipePCCHeight;
            ManagerLayer("Pipe_BrickSoling", CommonClass.GetAcadAcCmColor(255, 127, 0));
            BlockAlong(s1, s2, PipeBSWidth, depth, depth + PipeBSHeight);
            depth += PipeBSHeight;
            ManagerLayer("Pipe_SandFilling", CommonClass.GetAcadAcCmColor(255, 255, 0));
            BlockAlong(s1, s2, PipeSFWidth, depth, depth + PipeSFHeight);
            depth += PipeSFHeight;
            AddBoundary(new double[] { -s1, -PipeSFWidth / 2, -s2, -PipeSFWidth / 2, -s2, PipeSFWidth / 2, -s1, PipeSFWidth / 2 },
                Level(s1) - depth, PLStPoint, ChordAngle - Math.PI, "Pipes");

            AddLBDRow(42, 9, "Rectangular", 1, BedLen, PipePCCWidth, PipePCCHeight, BedLen * PipePCCWidth * PipePCCHeight);
            AddLBDRow(43, 22, "Rectangular", 1, BedLen, PipeBSWidth, PipeBSHeight, BedLen * PipeBSWidth * PipeBSHeight);
            AddLBDRow(44, 21, "Rectangular", 1, BedLen, PipeSFWidth, PipeSFHeight, BedLen * PipeSFWidth * PipeSFHeight);
        }
        #endregion "Pipes"

        #region "Aprons and Floors"
        /// <summary>
        /// Apron in front of a head wall: ApronLen across and ApronWidth out from the wall's face, each
        /// end rounded off by a quarter ellipse of MajorRadius out from the face and MinorRadius across;
        /// then the floor, FloorLength across and FloorWidth out, beyond the apron.
        /// </summary>
        private void DrawApronAndFloor(bool UpStream)
        {
            double[] O = UpStream ? PLStPoint : PLEndPoint;
            double angle = (UpStream ? PLStAngle : PLEndAngle) - Math.PI;
            double IL = UpStream ? USIL : DSIL;
            double ApronLen = UpStream ? USApronLen : DSApronLen, ApronWidth = UpStream ? USApronWidth : DSApronWidth, ApronHeight = UpStream ? USApronHeight : DSApronHeight;
            double a = UpStream ? ApronUpMajorRadius : ApronDownMajorRadius, b = UpStream ? ApronUpMinorRadius : ApronDownMinorRadius;
            double FloorLength = UpStream ? UpFloorLength : DownFloorLength, FloorWidth = UpStream ? UPFloorWidth : DownFloorWidth, FloorHeight = UpStream ? UPFloorHeight : DownFloorHeight;
            string strStream = UpStream ? "UpStream" : "DownStream";
            const int segments = 12;

            List<double> xy = new List<double>();
            for (int k = 0; k <= segments; k++)
            {
                double phi = Math.PI / 2 * k / segments;
                xy.Add(a * Math.Cos(phi)); xy.Add(ApronLen / 2 + b * Math.Sin(phi));
            }
            for (int k = segments; k >= 0; k--)
            {
                double phi = Math.PI / 2 * k / segments;
                xy.Add(a * Math.Cos(phi)); xy.Add(-ApronLen / 2 - b * Math.Sin(phi));
            }
            if (a != ApronWidth)
            {
                xy.Add(ApronWidth); xy.Add(-ApronLen / 2);
                xy.Add(ApronWidth); xy.Add(ApronLen / 2);
            }
            ManagerLayer("Pipe_Apron" + strStream, CommonClass.GetAcadAcCmColor(160, 160, 160));
            PlanSolid(O, angle, xy.ToArray(), IL - ApronHeight, ApronHeight, "Apron " + strStream);
            AddLBDRow(UpStream ? 45 : 46, 17, "Rectangular with Elliptical Ends", 1, ApronLen, ApronWidth, ApronHeight,
                (ApronLen * ApronWidth + Math.PI * a * b / 2) * ApronHeight);

            double x = Math.Max(ApronWidth, a);
            ManagerLayer("Pipe_Floor" + strStream, CommonClass.GetAcadAcCmColor(128, 128, 64));
            PlanSolid(O, angle, new double[] { x, -FloorLength / 2, x + FloorWidth, -FloorLength / 2, x + FloorWidth, FloorLength / 2, x, FloorLength / 2 },
                IL - FloorHeight, FloorHeight, "Floor " + strStream);
            AddLBDRow(UpStream ? 47 : 48, 18, "Rectangular", 1, FloorLength, FloorWidth, FloorHeight, FloorLength * FloorWidth * FloorHeight);
        }
        #endregion "Aprons and Floors"

        #region "Terrain"
        /// <summary>
        /// Level pads on the boundaries, highest first, with the excavation of each as a quantity row;
        /// then the new terrain.
        /// </summary>
        private void DrawTerrain()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            for (int r = 0; r < PLinesTerrian.Length; r++)
                names[PLinesTerrian[r].Handle] = strTerrianNames[r];
            SortPolyLines(ref PLinesTerrian, PLinesTerrian.Length);
            FrmCulvertsMain.dsTerrain.Boundary.Rows.Clear();
            for (int r = 0; r < PLinesTerrian.Length; r++)
            {
                FrmCulvertsMain.dsTerrain.Boundary.AddBoundaryRow(names[PLinesTerrian[r].Handle], PLinesTerrian[r].Handle, PLinesTerrian[PLinesTerrian.Length - 1].Elevation, PLinesTerrian[0].Elevation,
                    PLinesTerrian[r].Elevation, 0.5, 1.0, PLinesTerrian[r].Area);
            }
            double CutVolume, FillVolume;
            BL.ManagerLayer("CrossSections", BL.GetAcadAcCmColor(150, 190, 0));
            AcadLWPolyline BoundaryPline;
            foreach (TerrainData.BoundaryRow BndryRw in FrmCulvertsMain.dsTerrain.Boundary)
            {
                BoundaryPline = (AcadLWPolyline)BL.objACAD.ActiveDocument.HandleToObject(BndryRw.H);
                BL.ListOLDTriangles = BL.TriangleList;
                BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, BndryRw, ref BoundaryPline, BndryRw.Level, 0.5, 1.0, 6.0, 0.5, false);
                BL.LevelPadSurface = BL.GetAcadAcCmColor(250, 200, 12);
                TerrainLib.MathFunctions.GetVolumebetweenTwoTerrains(ref BL.ListOLDTriangles, ref BL.TriangleList, BL.ScanRadius, out CutVolume, out FillVolume);
                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Pipe Culvert", "", "Excavation of " + BndryRw.Boundary,
                    "", "1", 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", CutVolume));
            }
            BL.TerrainModal(BL.PointsList, BL.ScanRadius, false, BL.LevelPadSurface, "NewTerrain", 2);
        }
        #endregion "Terrain"

        public void DrawPipeCulvert()
        {
            FrmCulvertsMain.objMain.Invoke((System.Windows.Forms.MethodInvoker)FrmCulvertsMain.dsStructures.AcceptChanges);
            for (int PipeCulverts = 0; PipeCulverts < FrmCulvertsMain.dsStructures.DTPipeCulvert.Rows.Count; PipeCulverts++)
            {
                ReadInputs(PipeCulverts);
                PLinesTerrian = new AcadLWPolyline[7];
                strTerrianNames = new string[7];
                intTerrian = 0;
                PickPath();
                DrawHeadWalls();
                DrawPipes();
                DrawPipeBed();
                DrawApronAndFloor(true);
                DrawApronAndFloor(false);
                polyLinePath.Delete();
                lineCulvertPath.Delete();
                if (FrmCulvertsMain.strChkTerrian == "Terrian")
                    DrawTerrain();
            }
        }
    }
}
