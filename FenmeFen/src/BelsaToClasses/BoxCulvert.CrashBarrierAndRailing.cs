/*
 * Models concrete parts of a box culvert in the model space of the active AutoCAD drawing: an
 * upstream apron slab, crash barriers, a key below the bottom wall, rail posts and two rails per
 * side. Each method builds a closed 3D polyline profile, turns it into a region and extrudes it
 * along a line or path. Most parts are placed at both ends: the original gets the start placement
 * (PLStPoint, PLStAngle - π) and a mirrored copy gets the end placement (PLEndPoint, PLEndAngle).
 * Dimensions and volume go to the structures dataset tables. Fields carry state between methods:
 * lineCrash, CrashPts and the mirror points set by DrawCrashBarrier are read by the later methods.
 */
using System;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using Microsoft.VisualBasic.CompilerServices;

namespace FenmeFen.BelsaToClasses
{
    partial class BoxCulvert : BoxWingWall
    {
        /// <summary>
        /// Builds the upstream apron slab and its cyan plan outline, then cuts the curtain walls
        /// and wing wall sections out of the solid before recording it.
        /// </summary>
        private void ApronPccUpStream()
        {
            Acad3DPolyline poly;
            Acad3DSolid solid;
            double[] pts = new double[9 + 3];
            // Uses the x,y of the four corners in ApronPts2 but puts every corner at one level,
            // 0.3 below the first corner's z, so the outline is flat even if the apron corners
            // differ in height.
            pts[0] = ApronPts2[0];
            pts[1] = ApronPts2[1];
            pts[2] = ApronPts2[2] - 0.3;
            pts[3] = ApronPts2[3];
            pts[4] = ApronPts2[4];
            pts[5] = pts[2];
            pts[6] = ApronPts2[6];
            pts[7] = ApronPts2[7];
            pts[8] = pts[2];
            pts[9] = ApronPts2[9];
            pts[10] = ApronPts2[10];
            pts[11] = pts[2];
            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(pts);
            poly.Closed = true;

            // The same four corners as an 8-value x,y array for a lightweight polyline; its height
            // comes from Elevation, 0.15 below the outline. For example, a first corner z of 100
            // puts the outline at 99.7 and the plan polyline at 99.55.
            double[] PLpts = new double[7 + 1];
            PLpts[0] = pts[0];
            PLpts[1] = pts[1];
            PLpts[2] = pts[3];
            PLpts[3] = pts[4];
            PLpts[4] = pts[6];
            PLpts[5] = pts[7];
            PLpts[6] = pts[9];
            PLpts[7] = pts[10];
            PolyLinesTerrian[8] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PLpts);
            PolyLinesTerrian[8].Closed = true;
            PolyLinesTerrian[8].Elevation = pts[2] - 0.15;
            PolyLinesTerrian[8].color = ACAD_COLOR.acCyan;
            // Only the end placement is applied, so this outline sits where the other methods put
            // their mirrored copies.
            PolyLinesTerrian[8].Move(PLStPoint, PLEndPoint);
            PolyLinesTerrian[8].Rotate(PLEndPoint, PLEndAngle);

            AcadRegion region = AddRegionFrmClosedPolyLine(poly);
            // Extrudes along whatever path lineCurtain holds at the time of the call, and that
            // path is deleted a few lines below. lineCurtain must therefore be set before this
            // method runs and cannot be used again after it.
            solid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, lineCurtain);
            solid.Move(PLStPoint, PLEndPoint);
            solid.Rotate(PLEndPoint, PLEndAngle);
            region.Delete();
            lineCurtain.Delete();

            //Subtract upstream curtain walls
            Acad3DSolid solid2;
            // Copies are subtracted so that solidUpCurtain[0] and [1] are left as drawn.
            solid2 = (Acad3DSolid)solidUpCurtain[0].Copy();
            solid.Boolean(AcBooleanType.acSubtraction, solid2);
            solid2 = (Acad3DSolid)solidUpCurtain[1].Copy();
            solid.Boolean(AcBooleanType.acSubtraction, solid2);

            //Subtract Wing Walls x-sec
            SolidSubstractionLD(ref solid);
            // Volume is read only after all these cuts, so the recorded quantity excludes the
            // overlap with the curtain walls and wing walls.
            SolidSubtractionLUpper(ref solid);

