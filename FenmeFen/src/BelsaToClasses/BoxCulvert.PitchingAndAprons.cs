/*
 * Builds the stream bed protection of a box culvert: stone pitching and a thinner ground layer
 * beyond each curtain wall, and the apron and a PCC layer below it. Each method draws a closed 3D
 * polyline profile, turns it into a region and extrudes it along the path polyline in lineCurtain.
 * It then places the solid either at the downstream start (turned about PLStPoint by PLStAngle
 * minus pi) or at the upstream end (moved to PLEndPoint and turned by PLEndAngle). Next it cuts
 * copies of curtain wall solids and other parts out of the solid and writes length, width,
 * thickness and volume to the LBD and rebar tables. Upstream coordinates are mirrored from
 * downstream ones about x = pt1[0]. The methods hand state on through fields such as
 * PitchingUpPts, ApronPts, lineCurPoints, lineCurtain and douBottomWidth, so the call order in
 * DrawBoxCulvert is required.
 */
using System;

namespace FenmeFen.BelsaToClasses
{
    partial class BoxCulvert : BoxWingWall
    {
         /// <summary>
         /// Draws the 0.75 thick pitching at the upstream end and stores its plan outline in
         /// PolyLinesTerrian[6]; lineCurtain must already hold the path and is kept for
         /// PitchingGroundUpStream.
         /// </summary>
         public void PitchingUpStream()
        {
            double Sstn;
            double PccPitchThk = 0.75;
            double douCurPitchPosX = 0.5;

            // Sstn is how far the downstream pitching starts from pt1 in x; subtracting it from
            // pt1[0] mirrors that start upstream, e.g. pt1[0]=10 and PitchingPts[0]=12 give Sstn=2
            // and a start at 8.
            Sstn = PitchingPts[0] - pt1[0];

            PitchingUpPts = new double[12];

            PitchingUpPts[0] = pt1[0] - Sstn;
            // y is 0.5 inside the wing wall end; the profile then runs 3.0 further in -x and from
            // baseZ down to baseZ-0.75, a rectangle in the plane of that y.
            PitchingUpPts[1] = wingEndPt[1] - douCurPitchPosX; ;
            PitchingUpPts[2] = baseZ;

            PitchingUpPts[3] = PitchingUpPts[0] - 3.0;
            PitchingUpPts[4] = PitchingUpPts[1];
            PitchingUpPts[5] = baseZ;

            PitchingUpPts[6] = PitchingUpPts[0] - 3.0;
            PitchingUpPts[7] = PitchingUpPts[1];
            PitchingUpPts[8] = PitchingUpPts[5] - PccPitchThk;

            PitchingUpPts[9] = PitchingUpPts[0]; ;
            PitchingUpPts[10] = PitchingUpPts[1]; ;
            PitchingUpPts[11] = PitchingUpPts[8]; ;

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PitchingUpPts);

            lineSolid1.Closed = true;

            // The plan outline is the profile's top edge widened in y by lineCurtain.Length, and
            // its elevation is the pitching's bottom.
            double[] polyPitchPts = new double[8];

            polyPitchPts[0] = PitchingUpPts[0];
            polyPitchPts[1] = PitchingUpPts[1];

            polyPitchPts[2] = PitchingUpPts[3];
            polyPitchPts[3] = PitchingUpPts[4];

            polyPitchPts[4] = polyPitchPts[2];
            polyPitchPts[5] = polyPitchPts[3] + lineCurtain.Length;

            polyPitchPts[6] = polyPitchPts[0];
            polyPitchPts[7] = polyPitchPts[5];

            PolyLinesTerrian[6] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(polyPitchPts);
            PolyLinesTerrian[6].Closed = true;
            PolyLinesTerrian[6].Elevation = baseZ - PccPitchThk;
            PolyLinesTerrian[6].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acCyan;

            // It gets the same move and rotation as the solid so the outline matches it on plan.
            PolyLinesTerrian[6].Move(PLStPoint, PLEndPoint);
            PolyLinesTerrian[6].Rotate(PLEndPoint, PLEndAngle);

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);

