/*
 * Builds the four wing walls of a box culvert as AutoCAD solids and records their concrete
 * volumes. DrawBoxWingWall first loads the dimensions for one culvert row. It then calls six
 * profile builders in a fixed order, because each one starts from a corner of the point array
 * filled by the one before. The six closed profiles become regions, which are swept along a plan
 * path set at WingAngle, trimmed by slice planes, and in one case pierced by weep holes. Each
 * trimmed solid is mirrored and copied, then rotated and moved, so that two walls sit at the
 * path's start point and two at its end point, and a volume row is added to the quantity tables
 * for each solid. Last, the plan outlines of each wall pair are merged into two closed terrain
 * polylines, and the helper entities are deleted.
 */
#region
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using DraveLin;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.Data;
#endregion
namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// Holds the state of one drawing run: the entity arrays below and the dimensions read from the
    /// defaults table. DrawBoxWingWall is the public method that does the work and calls the
    /// private builders in sequence.
    /// </summary>
    class BoxWingWall : CommonClass
    {
        /// <summary>
        /// Six closed profiles. Index 0 is the head wall, indices 1 to 4 are the steps and index 5
        /// is the PCC base. They are converted to regions and then deleted at the end of
        /// DrawBoxWingWall.
        /// </summary>
        Acad3DPolyline[] polyBlocks = new Acad3DPolyline[6];
        /// <summary>
        /// Plan outlines: 0 is the drawn wall, 1 is its mirror, and 2 and 3 are copies of 0 and 1
        /// moved to the end point. Each pair is merged into a terrain outline, and then all four
        /// are deleted.
        /// </summary>
        AcadLWPolyline[] polyWingWall = new AcadLWPolyline[4];
        /// <summary>
        /// Weep-hole solids for one row. The array is reallocated for each row with (int)(WL /
        /// WeepHoleVS) entries.
        /// </summary>
        Acad3DSolid[] solidCircles;
        /// <summary>
        /// Twelve doubles, read as six x,y vertices of the wall's plan outline.
        /// </summary>
        double[] TestPolyPts = new double[12];
        /// <summary>
        /// Write cursor for TestPolyPts and updatedLwPolyPts. It is reset to 0 before each array is
        /// filled.
        /// </summary>
        int tmpTest = 0;
        double wingSpace;
        string[] strWingElements = new string[6];
        /// <summary>
        /// Wing direction in degrees. It is converted to radians before use, and WingAngle + 90
        /// gives the direction at right angles to the wing path.
        /// </summary>
        Double WingAngle = 45;
        PEBridge.DTBoxCulvertRow drRow;
        PEBridge.DTWingWallDefaultsRow wingDefaults;
        
        /// <summary>
        /// Dimensions filled by ReadWingWallInputs. If loading fails, each field keeps the value it
        /// held before.
        /// </summary>
        double BearingCap, HO, DF, WL, lenSec1to2, H1to1, C1S, C2S, C3S, BS, D1S, D2S, D4S, C1M, C2M, C3M, BM, D1M, D2M, D4M;

        /// <summary>
        /// Loads the wing-wall dimensions for one row. A typed-dataset FindBy returns null when no
        /// defaults row matches the row's WingWallSpecification, so the first property read inside
        /// the try then throws and the catch shows a message. The caller is not stopped, so drawing
        /// continues with whatever the fields held: zero on a fresh instance, values from an
        /// earlier row otherwise, or a mix of both if the failure comes partway through.
        /// </summary>
        void ReadWingWallInputs(int rowNum)
        {
            // This line is outside the try, so a rowNum out of range throws straight to the
            // caller.
            drRow = (PEBridge.DTBoxCulvertRow)FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows[rowNum];


            wingDefaults = FrmCulvertsMain.dsStructures.DTWingWallDefaults.FindByBoxDesgnCapacity(drRow.WingWallSpecification);
            try
            {
                // When wingDefaults is null, this first read is where the exception is raised.
                BearingCap = Convert.ToDouble(wingDefaults.NetSafeBearingCap);
                HO = Convert.ToDouble(wingDefaults.MaxHeight_HO);
                DF = Convert.ToDouble(wingDefaults.DepthOfFoundation_DF);
                WL = Convert.ToDouble(wingDefaults.LengthOfWingWall_WL);
                lenSec1to2 = Convert.ToDouble(wingDefaults._LengthBwSec1_1and2_2);
                H1to1 = Convert.ToDouble(wingDefaults.HTatSec1_1);
                C1S = Convert.ToDouble(wingDefaults.C1S);
                C2S = Convert.ToDouble(wingDefaults.C2S);
                C3S = Convert.ToDouble(wingDefaults.C3S);
                BS = Convert.ToDouble(wingDefaults.BS);
                D1S = Convert.ToDouble(wingDefaults.D1S);
                D2S = Convert.ToDouble(wingDefaults.D2S);
                D4S = Convert.ToDouble(wingDefaults.D4S);
                C1M = Convert.ToDouble(wingDefaults.C1M);
                C2M = Convert.ToDouble(wingDefaults.C2M);
                C3M = Convert.ToDouble(wingDefaults.C3M);
                BM = Convert.ToDouble(wingDefaults.BM);
                D1M = Convert.ToDouble(wingDefaults.D1M);
                D2M = Convert.ToDouble(wingDefaults.D2M);
                D4M = Convert.ToDouble(wingDefaults.D4M);
            }
            catch
            { 
                // Only reports the failure; the fields keep their earlier values and nothing is
                // rethrown.
                XMessageBox.Show("Wing wall data is not found for particular input", "GARDENIA 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.None); 
            }
        }


        /// <summary>
        /// Draws the head-wall profile as six vertices in the vertical plane x = pt1[0]. With the
        /// start at y0, z0 the vertices are (y0, z0), (y0+0.4, z0), (y0+0.4, z0-0.3), (y0+0.35,
        /// z0-0.35), (y0+0.05, z0-0.35), (y0, z0-0.3): a block 0.4 wide and 0.35 deep with 0.05
        /// chamfers on both lower corners.
        /// </summary>
        void DrawHeadWall()
        {
            // This is the only profile array allocated here; the other builders write into
            // existing arrays, which need at least 12 entries.
            WingTopPts1 = new double[18];
            WingTopPts1[0] = pt1[0];
            // The start sits inward from pt1 by half the centre wall, half the total vent width
            // and one side wall.
            WingTopPts1[1] = pt1[1] - CenterWallThick / 2 - CommonClass.numOfVents * VentWidth / 2 - SideWallThick;
            // The profile's top height is taken from SlabPts[8].
            WingTopPts1[2] = SlabPts[8];

            WingTopPts1[3] = WingTopPts1[0];
            WingTopPts1[4] = WingTopPts1[1] + 0.4;
            WingTopPts1[5] = WingTopPts1[2];

            WingTopPts1[6] = WingTopPts1[0];
            WingTopPts1[7] = WingTopPts1[4];
            WingTopPts1[8] = WingTopPts1[5] - 0.3;

            WingTopPts1[9] = WingTopPts1[6];
            // Steps back 0.05 in y and down 0.05 in z, which forms the first lower chamfer.
            WingTopPts1[10] = WingTopPts1[7] - 0.05;
            WingTopPts1[11] = WingTopPts1[8] - 0.05;

            WingTopPts1[12] = WingTopPts1[9];
            WingTopPts1[13] = WingTopPts1[10] - 0.3;
            WingTopPts1[14] = WingTopPts1[11];

            WingTopPts1[15] = WingTopPts1[0];
            WingTopPts1[16] = WingTopPts1[13] - 0.05;
            WingTopPts1[17] = WingTopPts1[11] + 0.05;
            // Every x equals pt1[0], so the loop is planar; together with Closed, this is what
            // AddRegion needs later.
            polyBlocks[0] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingTopPts1);
            polyBlocks[0].Closed = true;

        }

        /// <summary>
        /// Draws a rectangle 0.3 wide and 0.5 deep. It hangs from the head wall's fifth vertex
        /// (entries 12 to 14), which is the head wall's bottom at y0+0.05.
        /// </summary>
        void DrawStep1()
        {
            WingTopPts2[0] = WingTopPts1[0];
            WingTopPts2[1] = WingTopPts1[13];
            WingTopPts2[2] = WingTopPts1[14];

            WingTopPts2[3] = WingTopPts2[0];
            WingTopPts2[4] = WingTopPts2[1] + 0.3;
            WingTopPts2[5] = WingTopPts2[2];

            WingTopPts2[6] = WingTopPts2[0];
            WingTopPts2[7] = WingTopPts2[4];
            WingTopPts2[8] = WingTopPts2[5] - 0.5;

            WingTopPts2[9] = WingTopPts2[0];
            WingTopPts2[10] = WingTopPts2[1];
            WingTopPts2[11] = WingTopPts2[8];
            polyBlocks[1] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingTopPts2);
            polyBlocks[1].Closed = true;
        }

        /// <summary>
        /// Draws a tapered block below Step1, starting at Step1's far bottom corner (Ys, Zs). The
        /// vertices are (Ys, Zs), (Ys, Zs-D2M), (Ys-C2M, Zs-D2M), (Ys-0.3, Zs). For example, with
        /// C2M = 0.6 and D2M = 1.2 the top is 0.3 wide and the bottom 0.6 wide.
        /// </summary>
        void DrawStep2()
        {
            WingTopPts[0] = WingTopPts1[0];
            WingTopPts[1] = WingTopPts2[7];
            WingTopPts[2] = WingTopPts2[8];

            WingTopPts[3] = WingTopPts[0];
            WingTopPts[4] = WingTopPts[1];
            WingTopPts[5] = WingTopPts[2] - D2M;

            WingTopPts[6] = WingTopPts[3];
            WingTopPts[7] = WingTopPts[4] - C2M;
            WingTopPts[8] = WingTopPts[5];

            WingTopPts[9] = WingTopPts[0];
            WingTopPts[10] = WingTopPts[1] - 0.3;
            WingTopPts[11] = WingTopPts[2];
            polyBlocks[2] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingTopPts);
            polyBlocks[2].Closed = true;

        }

        /// <summary>
        /// Draws the widening block under Step2. It starts at Step2's second vertex, so its top
        /// edge runs from Ys-C2M to Ys, matching Step2's bottom. Its bottom edge, D1M lower, runs
        /// from Ys-C2M-C1M to Ys+C3M.
        /// </summary>
        void DrawStep3()
        {
            WingBottomPts[0] = WingTopPts[3];
            WingBottomPts[1] = WingTopPts[4];
            WingBottomPts[2] = WingTopPts[5];

            WingBottomPts[3] = WingBottomPts[0];
            WingBottomPts[4] = WingBottomPts[1] + C3M;
            WingBottomPts[5] = WingBottomPts[2] - D1M;

            WingBottomPts[6] = WingBottomPts[0];
            // Adding C3M and then removing C3M+C2M+C1M gives Ys-C2M-C1M, the far bottom corner.
            WingBottomPts[7] = WingBottomPts[4] - C3M - C2M - C1M;
            WingBottomPts[8] = WingBottomPts[5];

            WingBottomPts[9] = WingBottomPts[0];
            WingBottomPts[10] = WingBottomPts[1] - C2M;
            WingBottomPts[11] = WingBottomPts[2];
            polyBlocks[3] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingBottomPts);
            polyBlocks[3].Closed = true;
        }

        /// <summary>
        /// Draws a rectangle BM wide and 0.5 deep under Step3. Its right edge is 0.355 beyond
        /// Step3's outer bottom corner (WingBottomPts[4]).
        /// </summary>
        void DrawStep4()
        {
            WingRectanglePts[0] = WingBottomPts[0];
            WingRectanglePts[1] = WingBottomPts[4] + 0.355;
            WingRectanglePts[2] = WingBottomPts[5];

            WingRectanglePts[3] = WingRectanglePts[0];
            WingRectanglePts[4] = WingRectanglePts[1];
            WingRectanglePts[5] = WingRectanglePts[2] - 0.5;

            WingRectanglePts[6] = WingRectanglePts[0];
            WingRectanglePts[7] = WingRectanglePts[4] - BM;
            WingRectanglePts[8] = WingRectanglePts[5];

            WingRectanglePts[9] = WingRectanglePts[0];
            WingRectanglePts[10] = WingRectanglePts[7];
            WingRectanglePts[11] = WingRectanglePts[2];
            polyBlocks[4] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingRectanglePts);
            polyBlocks[4].Closed = true;

        }

        /// <summary>
        /// Draws the PCC base, 0.15 thick. It overhangs Step4 by 0.1 on each side, so with BM = 2.0
        /// it is 2.2 wide.
        /// </summary>
        void DrawPcc()
        {
            WingFoundationPts[0] = WingRectanglePts[0];
            WingFoundationPts[1] = WingRectanglePts[4] + 0.1;
            WingFoundationPts[2] = WingRectanglePts[5];

            WingFoundationPts[3] = WingFoundationPts[0];
            WingFoundationPts[4] = WingFoundationPts[1];
            WingFoundationPts[5] = WingFoundationPts[2] - 0.15;

            WingFoundationPts[6] = WingFoundationPts[0];
            // Starts from Step4's right edge plus 0.1, then removes that 0.1, the BM width and one
            // more 0.1 margin.
            WingFoundationPts[7] = WingFoundationPts[4] - 0.1 - BM - 0.1;
            WingFoundationPts[8] = WingFoundationPts[5];

            WingFoundationPts[9] = WingFoundationPts[0];
            WingFoundationPts[10] = WingFoundationPts[7];
            WingFoundationPts[11] = WingFoundationPts[2];
            polyBlocks[5] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingFoundationPts);
            polyBlocks[5].Closed = true;

        }

        /// <summary>
        /// Draws all four wing walls for one row. The first terrain outline is written to
        /// Plines4Table at int3DNumbering + 1 and the second at int3DNumbering + 2, leaving the
        /// counter on the last slot filled. douVolume grows by the six totVol amounts.
        /// </summary>
        public void DrawBoxWingWall(string CulName, int rowNum, double Cut, double Fill, double BermConst, double CSInterval, ref int int3DNumbering, ref Acad3DPolyline[] Plines4Table, double UpStreamLevel, double DownStreamLevel, ref double douVolume)
        {


            strWingElements[0] = "Wing Wall Pcc";
            strWingElements[1] = "Wing Wall Step1";
            strWingElements[2] = "Wing Wall Step2";
            strWingElements[3] = "Wing Wall Step3";
            strWingElements[4] = "Wing Wall Step4";
            strWingElements[5] = "Wing Wall Headwall";
            // The dimensions must be loaded before the builders run, and the builders must run in
            // this order because each reads corners written by the one before.
            ReadWingWallInputs(rowNum);
            DrawHeadWall();
            DrawStep1();
            DrawStep2();
            DrawStep3();
            DrawStep4();
            DrawPcc();
            // Resets the cursor so TestPolyPts is filled from index 0 on every call.
            tmpTest = 0;
            // The path starts at the PCC's second vertex in x and z, at the mid-width of the PCC
            // in y.
            wingPt[0] = WingFoundationPts[3];
            wingPt[1] = (WingFoundationPts[4] + WingFoundationPts[7]) / 2;
            wingPt[2] = WingFoundationPts[5];
            // The path runs WL in plan at WingAngle from the −Y direction toward +X. With WL = 5
            // and 45°, the end is 3.5355 further in x and 3.5355 lower in y.
            wingPt[3] = wingPt[0] + WL * Math.Sin(WingAngle * (Math.PI / 180));
            wingPt[4] = wingPt[1] - WL * Math.Cos(WingAngle * (Math.PI / 180));
            wingPt[5] = WingFoundationPts[5];
            // This flat path is the sweep path for the first three regions; it is deleted after
            // the loop.
            Acad3DPolyline polyLine1 = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingPt);
            // Outline vertex 0 is the PCC corner at (WingFoundationPts[3], WingFoundationPts[4]).
            TestPolyPts[tmpTest++] = WingFoundationPts[3];
            TestPolyPts[tmpTest++] = WingFoundationPts[4];
            wingEndPt[0] = wingPt[3];
            // The end cross line spans ±1.005 about the path end, parallel to the Y axis; its two
            // points are the start and end of wPoly.
            wingEndPt[1] = wingPt[4] + 1.005;
            wingEndPt[2] = wingPt[5];
            wingEndPt[3] = wingPt[3];
            wingEndPt[4] = wingPt[4] - 1.005;
            wingEndPt[5] = wingPt[5];

            // wPoly is the sweep path for the end solids built in the loop.
            Acad3DPolyline wPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingEndPt);

            TestPolyPts[tmpTest++] = wingEndPt[0];
            TestPolyPts[tmpTest++] = wingEndPt[1];
            // With the path end at (Xe, Ye), the next vertices are (Xe, Ye-1.005), then
            // (Xe-1.1512, Ye-1.005), then (Xe-1.1512, Ye-0.1489), because 2.01 is twice 1.005.
            TestPolyPts[tmpTest++] = TestPolyPts[2];
            TestPolyPts[tmpTest++] = TestPolyPts[3] - 2.01;
            TestPolyPts[tmpTest++] = TestPolyPts[4] - 1.1512;
            TestPolyPts[tmpTest++] = TestPolyPts[5];
            TestPolyPts[tmpTest++] = TestPolyPts[4] - 1.1512;
            TestPolyPts[tmpTest++] = TestPolyPts[7] + 0.8561;
            // The last vertex is the PCC's opposite corner, closing the plan shape back toward the
            // head.
            TestPolyPts[tmpTest++] = WingFoundationPts[6];
            TestPolyPts[tmpTest++] = WingFoundationPts[7];

            // Builds a six-vertex lightweight polyline from the twelve values.
            polyWingWall[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(TestPolyPts);
            polyWingWall[0].color = ACAD_COLOR.acBlue;



            // AddRegion takes entities, so the profiles are copied into an AcadEntity array.
            AcadEntity[] entities = new AcadEntity[polyBlocks.Length];
            for (int i = 0; i < polyBlocks.Length; i++)
            {
                entities[i] = polyBlocks[i];
            }

            AcadRegion[] regs = new AcadRegion[6];
            // AddRegion returns an object array, and the loop below reads exactly six entries from
            // it; fewer regions would make the index throw.
            object[] plobj = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(entities);
            for (int i = 0; i < 6; i++)
                regs[i] = (AcadRegion)plobj[i];


            // The result arrays are reallocated on each call, each holding one slot per region.
            CulvertSolid = new Acad3DSolid[6];
            CulvertWingSolid2 = new Acad3DSolid[6];
            CulvertMrWingSolid = new Acad3DSolid[6];
            CulvertMrWingSolid2 = new Acad3DSolid[6];
            solidLU1 = new Acad3DSolid[6];
            solidLU2 = new Acad3DSolid[6];
            solidRU1 = new Acad3DSolid[6];
            solidRU2 = new Acad3DSolid[6];

            // Duplicate wingwall 1 and 2 and mirror those
            double[] cutPlanePt = new double[] { wingEndPt[0], wingEndPt[1], wingEndPt[2] + 2 };
            // RtBasePt takes the last two coordinate entries of polyLinePath and the z of BasePt.
            double[] tmpRtBase = (double[])polyLinePath.Coordinates;
            RtBasePt[0] = tmpRtBase[tmpRtBase.Length - 2];
            RtBasePt[1] = tmpRtBase[tmpRtBase.Length - 1];
            RtBasePt[2] = BasePt[2];
            double[] FilPoint1 = new double[] { pt1[0], pt1[1], WingFoundationPts[8] };
            double[] LeftFilPt = new double[] { RtBasePt[0], RtBasePt[1], WingFoundationPts[8] };
            // ElementID starts at 8 and is incremented once per pass, so the passes look up IDs 8
            // to 13.
            int tmpVal = 8;
            for (int i = 0; i < 6; i++)
            {

                // Selects the task spec for type 1 and the current element ID.
                drArray = FrmCulvertsMain.dsStructures.DtTasksSpec.Select("TypeID='" + 1 + "' and ElementID='" + (tmpVal) + "'");
                // The first match is used. If no row matches, indexing [0] throws.
                drEleSpec = drArray[0];

                double[] wingAssemTestPts = new double[6];
                // Indices 0 to 2 are swept along the flat path at PCC bottom height.
                if (i < 3)
                    CulvertSolid[i] = (Acad3DSolid)Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regs[i], polyLine1);

                // Index 3 is swept along a rising path from WingBottomPts' first vertex to the end
                // point. The end point is moved 0.81 in −y and raised 0.89.
                if (i == 3)
                {
                    StartPt[0] = wingAssemTestPts[0] = WingBottomPts[0];
                    StartPt[1] = wingAssemTestPts[1] = WingBottomPts[1];
                    StartPt[2] = wingAssemTestPts[2] = WingBottomPts[2];

                    EndPt[0] = wingAssemTestPts[3] = wingEndPt[0];
                    EndPt[1] = wingAssemTestPts[4] = wingEndPt[1] - 0.1 - 0.25 - 0.46;
                    EndPt[2] = wingAssemTestPts[5] = wingEndPt[2] + 0.15 + 0.5 + 0.24;

                    Acad3DPolyline randomPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingAssemTestPts);
                    // A line along the same path is kept in lineObj, because its plan Angle sets
                    // the weep-hole direction below.
                    lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                    randomPoly.color = ACAD_COLOR.acYellow;

                    CulvertSolid[i] = (Acad3DSolid)Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regs[i], randomPoly);
                    // The temporary path is deleted once the sweep exists.
                    randomPoly.Delete();

                }
                // Indices 4 and 5 are swept from WingTopPts' first vertex to the end point. The
                // end point is moved 0.81 in −y and raised 1.5.
                if (i > 3)
                {
                    wingAssemTestPts[0] = WingTopPts[0];
                    wingAssemTestPts[1] = WingTopPts[1];
                    wingAssemTestPts[2] = WingTopPts[2];

                    wingAssemTestPts[3] = wingEndPt[0];
                    wingAssemTestPts[4] = wingEndPt[1] - 0.1 - 0.25 - 0.46;
                    wingAssemTestPts[5] = wingEndPt[2] + 0.15 + 0.5 + 0.85;

                    Acad3DPolyline randomPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingAssemTestPts);
                    randomPoly.color = ACAD_COLOR.acGreen;

                    CulvertSolid[i] = (Acad3DSolid)Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regs[i], randomPoly);
                    randomPoly.Delete();
                }

                // This is the same object as CulvertSolid[i], so slices made through either name
                // change one solid.
                Acad3DSolid wallPipeObj = CulvertSolid[i];

                double[] tmpPt1 = new double[3];
                double[] tmpPt2 = new double[3];
                double[] tmpPt3 = new double[3];
                // Side trims for solids 0 to 3. Each SliceSolid call with true returns one piece;
                // that piece is deleted, so the original keeps only the other side. Solids 4 and 5
                // get no side trims.
                switch (i)
                {
                    // Both planes are vertical, since two of the three points share x and y. They
                    // run from the PCC's outer corners to the ends of the 2.01 cross line,
                    // tapering the base in plan.
                    case 0:
                        Acad3DSolid tmpSolid1 = CulvertSolid[0];
                        tmpPt1[0] = wingEndPt[0];
                        tmpPt1[1] = wingEndPt[1];
                        tmpPt1[2] = wingEndPt[2];

                        tmpPt2[0] = wingEndPt[0];
                        tmpPt2[1] = wingEndPt[1];
                        tmpPt2[2] = wingEndPt[2] + 0.15;

                        tmpPt3[0] = WingFoundationPts[0];
                        tmpPt3[1] = WingFoundationPts[1];
                        tmpPt3[2] = WingFoundationPts[2];

                        Acad3DSolid sliceSolid1 = tmpSolid1.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid1.Delete();

                        // The second plane runs from the cross line's other end to the PCC's
                        // fourth vertex.
                        tmpPt1[0] = wingEndPt[3];
                        tmpPt1[1] = wingEndPt[4];
                        tmpPt1[2] = wingEndPt[5];

                        tmpPt2[0] = wingEndPt[3];
                        tmpPt2[1] = wingEndPt[4];
                        tmpPt2[2] = wingEndPt[5] + 0.15;

                        tmpPt3[0] = WingFoundationPts[9];
                        tmpPt3[1] = WingFoundationPts[10];
                        tmpPt3[2] = WingFoundationPts[11];

                        Acad3DSolid sliceSolid2 = tmpSolid1.SliceSolid(tmpPt1, tmpPt2, tmpPt3, true);
                        sliceSolid2.Delete();
                        break;
                    // Same taper for solid 1, with both end points moved 0.1 toward the path so
                    // this layer stays inside the one below.
                    case 1:
                        Acad3DSolid tmpSolid2 = CulvertSolid[1];
                        tmpPt1[0] = wingEndPt[0];
                        tmpPt1[1] = wingEndPt[1] - 0.1;
                        tmpPt1[2] = wingEndPt[2];

                        tmpPt2[0] = wingEndPt[0];
                        tmpPt2[1] = wingEndPt[1] - 0.1;
                        tmpPt2[2] = wingEndPt[2] + 0.15;

                        tmpPt3[0] = WingRectanglePts[0];
                        tmpPt3[1] = WingRectanglePts[1];
                        tmpPt3[2] = WingRectanglePts[2];

                        Acad3DSolid sliceSolid3 = tmpSolid2.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid3.Delete();

                        tmpPt1[0] = wingEndPt[3];
                        tmpPt1[1] = wingEndPt[4] + 0.1;
                        tmpPt1[2] = wingEndPt[5];

                        // tmpPt2 shares x and y with tmpPt1 (wingEndPt[0] equals wingEndPt[3]), so
                        // this plane is still vertical.
                        tmpPt2[0] = wingEndPt[0];
                        tmpPt2[1] = wingEndPt[4] + 0.1;
                        tmpPt2[2] = wingEndPt[5] + 0.15 + 0.5;

                        tmpPt3[0] = WingRectanglePts[9];
                        tmpPt3[1] = WingRectanglePts[10];
                        tmpPt3[2] = WingRectanglePts[11];

                        Acad3DSolid sliceSolid4 = tmpSolid2.SliceSolid(tmpPt1, tmpPt2, tmpPt3, true);
                        sliceSolid4.Delete();
                        break;

                    // Solid 2 gets five cuts. Each plane joins two corners of WingBottomPts to a
                    // point at the far end raised by 0.65 or 0.89, so its faces slope down toward
                    // the wing end.
                    case 2:
                        Acad3DSolid tmpSolid3 = CulvertSolid[2];
                        tmpPt1[0] = WingBottomPts[9];
                        tmpPt1[1] = WingBottomPts[10];
                        tmpPt1[2] = WingBottomPts[11];

                        tmpPt2[0] = WingBottomPts[0];
                        tmpPt2[1] = WingBottomPts[1];
                        tmpPt2[2] = WingBottomPts[2];

                        tmpPt3[0] = wingEndPt[3];
                        tmpPt3[1] = wingEndPt[4];
                        tmpPt3[2] = wingEndPt[5] + 0.15 + 0.5 + 0.24;

                        Acad3DSolid sliceSolid5 = tmpSolid3.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid5.Delete();

                        tmpPt1[0] = wingEndPt[0];
                        tmpPt1[1] = wingEndPt[1] - 0.1 - 0.25;
                        tmpPt1[2] = wingEndPt[2] + 0.15 + 0.5;

                        tmpPt2[0] = wingEndPt[0];
                        tmpPt2[1] = wingEndPt[1] - 0.1 - 0.25 - 0.46;
                        tmpPt2[2] = wingEndPt[2] + 0.15 + 0.5 + 0.24;

                        tmpPt3[0] = WingBottomPts[0];
                        tmpPt3[1] = WingBottomPts[1];
                        tmpPt3[2] = WingBottomPts[2];

                        Acad3DSolid sliceSolid6 = tmpSolid3.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid6.Delete();

                        tmpPt1[0] = WingBottomPts[0];
                        tmpPt1[1] = WingBottomPts[1];
                        tmpPt1[2] = WingBottomPts[2];

                        tmpPt2[0] = WingBottomPts[3];
                        tmpPt2[1] = WingBottomPts[4];
                        tmpPt2[2] = WingBottomPts[5];

                        tmpPt3[0] = wingEndPt[0];
                        tmpPt3[1] = wingEndPt[1] - 0.1 - 0.25;
                        tmpPt3[2] = wingEndPt[2] + 0.15 + 0.5;

                        Acad3DSolid sliceSolid7 = tmpSolid3.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid7.Delete();

                        tmpPt1[0] = wingEndPt[3];
                        tmpPt1[1] = wingEndPt[4] + 0.1 + 0.24;
                        tmpPt1[2] = wingEndPt[5] + 0.15 + 0.5;

                        tmpPt2[0] = wingEndPt[3];
                        tmpPt2[1] = wingEndPt[4] + 0.1 + 0.24 + 0.15;
                        tmpPt2[2] = wingEndPt[5] + 0.15 + 0.5 + 0.24;

                        tmpPt3[0] = WingBottomPts[6];
                        tmpPt3[1] = WingBottomPts[7];
                        tmpPt3[2] = WingBottomPts[8];

                        Acad3DSolid sliceSolid8 = tmpSolid3.SliceSolid(tmpPt1, tmpPt2, tmpPt3, true);
                        sliceSolid8.Delete();

                        tmpPt1[0] = WingBottomPts[6];
                        tmpPt1[1] = WingBottomPts[7];
                        tmpPt1[2] = WingBottomPts[8];

                        tmpPt2[0] = WingBottomPts[9];
                        tmpPt2[1] = WingBottomPts[10];
                        tmpPt2[2] = WingBottomPts[11];


                        tmpPt3[0] = wingEndPt[3];
                        tmpPt3[1] = wingEndPt[4] + 0.1 + 0.24 + 0.15;
                        tmpPt3[2] = wingEndPt[5] + 0.15 + 0.5 + 0.24;

                        Acad3DSolid sliceSolid9 = tmpSolid3.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid9.Delete();
                        break;

                    // Solid 3 gets two sloped cuts. They join WingTopPts corners to far-end points
                    // raised 1.5, matching the height of its sweep path.
                    case 3:
                        Acad3DSolid tmpSolid4 = CulvertSolid[3];
                        tmpPt1[0] = WingTopPts[9];
                        tmpPt1[1] = WingTopPts[10];
                        tmpPt1[2] = WingTopPts[11];

                        tmpPt2[0] = WingTopPts[0];
                        tmpPt2[1] = WingTopPts[1];
                        tmpPt2[2] = WingTopPts[2];

                        tmpPt3[0] = wingEndPt[3];
                        tmpPt3[1] = wingEndPt[4];
                        tmpPt3[2] = wingEndPt[5] + 0.15 + 0.5 + 0.85;

                        Acad3DSolid sliceSolid10 = tmpSolid4.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid10.Delete();

                        tmpPt1[0] = WingTopPts[6];
                        tmpPt1[1] = WingTopPts[7];
                        tmpPt1[2] = WingTopPts[8];

                        tmpPt2[0] = WingTopPts[9];
                        tmpPt2[1] = WingTopPts[10];
                        tmpPt2[2] = WingTopPts[11];

                        tmpPt3[0] = wingEndPt[0];
                        tmpPt3[1] = wingEndPt[1] - 0.1 - 0.25 - 0.46 - 0.3;
                        tmpPt3[2] = wingEndPt[2] + 0.15 + 0.5 + 0.85;

                        Acad3DSolid sliceSolid11 = tmpSolid4.SliceSolid(tmpPt3, tmpPt2, tmpPt1, true);
                        sliceSolid11.Delete();
                        break;
                }

                // If no holes in wing wall , this condition will be skipped
                if (i == 3)
                {
                    // Weep holes are cut only in solid 3, and only when diameter, HS and VS are
                    // all nonzero.
                    if (Convert.ToDouble(WeepHoleDia) != 0 && Convert.ToDouble(WeepHoleHS) != 0 && Convert.ToDouble(WeepHoleVS) != 0)
                    {
                        // The number of holes per row is WL / VS, truncated. For example, WL = 5
                        // and VS = 1.5 gives 3.33, so 3 holes. If WL is less than VS, the array is
                        // empty and solidCircles[0] throws.
                        wingSpace = WL / WeepHoleVS;
                        Radius = Convert.ToDouble(WeepHoleDia) / 2;
                        // A fixed angle passed to both circle helpers below.
                        Angle = 0.819888888888889;

                        // Two passes, one per row: j = 1 takes the first branch and j = 2 the else
                        // branch.
                        for (int j = 1; j < 3; j++)
                        {
                            wingSpace = WL / WeepHoleVS;
                            Radius = Convert.ToDouble(WeepHoleDia) / 2;
                            Angle = 0.819888888888889;

                            if (j % 2 != 0)
                            {
                                solidCircles = new Acad3DSolid[(int)wingSpace];
                                // j is 1 whenever this branch runs, so StartPt[0] keeps
                                // WingBottomPts[0] as set when solid 3's path was built.
                                if (j != 1)
                                    StartPt[0] = WingBottomPts[0];
                                StartPt[1] = WingBottomPts[1];
                                // The first row is HS above baseZ.
                                StartPt[2] = baseZ + Convert.ToDouble(WeepHoleHS);
                                // The first hole centre is VS along the sweep line's plan
                                // direction from StartPt.
                                EndPt[0] = StartPt[0] + Convert.ToDouble(WeepHoleVS) * Math.Cos(lineObj.Angle);
                                EndPt[1] = StartPt[1] + Convert.ToDouble(WeepHoleVS) * Math.Sin(lineObj.Angle);
                                EndPt[2] = StartPt[2];
                                // Replaces the sweep line with a level line at hole height; the
                                // new line keeps the plan direction that the second row reads.
                                lineObj.Delete();
                                lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

                                AcadCircle circleObj = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(EndPt, Radius);
                                RotCircleAbtXYZ(ref Program.AcadApp, EndPt, ref circleObj, Angle);

                                // Builds the first hole solid at EndPt from the rotated circle,
                                // with length 5.
                                solidCircles[0] = ReturnSolidCircleAlongYAxis(ref circleObj, EndPt, Radius, 5, Angle);


                                movePt1[0] = StartPt[0];
                                movePt1[1] = StartPt[1];
                                movePt1[2] = StartPt[2];

                                // Each copy k is moved k·VS in +x and k·VS in −y from the first.
                                // With VS = 1.5, copy 2 is offset by (3.0, −3.0). Only the offset
                                // between movePt1 and movePt2 matters.
                                for (int k = 1; k < solidCircles.Length; k++)
                                {
                                    movePt2[0] = movePt1[0] + (k * Convert.ToDouble(WeepHoleVS));
                                    movePt2[1] = movePt1[1] - (k * Convert.ToDouble(WeepHoleVS));
                                    movePt2[2] = StartPt[2];

                                    solidCircles[k] = (Acad3DSolid)solidCircles[0].Copy();
                                    solidCircles[k].Move(movePt1, movePt2);
                                }
                                // Each hole solid is subtracted from solid 3.
                                foreach (Acad3DSolid scl in solidCircles)
                                {
                                    CulvertSolid[i].Boolean(AcBooleanType.acSubtraction, scl);
                                }
                            }
                            else
                            {
                                
                                solidCircles = new Acad3DSolid[(int)wingSpace];
                                // The second row is another HS higher. With HS = 0.5, the rows sit
                                // at baseZ + 0.5 and baseZ + 1.0.
                                StartPt[2] = StartPt[2] + Convert.ToDouble(WeepHoleHS);
                                // This row's first hole is 2·VS along, so with VS = 1.5 it is at
                                // 3.0 where row one's is at 1.5.
                                EndPt[0] = StartPt[0] + 2 * Convert.ToDouble(WeepHoleVS) * Math.Cos(lineObj.Angle);
                                EndPt[1] = StartPt[1] + 2 * Convert.ToDouble(WeepHoleVS) * Math.Sin(lineObj.Angle);
                                EndPt[2] = StartPt[2];
                                lineObj.Delete();
                                lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

                                AcadCircle circleObj = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(EndPt, Radius);
                                RotCircleAbtXYZ(ref Program.AcadApp, EndPt, ref circleObj, Angle);

                                solidCircles[0] = ReturnSolidCircleAlongYAxis(ref circleObj, EndPt, Radius, 5, Angle);


                                movePt1[0] = EndPt[0];
                                movePt1[1] = EndPt[1];
                                movePt1[2] = EndPt[2];

                                for (int k = 1; k < solidCircles.Length; k++)
                                {
                                    movePt2[0] = movePt1[0] + (k * Convert.ToDouble(WeepHoleVS));
                                    movePt2[1] = movePt1[1] - (k * Convert.ToDouble(WeepHoleVS));
                                    movePt2[2] = StartPt[2];

                                    solidCircles[k] = (Acad3DSolid)solidCircles[0].Copy();
                                    solidCircles[k].Move(movePt1, movePt2);
                                }
                                foreach (Acad3DSolid scl in solidCircles)
                                {
                                    CulvertSolid[i].Boolean(AcBooleanType.acSubtraction, scl);
                                }
                            }

                        }




                    }
                }


                // Deletes the current line. Any failure, such as the line already being gone on
                // passes where it was not rebuilt, is ignored.
                try
                {
                    lineObj.Delete();
                }
                catch
                { }

                double[] cutPt1 = new double[3];
                double[] cutPt2 = new double[3];
                double[] cutPtH = new double[3];
                cutPt1[0] = wingEndPt[0];
                cutPt1[1] = wingEndPt[1];
                cutPt1[2] = wingEndPt[2];

                // The offset (cos 135°, −sin 135°) is (−0.7071, −0.7071), which is at right angles
                // to the 45° path. This makes a vertical end cut through the path's end,
                // perpendicular to the path.
                cutPt2[0] = cutPt1[0] + Math.Cos((WingAngle + 90) * (Math.PI / 180));
                cutPt2[1] = cutPt1[1] - Math.Sin((WingAngle + 90) * (Math.PI / 180));
                cutPt2[2] = wingEndPt[2] + 2.2;

                cutPtH[0] = cutPt2[0];
                cutPtH[1] = cutPt2[1];
                cutPtH[2] = cutPt2[2] + 2.2;

                // The test holds for every i in this loop, so each solid is cut at the end.
                if (i < 6)
                {
                    Acad3DSolid cutPipeSolid = wallPipeObj.SliceSolid(cutPtH, cutPt2, cutPt1, true);
                    cutPipeSolid.Delete();
                }

                // The end face of solid 0 is sectioned on the same perpendicular plane, and that
                // region is swept along the cross line wPoly into an end solid.
                if (i == 0)
                {

                    cutPt2[0] = wingEndPt[0] + 0.5 * Math.Cos((WingAngle + 90) * (Math.PI / 180));
                    cutPt2[1] = wingEndPt[1] - 0.5 * Math.Sin((WingAngle + 90) * (Math.PI / 180));
                    cutPt2[2] = wingEndPt[2];

                    AcadRegion cutPipeSectRegion2 = wallPipeObj.SectionSolid(cutPt1, cutPt2, cutPlanePt);
                    CulvertWingSolid2[i] = (Acad3DSolid)Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(cutPipeSectRegion2, wPoly);
                    cutPipeSectRegion2.Delete();
                }
                if (i > 0)
                {
                    // For the other solids, the three points sit 1.5 and 2.0 along the same
                    // perpendicular and 0.4 up. They lie on the same vertical plane as the index-0
                    // case.
                    cutPt1[0] = wingEndPt[0] + 1.5 * Math.Cos((WingAngle + 90) * (Math.PI / 180));
                    cutPt1[1] = wingEndPt[1] - 1.5 * Math.Sin((WingAngle + 90) * (Math.PI / 180));
                    cutPt1[2] = wingEndPt[2] + 0.4;

                    cutPt2[0] = cutPt1[0] + 0.5 * Math.Cos((WingAngle + 90) * (Math.PI / 180));
                    cutPt2[1] = cutPt1[1] - 0.5 * Math.Sin((WingAngle + 90) * (Math.PI / 180));
                    cutPt2[2] = cutPt1[2];

                    cutPtH[0] = cutPt1[0];
                    cutPtH[1] = cutPt1[1];
                    cutPtH[2] = cutPt1[2] + 0.4;

                    AcadRegion cutPipeSectRegion2 = wallPipeObj.SectionSolid(cutPt1, cutPt2, cutPtH);
                    CulvertWingSolid2[i] = (Acad3DSolid)Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(cutPipeSectRegion2, wPoly);
                    cutPipeSectRegion2.Delete();
                }

                // All three points have y = Ye − 1.005, so the plane is y = const and trims the
                // end solid at the far end of wPoly.
                cutPt1[0] = wingEndPt[3];
                cutPt1[1] = wingEndPt[4];
                cutPt1[2] = wingEndPt[5];

                cutPt2[0] = wingEndPt[3];
                cutPt2[1] = wingEndPt[4];
                cutPt2[2] = wingEndPt[5] + 2;

                cutPtH[0] = cutPt2[0] - 2;
                cutPtH[1] = cutPt2[1];
                cutPtH[2] = cutPt2[2] + 2;

                if (i < 6)
                {
                    Acad3DSolid cutPipeSolid3 = CulvertWingSolid2[i].SliceSolid(cutPt1, cutPt2, cutPtH, true);
                    cutPipeSolid3.Delete();
                }

                double[] mirrorPt1 = new double[3];
                double[] mirrorPt2 = new double[3];

                double[] RUMinLt1 = new double[3];
                double[] RUMinLt2 = new double[3];
                double[] RUMinLt3 = new double[3];

                // The mirror line runs along x through pt1 at height baseZ − Cushion. C3M only
                // spaces its two points, so it must be nonzero for the line to exist.
                RUMinLt3[0] = pt1[0];
                RUMinLt3[1] = pt1[1];
                RUMinLt3[2] = baseZ - Cushion;

                RUMinLt2[0] = pt1[0] - C3M;
                RUMinLt2[1] = pt1[1];
                RUMinLt2[2] = baseZ - Cushion;
                if (i < 6)
                {
                    // Makes four sets: originals, their mirrors, and a copy of each that will be
                    // placed at the end point.
                    solidRU1[i] = (Acad3DSolid)CulvertSolid[i].Mirror(RUMinLt3, RUMinLt2);
                    solidRU2[i] = (Acad3DSolid)CulvertWingSolid2[i].Mirror(RUMinLt3, RUMinLt2);
                    CulvertMrWingSolid[i] = (Acad3DSolid)CulvertSolid[i].Copy();
                    CulvertMrWingSolid2[i] = (Acad3DSolid)CulvertWingSolid2[i].Copy();

                    solidLU1[i] = (Acad3DSolid)solidRU1[i].Copy();
                    solidLU2[i] = (Acad3DSolid)solidRU2[i].Copy();
                }
                // The plan outlines are mirrored and copied only once, on the first pass.
                if (i == 0)
                {
                    polyWingWall[1] = (AcadLWPolyline)polyWingWall[0].Mirror(RUMinLt3, RUMinLt2);
                    polyWingWall[2] = (AcadLWPolyline)polyWingWall[0].Copy();
                    polyWingWall[3] = (AcadLWPolyline)polyWingWall[1].Copy();

                }

                // The originals and mirrors are rotated about PLStPoint by PLStAngle − π.
                CulvertSolid[i].Rotate(PLStPoint, PLStAngle - Math.PI);
                CulvertWingSolid2[i].Rotate(PLStPoint, PLStAngle - Math.PI);
                solidRU1[i].Rotate(PLStPoint, PLStAngle - Math.PI);
                solidRU2[i].Rotate(PLStPoint, PLStAngle - Math.PI);
                if (i == 0)
                {

                    polyWingWall[0].Rotate(PLStPoint, PLStAngle - Math.PI);
                    polyWingWall[1].Rotate(PLStPoint, PLStAngle - Math.PI);
                }
                // The end-point copies are rotated by PLEndAngle − π about PLStPoint and then
                // moved by PLEndPoint − PLStPoint.
                CulvertMrWingSolid[i].Rotate(PLStPoint, PLEndAngle - Math.PI);
                CulvertMrWingSolid2[i].Rotate(PLStPoint, PLEndAngle - Math.PI);
                solidLU1[i].Rotate(PLStPoint, PLEndAngle - Math.PI);
                solidLU2[i].Rotate(PLStPoint, PLEndAngle - Math.PI);
                if (i == 0)
                {
                    polyWingWall[2].Rotate(PLStPoint, PLEndAngle - Math.PI);
                    polyWingWall[2].Move(PLStPoint, PLEndPoint);
                    polyWingWall[3].Rotate(PLStPoint, PLEndAngle - Math.PI);
                    polyWingWall[3].Move(PLStPoint, PLEndPoint);
                }
                CulvertMrWingSolid[i].Move(PLStPoint, PLEndPoint);
                CulvertMrWingSolid2[i].Move(PLStPoint, PLEndPoint);
                solidLU1[i].Move(PLStPoint, PLEndPoint);
                solidLU2[i].Move(PLStPoint, PLEndPoint);

                // Total quantities
                double totVol;
                // The volume is counted four times, once per wall. For example, 0.8 and 0.1 give
                // 3.6.
                totVol = 4 * (CulvertSolid[i].Volume + CulvertWingSolid2[i].Volume);

                // Quantities Table
                drArrayElement = FrmCulvertsMain.dsStructures.DtElement.Select("ID='" + drEleSpec[1] + "'");
                // The element and task rows come from the spec's columns 1 and 2; each Select must
                // match at least one row or indexing [0] throws.
                drElement = drArrayElement[0];
                drArrayTask = FrmCulvertsMain.dsStructures.DtTasks.Select("TaskID='" + drEleSpec[2] + "'");
                drTask = drArrayTask[0];

                // The volume is written with four decimals, for example 3.6 becomes "3.6000".
                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulName, "Box Culvert", drTask[1].ToString(), drElement[1].ToString(), "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", totVol));
                FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulName, "Box Culvert", drTask[1].ToString(), drElement[1].ToString(), String.Format("{0:0.0000}", totVol), String.Format("{0:0.0000}", 60), "");
                // Adds to the caller's total, so douVolume is not reset here.
                douVolume += totVol;
                // Quantities Table ends
                tmpVal++;

            }//for loop ends for i from 0 to 6



            // Deleting objects that are no longer required
            foreach (Acad3DPolyline scl in polyBlocks)
            {
                // The profiles, paths and regions are no longer needed once the solids exist.
                scl.Delete();
            }

            polyLine1.Delete();
            wPoly.Delete();
            foreach (AcadRegion scl in regs)
            {
                scl.Delete();
            }

            polyWingWall[0].color = ACAD_COLOR.acRed;
            polyWingWall[1].color = ACAD_COLOR.acGreen;
            polyWingWall[2].color = ACAD_COLOR.acYellow;
            polyWingWall[3].color = ACAD_COLOR.acBlue;

            double[] updatedLwPolyPts;
            double[] interSecPts = { };
            // The intersection points come back as x,y,z triplets, or an empty array when the two
            // outlines do not cross.
            interSecPts = (double[])polyWingWall[0].IntersectWith(polyWingWall[1], AcExtendOption.acExtendNone);
            // Each outline has 12 entries. With an intersection, vertex 0 of both is replaced by
            // one crossing point, giving 6 + 5 vertices = 22 entries; without one, all 24 are
            // kept.
            if (interSecPts.Length == 0)
                updatedLwPolyPts = new double[24];
            else
                updatedLwPolyPts = new double[22];

            double[] tmpCoordinates = (double[])polyWingWall[0].Coordinates;
            tmpTest = 0;
            // Walks outline 0 backward. For i = 11, 9, 7, 5, 3 it copies vertices 5 to 1; at i = 1
            // it writes the first crossing point in place of vertex 0 when there is one.
            for (int i = tmpCoordinates.Length - 1; i > 0; i -= 2)
            {
                if(interSecPts.Length!=0)
                {
                    if (i > 2)
                    {
                        updatedLwPolyPts[tmpTest++] = tmpCoordinates[i - 1];
                        updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    }
                    else
                    {
                        updatedLwPolyPts[tmpTest++] = interSecPts[0];
                        updatedLwPolyPts[tmpTest++] = interSecPts[1];
                    }
                }
                else
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i - 1];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                }
            }
            tmpCoordinates = (double[])polyWingWall[1].Coordinates;
            if (interSecPts.Length != 0)
            {
                // Then outline 1 forward from vertex 1, skipping its vertex 0 because the crossing
                // point already joins the two.
                for (int i = 2; i < tmpCoordinates.Length; i += 2)
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i + 1];
                }
            }
            else
            {
                for (int i = 0; i < tmpCoordinates.Length; i += 2)
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i + 1];
                }
            }


            // The merged outline joins the wall and its mirror at the start point.
            PolyLinesTerrian[1] = (AcadLWPolyline)Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(updatedLwPolyPts);
            // Set to the PCC bottom height; the rotation about PLStPoint is in plan and leaves z
            // unchanged.
            PolyLinesTerrian[1].Elevation = WingFoundationPts[5];
            PolyLinesTerrian[1].color = ACAD_COLOR.acCyan;

            ManagerLayer("Points", GetAcadAcCmColor(255, 255, 255));
            // The counter is advanced before storing, so the caller's index ends on the slot just
            // filled.
            int3DNumbering = int3DNumbering + 1;
            Plines4Table[int3DNumbering] = ConvertLwPolyTo3DPoly(PolyLinesTerrian[1]);

            // The outline is closed only after the 3D copy for the table has been made.
            PolyLinesTerrian[1].Closed = true;

            // The end-point pair uses the same merge, reusing updatedLwPolyPts, whose length was
            // set by the first pair's intersection test.
            interSecPts = (double[])polyWingWall[2].IntersectWith(polyWingWall[3], AcExtendOption.acExtendNone);
            tmpCoordinates = (double[])polyWingWall[2].Coordinates;
            tmpTest = 0;
            for (int i = tmpCoordinates.Length - 1; i > 0; i -= 2)
            {
                if (interSecPts.Length != 0)
                {
                    if (i > 2)
                    {
                        updatedLwPolyPts[tmpTest++] = tmpCoordinates[i - 1];
                        updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    }
                    else
                    {
                        updatedLwPolyPts[tmpTest++] = interSecPts[0];
                        updatedLwPolyPts[tmpTest++] = interSecPts[1];
                    }
                }
                else
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i - 1];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                }
            }
            tmpCoordinates = (double[])polyWingWall[3].Coordinates;
            if (interSecPts.Length != 0)
            {
                for (int i = 2; i < tmpCoordinates.Length; i += 2)
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i + 1];
                }
            }
            else
            {
                for (int i = 0; i < tmpCoordinates.Length; i += 2)
                {
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i];
                    updatedLwPolyPts[tmpTest++] = tmpCoordinates[i + 1];
                }
            }


            PolyLinesTerrian[2] = (AcadLWPolyline)Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(updatedLwPolyPts);
            // Raised by the z change of the move from PLStPoint to PLEndPoint.
            PolyLinesTerrian[2].Elevation = WingFoundationPts[5] + PLEndPoint[2] - PLStPoint[2];
            PolyLinesTerrian[2].color = ACAD_COLOR.acCyan;
            int3DNumbering = int3DNumbering + 1;
            Plines4Table[int3DNumbering] = ConvertLwPolyTo3DPoly(PolyLinesTerrian[2]);
            PolyLinesTerrian[2].Closed = true;

            // Deleting objects that are no longer required
            foreach (AcadLWPolyline scl in polyWingWall)
            {
                // All four plan outlines are deleted; only the merged terrain outlines remain.
                scl.Delete();
            }


        }


        /// <summary>
        /// The body is empty, so calling this has no effect.
        /// </summary>
        public void ImportPoints()
        {
        }


    }
}