            //Data goes to DataBase
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 30, 8);
            // Length comes from ApronPts (not ApronPts2) as ApronPts[3] - ApronPts[0], width is
            // douBottomWidth and thickness a fixed 0.15. The rebar row repeats the volume with the
            // fixed value 60.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(
                CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum",
                1, string.Format("{0:0.0000}", (ApronPts[3] - ApronPts[0])),
                string.Format("{0:0.0000}", douBottomWidth), string.Format("{0:0.0000}", 0.15),
                string.Format("{0:0.0000}", solid.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                strElement, string.Format("{0:0.0000}", solid.Volume), string.Format("{0:0.0000}", 60), "");
        }

        /// <summary>
        /// Builds one crash barrier along the slab edge and keeps both the solid and its path in
        /// fields. A mirrored copy is placed at the other end, and the volume is recorded for the
        /// pair.
        /// </summary>
        private void DrawCrashBarrier()
        {
            // Profile in the x-z plane from slab point SlabPts[6..8]: 0.55 wide toward -x at the
            // base, 0.5 wide at the top and 0.3 high. The mean width (0.55 + 0.5) / 2 = 0.525 is
            // the width recorded below. A start x of 10 gives corners at x 10, 9.45, 9.5 and 10.
            CrashPts[0] = SlabPts[6];
            CrashPts[1] = SlabPts[7];
            CrashPts[2] = SlabPts[8];
            CrashPts[3] = CrashPts[0] - 0.55;
            CrashPts[4] = CrashPts[1];
            CrashPts[5] = CrashPts[2];
            CrashPts[6] = CrashPts[0] - 0.5;
            CrashPts[7] = CrashPts[4];
            CrashPts[8] = CrashPts[5] + 0.3;
            CrashPts[9] = CrashPts[0];
            CrashPts[10] = CrashPts[1];
            CrashPts[11] = CrashPts[8];

            Acad3DPolyline poly;
            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
            poly.Closed = true;

            AcadRegion region;
            region = AddRegionFrmClosedPolyLine(poly);

            // The path runs parallel to y from the profile start to SlabPts[1], at constant x and
            // z. It stays in lineCrash because DrawRailPost sizes the post spacing from it and
            // DrawRailing extrudes the rails along it.
            StartPt[0] = CrashPts[0];
            StartPt[1] = CrashPts[1];
            StartPt[2] = CrashPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = SlabPts[1];
            EndPt[2] = StartPt[2];

            lineCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            solidCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, lineCrash);

            // The mirror line is parallel to the y axis through pt1, with its second point 1 lower
            // in y, so mirroring reflects x about pt1[0]. DrawKeyPath and DrawRailPost reuse these
            // two fields without setting them.
            MirrorPt1[0] = pt1[0];
            MirrorPt1[1] = pt1[1];
            MirrorPt1[2] = baseZ;
            MirrorPt2[0] = MirrorPt1[0];
            MirrorPt2[1] = MirrorPt1[1] - 1;
            MirrorPt2[2] = MirrorPt1[2];
            Acad3DSolid solidtemp;
            // The mirror is taken from the solid before it is placed. The copy then gets the end
            // placement, and only after that is the original rotated into the start placement.
            solidtemp = (Acad3DSolid)solidCrash.Mirror(MirrorPt1, MirrorPt2);
            solidtemp.Move(PLStPoint, PLEndPoint);
            solidtemp.Rotate(PLEndPoint, PLEndAngle);
            solidCrash.Rotate(PLStPoint, PLStAngle - Math.PI);

            //Data goes to DataBase
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 31, 10);
            // Quantity 2 and volume 2 × solidCrash.Volume count both barriers from the one solid.
            // Length is the path length, width the mean width 0.525 and height 0.3.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(
                CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum",
                2, string.Format("{0:0.0000}", lineCrash.Length),
                string.Format("{0:0.0000}", 0.525), string.Format("{0:0.0000}", 0.3),
                string.Format("{0:0.0000}", 2 * solidCrash.Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                strElement, string.Format("{0:0.0000}", 2 * solidCrash.Volume), string.Format("{0:0.0000}", 60), "");

            // Only the region is deleted; lineCrash is still needed by the rail methods.
            region.Delete();
        }

        /// <summary>
        /// Builds a trapezoidal key below the bottom wall at one end and a mirrored one at the
        /// other, with plan outlines of both for the terrain polylines.
        /// </summary>
        private void DrawKeyPath()
        {
            // Trapezoid in the x-z plane: 0.8 wide toward -x at the underside of the bottom wall
            // (baseZ - BottomWallThick), narrowing to 0.3 at baseZ - 1.2. The mean width (0.8 +
            // 0.3) / 2 = 0.55 and the depth 1.2 - BottomWallThick are what gets recorded; a
            // BottomWallThick of 0.3 gives a depth of 0.9.
            keyPts = new double[9 + 3];
            keyPts[0] = BottomWallPts[6];
            keyPts[1] = BottomWallPts[7];
            keyPts[2] = baseZ - BottomWallThick;
            keyPts[3] = keyPts[0];
            keyPts[4] = keyPts[1];
            keyPts[5] = baseZ - 1.2;
            keyPts[6] = keyPts[3] - 0.3;
            keyPts[7] = keyPts[4];
            keyPts[8] = keyPts[5];
            keyPts[9] = keyPts[0] - 0.8;
            keyPts[10] = keyPts[4];
            keyPts[11] = baseZ - BottomWallThick;
            Acad3DPolyline poly;
            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(keyPts);
            poly.Closed = true;
            AcadRegion region;

            //Adding PolyLine to 2d Terrian
            double[] PLpts = new double[7 + 1];
            // Plan rectangle 0.8 wide in x, reaching in y from the key start to the same outer y
            // used as the extrusion end. It is set at the key's bottom level, keyPts[5].
            PLpts[0] = keyPts[0];
            PLpts[1] = keyPts[1];
            PLpts[2] = PLpts[0] - 0.8;
            PLpts[3] = keyPts[1];
            PLpts[4] = PLpts[2];
            // The outer y lies beyond pt1[1] by half the centre wall, half the total vent width
            // (numOfVents × VentWidth / 2), the side wall and SideOffset. For example, 0.3/2 + 2 ×
            // 3/2 + 0.3 + 0.5 = 3.95.
            PLpts[5] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick + SideOffset;
            PLpts[6] = PLpts[0];
            PLpts[7] = PLpts[5];
            PolyLinesTerrian[9] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PLpts);
            PolyLinesTerrian[9].Closed = true;
            PolyLinesTerrian[9].Elevation = keyPts[5];
            PolyLinesTerrian[9].color = ACAD_COLOR.acCyan;

            region = AddRegionFrmClosedPolyLine(poly);
            StartPt[0] = keyPts[0];
            StartPt[1] = keyPts[1];
            StartPt[2] = keyPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick + SideOffset;
            EndPt[2] = StartPt[2];
            AcadLine line = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            solidKey[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, line);

            // Mirrors about MirrorPt1/MirrorPt2 as an earlier DrawCrashBarrier or DrawRailing call
            // left them. As with the barrier, the mirror is taken before either solid is placed.
            solidKey[1] = (Acad3DSolid)solidKey[0].Mirror(MirrorPt1, MirrorPt2);
            solidKey[1].Move(PLStPoint, PLEndPoint);
            solidKey[1].Rotate(PLEndPoint, PLEndAngle);
            solidKey[0].Rotate(PLStPoint, PLStAngle - Math.PI);

            //Adding Mirror exhange to 2d Terrian
            PolyLinesTerrian[10] = (AcadLWPolyline)PolyLinesTerrian[9].Mirror(MirrorPt1, MirrorPt2);
            // The mirrored outline gets the same end placement as solidKey[1], and outline [9] the
            // start placement, so each outline lies under its own key.
            PolyLinesTerrian[10].Move(PLStPoint, PLEndPoint);
            PolyLinesTerrian[10].Rotate(PLEndPoint, PLEndAngle);
            PolyLinesTerrian[9].Rotate(PLStPoint, PLStAngle - Math.PI);

            //Data goes to DataBase
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 1, 2);
            // Records 2 keys with length line.Length, width 0.55, depth 1.2 - BottomWallThick and
            // twice the volume of solidKey[0].
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(
                CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum",
                2, string.Format("{0:0.0000}", line.Length),
                string.Format("{0:0.0000}", 0.55), string.Format("{0:0.0000}", 1.2 - BottomWallThick),
                string.Format("{0:0.0000}", 2 * solidKey[0].Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                strElement, string.Format("{0:0.0000}", 2 * solidKey[0].Volume), string.Format("{0:0.0000}", 60), "");

            region.Delete();
            line.Delete();
        }

        /// <summary>
        /// Builds three posts on top of one crash barrier, spaced along lineCrash, and mirrors them
        /// for the other end. It needs lineCrash, CrashPts and the mirror points to be set first.
        /// </summary>
        private void DrawRailPost()
        {
            double lengthOfHandRail = lineCrash.Length;
            // Half the barrier length, so the posts stand at the start, the middle and the end of
            // the path; a length of 10 gives a spacing of 5.
            double spacingDistance = lengthOfHandRail / 2;
            solidRailPost = new Acad3DSolid[2 + 1];
            solidMrRailPost = new Acad3DSolid[2 + 1];
            double[] pts = new double[9 + 3];
            Acad3DPolyline poly;

            // The post base is a rectangle 0.275 in x by 0.25 in y, set 0.05 in from the slab edge
            // at the top of the crash barrier (CrashPts[8]). It is extruded 0.86 straight up.
            pts[0] = SlabPts[6] - 0.05;
            pts[1] = SlabPts[7];
            pts[2] = CrashPts[8];
            pts[3] = pts[0] - 0.275;
            pts[4] = pts[1];
            pts[5] = pts[2];
            pts[6] = pts[3];
            pts[7] = pts[4] + 0.25;
            pts[8] = pts[2];
            pts[9] = pts[0];
            pts[10] = pts[7];
            pts[11] = pts[2];

            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(pts);
            poly.Closed = true;
            AcadRegion region;
            region = AddRegionFrmClosedPolyLine(poly);
            StartPt[0] = pts[0];
            StartPt[1] = pts[1];
            StartPt[2] = pts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1];
            EndPt[2] = StartPt[2] + 0.86;

            AcadLine line = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            solidRailPost[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, line);

            //Data goes to DataBase
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 32, 11);
            // Counts 6 posts, 3 per barrier, using the volume of the first post; the copies made
            // below are the same size.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(
                CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum",
                6, string.Format("{0:0.0000}", 0.25),
                string.Format("{0:0.0000}", 0.275), string.Format("{0:0.0000}", 0.86),
                string.Format("{0:0.0000}", 6 * solidRailPost[0].Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                strElement, string.Format("{0:0.0000}", 6 * solidRailPost[0].Volume), string.Format("{0:0.0000}", 60), "");


            // Each copy is shifted in y by i × spacing - 0.25. With a length of 10 the shifts are
            // 4.75 and 9.75, so the last post spans 9.75 to 10 from the start rather than running
            // past the end of the barrier.
            MovePt1[0] = pts[6];
            MovePt1[1] = pts[7];
            MovePt1[2] = pts[8];
            for (int i = 1; i <= 2; i++)
            {
                MovePt2[0] = MovePt1[0];
                MovePt2[1] = MovePt1[1] + (i * spacingDistance) - 0.25;
                MovePt2[2] = MovePt1[2];
                solidRailPost[i] = (Acad3DSolid)solidRailPost[0].Copy();
                solidRailPost[i].Move(MovePt1, MovePt2);
            }

            for (int i = 0; i <= 2; i++)
            {
                // All three posts are mirrored before any of them is placed, matching how the
                // barrier and its mirror were made.
                solidMrRailPost[i] = (Acad3DSolid)solidRailPost[i].Mirror(MirrorPt1, MirrorPt2);
            }
            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];
            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];

            // The originals get the start placement and the mirrors the end placement, so the
            // posts sit on solidCrash and on its mirrored copy.
            foreach (Acad3DSolid x in solidRailPost)
            {
                x.Rotate(PLStPoint, PLStAngle - Math.PI);
            }
            foreach (Acad3DSolid x in solidMrRailPost)
            {
                x.Move(PLStPoint, PLEndPoint);
                x.Rotate(PLEndPoint, PLEndAngle);
            }
            region.Delete();
            line.Delete();
        }

        /// <summary>
        /// Builds a lower and an upper rail along lineCrash, mirrors both, places all four, then
        /// cuts the posts out of them. DrawRailPost must have filled solidRailPost and
        /// solidMrRailPost first.
        /// </summary>
        private void DrawRailing()
        {
            soldRailing = new Acad3DSolid[1 + 1];
            solidMrRailing = new Acad3DSolid[1 + 1];
            Acad3DPolyline poly;
            double[] pts = new double[9 + 3];

            // Lower rail profile in the x-z plane: 0.175 wide from pt1[0] - 0.1 toward -x, and 0.2
            // high. Its y is the outer face of the side wall and its bottom is at baseZ +
            // VentHeight + SlabThick + 0.3 + 0.15. The last corner x, pts[6] + 0.175, equals
            // pts[0].
            pts[0] = pt1[0] - 0.1;
            pts[1] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick;
            pts[2] = baseZ + VentHeight + SlabThick + 0.3 + 0.15;
            pts[3] = pts[0] - 0.175;
            pts[4] = pts[1];
            pts[5] = pts[2];
            pts[6] = pts[3];
            pts[7] = pts[4];
            pts[8] = pts[5] + 0.2;
            pts[9] = pts[6] + 0.175;
            pts[10] = pts[4];
            pts[11] = baseZ + VentHeight + SlabThick + 0.3 + 0.15 + 0.2;

            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(pts);
            poly.Closed = true;
            AcadRegion region;
            region = AddRegionFrmClosedPolyLine(poly);
            // Extruded along lineCrash, which is still unplaced, because only solidCrash was
            // rotated. The rails therefore start where the unplaced barrier was built and are
            // placed in the loop below.
            soldRailing[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, lineCrash);
            region.Delete();

            // The upper rail has the same 0.175 by 0.2 profile, with its bottom 0.235 above the
            // top of the lower rail, that is 0.435 above the lower rail's bottom.
            pts[0] = pt1[0] - 0.1;
            pts[1] = pt1[1] + CenterWallThick / 2 + CommonClass.numOfVents * (VentWidth / 2) + SideWallThick;
            pts[2] = baseZ + VentHeight + SlabThick + 0.3 + 0.15 + 0.2 + 0.235;
            pts[3] = pts[0] - 0.175;
            pts[4] = pts[1];
            pts[5] = pts[2];
            pts[6] = pts[3];
            pts[7] = pts[4];
            pts[8] = pts[5] + 0.2;
            pts[9] = pts[6] + 0.175;
            pts[10] = pts[4];
            pts[11] = pts[8];

            poly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(pts);
            poly.Closed = true;
            region = AddRegionFrmClosedPolyLine(poly);
            soldRailing[1] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(region, lineCrash);
            region.Delete();

            // Sets the same mirror line as DrawCrashBarrier, reflecting x about pt1[0].
            MirrorPt1[0] = pt1[0];
            MirrorPt1[1] = pt1[1];
            MirrorPt1[2] = baseZ;
            MirrorPt2[0] = MirrorPt1[0];
            MirrorPt2[1] = MirrorPt1[1] - 1;
            MirrorPt2[2] = MirrorPt1[2];
            Acad3DSolid solidtemp;
            for (int i = 0; i <= 1; i++)
            {
                // Each rail is mirrored before it is rotated, and then the original and the mirror
                // take the start and end placements. This has to finish before the cuts below so
                // that rails and posts share the same placed coordinates.
                solidMrRailing[i] = (Acad3DSolid)soldRailing[i].Mirror(MirrorPt1, MirrorPt2);
                solidMrRailing[i].Move(PLStPoint, PLEndPoint);
                solidMrRailing[i].Rotate(PLEndPoint, PLEndAngle);
                soldRailing[i].Rotate(PLStPoint, PLStAngle - Math.PI);
            }
            //Remove Rail Post
            for (int j = 0; j <= 2; j++)
            {
                // Copies are subtracted so the three posts themselves are kept; the original rails
                // are cut by the original posts.
                solidtemp = (Acad3DSolid)solidRailPost[j].Copy();
                soldRailing[0].Boolean(AcBooleanType.acSubtraction, solidtemp);
            }
            for (int j = 0; j <= 2; j++)
            {
                solidtemp = (Acad3DSolid)solidRailPost[j].Copy();
                soldRailing[1].Boolean(AcBooleanType.acSubtraction, solidtemp);
            }
            for (int j = 0; j <= 2; j++)
            {
                // The mirrored rails are cut by the mirrored posts.
                solidtemp = (Acad3DSolid)solidMrRailPost[j].Copy();
                solidMrRailing[0].Boolean(AcBooleanType.acSubtraction, solidtemp);
            }
            for (int j = 0; j <= 2; j++)
            {
                solidtemp = (Acad3DSolid)solidMrRailPost[j].Copy();
                solidMrRailing[1].Boolean(AcBooleanType.acSubtraction, solidtemp);
            }
            //Data goes to DataBase
            double cc = lineCrash.Length - 0.75;
            // The recorded length is lineCrash.Length - 0.75, the barrier length less three post
            // depths of 0.25; a length of 10 gives 9.25. The volume is 4 × the cut lower rail, so
            // all four rails are counted at that size.
            GetTaskName_ElementName(ref strTask, ref strElement, 1, 33, 11);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(
                CulvertName, "Box Culvert", strTask, strElement, "Rectangle", "Cum",
                4, string.Format("{0:0.0000}", cc),
                string.Format("{0:0.0000}", 0.175), string.Format("{0:0.0000}", 0.2),
                string.Format("{0:0.0000}", 4 * soldRailing[0].Volume));

            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask,
                strElement, string.Format("{0:0.0000}", 4 * soldRailing[0].Volume), string.Format("{0:0.0000}", 60), "");
        }
    }
}