            columnSolid.Move(PLStPoint, PLEndPoint);
            columnSolid.Rotate(PLEndPoint, PLEndAngle);

            // Copies are subtracted so that the originals in solidUpCurtain remain for the later
            // upstream pieces.
            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain1 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[3].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain1);

            solidCurtain1 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[2].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain1);

            // These cut further solids from the pitching; every upstream piece here uses the
            // L-named pair and every downstream one the R-named pair.
            SolidSubstractionLD(ref columnSolid);

            SolidSubtractionLUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 27, 6);
            // Recorded as length lineCurtain.Length, width 3.0 and depth 0.75, with the volume
            // measured after all cuts.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", lineCurtain.Length),
                                           string.Format("{0:0.0000}", 3.0),
                                           string.Format("{0:0.0000}", PccPitchThk),
                                           string.Format("{0:0.0000}", columnSolid.Volume));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                             strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                             string.Format("{0:0.0000}", 60),
                                                                             "");

            objcolumnRegion.Delete();

        }

        /// <summary>
        /// Draws a 0.30 thick layer on the downstream side from the x,y of PitchingPts, with z from
        /// baseZ up to baseZ+0.30, extruded along lineCurtain.
        /// </summary>
        private void PitchingGroundDownStream()
        {
            double[] polyCVTube = new double[12];

            polyCVTube[0] = PitchingPts[0]; polyCVTube[1] = PitchingPts[1]; polyCVTube[2] = baseZ;
            polyCVTube[3] = PitchingPts[3]; polyCVTube[4] = PitchingPts[4]; polyCVTube[5] = polyCVTube[2];
            polyCVTube[6] = PitchingPts[6]; polyCVTube[7] = PitchingPts[7]; polyCVTube[8] = baseZ + 0.30;
            polyCVTube[9] = PitchingPts[9]; polyCVTube[10] = PitchingPts[10]; polyCVTube[11] = polyCVTube[8];

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(polyCVTube);

            lineSolid1.Closed = true;

            double[] polyPts = new double[8];

            polyPts[0] = polyCVTube[0]; polyPts[1] = polyCVTube[1];

            polyPts[2] = polyCVTube[3]; polyPts[3] = polyCVTube[4];

            polyPts[4] = polyCVTube[6]; polyPts[5] = polyPts[3] + lineCurtain.Length;

            polyPts[6] = polyPts[0]; polyPts[7] = polyPts[5];

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);

            // Downstream pieces are not moved, only turned about PLStPoint by PLStAngle minus pi,
            // as in ApronDownStream and ApronPccDownStream.
            columnSolid.Rotate(PLStPoint, PLStAngle - Math.PI);

            // Indices 4 and 3 of solidDownCurtain are cut here, again as copies so the originals
            // remain.
            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[4].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[3].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            SolidSubtractionRD(ref columnSolid);

            SolidSubtractionRUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 24, 7);
            // The recorded width is the literal 6.0, not a value measured from PitchingPts; the
            // volume is taken after the cuts.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", lineCurtain.Length),
                                           string.Format("{0:0.0000}", 6.0),
                                           string.Format("{0:0.0000}", 0.30),
                                           string.Format("{0:0.0000}", columnSolid.Volume));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                            strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                            string.Format("{0:0.0000}", 60),
                                                                            "");

            objcolumnRegion.Delete();

        }

        /// <summary>
        /// Draws the 0.30 layer on the upstream side from the x,y in PitchingUpPts, so it must run
        /// after PitchingUpStream; it rises from baseZ while that pitching goes down from baseZ.
        /// </summary>
        public void PitchingGroundUpStream()
        {
            // pitching up stream thik ness =0.30 m

            double Sstn, upPitchThk = 0.30;

            Sstn = PitchingPts[0] - pt1[0];

            double[] polyPitchPts = new double[12];

            polyPitchPts[0] = PitchingUpPts[0];
            polyPitchPts[1] = PitchingUpPts[1];
            polyPitchPts[2] = baseZ;

            polyPitchPts[3] = PitchingUpPts[3];
            polyPitchPts[4] = PitchingUpPts[4];
            polyPitchPts[5] = baseZ;

            polyPitchPts[6] = PitchingUpPts[6];
            polyPitchPts[7] = PitchingUpPts[7];
            polyPitchPts[8] = polyPitchPts[5] + upPitchThk;

            polyPitchPts[9] = PitchingUpPts[9];
            polyPitchPts[10] = PitchingUpPts[10];
            polyPitchPts[11] = polyPitchPts[8];

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(polyPitchPts);

            lineSolid1.Closed = true;

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            // Extrudes along the same lineCurtain as PitchingUpStream and deletes it at the end,
            // so ApronDownStream has to build a new one.
            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);

            columnSolid.Move(PLStPoint, PLEndPoint);
            columnSolid.Rotate(PLEndPoint, PLEndAngle);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain1 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[3].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain1);

            solidCurtain1 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[2].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain1);

            SolidSubstractionLD(ref columnSolid);

            SolidSubtractionLUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 28, 7);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", lineCurtain.Length),
                                           string.Format("{0:0.0000}", 3.0),
                                           string.Format("{0:0.0000}", upPitchThk),
                                           string.Format("{0:0.0000}", columnSolid.Volume));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                             strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                             string.Format("{0:0.0000}", 60),
                                                                             "");

            objcolumnRegion.Delete();

            lineCurtain.Delete();

        }
        /// <summary>
        /// Draws the 0.30 thick downstream apron as a plan quadrilateral at baseZ extruded straight
        /// down, and leaves ApronPts, douBottomWidth and a new lineCurtain for ApronUpStream and
        /// ApronPccDownStream; ApronPts is written in place and must already hold 12 values.
        /// </summary>
        private void ApronDownStream()
        {
            double endWall = 0.1; // apron end 

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1;

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain = null;

            // The inner edge lies at x = pt1[0] and spans between the side walls in y, from
            // SlabPts[7]+SideWallThick to SlabPts[1]-SideWallThick.
            ApronPts[0] = pt1[0];

            ApronPts[1] = SlabPts[7] + SideWallThick ;
            ApronPts[2] = baseZ;

            // The outer edge stops 0.6 short of the wing wall end in x (0.5 plus endWall) and 0.5
            // inside it in y.
            ApronPts[3] = wingEndPt[0] - 0.5 - endWall;
            ApronPts[4] = wingEndPt[1] - 0.5;
            ApronPts[5] = baseZ;

            ApronPts[6] = ApronPts[3];
            // The far y mirrors the old lineCurPoints[1] about pt1[1]: pt1[1]=20 and
            // lineCurPoints[1]=14 give 26; this read must come before lineCurPoints is overwritten
            // below.
            ApronPts[7] = pt1[1] + (pt1[1] - lineCurPoints[1]);
            ApronPts[8] = ApronPts[5];

            ApronPts[9] = pt1[0];
            ApronPts[10] = SlabPts[1] - SideWallThick;
            ApronPts[11] = ApronPts[2];

            lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(ApronPts);
            lineSolid1.Closed = true;
            // The width computed next averages the y span at the inner edge and at the outer edge,
            // e.g. 5.0 and 9.0 give 7.0; ApronUpStream and ApronPccDownStream use it too.
            lineSolid1.color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acRed;

            //Find apron avg bottom width
            douBottomWidth = ((ApronPts[10] - ApronPts[1]) + (ApronPts[7] - ApronPts[4])) / 2;

            // The path is a vertical segment going 0.30 down from the outer corner, which gives
            // the apron its 0.30 thickness when extruded.
            lineCurPoints[0] = ApronPts[3];
            lineCurPoints[1] = ApronPts[4];
            lineCurPoints[2] = ApronPts[5];

            lineCurPoints[3] = ApronPts[3]; ;
            lineCurPoints[4] = ApronPts[4]; ;
            lineCurPoints[5] = ApronPts[5] - 0.30;

            lineCurtain = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(lineCurPoints);

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);
            // The region is deleted at once, but lineCurtain stays for ApronUpStream.
            objcolumnRegion.Delete();

            columnSolid.Rotate(PLStPoint, PLStAngle - Math.PI);

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[0].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[1].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            SolidSubtractionRD(ref columnSolid);

            SolidSubtractionRUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 25, 7);
            // Length is the x span ApronPts[3]-ApronPts[0]; together with the average width and
            // 0.30 it forms the record, while the volume comes from the cut solid.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", ApronPts[3] - ApronPts[0]),
                                           string.Format("{0:0.0000}", douBottomWidth),
                                           string.Format("{0:0.0000}", 0.30),
                                           string.Format("{0:0.0000}", columnSolid.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                            strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                            string.Format("{0:0.0000}", 60),
                                                                            "");

        }

        /// <summary>
        /// Draws the upstream apron as the x-mirror of ApronPts about pt1[0], extruded along the
        /// lineCurtain from ApronDownStream, which must run first.
        /// </summary>
        private void ApronUpStream()
        {

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain;

           double Sstn;

           // ApronDownStream sets ApronPts[0] to pt1[0], so when the two run in order Sstn is 0
           // and ApronPts2[0] equals pt1[0].
           Sstn = ApronPts[0] - pt1[0] ; // position of imaginary slab start point from curtain face

            // Mirror apron an culvert center

            ApronPts2 = new double [12];

            // Each x becomes 2*pt1[0]-x with y and z unchanged, e.g. pt1[0]=10 and ApronPts[3]=16
            // give 4.
            ApronPts2[0] = pt1[0] - Sstn;
            ApronPts2[1] = ApronPts[1];
            ApronPts2[2] = ApronPts[2];

            ApronPts2[3] = pt1[0] -  (ApronPts[3] -pt1[0]);
            ApronPts2[4] = ApronPts[4]  ;
            ApronPts2[5] = ApronPts[5];

            ApronPts2[6] = pt1[0] -  (ApronPts[6] - pt1[0]);
            ApronPts2[7] = ApronPts[7];
            ApronPts2[8] = ApronPts[8];

            ApronPts2[9] =  pt1[0] -  (ApronPts[9] -pt1[0]);
            ApronPts2[10] = ApronPts[10];
            ApronPts2[11] = ApronPts[11];

            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(ApronPts2);
            lineSolid1.Closed = true;

            //Find apron avg bottom width
            douBottomWidth = ((ApronPts[10] - ApronPts[1]) + (ApronPts[7] - ApronPts[4])) / 2;

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);

            // The upstream piece is moved to PLEndPoint and turned there by PLEndAngle.
            columnSolid.Move(PLStPoint, PLEndPoint);
            columnSolid.Rotate(PLEndPoint, PLEndAngle);

            objcolumnRegion.Delete();
            // lineCurtain is deleted here, so ApronPccDownStream draws its own path.
            lineCurtain.Delete();

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[0].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidUpCurtain[1].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            SolidSubstractionLD(ref columnSolid);

            SolidSubtractionLUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 29, 7);
            // The length and width recorded equal the downstream ones, since mirroring keeps the x
            // span and all y values.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", ApronPts[3] -ApronPts[0]  ),
                                           string.Format("{0:0.0000}", douBottomWidth),
                                           string.Format("{0:0.0000}", 0.30),
                                           string.Format("{0:0.0000}", columnSolid.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                            strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                            string.Format("{0:0.0000}", 60),
                                                                            "");



        }
        /// <summary>
        /// Draws the 0.15 PCC layer under the downstream apron, with the same plan as ApronPts and
        /// its top at the apron's underside, and stores its plan outline in PolyLinesTerrian[7]; it
        /// reads douBottomWidth left by the apron methods.
        /// </summary>
        private void ApronPccDownStream()
        {
            double douApronPccThk =0.15 ;


            Autodesk.AutoCAD.Interop.Common.Acad3DPolyline lineSolid1;

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCurtain = null;

            double[] apronPccPts = new double[12];

            apronPccPts[0] = ApronPts[0];
            apronPccPts[1] = ApronPts[1];
            // All four vertices share this z, so the profile is flat; with ApronPts[2] equal to
            // baseZ it lies at baseZ-0.30.
            apronPccPts[2] = ApronPts[2] - 0.30;

            apronPccPts[3] = ApronPts[3];
            apronPccPts[4] = ApronPts[4];
            apronPccPts[5] = apronPccPts[2];

            apronPccPts[6] = ApronPts[6];
            apronPccPts[7] = ApronPts[7];
            apronPccPts[8] = apronPccPts[2];

            apronPccPts[9] = ApronPts[9];
            apronPccPts[10] = ApronPts[10];
            apronPccPts[11] = apronPccPts[2];

            lineSolid1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(apronPccPts); ;

            lineSolid1.Closed = true;
            lineSolid1.color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acBlue;

            // for apron develop and place 

            double[] pccApronPoints = new double[8];

            pccApronPoints[0] = apronPccPts[0];
            pccApronPoints[1] = apronPccPts[1];

            pccApronPoints[2] = apronPccPts[3];
            pccApronPoints[3] = apronPccPts[4];

            pccApronPoints[4] = apronPccPts[6];
            pccApronPoints[5] = apronPccPts[7];

            pccApronPoints[6] = apronPccPts[9];
            pccApronPoints[7] = apronPccPts[10];

            // The outline's elevation is the PCC bottom, baseZ-0.45 when ApronPts[2] is baseZ, and
            // it is turned like the downstream solids so it matches them on plan.
            PolyLinesTerrian[7] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(pccApronPoints);
            PolyLinesTerrian[7].Closed = true;
            PolyLinesTerrian[7].Elevation = apronPccPts[5] - douApronPccThk;
            PolyLinesTerrian[7].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acCyan;

            PolyLinesTerrian[7].Rotate(PLStPoint, PLStAngle - Math.PI);

            // curtain line points for apron curtain

            lineCurPoints[0] = apronPccPts[3];
            // The new path runs 0.15 straight down from the outer corner and stays in lineCurtain
            // after this method.
            lineCurPoints[1] = apronPccPts[4];
            lineCurPoints[2] = apronPccPts[5];

            lineCurPoints[3] = apronPccPts[3]; ;
            lineCurPoints[4] = apronPccPts[4]; ;
            lineCurPoints[5] = apronPccPts[5] - douApronPccThk; // pcc apron thickness below curtain


            lineCurtain = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(lineCurPoints);

            Autodesk.AutoCAD.Interop.Common.AcadRegion objcolumnRegion = AddRegionFrmClosedPolyLine(lineSolid1);

            Autodesk.AutoCAD.Interop.Common.Acad3DSolid columnSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objcolumnRegion, lineCurtain);
            objcolumnRegion.Delete();

            columnSolid.Rotate(PLStPoint, PLStAngle - Math.PI);

            // Like the apron, the layer loses copies of solidDownCurtain 0 and 1 and the R-named
            // cuts before its volume is recorded.
            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[0].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            solidCurtain = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidDownCurtain[1].Copy();
            columnSolid.Boolean(Autodesk.AutoCAD.Interop.Common.AcBooleanType.acSubtraction, solidCurtain);

            SolidSubtractionRD(ref columnSolid);

            SolidSubtractionRUpper(ref columnSolid);

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 26, 8);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask,
                                            strElement, "Rectangle", "Cum", 1.0,
                                           string.Format("{0:0.0000}", ApronPts[3] - ApronPts[0]),
                                           string.Format("{0:0.0000}", douBottomWidth),
                                           string.Format("{0:0.0000}", douApronPccThk),
                                           string.Format("{0:0.0000}", columnSolid.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                                                                            strElement, string.Format("{0:0.0000}", columnSolid.Volume),
                                                                            string.Format("{0:0.0000}", 60),
                                                                            "");

        }
    }
}
