/*
 * Builds the box culvert's cross-section in AutoCAD through COM interop. Each part is drawn as a
 * closed 3D polyline in the section plane at X = pt1[0], with Y across the culvert and Z vertical,
 * and is turned into a region stored in RegionOBJ at intRegionCount. DrawColumns, DRawSlab and
 * DrawSupport also add quantity rows to dsStructures and add to douVolume. DRawSlab sets SlabPts,
 * which DrawSupport and DrawApproachSlab read, so it runs before them. DrawSupport writes the
 * volume summary, rotates and extrudes every region along lineCulvertPath, then deletes the
 * regions.
 */
using System;
using static DraveLin.PEBridge;

namespace FenmeFen.BelsaToClasses
{
    internal partial class BoxCulvert:BoxWingWall
    {
        /// <summary>
        /// Adds the two side-wall sections, then one centre-wall section for each gap between
        /// vents. The side walls therefore take two consecutive RegionOBJ slots, followed by
        /// numOfVents − 1 centre walls.
        /// </summary>
        private void DrawColumns()
        {
            // One slot per centre wall; with a single vent the array is empty.
            solidColumns = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[(int)CommonClass.numOfVents - 1];

            //-----------------LeftSide Haunch----------------
            #region Left Side Haunch
            SideWallPts[0] = pt1[0];
            // Outer face of the left wall: half the centre wall, half the total vent width and one
            // wall thickness out from pt1[1]. With pt1[1] = 0, two vents of width 2,
            // CenterWallThick 0.3 and SideWallThick 0.3, this is 0.15 + 2 + 0.3 = 2.45, which puts
            // the inner face at 2.15.
            SideWallPts[1] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick;
            // The wall stops HaunchSize short of both the invert and the vent top, so its section
            // is VentHeight − 2·HaunchSize tall.
            SideWallPts[2] = UpStreamLevel + HaunchSize;
            SideWallPts[3] = SideWallPts[0];
            SideWallPts[4] = SideWallPts[1] - SideWallThick;
            SideWallPts[5] = SideWallPts[2];
            SideWallPts[6] = SideWallPts[3];
            SideWallPts[7] = SideWallPts[4];
            SideWallPts[8] = UpStreamLevel + VentHeight - HaunchSize;
            SideWallPts[9] = SideWallPts[6];
            SideWallPts[10] = SideWallPts[1];
            SideWallPts[11] = SideWallPts[8];

            polyHaunch = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(SideWallPts);
            polyHaunch.Closed = true;

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 4, 2);
            // One row covers both side walls with a count of 2 and a doubled volume; the right
            // wall gets no row of its own. With CulLen 10, SideWallThick 0.3, VentHeight 2 and
            // HaunchSize 0.15, the height is 1.7 and the volume is 2 × 10 × 0.3 × 1.7 = 10.2,
            // written as "10.2000".
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 2, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", SideWallThick), string.Format("{0:0.0000}", (VentHeight - 2 * HaunchSize)), string.Format("{0:0.0000}", (2 * (CulLen * SideWallThick * (VentHeight - 2 * HaunchSize)))));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", (2 * (CulLen * SideWallThick * (VentHeight - 2 * HaunchSize)))), string.Format("{0:0.0000}", 60), "");
            // douVolume is the running total that DrawSupport later writes to the summary row.
            douVolume += (2 * (CulLen * SideWallThick * (VentHeight - 2 * HaunchSize)));


            //Create Region
            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(polyHaunch);
            //----------------------------------------------
            #endregion

            //-----------------Right Side Haunch----------------
            #region Right Side Haunch

            SideWallPts[0] = pt1[0];
            // Mirror of the left wall about pt1[1]: the outer face is at −2.45 in the example
            // above, and the inner face is one thickness back toward the centre.
            SideWallPts[1] = pt1[1] - CenterWallThick / 2 - CommonClass.numOfVents * (VentWidth / 2) - SideWallThick;
            SideWallPts[2] = UpStreamLevel + HaunchSize;
            SideWallPts[3] = SideWallPts[0];
            SideWallPts[4] = SideWallPts[1] + SideWallThick;
            SideWallPts[5] = SideWallPts[2];
            SideWallPts[6] = SideWallPts[3];
            SideWallPts[7] = SideWallPts[4];
            SideWallPts[8] = baseZ + VentHeight - HaunchSize;
            SideWallPts[9] = SideWallPts[6];
            SideWallPts[10] = SideWallPts[1];
            SideWallPts[11] = SideWallPts[8];

            polyHaunch = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(SideWallPts);
            polyHaunch.Closed = true;

            //Create Region
            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(polyHaunch);

            #endregion
            //----------------------------------------------

            //----------------------Column--------------------
            #region Column

            if (CommonClass.numOfVents > 1)
            {
                //Create Template coordinates for column 

                ColPts = new double[12];

                // The centre wall is drawn once as a template at the origin, CenterWallThick wide
                // toward −Y and VentHeight − 2·HaunchSize tall. Copies of it are then moved into
                // place.
                ColPts[0] = 0;
                ColPts[1] = 0;
                ColPts[2] = 0;

                ColPts[3] = ColPts[0];
                ColPts[4] = ColPts[1] - CenterWallThick;
                ColPts[5] = ColPts[2];

                ColPts[6] = ColPts[3];
                ColPts[7] = ColPts[4];
                ColPts[8] = 0 + VentHeight - 2 * HaunchSize;

                ColPts[9] = ColPts[6];
                ColPts[10] = ColPts[1];
                ColPts[11] = ColPts[8];

                polyColumn = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(ColPts);
                polyColumn.Closed = true;

                GetTaskName_ElementName(ref strTask, ref strElement, 1, 5, 2);
                // All numOfVents − 1 centre walls share one row. With three vents, CulLen 10,
                // CenterWallThick 0.3 and height 1.7, the volume is 2 × 10 × 0.3 × 1.7 = 10.2.
                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", CommonClass.numOfVents - 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", CenterWallThick), string.Format("{0:0.0000}", VentHeight - 2 * HaunchSize), string.Format("{0:0.0000}", ((CommonClass.numOfVents - 1) * (CulLen * CenterWallThick * (VentHeight - 2 * HaunchSize)))));
                FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", ((CommonClass.numOfVents - 1) * (CulLen * CenterWallThick * (VentHeight - 2 * HaunchSize)))), string.Format("{0:0.0000}", 60), "");
                douVolume += ((CommonClass.numOfVents - 1) * (CulLen * CenterWallThick * (VentHeight - 2 * HaunchSize)));

                Autodesk.AutoCAD.Interop.Common.Acad3DPolyline copyColummPoly = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)polyColumn.Copy();
                // This region is only a source for copies and is deleted once every centre wall is
                // placed.
                Autodesk.AutoCAD.Interop.Common.AcadRegion acadCopyRegion = AddRegionFrmClosedPolyLine(polyColumn);

                MovePt1[0] = 0;
                MovePt1[1] = 0;
                MovePt1[2] = 0;

                double douMovingY;

                // Y of the first centre wall's left face: from BottomWallPts[1], step in by
                // SideOffset, one side wall and one vent. With BottomWallPts[1] 10, SideOffset
                // 0.5, SideWallThick 0.3 and VentWidth 2, this is 7.2, so that wall spans Y 7.2 to
                // 6.9.
                douMovingY = BottomWallPts[1] - SideOffset - SideWallThick - VentWidth;

                for (int i = 0; i < (int)CommonClass.numOfVents - 1; i++)
                {
                    // The post-increment stores the copy in the next slot, so the Move below
                    // addresses it as intRegionCount − 1.
                    RegionOBJ[intRegionCount++] = (Autodesk.AutoCAD.Interop.Common.AcadRegion)acadCopyRegion.Copy();

                    MovePt2[0] = pt1[0];
                    MovePt2[1] = douMovingY;
                    // The template's base is at Z 0, so moving from the origin raises the copy's
                    // base to HaunchSize above baseZ.
                    MovePt2[2] = baseZ + HaunchSize;

                    RegionOBJ[intRegionCount - 1].Move(MovePt1, MovePt2);

                    // The next wall starts one vent and one wall thickness further toward −Y: 7.2
                    // − 2 − 0.3 = 4.9 in the example.
                    douMovingY = MovePt2[1] - VentWidth - CenterWallThick;

                }

                acadCopyRegion.Delete();

                copyColummPoly.Delete();
            }
            #endregion
            //------------------------------------------------
        }
        /// <summary>
        /// Adds the deck-slab section spanning both outer wall faces, sets SlabPts for the support
        /// and approach-slab methods, and draws a blue plan outline of the slab top.
        /// </summary>
        private void DRawSlab()
        {
            SlabPts = new double[12];
            SlabPts[0] = pt1[0];
            SlabPts[1] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick;
            // The slab's underside is the vent top at the upstream level, and the section is
            // SlabThick deep.
            SlabPts[2] = UpStreamLevel + VentHeight;

            SlabPts[3] = SlabPts[0];
            SlabPts[4] = SlabPts[1];
            SlabPts[5] = SlabPts[2] + SlabThick;

            SlabPts[6] = SlabPts[3];
            SlabPts[7] = pt1[1] - CenterWallThick / 2 - CommonClass.numOfVents * (VentWidth / 2) - SideWallThick;
            SlabPts[8] = SlabPts[5];

            SlabPts[9] = SlabPts[6];
            SlabPts[10] = SlabPts[7];
            SlabPts[11] = baseZ + VentHeight;

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline polyBottomRaft = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(SlabPts);
            polyBottomRaft.Closed = true;

            // Full outer width across both side walls: 2.45 − (−2.45) = 4.9 in the side-wall
            // example. For CulLen 10 that gives a volume of 10 × 4.9 × SlabThick.
            douBottomWidth = SlabPts[1] - SlabPts[7];
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 6, 2);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", douBottomWidth), string.Format("{0:0.0000}", SlabThick), string.Format("{0:0.0000}", (CulLen * douBottomWidth * SlabThick)));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", (CulLen * douBottomWidth * SlabThick)), string.Format("{0:0.0000}", 60), "");
            douVolume += (CulLen * douBottomWidth * SlabThick);


            //Create Region
            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(polyBottomRaft);

            // Plan outline of the slab top: two upstream corners at X = pt1[0] and two corners
            // CulLen back along −X, one of them at the downstream top level.
            Points3D[0] = SlabPts[0];
            Points3D[1] = SlabPts[1];
            Points3D[2] = SlabPts[5];

            Points3D[3] = SlabPts[0];
            Points3D[4] = SlabPts[7];
            Points3D[5] = SlabPts[5];

            Points3D[6] = Points3D[3] - CulLen;
            Points3D[7] = Points3D[4];
            Points3D[8] = DownStreamLevel + VentHeight + SlabThick;

            Points3D[9] = Points3D[0] - CulLen;
            Points3D[10] = Points3D[1];
            Points3D[11] = Points3D[2];

            // Pre-increment, so int3DNumbering names the most recently stored outline.
            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acBlue;

            // Turned about PLStPoint by PLStAngle − π, the same turn these methods give every
            // region and outline.
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);
        }
        /// <summary>
        /// Adds the approach-slab bracket on each side and records its quantities and the volume
        /// summary. It then turns, layers and extrudes every region in RegionOBJ and deletes the
        /// regions, leaving the solids in solidObjects.
        /// </summary>
        private void DrawSupport()
        {
            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline supportPoly;
            //Create Template coordinates for support 

            double[] supportPts = new double[12];

            // Bracket outward from the left outer face, starting 0.3 below the slab top. It is 0.3
            // deep at its 0.3-wide tip and 0.6 deep at the wall, which makes a trapezium.
            supportPts[0] = SlabPts[0];
            supportPts[1] = SlabPts[1];
            supportPts[2] = SlabPts[5] - 0.3;

            supportPts[3] = supportPts[0];
            supportPts[4] = supportPts[1] + 0.3;
            supportPts[5] = supportPts[2];

            supportPts[6] = supportPts[3];
            supportPts[7] = supportPts[4];
            supportPts[8] = supportPts[5] - 0.3;

            supportPts[9] = supportPts[0];
            supportPts[10] = supportPts[1];
            supportPts[11] = supportPts[8] - 0.3;

            supportPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(supportPts);
            supportPoly.Closed = true;

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 7, 2);
            // 0.45 is the mean of the 0.3 and 0.6 depths, so each bracket's section is 0.3 × 0.45
            // = 0.135, and two brackets over CulLen 10 give 2.7. This row takes its task and
            // element text from drTask[1] and drElement[1], while the rebar row uses strTask and
            // strElement.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", drTask[1].ToString(), drElement[1].ToString(), "Trapezium", "Cum", 2, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", 0.3), string.Format("{0:0.0000}", 0.45), string.Format("{0:0.0000}", (2 * (CulLen * 0.3 * 0.45))));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", (2 * (CulLen * 0.3 * 0.45))), string.Format("{0:0.0000}", 60), "");
            douVolume += (2 * (CulLen * 0.3 * 0.45));

            // Written after the last volume is added, so it carries douVolume's full running
            // total.
            FrmCulvertsMain.dsStructures.DTCulvertSummary.AddDTCulvertSummaryRow(CulvertName, "Box Culvert", "Grade M-25 in Box Structure", string.Format("{0:0.0000}", douVolume));

            // Plan outline along the wall face at the bracket, running from 0.3 to 0.9 below the
            // slab top, with the far end at the downstream level.
            Points3D[0] = supportPts[0];
            Points3D[1] = supportPts[1];
            Points3D[2] = UpStreamLevel + VentHeight + SlabThick - 0.3;

            Points3D[3] = supportPts[9];
            Points3D[4] = supportPts[10];
            Points3D[5] = UpStreamLevel + VentHeight + SlabThick - 0.9;

            Points3D[6] = Points3D[3] - CulLen;
            Points3D[7] = Points3D[4];
            Points3D[8] = DownStreamLevel + VentHeight + SlabThick - 0.9;

            Points3D[9] = Points3D[0] - CulLen;
            Points3D[10] = Points3D[1];
            Points3D[11] = DownStreamLevel + VentHeight + SlabThick - 0.3;

            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acBlue;

            int3DNumbering++;
            // The other side's outline is mirrored through MirrorPt1 and MirrorPt2 before either
            // outline is rotated, so those points are taken in the unrotated frame.
            PLines4Table[int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)PLines4Table[int3DNumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);


            // Second outline along the bracket tip, 0.3 out from the wall face, dropping only to
            // 0.6 below the slab top.
            Points3D[0] = supportPts[0];
            Points3D[1] = supportPts[1] + 0.3;
            Points3D[2] = UpStreamLevel + VentHeight + SlabThick - 0.3;

            Points3D[3] = supportPts[9];
            Points3D[4] = Points3D[1];
            Points3D[5] = UpStreamLevel + VentHeight + SlabThick - 0.6;

            Points3D[6] = Points3D[3] - CulLen;
            Points3D[7] = Points3D[4];
            Points3D[8] = DownStreamLevel + VentHeight + SlabThick - 0.6;

            Points3D[9] = Points3D[0] - CulLen;
            Points3D[10] = Points3D[1];
            Points3D[11] = DownStreamLevel + VentHeight + SlabThick - 0.3;

            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acBlue;

            int3DNumbering++;
            PLines4Table[int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)PLines4Table[int3DNumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);

            //Create Region
            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(supportPoly);

            // Right-side bracket, built from the slab's right corner and stepping toward −Y. Its
            // quantities are already covered by the count of 2 above.
            supportPts[0] = SlabPts[6];
            supportPts[1] = SlabPts[7];
            supportPts[2] = SlabPts[8] - 0.3;

            supportPts[3] = supportPts[0];
            supportPts[4] = supportPts[1] - 0.3;
            supportPts[5] = supportPts[2];

            supportPts[6] = supportPts[3];
            supportPts[7] = supportPts[4];
            supportPts[8] = supportPts[5] - 0.3;

            supportPts[9] = supportPts[0];
            supportPts[10] = supportPts[1];
            supportPts[11] = supportPts[8] - 0.3;

            supportPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(supportPts);
            supportPoly.Closed = true;

            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(supportPoly);

            // Every slot of RegionOBJ is read here and in the extrusion loop, so all of them must
            // hold a region by now.
            foreach (Autodesk.AutoCAD.Interop.Common.AcadRegion acadRegion in RegionOBJ)
                acadRegion.Rotate(PLStPoint, PLStAngle - Math.PI);

            
            // ManagerLayer is called at the first index of each group. With one vent, the side
            // walls sit at 5 and 6, the deck slab at 7 and the brackets at 8 and 9, in the order
            // DrawColumns, DRawSlab and this method add them. With two vents the centre wall at 9
            // shifts these to 7, 10 and 11. Vent counts other than 1 to 3 get no call for these
            // groups.
            for (int i = 0; i < RegionOBJ.Length; i++)
            {

                if (i == 0)
                    ManagerLayer("Box_BottomRaft", CommonClass.GetAcadAcCmColor(255, 0, 0));

                if (i == 1)
                    ManagerLayer("Box_Haunch", CommonClass.GetAcadAcCmColor(0, 0, 255));

                if (CommonClass.numOfVents == 1)
                {
                    if (i == 5)
                        ManagerLayer("Box_SideWall", CommonClass.GetAcadAcCmColor(0, 0, 255));

                    if (i == 7)
                        ManagerLayer("Box_DeckSlab", CommonClass.GetAcadAcCmColor(91, 91, 91));

                    if (i == 8)
                        ManagerLayer("Box_BracketSupportforApproachSlab", CommonClass.GetAcadAcCmColor(255, 255, 255));
                }

                if (CommonClass.numOfVents == 2)
                {
                    if (i == 7)
                        ManagerLayer("Box_SideWall", CommonClass.GetAcadAcCmColor(0, 0, 255));

                    if (i == 9)
                        ManagerLayer("Box_CenterWall", CommonClass.GetAcadAcCmColor(0, 0, 255));

                    if (i == 10)
                        ManagerLayer("Box_DeckSlab", CommonClass.GetAcadAcCmColor(91, 91, 91));

                    if (i == 11)
                        ManagerLayer("Box_BracketSupportforApproachSlab", CommonClass.GetAcadAcCmColor(255, 255, 255));
                }

                if (CommonClass.numOfVents == 3)
                {
                    if (i == 9)
                        ManagerLayer("Box_SideWall", CommonClass.GetAcadAcCmColor(0, 0, 255));

                    if (i == 11)
                        ManagerLayer("Box_CenterWall", CommonClass.GetAcadAcCmColor(0, 0, 255));

                    if (i == 13)
                        ManagerLayer("Box_DeckSlab", CommonClass.GetAcadAcCmColor(91, 91, 91));

                    if (i == 14)
                        ManagerLayer("Box_BracketSupportforApproachSlab", CommonClass.GetAcadAcCmColor(255, 255, 255));
                }


                // The solid at index i comes from region i, so solidObjects keeps RegionOBJ's
                // order.
                solidObjects[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegionOBJ[i], lineCulvertPath);
            }

            // The regions are only profiles; once extruded they are deleted and the solids remain.
            foreach (Autodesk.AutoCAD.Interop.Common.AcadRegion rgn in RegionOBJ)
                rgn.Delete();
        }

        /// <summary>
        /// Adds a 3.5-wide approach slab on each side and extrudes both along polyLinePath. Unlike
        /// the other parts, it adds no quantity rows and keeps its regions and solids in local
        /// arrays.
        /// </summary>
        private void DrawApproachSlab()
        {
            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline supportPoly;
            Autodesk.AutoCAD.Interop.Common.AcadRegion[] _approachRegion = new Autodesk.AutoCAD.Interop.Common.AcadRegion[2];
            Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] _approachSolid = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[2];

            //Create Template coordinates for support 

            double[] _approachPts = new double[12];

            // Left slab section: 3.5 outward from the outer wall face, between 0.3 below the slab
            // top and the slab top, so its underside is level with the bracket top.
            _approachPts[0] = SlabPts[0];
            _approachPts[1] = SlabPts[1];
            _approachPts[2] = SlabPts[5] - 0.3;

            _approachPts[3] = _approachPts[0];
            _approachPts[4] = _approachPts[1] + 3.5;
            _approachPts[5] = _approachPts[2];

            _approachPts[6] = _approachPts[3];
            _approachPts[7] = _approachPts[4];
            _approachPts[8] = SlabPts[5];

            _approachPts[9] = _approachPts[0];
            _approachPts[10] = _approachPts[1];
            _approachPts[11] = _approachPts[8];
            
            supportPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(_approachPts);
            supportPoly.Closed = true;
            _approachRegion[0] = AddRegionFrmClosedPolyLine(supportPoly);

            
            // Right slab section, built the same way from the slab's right corner toward −Y.
            _approachPts[0] = SlabPts[6];
            _approachPts[1] = SlabPts[7];
            _approachPts[2] = SlabPts[8] - 0.3;

            _approachPts[3] = _approachPts[0];
            _approachPts[4] = _approachPts[1] - 3.5;
            _approachPts[5] = _approachPts[2];

            _approachPts[6] = _approachPts[3];
            _approachPts[7] = _approachPts[4];
            _approachPts[8] = SlabPts[8];

            _approachPts[9] = _approachPts[0];
            _approachPts[10] = _approachPts[1];
            _approachPts[11] = _approachPts[8];

            supportPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(_approachPts);
            supportPoly.Closed = true;

            _approachRegion[1] = AddRegionFrmClosedPolyLine(supportPoly);

            foreach (Autodesk.AutoCAD.Interop.Common.AcadRegion acadRegion in _approachRegion)
                acadRegion.Rotate(PLStPoint, PLStAngle - Math.PI);


            for (int i = 0; i < _approachRegion.Length; i++)
            {
                _approachSolid[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(_approachRegion[i], polyLinePath);
            }

            foreach (Autodesk.AutoCAD.Interop.Common.AcadRegion rgn in _approachRegion)
                rgn.Delete();
        }
    }
}
