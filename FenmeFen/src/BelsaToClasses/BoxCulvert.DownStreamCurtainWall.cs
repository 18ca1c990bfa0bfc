/*
 * Builds the downstream curtain wall as five stepped concrete layers, from a 0.2-wide top step
 * down to a 1.85-wide base 0.15 deep. Each layer is a rectangle in one x-z plane, extruded along a
 * path that crosses the culvert in y. For each layer it also adds blue top and bottom outline
 * rectangles to PLines4Table, advancing the shared int3DNumbering index, plus a 2D terrain outline
 * of the base. The solids are rotated into the start placement, cut by the wing wall sections,
 * recorded one row per layer and totalled in one summary row. lineCurtain, the path, is not
 * deleted here.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
#endregion

namespace FenmeFen.BelsaToClasses
{
    partial class BoxCulvert : BoxWingWall
    {
        #region Down Stream Wall Functions

        private void DownStreamCurtainWall()
        {
            // douVolume is a field used as the running total of the five layer volumes, so it is
            // reset before the loop adds to it.
            douVolume = 0;
            polyDownStreamCurtainWall = new Acad3DPolyline[5];

            // Top step: starts 0.6 toward -x and 0.5 toward -y from wingEndPt, is 0.2 wide and
            // reaches from DownStreamLevel down 0.45. All five layers lie in the plane y =
            // DSStep1[1].
            DSStep1[0] = wingEndPt[0] - 0.5 - 0.1;
            DSStep1[1] = wingEndPt[1] - 0.5;
            DSStep1[2] = DownStreamLevel;
            DSStep1[3] = DSStep1[0] + 0.2;
            DSStep1[4] = DSStep1[1];
            DSStep1[5] = DSStep1[2];
            DSStep1[6] = DSStep1[3];
            DSStep1[7] = DSStep1[4];
            DSStep1[8] = DownStreamLevel - 0.45;
            DSStep1[9] = DSStep1[0];
            DSStep1[10] = DSStep1[1];
            DSStep1[11] = DSStep1[8];

            polyDownStreamCurtainWall[0] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(DSStep1);
            polyDownStreamCurtainWall[0].Closed = true;

            // Each following layer hangs from the bottom of the one above (index 11) and starts
            // further toward -x, by 0.125, 0.15, 0.45 and 0.1 in turn. Measured from the top
            // step's left edge x0, the right edges are x0+0.2, +0.325, +0.475, +0.925 and +1.025,
            // so each layer overhangs the one above on both sides.
            DSStep2[0] = DSStep1[0] - 0.125;
            DSStep2[1] = DSStep1[1];
            DSStep2[2] = DSStep1[11];
            DSStep2[3] = DSStep2[0] + 0.45;
            DSStep2[4] = DSStep2[1];
            DSStep2[5] = DSStep2[2];
            DSStep2[6] = DSStep2[3];
            DSStep2[7] = DSStep2[4];
            DSStep2[8] = DSStep2[5] - 0.75;
            DSStep2[9] = DSStep2[0];
            DSStep2[10] = DSStep2[1];
            DSStep2[11] = DSStep2[8];

            polyDownStreamCurtainWall[1] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(DSStep2);
            polyDownStreamCurtainWall[1].Closed = true;

            DSStep3[0] = DSStep2[0] - 0.15;
            DSStep3[1] = DSStep2[1];
            DSStep3[2] = DSStep2[11];
            DSStep3[3] = DSStep3[0] + 0.75;
            DSStep3[4] = DSStep3[1];
            DSStep3[5] = DSStep3[2];
            DSStep3[6] = DSStep3[3];
            DSStep3[7] = DSStep3[4];
            DSStep3[8] = DSStep3[5] - 0.75;
            DSStep3[9] = DSStep3[0];
            DSStep3[10] = DSStep2[1];
            DSStep3[11] = DSStep3[8];

            polyDownStreamCurtainWall[2] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(DSStep3);
            polyDownStreamCurtainWall[2].Closed = true;

            DSStep4[0] = DSStep3[0] - 0.45;
            DSStep4[1] = DSStep3[1];
            DSStep4[2] = DSStep3[11];
            DSStep4[3] = DSStep4[0] + 1.65;
            DSStep4[4] = DSStep4[1];
            DSStep4[5] = DSStep4[2];
            DSStep4[6] = DSStep4[3];
            DSStep4[7] = DSStep4[4];
            DSStep4[8] = DSStep4[5] - 0.55;
            DSStep4[9] = DSStep4[0];
            DSStep4[10] = DSStep4[1];
            DSStep4[11] = DSStep4[8];

            polyDownStreamCurtainWall[3] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(DSStep4);
            polyDownStreamCurtainWall[3].Closed = true;

            // The base layer is 1.85 wide and 0.15 deep. Its bottom lies 0.45 + 0.75 + 0.75 + 0.55
            // + 0.15 = 2.65 below DownStreamLevel.
            DSPCC[0] = DSStep4[0] - 0.1;
            DSPCC[1] = DSStep4[1];
            DSPCC[2] = DSStep4[11];
            DSPCC[3] = DSPCC[0] + 1.85;
            DSPCC[4] = DSPCC[1];
            DSPCC[5] = DSPCC[2];
            DSPCC[6] = DSPCC[3];
            DSPCC[7] = DSPCC[4];
            DSPCC[8] = DSPCC[5] - 0.15;
            DSPCC[9] = DSPCC[0];
            DSPCC[10] = DSPCC[7];
            DSPCC[11] = DSPCC[8];

            polyDownStreamCurtainWall[4] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(DSPCC);
            polyDownStreamCurtainWall[4].Closed = true;

            // The loop below extrudes oRegion[i] as layer i and records it under that layer's
            // fixed width and depth.
            AcadRegion[] oRegion = MakeRegionFrmArrayof3DPolyLines(polyDownStreamCurtainWall);

            // The path runs in y from the base layer's left corner to the mirror image of that y
            // about pt1[1], so its length is twice the distance to pt1[1]. A start y of -6 with
            // pt1[1] = 0 ends at 6, a length of 12.
            lineCurPoints[0] = DSPCC[0];
            lineCurPoints[1] = DSPCC[1];
            lineCurPoints[2] = DSPCC[2];
            lineCurPoints[3] = DSPCC[0];
            lineCurPoints[4] = pt1[1] + (pt1[1] - lineCurPoints[1]);
            lineCurPoints[5] = DSPCC[2];

            // Kept in the lineCurtain field. ApronPccUpStream extrudes along whatever lineCurtain
            // holds and then deletes it.
            lineCurtain = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(lineCurPoints);

            // Plan outline of the top step at its top level: the step's x range, by
            // lineCurtain.Length in y from the wall plane, all at one z.
            Points3D[0] = DSStep1[0];
            Points3D[1] = DSStep1[1];
            Points3D[2] = DSStep1[2];
            Points3D[3] = DSStep1[3];
            Points3D[4] = DSStep1[4];
            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            // int3DNumbering is a shared index into PLines4Table and is incremented before each
            // use, so every outline takes the next slot after those already stored.
            int3DNumbering += 1;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            // A copy lowered by the layer depth (0.45 here) becomes the bottom outline. Both
            // outlines are then rotated by PLStAngle - π about PLStPoint, as the solids are.
            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.45;

            int3DNumbering += 1;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);

            // The same top and bottom outline pair for the second layer, with the bottom 0.75
            // lower.
            Points3D[0] = DSStep2[0];
            Points3D[1] = DSStep2[1];
            Points3D[2] = DSStep2[2];
            Points3D[3] = DSStep2[3];
            Points3D[4] = DSStep2[4];
            Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering += 1;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.75;

            int3DNumbering += 1;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);

            // Third layer pair, with the bottom again 0.75 lower.
            Points3D[0] = DSStep3[0];
            Points3D[1] = DSStep3[1];
            Points3D[2] = DSStep3[2];
            Points3D[3] = DSStep3[3];
            Points3D[4] = DSStep3[4];
            Points3D[5] = DSStep3[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering += 1;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.75;

            int3DNumbering += 1;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);


            // Fourth layer pair, with the bottom 0.55 lower.
            Points3D[0] = DSStep4[0];
            Points3D[1] = DSStep4[1];
            Points3D[2] = DSStep4[2];
            Points3D[3] = DSStep4[3];
            Points3D[4] = DSStep4[4];
            Points3D[5] = DSStep4[2];
            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering += 1;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] - 0.55;

            int3DNumbering += 1;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);
            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);
            PLines4Table[int3DNumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI);

            // The base layer outline starts at its bottom level, DSPCC[8], and is rotated before
            // being copied and raised 0.15 to its top. Rotate turns in the xy plane, so the
            // vertical move after it lands the copy just as for the other layers.
            Points3D[0] = DSPCC[0];
            Points3D[1] = DSPCC[1];
            Points3D[2] = DSPCC[8];
            Points3D[3] = DSPCC[3];
            Points3D[4] = DSPCC[4];
            Points3D[5] = DSPCC[8];
            Points3D[6] = DSPCC[3];
            Points3D[7] = Points3D[4] + lineCurtain.Length;
            Points3D[8] = Points3D[2];
            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + lineCurtain.Length;
            Points3D[11] = Points3D[8];

            int3DNumbering += 1;

            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = ACAD_COLOR.acBlue;

            PLines4Table[int3DNumbering].Rotate(PLStPoint, PLStAngle - Math.PI);

            movePt1[0] = Points3D[0];
            movePt1[1] = Points3D[1];
            movePt1[2] = Points3D[2];

            movePt2[0] = movePt1[0];
            movePt2[1] = movePt1[1];
            movePt2[2] = movePt1[2] + 0.15;

            int3DNumbering += 1;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move(movePt1, movePt2);

            // The terrain outline is made from the lower of the two base outlines, not from the
            // raised copy.
            PolyLinesTerrian[3] = Convert3DTo2DPolyLine(PLines4Table[int3DNumbering - 1]);
            PolyLinesTerrian[3].Closed = true;



            // One solid per profile polyline, each extruded along lineCurtain and then given the
            // start placement.
            solidDownCurtain =new Acad3DSolid[polyDownStreamCurtainWall.Length];

            for (int i = 0; i < solidDownCurtain.Length; i++)
                solidDownCurtain[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(oRegion[i], lineCurtain);

            foreach (Acad3DSolid solid in solidDownCurtain)
                solid.Rotate(PLStPoint, PLStAngle - Math.PI);

            #region Substraction of Region
            // Each layer is cut by the wing wall sections before its volume is read, so both its
            // row and the running total exclude that overlap.
            for (int i = 0; i < solidDownCurtain.Length; i++)
            {
                SolidSubstractionLD(ref solidDownCurtain[i]);
                SolidSubtractionLUpper(ref solidDownCurtain[i]);
                douVolume = douVolume + solidDownCurtain[i].Volume;

                // i == 4 is the base layer, recorded as 1.85 wide and 0.15 deep; every case uses
                // lineCurtain.Length as its length and its own task/element codes.
                if (i == 4)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 14, 9);

                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", lineCurtain.Length),
                    string.Format("{0:0.0000}", 1.85), string.Format("{0:0.0000}", 0.15), string.Format("{0:0.0000}", solidDownCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}",
                        solidDownCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");

                }

                // i == 3 is the fourth layer, 1.65 wide and 0.55 deep.
                if (i == 3)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 15, 5);

                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", lineCurtain.Length),
                    string.Format("{0:0.0000}", 1.65), string.Format("{0:0.0000}", 0.55), string.Format("{0:0.0000}", solidDownCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}",
                        solidDownCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");

                }

                // i == 2 is the third layer, 0.75 wide and 0.75 deep.
                if (i == 2)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 16, 5);

                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", lineCurtain.Length),
                    string.Format("{0:0.0000}", 0.75), string.Format("{0:0.0000}", 0.75), string.Format("{0:0.0000}", solidDownCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}",
                        solidDownCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");

                }

                // i == 1 is the second layer, 0.45 wide and 0.75 deep.
                if (i == 1)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 17, 5);

                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", lineCurtain.Length),
                    string.Format("{0:0.0000}", 0.45), string.Format("{0:0.0000}", 0.75), string.Format("{0:0.0000}", solidDownCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}",
                        solidDownCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");
                }
                
                // i == 0 is the top step, 0.2 wide and 0.45 deep.
                if(i == 0)
                {
                    GetTaskName_ElementName(ref strTask, ref strElement, 1, 18, 5);

                    FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum", 1, string.Format("{0:0.0000}", lineCurtain.Length),
                    string.Format("{0:0.0000}", 0.2), string.Format("{0:0.0000}", 0.45), string.Format("{0:0.0000}", solidDownCurtain[i].Volume));

                    FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}",
                        solidDownCurtain[i].Volume), string.Format("{0:0.0000}", 60), "");

                }
                

            }
            #endregion

            // One summary row for the whole wall, carrying the sum of the five cut volumes.
            FrmCulvertsMain.dsStructures.DTCulvertSummary.AddDTCulvertSummaryRow(
                CulvertName, "Box Culvert", "D/S Curtain Wall",
                string.Format("{0:0.0000}", douVolume));

            // The regions are deleted only after every extrusion has used them.
            foreach (AcadRegion region in oRegion)
                region.Delete();

        }


        #endregion
    }
}
