/*
 * Builds the upstream curtain wall as four stacked rectangular steps, plus a 6.0 wide pitching
 * slab, for a box culvert in the active AutoCAD model space. Each cross-section is a closed 3D
 * polyline in a vertical plane. It is turned into a region and extruded along lineCurtain, then
 * placed by a move and a rotation. The shared subtraction helpers trim it, and its volume is
 * written as quantity and rebar rows. Plan outlines of each step's top and bottom go into
 * PLines4Table at the shared int3DNumbering counter. The code relies on the path points and
 * angles, PLines4Table, lineCurtain, wingEndPt and solidDownCurtain being set beforehand.
 */
using System;
using TerrainLib;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
namespace FenmeFen.BelsaToClasses
{
    partial class BoxCulvert : BoxWingWall
    {
        /// <summary>
        /// Every step section lies in the plane y = wingEndPt[1] − 0.5 and hangs from the bottom of
        /// the step above. Relative to x0 = USStep1[0] and baseZ, step 1 spans x0−0.2..x0 and
        /// 0..−0.45. Step 2 spans x0−0.325..x0+0.125 and −0.45..−1.2. Step 3 spans x0−0.75..x0+0.55
        /// and −1.2..−2.0. Step 4 spans x0−0.85..x0+0.65 and −2.0..−2.15. douVolume is reset here
        /// and ends as the sum of the four trimmed solid volumes.
        /// </summary>
        private void UpStreamCurtainWall()
        {
            douVolume = 0;
            // One slot per step; the regions built from this array are later indexed 0 to 3 by the
            // extrusion loop, so the order must stay step 1 to step 4.
            polyUpStreamCurtainWall = new Acad3DPolyline[4];

            //--- 1st Step in Up-Stream Curtain Wall -------------
            double douToe = wingEndPt[0] - 0.5 - 0.1 - pt1[0];

            // This works out to x0 = 2·pt1[0] − wingEndPt[0] + 0.6, the mirror of wingEndPt[0] −
            // 0.6 about pt1[0]. For example, pt1[0] = 10 and wingEndPt[0] = 15 give douToe = 4.4
            // and x0 = 5.6.
            USStep1[0] = pt1[0] - douToe;  //-9.2
            USStep1[1] = wingEndPt[1] - 0.5;
            USStep1[2] = baseZ;
            // Vertices run top-outer, top-inner, bottom-inner, bottom-outer, so [0] and [3] hold
            // the top edge and [11] the bottom level that the next step starts from.
            USStep1[3] = USStep1[0] - 0.2; //-9.4
            USStep1[4] = USStep1[1];
            USStep1[5] = USStep1[2];
            USStep1[6] = USStep1[3];
            USStep1[7] = USStep1[4];
            // Step 1 is 0.2 wide and 0.45 deep; 0.45 is also the drop used for its bottom outline
            // and the depth in its quantity row.
            USStep1[8] = USStep1[5] - 0.45;
            USStep1[9] = USStep1[0];
            USStep1[10] = USStep1[1];
            USStep1[11] = USStep1[8];
            polyUpStreamCurtainWall[0] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(USStep1);
            polyUpStreamCurtainWall[0].Closed = true;

            //--- 2nd Step in Up-Stream Curtain Wall -------------
            USStep2[0] = USStep1[3] - 0.125; //-9.525
            USStep2[1] = USStep1[4];
            USStep2[2] = USStep1[11];
            USStep2[3] = USStep2[0] + 0.45; //-9.075
            USStep2[4] = USStep2[1];
            USStep2[5] = USStep2[2];
            USStep2[6] = USStep2[3];
            USStep2[7] = USStep2[4];
            // 0.75 deep, matching the drop of its bottom outline and the depth in the quantity row
            // for index 1.
            USStep2[8] = USStep2[5] - 0.75;
            USStep2[9] = USStep2[0];
            USStep2[10] = USStep2[1];
            USStep2[11] = USStep2[8];
            polyUpStreamCurtainWall[1] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(USStep2);
            polyUpStreamCurtainWall[1].Closed = true;

            //--- 3rd Step in Up-Stream Curtain Wall -------------
            USStep3[0] = USStep2[0] - 0.425;  //- 9.950
            USStep3[1] = USStep1[1];
            USStep3[2] = USStep2[11];
            USStep3[3] = USStep3[0] + 1.3;    //- 8.65
            USStep3[4] = USStep2[1];
            USStep3[5] = USStep3[2];
            USStep3[6] = USStep3[3];
            USStep3[7] = USStep3[4];
            // 0.8 deep, matching the drop of its bottom outline and the depth in the quantity row
            // for index 2.
            USStep3[8] = USStep3[5] - 0.8;
            USStep3[9] = USStep3[0];
            USStep3[10] = USStep3[1];
            USStep3[11] = USStep3[8];
            polyUpStreamCurtainWall[2] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(USStep3);
            polyUpStreamCurtainWall[2].Closed = true;

            //--- 4th Step in Up-Stream Curtain Wall -------------
            USStep4[0] = USStep3[0] - 0.1;    // -10.05
            USStep4[1] = USStep3[1];
            USStep4[2] = USStep3[11];
            USStep4[3] = USStep4[0] + 1.5;    // - 8.55
            USStep4[4] = USStep4[1];
            USStep4[5] = USStep4[2];
            USStep4[6] = USStep4[3];
            USStep4[7] = USStep4[4];
            USStep4[8] = USStep4[5] - 0.15;
            USStep4[9] = USStep4[0];
            USStep4[10] = USStep4[1];
            USStep4[11] = USStep4[8];
            polyUpStreamCurtainWall[3] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(USStep4);
            polyUpStreamCurtainWall[3].Closed = true;

            // These regions are working geometry. Each one is extruded into a solid below and only
            // deleted at the very end, so they must outlive the extrusion loop.
            AcadRegion[] polyRegionsToDelete = MakeRegionFrmArrayof3DPolyLines(polyUpStreamCurtainWall); //J98

            // Plan outline of step 1's top face: the section's top edge at vertices 0 and 1, then
            // the same edge shifted by lineCurtain.Length in +y. All four points sit at the step's
            // top level, giving a rectangle as long as the extrusion path.
            Points3D[0] = USStep1[0];
            Points3D[1] = USStep1[1];
            Points3D[2] = USStep1[2];
            Points3D[3] = USStep1[3];
            Points3D[4] = USStep1[4];
            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            // The counter is pre-incremented so the outline takes the next free slot after those
            // already written. Each step uses two slots, eight in all here.
            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;
            // Translates by the vector from PLStPoint to PLEndPoint, carrying the outline to the
            // path end; the solids later get the same move.
            PLines4Table[int3DNumbering].Move(PLStPoint, PLEndPoint);

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];
            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            // The copy drops by the step depth (0.45) to form the bottom-face outline.
            movePt2[2] = movePt1[2] - 0.45;

            int3DNumbering++;

            // The copy is taken after the move but before any rotation, so both outlines then get
            // one identical rotation about PLEndPoint by PLEndAngle.
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLEndPoint, PLEndAngle);
            PLines4Table[int3DNumbering - 1].Rotate(PLEndPoint, PLEndAngle);

            //---------------- Culvert Body Start at Junction of Pitching and DWall
            Points3D[0] = USStep2[0];
            Points3D[1] = USStep2[1];
            Points3D[2] = USStep2[2];
            Points3D[3] = USStep2[3];
            Points3D[4] = USStep2[4];
            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;
            PLines4Table[int3DNumbering].Move(PLStPoint, PLEndPoint);

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];
            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.75;

            int3DNumbering++;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLEndPoint, PLEndAngle);
            PLines4Table[int3DNumbering - 1].Rotate(PLEndPoint, PLEndAngle);

            //---------------- Culvert Body From U/S Wall End
            Points3D[0] = USStep3[0];
            Points3D[1] = USStep3[1];
            Points3D[2] = USStep3[2];
            Points3D[3] = USStep3[3];
            Points3D[4] = USStep3[4];
            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;
            PLines4Table[int3DNumbering].Move(PLStPoint, PLEndPoint);

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.8;

            int3DNumbering++;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLEndPoint, PLEndAngle);
            PLines4Table[int3DNumbering - 1].Rotate(PLEndPoint, PLEndAngle);

            //---------------- Culvert Body From toe of U-S Wall
            Points3D[0] = USStep4[0];
            Points3D[1] = USStep4[1];
            Points3D[2] = USStep4[2];
            Points3D[3] = USStep4[3];
            Points3D[4] = USStep4[4];

            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering++;
            PLines4Table[int3DNumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;
            PLines4Table[int3DNumbering].Move(PLStPoint, PLEndPoint);

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.15;

            int3DNumbering++;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLEndPoint, PLEndAngle);
            PLines4Table[int3DNumbering - 1].Rotate(PLEndPoint, PLEndAngle);


            //---------------- Culvert Body From Upstream Terrain
            PolyLinesTerrian[4] = Convert3DTo2DPolyLine(PLines4Table[int3DNumbering - 1]);
            PolyLinesTerrian[4].Closed = true;

            //---------------- Extrusion from Terrain to Culvert Body
            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];
            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];

            solidUpCurtain = new Acad3DSolid[4];
            // Region i becomes solid i, so solid index matches step order 0 to 3.
            for (int i = 0; i < solidUpCurtain.Length; i++) solidUpCurtain[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(polyRegionsToDelete[i], lineCurtain);

            // The solids get the same move-then-rotate as the outlines, so each solid coincides
            // with its outline pair.
            foreach (Acad3DSolid solidCurtain in solidUpCurtain) solidCurtain.Move(PLStPoint, PLEndPoint);
            foreach (Acad3DSolid solidCurtain in solidUpCurtain) solidCurtain.Rotate(PLEndPoint, PLEndAngle);

            for (int i = 0; i < solidUpCurtain.Length; i++)
            {
                // Both helpers trim the solid in place through ref before its volume is read. As a
                // result, douVolume and each quantity row use the trimmed volume, not length ×
                // width × depth.
                SolidSubtractionRD(ref solidUpCurtain[i]);
                SolidSubtractionRUpper(ref solidUpCurtain[i]);
                douVolume = douVolume + solidUpCurtain[i].Volume;

                // The nominal sizes written are: index 3 → 1.5 × 0.15, index 2 → 1.3 × 0.8, index
                // 1 → 0.45 × 0.75, index 0 → 0.2 × 0.45. The loop runs i upward, so rows are added
                // in step order 0 to 3 even though the blocks are listed from 3 down.
                if (i == 3)
                {
                    // The three numbers select the task and element names returned through strTask
                    // and strElement for this row.
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 19, 9);
                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1,
                        string.Format("{0:0.0000}", lineCurtain.Length), string.Format("{0:0.0000}", 1.50), string.Format("{0:0.0000}", 0.15), string.Format("{0:0.0000}", solidUpCurtain[i].Volume));

                    // Each rebar row repeats the solid's trimmed volume with a fixed value of 60
                    // and an empty last field.
                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", solidUpCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");
                }
                if (i == 2)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 20, 5);
                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1,
                        string.Format("{0:0.0000}", lineCurtain.Length), string.Format("{0:0.0000}", 1.30), string.Format("{0:0.0000}", 0.80), string.Format("{0:0.0000}", solidUpCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", solidUpCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");
                }
                if (i == 1)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 21, 5);
                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1,
                        string.Format("{0:0.0000}", lineCurtain.Length), string.Format("{0:0.0000}", 0.45), string.Format("{0:0.0000}", 0.75), string.Format("{0:0.0000}", solidUpCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", solidUpCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");
                }
                if (i == 0)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 22, 5);
                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1,
                        string.Format("{0:0.0000}", lineCurtain.Length), string.Format("{0:0.0000}", 0.2), string.Format("{0:0.0000}", 0.45), string.Format("{0:0.0000}", solidUpCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", solidUpCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");
                }
            }
            
            // One summary row per call, holding the total of the four trimmed volumes.
            FrmCulvertsMain.dsStructures.DTCulvertSummary.AddDTCulvertSummaryRow(CulvertName, "Box Culvert", "U/S Curtain Wall", string.Format("{0:0.0000}", douVolume));

            // The working regions are removed only after every extrusion has used them.
            foreach (AcadRegion p in polyRegionsToDelete) p.Delete(); //J98
            Program.AcadApp.Update();
        }

        /// <summary>
        /// Builds one slab 6.0 long and 0.75 deep, starting 0.5 before wingEndPt in x and y with
        /// its top at baseZ. Unlike the curtain-wall steps, it is placed by rotation about
        /// PLStPoint with no move to the path end. It writes a quantity row and a rebar row but
        /// does not add to douVolume or write a summary row.
        /// </summary>
        private void PitchingDownStream()
        {
            PitchingPts = new double[12];
            PitchingPts[0] = wingEndPt[0] - 0.5;
            PitchingPts[1] = wingEndPt[1] - 0.5;
            PitchingPts[2] = baseZ;  //J164
            PitchingPts[3] = PitchingPts[0] + 6;
            PitchingPts[4] = PitchingPts[1];
            PitchingPts[5] = baseZ;  //J164
            PitchingPts[6] = PitchingPts[0] + 6;
            PitchingPts[7] = PitchingPts[1];
            PitchingPts[8] = PitchingPts[5] - 0.75;
            PitchingPts[9] = PitchingPts[0];
            PitchingPts[10] = PitchingPts[1];
            PitchingPts[11] = PitchingPts[8];
            Acad3DPolyline polyTemp = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PitchingPts);
            polyTemp.Closed = true;

            //**** Get 2D copy to convert it into AcadRegion ****
            double[] Points2D = new double[8];
            Points2D[0] = PitchingPts[0];
            Points2D[1] = PitchingPts[1];
            Points2D[2] = PitchingPts[3];
            Points2D[3] = PitchingPts[4];
            Points2D[4] = Points2D[2];
            Points2D[5] = Points2D[3] + lineCurtain.Length;
            Points2D[6] = Points2D[0];
            Points2D[7] = Points2D[5];
            PolyLinesTerrian[5] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(Points2D);
            PolyLinesTerrian[5].Closed = true;
            PolyLinesTerrian[5].Elevation = PitchingPts[8];
            PolyLinesTerrian[5].color = ACAD_COLOR.acCyan;
            // Rotating by PLStAngle − π about PLStPoint turns the local −x direction (angle π)
            // onto the path's start direction. The solid below gets the same rotation, so the two
            // line up.
            PolyLinesTerrian[5].Rotate(PLStPoint, PLStAngle - Math.PI);

            //**** Extrude it
            AcadRegion polytemp = AddRegionFrmClosedPolyLine(polyTemp); //J98
            Acad3DSolid solidTemp = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(polytemp, lineCurtain);
            solidTemp.Rotate(PLStPoint, PLStAngle - Math.PI);

            //*** Subtract Body from it*******
            Acad3DSolid solidSubtractTemp = (Acad3DSolid)solidDownCurtain[4].Copy();
            solidTemp.Boolean(AcBooleanType.acSubtraction, solidSubtractTemp);

            solidSubtractTemp = (Acad3DSolid)solidDownCurtain[3].Copy();
            solidTemp.Boolean(AcBooleanType.acSubtraction, solidSubtractTemp);

            // The slab then gets the same shared trims as the upstream steps before its volume is
            // read.
            SolidSubtractionRD(ref solidTemp);
            SolidSubtractionRUpper(ref solidTemp);

            // The row records the nominal 6.0 × 0.75 section over lineCurtain.Length, together
            // with the trimmed solid volume.
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 23, 6);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1,
                string.Format("{0:0.0000}", lineCurtain.Length), string.Format("{0:0.0000}", 6.0), string.Format("{0:0.0000}", 0.75), string.Format("{0:0.0000}", solidTemp.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", solidTemp.Volume), string.Format("{0:0.0000}", 60), "");

            // The working region is deleted once the extrusion has used it.
            polytemp.Delete(); //J98
        }
    }
}
