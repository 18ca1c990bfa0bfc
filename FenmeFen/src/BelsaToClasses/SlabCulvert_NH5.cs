/*
 * Builds 3D AutoCAD solids and quantity rows for a slab culvert, once for every row of the
 * DTSlabCulvert table. For each row, DrawSlabCulvert reads the dimensions and asks the user to
 * pick an open polyline as the culvert path. It then calls the drawing steps in a fixed order.
 * Each step builds a closed profile from coordinates the previous step left in a field (CapPts
 * feeds the head wall, which feeds the footing, and so on), turns it into a region and extrudes or
 * slices it. Profiles are laid out in a local frame in which the path runs along +Y from its first
 * vertex pt1; finished solids are either rotated about the path start by PLStAngle - 90° or moved
 * to the path end and rotated by PLEndAngle - 90°. Scratch values such as StartPt, EndPt, MovePt1,
 * MirrorPt1 and lineObj are shared between the methods, so a step can depend on what an earlier
 * step left in them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DraveLin;
using static DraveLin.PEBridge;
using TerrainLib;
using System.Reflection;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// Fields such as pt1, pt2, StartPt, EndPt, CulLen, baseZ, PLStPoint, PLStAngle and
    /// CulvertSolid are not declared in this class, and their values are shared with code outside
    /// it. Only DrawSlabCulvert and GetTask_ElementName are public here.
    /// </summary>
    class SlabCulvert_NH5 : CommonClass
    {
        #region privatedeclarations

        /// <summary>
        /// The input row being drawn. DrawAbutmentCap writes the measured path length back into its
        /// CulvertLength, and every report row is labelled with its Name.
        /// </summary>
        private DTSlabCulvertRow drDTSlabCulvertRow;
        /// <summary>
        /// Abutment defaults looked up by the row's AbutmentSpec. ReadInputs sets this to null when
        /// any lookup or conversion fails, and DrawSlabCulvert then skips the row.
        /// </summary>
        private DTSlabAbutDefaultsRow slabAbutDefaults;
        private DTSlabWingWallDefaultsRow slabWingWallDefaults;
        private DTSlabCulvertSlabThickRow slabThickRow;

        //For Abutment Parts
        private Acad3DPolyline polyAbutment;
        /// <summary>
        /// Abutment profile regions, one slot per part, indexed as the layers in DrawSlab assign
        /// them: 0 super structure, 1 sub structure, 2 foundation, 3 PCC2, 4 PCC1, 5 brick soling,
        /// 6 sand filling, 7 deck slab. The report reads solidAbutment with the same indexes.
        /// </summary>
        private AcadRegion[] regOBJECT;
        /// <summary>
        /// Mirror images of regOBJECT about the vertical plane through pt1 parallel to local Y.
        /// They give the opposite abutment.
        /// </summary>
        private AcadRegion[] regMrOBJECT;
        /// <summary>
        /// Solids extruded from regOBJECT. The wing loop trims slots 1 to 6 along the return-wall
        /// diagonals and subtracts copies of slots 0 and 7 from the upper wing solids.
        /// </summary>
        private Acad3DSolid[] solidAbutment;
        /// <summary>
        /// Solids extruded from regMrOBJECT. Slot 7 is deleted right after extrusion, and the wing
        /// loop replaces slots 1 to 6 with mirrors of the trimmed solidAbutment parts.
        /// </summary>
        private Acad3DSolid[] solidMrAbutment;

        //For RailPosts
        private Acad3DSolid[] solidRailPipe;
        private Acad3DSolid[] solidMrRailPipe;

        //For Railings
        private Acad3DSolid[] solidRailing1;
        private Acad3DSolid[] solidMrRailing1;

        //For Circles
        private Acad3DSolid[] solidCircles;

        /// <summary>
        /// Model space cast to IAcadModelSpace2 so that AddTable can be called for the optional
        /// points table.
        /// </summary>
        IAcadModelSpace2 newModalSpace;
        /// <summary>
        /// The points table built at the end of a row, filled through WriteData2Table.
        /// </summary>
        AcadTable tableObj;

        //For Readings From Database

        private double Cut;
        private double Fill;
        private double BermConst;
        private double CSInterval;
        /// <summary>
        /// Set to the literal 1.05 in ReadInputs rather than read from a table.
        /// </summary>
        private double BearingLength;
        private double wingSpace;
        private double bedBlockHeight;

        /// <summary>
        /// Width of one vent in the x layout. The abutment faces sit at ±(noofVents·Span +
        /// (noofVents − 1)·PCappierwidth)/2 from pt1.x.
        /// </summary>
        private double Span;
        private double slabCulHeight;
        private double b1;
        private double b2;
        private double b3;
        private double b4;
        private double B1;
        private double B2;

        private double winga1;
        private double winga2;
        private double wingA1;
        private double wingA2;

        private double kerbWidth;
        private double kerbHeight;
        private double kerbOffset;

        //For Pts
        private double[] CapPts;
        /// <summary>
        /// Each of these arrays holds consecutive x, y, z triples of one closed profile. The method
        /// that fills an array is followed by methods that read its vertices, so the call order in
        /// DrawSlabCulvert must be kept.
        /// </summary>
        private double[] HighHeadWallPts;
        private double[] HighFootingPts;
        private double[] HighPccPts;
        private double[] AbutStepPts;
        private double[] HighWingHeadWallPts;
        private double[] slabPts;
        private double[] bearingPts;
        private double[] CrashPts;
        private double[] railPostPts;
        private double[] railingPts;

        //Wing Wall Variables
        private double[] wingStep1;
        private double[] wingPcc;
        private double[] backFillingPts;
        private double[] sandFillingPts;
        private double WingAngle;
        private double WingHeight;
        /// <summary>
        /// Length of each return wall, laid out along −x in the local frame. It also extends the
        /// crash barrier past both outer faces.
        /// </summary>
        private double ReturnwallLen;
        private AcadLine wingBaseLine;
        private AcadLine wingBaseEndLine;
        private double[] PccPts1;
        private double[] PccPts2;
        private double[] WingHeadPts;
        private double[] WingStep2;
        private double[] WingStep3;
        private double[] WingStep4;

        private AcadLWPolyline lwPolyAbut1;
        private AcadLWPolyline lwPolyAbut2;
        private AcadLine lineCap;
        /// <summary>
        /// Number of vents, parsed from the part of AbutmentSpec before the first '/'. Piers, one
        /// fewer than the vents, are drawn only when this is above 1.
        /// </summary>
        int noofVents;

        //Sandfill Variables
        double PSandLen;
        double PSandWidth;

        //BrickSoling
        double PBrickLen;
        double PBrickWidth;

        //PCC
        double PPccLength;
        double PPccWidth;
        double PPierLength;
        double PPierWidth;

        //PierCap
        double PCappierlen;
        double PCappierwidth;
        /// <summary>
        /// Bottom width of the cap profile's sloped edge, derived in DrawAbutmentCap from b2,
        /// SlabThick and slabCulHeight.
        /// </summary>
        double CapBotWidth;

        //For Crash Barrier
        Acad3DSolid solidCrash;

        /// <summary>
        /// The three closed outlines handed to terrain leveling: the foundation quadrilateral and
        /// the two excavation outlines.
        /// </summary>
        private AcadLWPolyline[] PLinesTerrian = new AcadLWPolyline[3];
        private AcadLWPolyline[] polyWingWall1 = new AcadLWPolyline[4];
        private double[] TestPolyPts = new double[12];
        private int tmptest = 0;
        /// <summary>
        /// Used with WingAngle only in DrawBackFilling to place the outline's first x.
        /// </summary>
        private double WingLength = 6.0;
        /// <summary>
        /// The seven return-wall profiles in the y-z plane, stored in drawing order from coping (0)
        /// to the bottom 0.15 layer (6).
        /// </summary>
        private Acad3DPolyline[] polyWingWall = new Acad3DPolyline[7];
        /// <summary>
        /// Lower-case mirror pair, set in the wing loop to the vertical plane through pt1 and pt2.
        /// It is separate from the MirrorPt1/MirrorPt2 pair that DrawSlab sets.
        /// </summary>
        private double[] mirrorPt1 = new double[3];
        private double[] mirrorPt2 = new double[3];
        /// <summary>
        /// Eight x, y vertex pairs of the excavation outline. After the outline is rotated, the
        /// array is overwritten with the polyline's coordinates so the labels land on the rotated
        /// vertices.
        /// </summary>
        private double[] ExcavationPts = new double[16];
        #endregion



        /// <summary>
        /// Loads one DTSlabCulvert row and its abutment, wing-wall and slab-thickness defaults into
        /// the fields used by every drawing step. It shows a message and returns with
        /// slabAbutDefaults null when anything is missing.
        /// </summary>
        private void ReadInputs(int rowNow)
        {
            try
            {
                //Reading the Culvert Row and its Defaults
                drDTSlabCulvertRow = (DTSlabCulvertRow)FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows[rowNow];
                // The FindBy lookups of a typed DataSet return null when no row matches, so a bad
                // spec surfaces as an exception on the first member access below.
                slabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDefaults.FindBySpan_Height(drDTSlabCulvertRow.AbutmentSpec);
                slabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDefaults.FindBySpan_Height(drDTSlabCulvertRow.WingWallSpec);
                slabThickRow = FrmCulvertsMain.dsStructures.DTSlabCulvertSlabThick.FindBySpan(slabAbutDefaults.Span);
                // Example: an AbutmentSpec starting with "3/" gives noofVents = 3. A non-numeric
                // first part makes Convert.ToInt32 throw into the catch.
                string[] str = drDTSlabCulvertRow.AbutmentSpec.Split('/');
                noofVents = Convert.ToInt32(str[0]);
                //Reading the Abutment Dims

                Span = Convert.ToDouble(slabAbutDefaults.Span);
                slabCulHeight = Convert.ToDouble(slabAbutDefaults.Height);
                b1 = Convert.ToDouble(slabAbutDefaults.b1);
                b2 = Convert.ToDouble(slabAbutDefaults.b2);
                b3 = Convert.ToDouble(slabAbutDefaults.b3);
                b4 = Convert.ToDouble(slabAbutDefaults.b4);
                B1 = Convert.ToDouble(slabAbutDefaults.B_1);
                B2 = Convert.ToDouble(slabAbutDefaults.B_2);

                //Reading Sandfill
                PSandLen = Convert.ToDouble(slabAbutDefaults.PSandFillLength);
                PSandWidth = Convert.ToDouble(slabAbutDefaults.PSandFillWidth);

                //BrickSoling
                PBrickLen = Convert.ToDouble(slabAbutDefaults.PBrickSoilLength);
                PBrickWidth = Convert.ToDouble(slabAbutDefaults.PBrickSoilWidth);

                //PCC
                PPccLength = Convert.ToDouble(slabAbutDefaults.PPccLength);
                PPccWidth = Convert.ToDouble(slabAbutDefaults.PPccWidth);
                PPierLength = Convert.ToDouble(slabAbutDefaults.PPierLength);
                PPierWidth = Convert.ToDouble(slabAbutDefaults.PPierWidth);
                //PierCap
                PCappierlen = Convert.ToDouble(slabAbutDefaults.PCapPierLen);
                PCappierwidth = Convert.ToDouble(slabAbutDefaults.PCapPierWidth);

                //Reading the Wing Wall Dims
                winga1 = Convert.ToDouble(slabWingWallDefaults.a1);
                winga2 = Convert.ToDouble(slabWingWallDefaults.a2);
                wingA1 = Convert.ToDouble(slabWingWallDefaults.A_1);
                wingA2 = Convert.ToDouble(slabWingWallDefaults.A_2);
                WingAngle = Convert.ToDouble(slabWingWallDefaults.WingAngle);
                WingHeight = Convert.ToDouble(slabWingWallDefaults.Height);
                ReturnwallLen = Convert.ToDouble(slabWingWallDefaults.RetWallLength);


                CulvertName = drDTSlabCulvertRow.Name;
                // Bed level; every elevation in the profiles is an offset from baseZ.
                baseZ = Convert.ToDouble(drDTSlabCulvertRow.BedLevel);
                //Dimensional Data

                CulLen = Convert.ToDouble(drDTSlabCulvertRow.CulvertLength);
                WeepHoleHS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleHS);
                WeepHoleVS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleVS);
                WeepHoleDia = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleDia);
                kerbWidth = Convert.ToDouble(drDTSlabCulvertRow.KerbWidth);
                kerbHeight = Convert.ToDouble(drDTSlabCulvertRow.KerbHeight);
                bedBlockHeight = Convert.ToDouble(drDTSlabCulvertRow.BedBlockHeight);

                //Reading the Terrain Parameters
                Cut = Convert.ToDouble(drDTSlabCulvertRow.Cut);
                Fill = Convert.ToDouble(drDTSlabCulvertRow.Fill);
                BermConst = Convert.ToDouble(drDTSlabCulvertRow.BermConst);
                CSInterval = Convert.ToDouble(drDTSlabCulvertRow.CSInterval);


                SlabThick = Convert.ToDouble(slabAbutDefaults.SlabThick);
                //Library Pad Thick
                BearingLength = 1.05;
            }
            catch
            {
                // Any failure lands here, including a null defaults row or a value that does not
                // convert. Fields assigned before the failure keep their new values, and the null
                // set below is what tells DrawSlabCulvert to skip the row.
                XMessageBox.Show("For the particular Input the data is not found", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                slabAbutDefaults = null;
            }
        }

        /// <summary>
        /// The pier methods read PierSandPts[2] as the z of their move base, so PierSandFilling has
        /// to run before the other pier steps.
        /// </summary>
        double[] PierSandPts;
        double[] PierBrickPts;
        double[] PierPCCPts;

        double[] PierFootingPts;
        double[] PierFooting1Pts;

        /// <summary>
        /// Despite its name, this first runs the interactive path pick and then builds the cap
        /// profile. It loops until the user picks a usable polyline or cancels. It records the
        /// start and end points and the inward directions of the path (PLStPoint/PLStAngle,
        /// PLEndPoint/PLEndAngle), plus arc data when the path begins or ends on an arc. It then
        /// lays out the cap profile and the straight line lineCap along which the cap and deck slab
        /// are later extruded.
        /// </summary>
        private void DrawAbutmentCap()
        {
            //to Modify PolyLine
            object picEntity = null;
            object PickPoint = null;
            AcadEntity entity;
            AcadLWPolyline polyLine;
            object[] PObjList;
            // Radius of the helper circle used to find the tangent direction at an arc end; 0.001
            // gives a chord about one thousandth of a unit long.
            double Offset = 0.001;
            AcadCircle circle = null;
            double[] TmpPt = null;
            AcadLine aLine = null;
            AcadArc anArc = null;
            AcadEntity tmpObj;
            string strMessage;

            XMessageBox.Show("Draw the Polyline for " + CulvertName + " and click OK Button." + Environment.NewLine + "Note: Polyline should not be Closed", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Information);
            // Repeats until the whole try block finishes, because flag is cleared only on its last
            // line. A Retry answer in the catch leaves flag true and prompts again.
            do
            {
                flag = true;
                XMessageBox.Show("Select the Polyline", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                try
                {
                    Program.AcadApp.WindowState = AcWindowState.acMax;
                    TopView();
                    Program.AcadApp.ActiveDocument.Utility.GetEntity(out picEntity, out PickPoint, "Select an Polyline");
                    polyLinePath = (AcadLWPolyline)picEntity;
                    entity = null;
                    // A copy is exploded rather than the picked polyline, so the user's path stays
                    // whole for extrusion. The copy itself is deleted at once, and its exploded
                    // pieces are deleted after the ends are read.
                    polyLine = (AcadLWPolyline)polyLinePath.Copy();
                    PObjList = (object[])polyLine.Explode();
                    polyLine.Delete();

                    entity = (AcadEntity)PObjList[0];
                    // The first segment decides how the start direction is found. A line supplies
                    // its start point and angle directly.
                    if (entity.ObjectName == "AcDbLine")
                    {
                        aLine = (AcadLine)PObjList[0];
                        PLStPoint = (double[])aLine.StartPoint;
                        PLStAngle = aLine.Angle;

                        isArcStart = false;
                        stArc = null;
                    }
                    else
                    {
                        // For an arc, the tangent is approximated. A tiny circle is drawn at the
                        // first vertex, and the angle from that vertex to where the path crosses
                        // the circle becomes PLStAngle.
                        anArc = (AcadArc)PObjList[0];
                        TmpPt = (double[])polyLinePath.Coordinates;
                        PLStPoint = new double[] { TmpPt[0], TmpPt[1], polyLinePath.Elevation };
                        circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLStPoint, Offset);
                        Program.AcadApp.ZoomCenter(PLStPoint, 1.0);
                        TmpPt = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);
                        // IntersectWith returns a flat x, y, z list; only the first crossing is
                        // used.
                        EndPt[0] = TmpPt[0]; EndPt[1] = TmpPt[1]; EndPt[2] = TmpPt[2];
                        PLStAngle = GetAngleinRadiansOfLine2D(PLStPoint, EndPt);
                        Program.AcadApp.ZoomExtents();
                        circle.Delete();

                        // The start arc's radius, centre and a copy are kept in shared fields for
                        // code that needs the curved start.
                        isArcStart = true;
                        StArcRadius = anArc.Radius;
                        stArcCenter = (double[])anArc.Center;
                        stArc = (AcadArc)anArc.Copy();
                    }

                    // The last segment is handled the same way to get the end point and the end
                    // direction.
                    entity = (AcadEntity)PObjList[PObjList.Length - 1];
                    if (entity.ObjectName == "AcDbLine")
                    {
                        aLine = (AcadLine)PObjList[PObjList.Length - 1];
                        // PLEndAngle runs from the path end back toward the segment start,
                        // pointing into the culvert. Example: for a path heading along +Y the end
                        // angle is 270°, so end copies are turned by 180° and face inward.
                        PLEndPoint = (double[])aLine.EndPoint;
                        EndPt = (double[])aLine.StartPoint;
                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);

                        isArcEnd = false;
                        edArc = null;
                    }
                    else
                    {
                        anArc = (AcadArc)PObjList[PObjList.Length - 1];
                        TmpPt = (double[])polyLinePath.Coordinates;
                        // The last two coordinates of a lightweight polyline are the end vertex's
                        // x and y; z comes from the polyline's Elevation.
                        PLEndPoint = new double[] { TmpPt[TmpPt.Length - 2], TmpPt[TmpPt.Length - 1], polyLinePath.Elevation };
                        circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLEndPoint, Offset);
                        Program.AcadApp.ZoomCenter(PLEndPoint, 1.0);
                        TmpPt = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);
                        EndPt[0] = TmpPt[0]; EndPt[1] = TmpPt[1]; EndPt[2] = TmpPt[2];
                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);

                        isArcEnd = true;
                        edArcRadius = anArc.Radius;
                        edArcCenter = (double[])anArc.Center;
                        Program.AcadApp.ZoomExtents();
                        edArc = (AcadArc)anArc.Copy();
                        circle.Delete();
                    }

                    //To Delete Entites
                    for (int idx = 0; idx < PObjList.Length; idx++)
                    {
                        tmpObj = (AcadEntity)PObjList[idx];
                        tmpObj.Delete();
                    }
                    // All path vertices as flat x, y pairs; the first two pairs become pt1 and pt2
                    // below.
                    polyLinePts = (double[])polyLinePath.Coordinates;
                    flag = false;

                }
                catch (System.Exception ex)
                {
                    strMessage = ex.Message.ToString();
                    // A lost AutoCAD connection is recognised by the listed RPC messages and
                    // HRESULT codes or by any null reference. In that case Program.AcadApp is
                    // cleared and the method aborts instead of retrying. Any other error, such as
                    // a picked entity that is not a lightweight polyline, offers Retry or Cancel.
                    if (strMessage == "The remote procedure call failed and did not execute. (Exception from HRESULT: 0x800706BF)" || strMessage == "The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)" || strMessage == "Object reference not set to an instance of an object." || ex is NullReferenceException || (ex is System.Runtime.InteropServices.COMException && (((System.Runtime.InteropServices.COMException)ex).ErrorCode == unchecked((int)0x800706BF) || ((System.Runtime.InteropServices.COMException)ex).ErrorCode == unchecked((int)0x800706BA))))
                    {
                        Program.AcadApp = null;
                        throw new Exception("Autocad application is closed");
                    }
                    else if (XMessageBox.Show("Selected one is not a Polyline", "AEC 3D Culverts-Pipe", XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == DialogResult.Cancel)
                        throw new Exception("Polyline selection cancelled");
                }
            } while (flag == true);

            //Getting the culvert Length
            drDTSlabCulvertRow.CulvertLength = Math.Round(polyLinePath.Length, 4);
            // pt1 and pt2 are the first two path vertices. pt1 is the origin of the local frame
            // every profile below is built around, and BasePt puts it at bed level.
            pt1[0] = polyLinePts[0]; pt1[1] = polyLinePts[1];
            pt2[0] = polyLinePts[2]; pt2[1] = polyLinePts[3];
            Angle = GetAngleinRadiansOfLine2D(pt1, pt2);

            // CulLen keeps the unrounded path length and is used for lineCap and the excavation
            // outline; the row gets a copy rounded to four places.
            CulLen = polyLinePath.Length;
            BasePt[0] = pt1[0]; BasePt[1] = pt1[1]; BasePt[2] = baseZ;
            Angle = GetAngleinRadiansOfLine2D(pt1, pt2);

            // Eight slots each, matching the part indexes listed at regOBJECT.
            solidAbutment = new Acad3DSolid[8];
            solidMrAbutment = new Acad3DSolid[8];
            regOBJECT = new AcadRegion[8];
            regMrOBJECT = new AcadRegion[8];

            //Drawing Abutment PierCap
            CapPts = new double[18];
            // Example: with b2 = 0.6, SlabThick = 0.45 and slabCulHeight = 2.55, this is 0.6 ×
            // 0.60 / 3.00 = 0.12 after rounding to two places.
            CapBotWidth = Math.Round(b2 * (0.15 + SlabThick) / (slabCulHeight + SlabThick), 2);

            // The left outer face of all vents and piers. Example: noofVents = 2, Span = 4 and
            // PCappierwidth = 0.5 give pt1.x − 4 − 0.25, half of the total width 8.5 on the left
            // of pt1.
            CapPts[0] = pt1[0] - noofVents * (Span / 2.0) - (noofVents - 1) * PCappierwidth / 2.0;
            // The cap starts 0.8 + b4 along the path from pt1 and ends the same distance before
            // the path end (see lineCap).
            CapPts[1] = Math.Round((pt1[1] + (0.8 + b4)), 4);
            CapPts[2] = baseZ - 0.3 + slabCulHeight - bedBlockHeight;
            // From its first vertex the profile goes up by bedBlockHeight, out by b3, up by
            // SlabThick, out 0.3, then out by CapBotWidth while dropping back to the start level.
            // All vertices share one y, so the profile lies in the x-z plane.
            CapPts[3] = CapPts[0];
            CapPts[4] = CapPts[1];
            CapPts[5] = CapPts[2] + bedBlockHeight;

            CapPts[6] = CapPts[3] - b3;
            CapPts[7] = CapPts[1];
            CapPts[8] = CapPts[5];

            CapPts[9] = CapPts[6];
            CapPts[10] = CapPts[1];
            CapPts[11] = CapPts[8] + SlabThick;

            CapPts[12] = CapPts[9] - 0.3;
            CapPts[13] = CapPts[1];
            CapPts[14] = CapPts[11];
            CapPts[15] = CapPts[12] - CapBotWidth;
            CapPts[16] = CapPts[1];
            CapPts[17] = CapPts[14] - SlabThick - bedBlockHeight;

            // Each profile in this class follows the same steps: a closed 3D polyline is converted
            // by AddRegionFrmClosedPolyLine into a region, which is stored for later extrusion.
            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CapPts);
            polyAbutment.Closed = true;
            regOBJECT[0] = AddRegionFrmClosedPolyLine(polyAbutment);

            // Placing the path at bed level makes the solids extruded along it run at bed level
            // too.
            polyLinePath.Elevation = baseZ;
            StartPt[0] = CapPts[0]; StartPt[1] = CapPts[1]; StartPt[2] = CapPts[2];
            EndPt[0] = StartPt[0]; EndPt[1] = StartPt[1] + (CulLen - ((2.0 * (0.8 + b4))));
            EndPt[2] = StartPt[2];
            lineCap = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
        }


        /// <summary>
        /// Head wall profile as a four-point trapezoid in the x-z plane at y = pt1.y. Its top edge
        /// matches the cap's bottom edge: it has the same z and spans x from CapPts[0] to
        /// CapPts[15]. Its bottom at baseZ − 0.3 runs from X0 + b1 to X0 − b3 − 0.3 − b2, where X0
        /// is CapPts[0].
        /// </summary>
        private void DrawAbutmentHeadWallShape1()
        {
            //Drawing Abutment HeadWall Shapes_1

            HighHeadWallPts = new double[12];
            HighHeadWallPts[0] = CapPts[0];
            HighHeadWallPts[1] = Math.Round(pt1[1], 4);
            HighHeadWallPts[2] = baseZ - 0.3 + slabCulHeight - bedBlockHeight;
            HighHeadWallPts[3] = HighHeadWallPts[0] + b1;
            HighHeadWallPts[4] = HighHeadWallPts[1];
            HighHeadWallPts[5] = baseZ - 0.3;

            // Subtracting b1 undoes the previous offset, so this vertex lies b3 + 0.3 + b2 outside
            // X0.
            HighHeadWallPts[6] = HighHeadWallPts[3] - b1 - b3 - 0.3 - b2;
            HighHeadWallPts[7] = HighHeadWallPts[4];
            HighHeadWallPts[8] = HighHeadWallPts[5];

            HighHeadWallPts[9] = CapPts[15];
            HighHeadWallPts[10] = HighHeadWallPts[7];
            HighHeadWallPts[11] = HighHeadWallPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighHeadWallPts);
            polyAbutment.Closed = true;
            regOBJECT[1] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Five-point footing profile. Its top at baseZ − 0.3 runs from HighHeadWallPts[3] + b4 to
        /// HighHeadWallPts[3] − B1 − b4. Its bottom at baseZ − 1.1 is 0.4 wider on the inner side,
        /// reached by a 0.4 by 0.4 chamfer.
        /// </summary>
        private void DrawAbutmentFootingxShape4()
        {
            //Drawing Abutment Footing Shape 4
            HighFootingPts = new double[15];
            HighFootingPts[0] = HighHeadWallPts[3] + b4;
            HighFootingPts[1] = Math.Round(HighHeadWallPts[4], 4);
            HighFootingPts[2] = HighHeadWallPts[5];

            HighFootingPts[3] = HighFootingPts[0] + 0.4;
            HighFootingPts[4] = HighFootingPts[1];
            HighFootingPts[5] = HighFootingPts[2] - 0.4;

            HighFootingPts[6] = HighFootingPts[3];
            HighFootingPts[7] = HighFootingPts[4];
            HighFootingPts[8] = HighFootingPts[5] - 0.4;

            // Example: with b4 = 0.3 and B1 = 1.2, the bottom edge is 0.4 + 0.3 + 1.2 + 0.3 = 2.2
            // long.
            HighFootingPts[9] = HighFootingPts[6] - 0.4 - b4 - B1 - b4;
            HighFootingPts[10] = HighFootingPts[7];
            HighFootingPts[11] = HighFootingPts[8];

            HighFootingPts[12] = HighFootingPts[9];
            HighFootingPts[13] = HighFootingPts[1];
            HighFootingPts[14] = HighFootingPts[11] + 0.8;

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighFootingPts);
            polyAbutment.Closed = true;
            regOBJECT[2] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Rectangle 0.2 deep, from baseZ − 1.1 to baseZ − 1.3, projecting 0.2 beyond the footing
        /// bottom on both sides.
        /// </summary>
        private void DrawAbutmentRectangle()
        {
            //Drawing Abutment Rectangle
            AbutStepPts = new double[12];
            AbutStepPts[0] = HighFootingPts[6] + 0.2;
            AbutStepPts[1] = HighFootingPts[7];
            AbutStepPts[2] = HighFootingPts[8];

            AbutStepPts[3] = AbutStepPts[0];
            AbutStepPts[4] = AbutStepPts[1];
            AbutStepPts[5] = AbutStepPts[2] - 0.2;

            // Width = footing bottom width plus 0.2 on each side; the chain of literals retraces
            // the footing offsets.
            AbutStepPts[6] = AbutStepPts[3] - 0.2 - 0.4 - b4 - B1 - b4 - 0.2;
            AbutStepPts[7] = AbutStepPts[1];
            AbutStepPts[8] = AbutStepPts[5];

            AbutStepPts[9] = AbutStepPts[6];
            AbutStepPts[10] = AbutStepPts[1];
            AbutStepPts[11] = AbutStepPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(AbutStepPts);
            polyAbutment.Closed = true;
            regOBJECT[3] = AddRegionFrmClosedPolyLine(polyAbutment);

        }

        /// <summary>
        /// Next rectangle down, from baseZ − 1.3 to baseZ − 1.5, projecting another 0.2 each side.
        /// Its bottom level matches the pier PCC bottom (baseZ − 1.1 − 0.4).
        /// </summary>
        private void DrawAbutmentPcc()
        {
            //Drawing Abutment PCC
            HighPccPts = new double[12];
            HighPccPts[0] = AbutStepPts[3] + 0.2;
            HighPccPts[1] = AbutStepPts[4];
            HighPccPts[2] = AbutStepPts[5];

            HighPccPts[3] = HighPccPts[0];
            HighPccPts[4] = HighPccPts[1];
            HighPccPts[5] = HighPccPts[2] - 0.2;

            HighPccPts[6] = HighPccPts[3] - 0.2 - 0.2 - 0.4 - b4 - B1 - b4 - 0.2 - 0.2;
            HighPccPts[7] = HighPccPts[4];
            HighPccPts[8] = HighPccPts[5];

            HighPccPts[9] = HighPccPts[6];
            HighPccPts[10] = HighPccPts[1];
            HighPccPts[11] = HighPccPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighPccPts);
            polyAbutment.Closed = true;
            regOBJECT[4] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Layer 0.075 deep below baseZ − 1.5. Its width is B2 + 0.2, independent of the footing
        /// width, and starts 0.1 beyond the previous rectangle.
        /// </summary>
        private void DrawAbutmentPcc1()
        {
            //Drawing Abutment PCC1
            PccPts1 = new double[12];
            PccPts1[0] = HighPccPts[3] + 0.1;
            PccPts1[1] = HighPccPts[4];
            PccPts1[2] = HighPccPts[5];

            PccPts1[3] = PccPts1[0];
            PccPts1[4] = PccPts1[1];
            PccPts1[5] = PccPts1[2] - 0.075;

            PccPts1[6] = PccPts1[3] - 0.1 - B2 - 0.1;
            PccPts1[7] = PccPts1[4];
            PccPts1[8] = PccPts1[5];

            PccPts1[9] = PccPts1[6];
            PccPts1[10] = PccPts1[1];
            PccPts1[11] = PccPts1[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PccPts1);
            polyAbutment.Closed = true;
            regOBJECT[5] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Bottom layer, 0.15 deep from baseZ − 1.575 to baseZ − 1.725, with the same x range as
        /// PccPts1. Its outer x, PccPts2[3], is the reference the wing extensions and excavation
        /// outline measure from.
        /// </summary>
        private void DrawAbutmentPcc2()
        {
            PccPts2 = new double[12];
            PccPts2[0] = PccPts1[3];
            PccPts2[1] = PccPts1[4];
            PccPts2[2] = PccPts1[5];

            PccPts2[3] = PccPts2[0];
            PccPts2[4] = PccPts2[1];
            PccPts2[5] = PccPts2[2] - 0.150;

            PccPts2[6] = PccPts2[3] - 0.1 - B2 - 0.1;
            PccPts2[7] = PccPts2[4];
            PccPts2[8] = PccPts2[5];

            PccPts2[9] = PccPts2[6];
            PccPts2[10] = PccPts2[7];
            PccPts2[11] = PccPts2[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PccPts2);
            polyAbutment.Closed = true;
            polyAbutment.color = ACAD_COLOR.acRed;
            regOBJECT[6] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Draws the deck slab profile and then finishes every abutment part. It mirrors the eight
        /// regions, rotates both sets and lineCap into the path's start direction, extrudes them,
        /// and deletes the regions. Parts 0 (cap) and 7 (slab) follow the straight lineCap; the
        /// others follow polyLinePath and so follow its bends.
        /// </summary>
        private void DrawSlab()
        {
            //Drawing Slab
            slabPts = new double[12];
            slabPts[0] = CapPts[9];
            // The slab starts at the same y offset as the cap, so the cap and slab solids begin
            // and end together along lineCap.
            slabPts[1] = Math.Round(HighHeadWallPts[10] + (0.8 + b4), 4);
            slabPts[2] = CapPts[11];

            slabPts[3] = slabPts[0];
            slabPts[4] = slabPts[1];
            slabPts[5] = slabPts[2] - SlabThick;

            // The far edge is reflected about pt1.x, so one profile covers the full width.
            // Example: a start at pt1.x − 4.55 gives an end at pt1.x + 4.55.
            slabPts[6] = pt1[0] + (pt1[0] - slabPts[0]);
            slabPts[7] = slabPts[4];
            slabPts[8] = slabPts[5];

            slabPts[9] = slabPts[6];
            slabPts[10] = slabPts[7];
            slabPts[11] = slabPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(slabPts);
            polyAbutment.Closed = true;
            regOBJECT[7] = AddRegionFrmClosedPolyLine(polyAbutment);

            //Mirror Points Array

            MirrorPt1[0] = pt1[0];
            MirrorPt1[1] = pt1[1];
            MirrorPt1[2] = baseZ;

            // MirrorPt1 and MirrorPt2 span the vertical plane through pt1 parallel to local Y.
            // DrawRailPost and the wing loop reuse this pair until the wing loop changes it at its
            // last index.
            MirrorPt2[0] = MirrorPt1[0];
            MirrorPt2[1] = MirrorPt1[1] + 1.0;
            MirrorPt2[2] = MirrorPt1[2];

            //Final Solid Generation
            for (int Obj = 0; Obj < regOBJECT.Length; Obj++)
            {
                // Mirroring happens before rotation, while the plane is still the simple local
                // one.
                regMrOBJECT[Obj] = (AcadRegion)regOBJECT[Obj].Mirror(MirrorPt1, MirrorPt2);
            }

            //Rotating All Parts of Abutment
            foreach (AcadRegion Obj in regOBJECT)
            {
                // Local +Y is the 90° direction, so turning by PLStAngle − 90° aligns it with the
                // path. Example: PLStAngle = 30° gives a turn of −60°, taking +Y to 30°.
                Obj.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            foreach (AcadRegion Obj in regMrOBJECT)
            {
                Obj.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            // lineCap gets the same turn so the cap and slab extrusions start in the path
            // direction.
            lineCap.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));


            for (int Obj = 0; Obj < regOBJECT.Length; Obj++)
            {
                // The layer for each part is set before its two extrusions, so a new index must
                // get its layer branch here as well as a slot in the report.
                if (Obj == 0)
                    ManagerLayer("Abutment_SuperStructure", GetAcadAcCmColor(137, 47, 87));
                if (Obj == 1)
                    ManagerLayer("Abutment_SubStructure", GetAcadAcCmColor(34, 150, 121));
                if (Obj == 2)
                    ManagerLayer("Abutment_Foundation", GetAcadAcCmColor(59, 59, 125));
                if (Obj == 3)
                    ManagerLayer("Abutment_PCC2", GetAcadAcCmColor(82, 94, 102));
                if (Obj == 4)
                    ManagerLayer("Abutment_PCC1", GetAcadAcCmColor(82, 94, 102));
                if (Obj == 5)
                    ManagerLayer("Abutment_BrickSoling", GetAcadAcCmColor(183, 42, 56));
                if (Obj == 6)
                    ManagerLayer("Abutment_SandFilling", GetAcadAcCmColor(182, 121, 43));
                if (Obj == 7)
                    ManagerLayer("DeckSlab", GetAcadAcCmColor(255, 255, 255));

                if (Obj == 0 || Obj == 7)
                {
                    solidAbutment[Obj] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regOBJECT[Obj], lineCap);
                    solidMrAbutment[Obj] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regMrOBJECT[Obj], lineCap);
                }
                else
                {
                    solidAbutment[Obj] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regOBJECT[Obj], polyLinePath);
                    solidMrAbutment[Obj] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regMrOBJECT[Obj], polyLinePath);


                }

            }

            // The regions are no longer needed once both solid sets exist.
            foreach (AcadRegion Obj in regOBJECT)
            {
                Obj.Delete();
            }

            foreach (AcadRegion Obj in regMrOBJECT)
            {
                Obj.Delete();
            }

            // The slab profile already spans both sides, so its mirror is removed. From here on,
            // solidMrAbutment[7] does not refer to a live solid.
            solidMrAbutment[7].Delete();
        }

        /// <summary>
        /// Parapet profile in the x-z plane, from the slab top up by kerbHeight. It runs from
        /// ReturnwallLen beyond the left outer face to ReturnwallLen beyond the right one and is
        /// extruded kerbWidth along local +Y. One copy stays at the start and a second is moved to
        /// the path end and turned with PLEndAngle, so both sit inside their ends. It needs slabPts
        /// from DrawSlab.
        /// </summary>
        private void DrawCrashBarrier()
        {
            CrashPts = new double[12];
            // Example: with the outer face at pt1.x − 4.25 and ReturnwallLen = 3, the barrier runs
            // from pt1.x − 7.25 to pt1.x + 7.25.
            CrashPts[0] = pt1[0] - noofVents * (Span / 2.0) - (noofVents - 1) * PCappierwidth / 2.0 - ReturnwallLen;
            CrashPts[1] = (pt1[1] + (0.8 + b4));
            CrashPts[2] = slabPts[2];
            CrashPts[3] = CrashPts[0];
            CrashPts[4] = CrashPts[1];
            CrashPts[5] = CrashPts[2] + kerbHeight;

            CrashPts[6] = pt1[0] + noofVents * (Span / 2.0) + (noofVents - 1) * PCappierwidth / 2.0 + ReturnwallLen;
            CrashPts[7] = CrashPts[4];
            CrashPts[8] = CrashPts[5];

            CrashPts[9] = CrashPts[6];
            CrashPts[10] = CrashPts[7];
            CrashPts[11] = CrashPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
            polyAbutment.Closed = true;

            //Make Region From Closed Polyline
            AcadRegion objRegion = AddRegionFrmClosedPolyLine(polyAbutment);

            StartPt[0] = CrashPts[0];
            StartPt[1] = CrashPts[1];
            StartPt[2] = CrashPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + kerbWidth;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            solidCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objRegion, lineObj);

            // The copy is taken before any rotation so that moving it from PLStPoint to PLEndPoint
            // keeps it in the unrotated local layout; it is then turned about the end point.
            Acad3DSolid solidMrCrash = (Acad3DSolid)solidCrash.Copy();
            solidMrCrash.Move(PLStPoint, PLEndPoint);

            solidCrash.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            solidMrCrash.Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));

            objRegion.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
        }

        /// <summary>
        /// Kerb strip built like the parapet, kerbHeight high and offset by kerbOffset along local
        /// Y, with one copy at each end.
        /// </summary>
        private void DrawKerb()
        {
            double[] KerbPts = new double[12];
            KerbPts[0] = CrashPts[0];
            KerbPts[1] = CrashPts[1] + kerbOffset;
            KerbPts[2] = CrashPts[2];

            KerbPts[3] = KerbPts[0];
            KerbPts[4] = KerbPts[1];
            KerbPts[5] = KerbPts[2] + kerbHeight;

            KerbPts[6] = CrashPts[6];
            KerbPts[7] = KerbPts[4];
            KerbPts[8] = KerbPts[5];

            KerbPts[9] = KerbPts[6];
            KerbPts[10] = KerbPts[1];
            KerbPts[11] = KerbPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(KerbPts);
            polyAbutment.Closed = true;

            //Make Region From Closed Polyline
            AcadRegion objRegion = AddRegionFrmClosedPolyLine(polyAbutment);

            StartPt[0] = KerbPts[0];
            StartPt[1] = KerbPts[1];
            StartPt[2] = KerbPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + kerbWidth;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            Acad3DSolid solidKerb = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objRegion, lineObj);

            Acad3DSolid solidMrKerb = (Acad3DSolid)solidKerb.Copy();
            // When the path starts on an arc, the start copy is left unrotated; only the end copy
            // is turned.
            if (isArcStart)
            {
            }
            else
            {
                solidKerb.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            solidMrKerb.Move(PLStPoint, PLEndPoint);
            solidMrKerb.Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));

            objRegion.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
        }

        /// <summary>
        /// Foot path slab lying flat, in the x-y plane at 0.15 above the slab top. It spans local y
        /// from 0.5 to 2.0 beyond the parapet start and is extruded 0.15 upward along z. One copy
        /// is placed at each end.
        /// </summary>
        private void DrawFootPath()
        {
            double[] KerbPts = new double[12];
            KerbPts[0] = CrashPts[0];
            KerbPts[1] = CrashPts[1] + 0.5;
            KerbPts[2] = CrashPts[2] + 0.150;

            KerbPts[3] = KerbPts[0];
            KerbPts[4] = CrashPts[1] + 2.0;
            KerbPts[5] = KerbPts[2];

            KerbPts[6] = CrashPts[6];
            KerbPts[7] = KerbPts[4];
            KerbPts[8] = KerbPts[5];

            KerbPts[9] = KerbPts[6];
            KerbPts[10] = KerbPts[1];
            KerbPts[11] = KerbPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(KerbPts);
            polyAbutment.Closed = true;

            //Make Region From Closed Polyline
            AcadRegion objRegion = AddRegionFrmClosedPolyLine(polyAbutment);

            StartPt[0] = KerbPts[0];
            StartPt[1] = KerbPts[1];
            StartPt[2] = KerbPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1];
            EndPt[2] = StartPt[2] + 0.15;
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            Acad3DSolid solidKerb = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objRegion, lineObj);
            Acad3DSolid solidMrKerb = (Acad3DSolid)solidKerb.Copy();

            solidKerb.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            solidMrKerb.Move(PLStPoint, PLEndPoint);
            solidMrKerb.Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));

            objRegion.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
        }

        /// <summary>
        /// Three square rail posts, 0.3 by 0.3 in plan and 1.0 high, standing on the parapet top.
        /// They are spread along the parapet and mirrored across the plane from DrawSlab; the
        /// originals are turned at the start and the mirrors moved to the end and turned there.
        /// </summary>
        private void DrawRailPost()
        {
            solidRailPipe = new Acad3DSolid[3];
            solidMrRailPipe = new Acad3DSolid[3];

            railPostPts = new double[12];
            railPostPts[0] = CrashPts[0];
            railPostPts[1] = CrashPts[1];
            railPostPts[2] = CrashPts[5];
            railPostPts[3] = railPostPts[0];
            railPostPts[4] = railPostPts[1] + 0.3;
            railPostPts[5] = railPostPts[2];
            railPostPts[6] = railPostPts[3] + 0.3;
            railPostPts[7] = railPostPts[4];
            railPostPts[8] = railPostPts[2];
            railPostPts[9] = railPostPts[6];
            railPostPts[10] = railPostPts[1];
            railPostPts[11] = railPostPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(railPostPts);
            polyAbutment.Closed = true;

            AcadRegion objRegion = AddRegionFrmClosedPolyLine(polyAbutment);
            StartPt[0] = railPostPts[0];
            StartPt[1] = railPostPts[1];
            StartPt[2] = railPostPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1];
            EndPt[2] = StartPt[2] + 1.0;
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            solidRailPipe[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objRegion, lineObj);

            double RailDist = (CrashPts[6] - CrashPts[3]);
            // Half the parapet length. Example: a length of 12 puts posts at x0, x0 + 5.7 and x0 +
            // 11.7; subtracting 0.3 makes the last post's far face meet the parapet end.
            double NoRails = RailDist / 2.0;
            MovePt1[0] = railPostPts[0];
            MovePt1[1] = railPostPts[1];
            MovePt1[2] = railPostPts[2];
            for (int Obj = 1; Obj < solidRailPipe.Length; Obj++)
            {
                MovePt2[0] = MovePt1[0] + (Obj * NoRails) - 0.30;
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                solidRailPipe[Obj] = (Acad3DSolid)solidRailPipe[0].Copy();
                solidRailPipe[Obj].Move(MovePt1, MovePt2);
            }

            for (int Obj = 0; Obj < solidRailPipe.Length; Obj++)
            {
                // Uses the MirrorPt pair left by DrawSlab, so that method must have run first.
                solidMrRailPipe[Obj] = (Acad3DSolid)solidRailPipe[Obj].Mirror(MirrorPt1, MirrorPt2);
            }

            foreach (Acad3DSolid Obj in solidRailPipe)
            {
                Obj.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];
            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];
            foreach (Acad3DSolid Obj in solidMrRailPipe)
            {
                Obj.Move(PLStPoint, PLEndPoint);
                Obj.Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));
            }
            objRegion.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
        }

        /// <summary>
        /// Two rails, 0.25 deep and 0.3 wide, starting 0.25 above the parapet top, one 0.5 above
        /// the other, with end copies. Copies of the posts from DrawRailPost are subtracted from
        /// each rail, so DrawRailPost must run first.
        /// </summary>
        private void Railing()
        {
            solidRailing1 = new Acad3DSolid[2];
            solidMrRailing1 = new Acad3DSolid[2];

            railingPts = new double[12];
            railingPts[0] = CrashPts[3];
            railingPts[1] = CrashPts[4];
            railingPts[2] = CrashPts[5] + 0.250;
            railingPts[3] = railingPts[0];
            railingPts[4] = railingPts[1];
            railingPts[5] = railingPts[2] + 0.25;
            // The rail's far x is reflected about pt1.x, as the slab's is.
            railingPts[6] = pt1[0] + (pt1[0] - railingPts[0]);
            railingPts[7] = railingPts[4];
            railingPts[8] = railingPts[5];
            railingPts[9] = railingPts[6];
            railingPts[10] = railingPts[7];
            railingPts[11] = railingPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(railingPts);
            polyAbutment.Closed = true;

            AcadRegion objRegion = AddRegionFrmClosedPolyLine(polyAbutment);
            StartPt[0] = HighHeadWallPts[0];
            StartPt[1] = HighHeadWallPts[1];
            StartPt[2] = HighHeadWallPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + 0.3;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            solidRailing1[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(objRegion, lineObj);

            MovePt1[0] = railingPts[0];
            MovePt1[1] = railingPts[1];
            MovePt1[2] = railingPts[2];
            MovePt2[0] = railingPts[0];
            MovePt2[1] = railingPts[1];
            MovePt2[2] = railingPts[2] + 0.50;
            solidRailing1[1] = (Acad3DSolid)solidRailing1[0].Copy();
            solidRailing1[1].Move(MovePt1, MovePt2);


            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];
            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];
            for (int Obj = 0; Obj < solidRailing1.Length; Obj++)
            {
                solidMrRailing1[Obj] = (Acad3DSolid)solidRailing1[Obj].Copy();
                solidMrRailing1[Obj].Move(PLStPoint, PLEndPoint);
                solidMrRailing1[Obj].Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));
            }
            foreach (Acad3DSolid Obj in solidRailing1)
            {
                Obj.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            // Each subtraction gets a fresh copy of a post, so the post solids themselves remain
            // in the drawing for the next rail.
            Acad3DSolid solidRailpipe;
            for (int Obj = 0; Obj < solidRailPipe.Length; Obj++)
            {
                solidRailpipe = (Acad3DSolid)solidRailPipe[Obj].Copy();
                solidRailing1[0].Boolean(AcBooleanType.acSubtraction, solidRailpipe);

            }
            for (int Obj = 0; Obj < solidRailPipe.Length; Obj++)
            {
                solidRailpipe = (Acad3DSolid)solidRailPipe[Obj].Copy();
                solidRailing1[1].Boolean(AcBooleanType.acSubtraction, solidRailpipe);

            }
            for (int Obj = 0; Obj < solidMrRailPipe.Length; Obj++)
            {
                solidRailpipe = (Acad3DSolid)solidMrRailPipe[Obj].Copy();
                solidMrRailing1[1].Boolean(AcBooleanType.acSubtraction, solidRailpipe);
            }
            for (int Obj = 0; Obj < solidMrRailPipe.Length; Obj++)
            {
                solidRailpipe = (Acad3DSolid)solidMrRailPipe[Obj].Copy();
                solidMrRailing1[0].Boolean(AcBooleanType.acSubtraction, solidRailpipe);
            }

            objRegion.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
        }

        /// <summary>
        /// Builds a closed outline from wingPcc, HighPccPts and HighHeadWallPts, so it needs the
        /// wing and abutment profiles already drawn. Its first x lies beyond the wing PCC by a term
        /// in WingLength and WingAngle plus 1.650. It ends by moving the MirrorPt pair to the plane
        /// through (baseX, baseY).
        /// </summary>
        private void DrawBackFilling()
        {
            backFillingPts = new double[12];
            backFillingPts[0] = wingPcc[3] - (WingLength * Math.Cos(WingAngle * 0.017444444444444446)) - 1.650;
            backFillingPts[1] = HighPccPts[7];
            backFillingPts[2] = HighPccPts[8];
            backFillingPts[3] = backFillingPts[0];
            backFillingPts[4] = backFillingPts[1];
            backFillingPts[5] = baseZ;
            backFillingPts[6] = HighHeadWallPts[12];
            backFillingPts[7] = HighHeadWallPts[13];
            backFillingPts[8] = backFillingPts[5];
            backFillingPts[9] = backFillingPts[6];
            backFillingPts[10] = backFillingPts[7];
            backFillingPts[11] = backFillingPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(backFillingPts);
            polyAbutment.Closed = true;

            //Extruding Each Region         
            StartPt[0] = HighHeadWallPts[0];
            StartPt[1] = HighHeadWallPts[1];
            StartPt[2] = HighHeadWallPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + CulLen;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            Acad3DSolid objSolid = null;
            for (int Obj = 0; Obj < solidAbutment.Length; Obj++)
            {
                objSolid = (Acad3DSolid)solidAbutment[Obj].Copy();
            }

            MirrorPt1[0] = baseX;
            MirrorPt1[1] = baseY;
            MirrorPt1[2] = baseZ;

            MirrorPt2[0] = MirrorPt1[0];
            MirrorPt2[1] = MirrorPt1[1] + 1.0;
            MirrorPt2[2] = MirrorPt1[2];
        }

        /// <summary>
        /// Rectangle across Span centred on baseX, in the x-z plane at baseY − CulLen/2, reaching
        /// from baseZ down to HighPccPts[8].
        /// </summary>
        private void DrawSandFilling()
        {
            sandFillingPts = new double[12];
            sandFillingPts[0] = baseX - Span / 2.0;
            sandFillingPts[1] = baseY - CulLen / 2.0;
            sandFillingPts[2] = baseZ;
            sandFillingPts[3] = sandFillingPts[0];
            sandFillingPts[4] = sandFillingPts[1];
            sandFillingPts[5] = HighPccPts[8];
            sandFillingPts[6] = baseX + Span / 2.0;
            sandFillingPts[7] = sandFillingPts[1];
            sandFillingPts[8] = sandFillingPts[5];
            sandFillingPts[9] = sandFillingPts[6];
            sandFillingPts[10] = sandFillingPts[7];
            sandFillingPts[11] = baseZ;

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(sandFillingPts);
            polyAbutment.Closed = true;

            //Extruding Each Region         
            StartPt[0] = HighHeadWallPts[0];
            StartPt[1] = HighHeadWallPts[1];
            StartPt[2] = HighHeadWallPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + CulLen;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            Acad3DSolid objSolid = null;

            for (int Obj = 0; Obj < solidAbutment.Length; Obj++)
            {
                objSolid = (Acad3DSolid)solidAbutment[Obj].Copy();
            }

            for (int Obj = 0; Obj < solidMrAbutment.Length; Obj++)
            {
                objSolid = (Acad3DSolid)solidMrAbutment[Obj].Copy();
            }
        }

        /// <summary>
        /// Return-wall coping profile, a 0.5 by 0.15 rectangle in the y-z plane at x = X0. Its top
        /// sits at the slab top (CapPts[11]), starting 0.8 + b4 along local Y like the cap. Wing
        /// profiles are drawn in y-z and later extruded along local x.
        /// </summary>
        private void DrawHeadWall()
        {
            //Drawing WingWall HeadWall
            WingHeadPts = new double[12];
            WingHeadPts[0] = HighHeadWallPts[0];
            WingHeadPts[1] = HighHeadWallPts[1] + (0.8 + b4);
            WingHeadPts[2] = CapPts[11];

            WingHeadPts[3] = WingHeadPts[0];
            WingHeadPts[4] = WingHeadPts[1] + (0.5);
            WingHeadPts[5] = WingHeadPts[2];

            WingHeadPts[6] = WingHeadPts[3];
            WingHeadPts[7] = WingHeadPts[4];
            WingHeadPts[8] = WingHeadPts[5] - 0.15;

            WingHeadPts[9] = WingHeadPts[0];
            WingHeadPts[10] = WingHeadPts[1];
            WingHeadPts[11] = WingHeadPts[8];

            polyWingWall[0] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingHeadPts);
            polyWingWall[0].Closed = true;
        }

        /// <summary>
        /// Wall stem below the coping. Its top edge is the coping bottom; it drops WingHeight while
        /// its outer side moves out by winga2, and its bottom is wingA1 wide.
        /// </summary>
        private void DrawHeadWallShape1()
        {
            //Drawing WingWall  HeadWall_Shapes-1
            HighWingHeadWallPts = new double[12];
            HighWingHeadWallPts[0] = WingHeadPts[6];
            HighWingHeadWallPts[1] = WingHeadPts[7];
            HighWingHeadWallPts[2] = WingHeadPts[8];
            HighWingHeadWallPts[3] = HighWingHeadWallPts[0];
            HighWingHeadWallPts[4] = HighWingHeadWallPts[1] + winga2;
            HighWingHeadWallPts[5] = HighWingHeadWallPts[2] - WingHeight;
            HighWingHeadWallPts[6] = HighWingHeadWallPts[3];
            HighWingHeadWallPts[7] = HighWingHeadWallPts[4] - wingA1;
            HighWingHeadWallPts[8] = HighWingHeadWallPts[5];

            HighWingHeadWallPts[9] = HighWingHeadWallPts[0];
            HighWingHeadWallPts[10] = HighWingHeadWallPts[1] - 0.5;
            HighWingHeadWallPts[11] = HighWingHeadWallPts[2];

            polyWingWall[1] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighWingHeadWallPts);
            polyWingWall[1].Closed = true;
        }

        /// <summary>
        /// Five-point wing footing, the same shape as the abutment footing. It is 0.8 deep with a
        /// 0.4 by 0.4 chamfer and a bottom wingA1 + 0.4 wide.
        /// </summary>
        private void DrawWingStep1()
        {

            //Drawing Wingwall Step1
            wingStep1 = new double[15];
            wingStep1[0] = HighWingHeadWallPts[3];
            wingStep1[1] = HighWingHeadWallPts[4];
            wingStep1[2] = HighWingHeadWallPts[5];

            wingStep1[3] = wingStep1[0];
            wingStep1[4] = wingStep1[1];
            wingStep1[5] = wingStep1[2] - 0.8;

            wingStep1[6] = wingStep1[3];
            wingStep1[7] = wingStep1[4] - wingA1 - 0.4;
            wingStep1[8] = wingStep1[5];

            wingStep1[9] = wingStep1[6];
            wingStep1[10] = wingStep1[7];
            wingStep1[11] = wingStep1[8] + 0.4;

            wingStep1[12] = HighWingHeadWallPts[6];
            wingStep1[13] = HighWingHeadWallPts[7];
            wingStep1[14] = HighWingHeadWallPts[8];

            polyWingWall[2] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingStep1);
            polyWingWall[2].Closed = true;
        }

        /// <summary>
        /// Two rectangles 0.2 deep, stacked below the wing footing, each projecting 0.2 beyond the
        /// footing bottom on both sides.
        /// </summary>
        private void DrawWingStep2()
        {
            //Drawing Wingwall Step - 2a
            WingStep2 = new double[12];
            WingStep2[0] = wingStep1[3];
            WingStep2[1] = wingStep1[4] + 0.20;
            WingStep2[2] = wingStep1[5];

            WingStep2[3] = WingStep2[0];
            WingStep2[4] = WingStep2[1];
            WingStep2[5] = WingStep2[2] - 0.20;

            WingStep2[6] = WingStep2[3];
            WingStep2[7] = WingStep2[4] - 0.20 - wingA1 - 0.6;
            WingStep2[8] = WingStep2[5];

            WingStep2[9] = WingStep2[6];
            WingStep2[10] = WingStep2[7];
            WingStep2[11] = WingStep2[2];

            // polyWingWall[3] keeps these vertices before WingStep2 is rewritten 0.2 lower for
            // polyWingWall[4]. After this method WingStep2 holds the lower rectangle, which
            // DrawWingStep3 starts from.
            polyWingWall[3] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingStep2);
            polyWingWall[3].Closed = true;
            //Drawing Wingwall Step - 2b
            WingStep2[0] = wingStep1[3];
            WingStep2[1] = wingStep1[4] + 0.20;
            WingStep2[2] = wingStep1[5] - 0.20;

            WingStep2[3] = WingStep2[0];
            WingStep2[4] = WingStep2[1];
            WingStep2[5] = WingStep2[2] - 0.20;

            WingStep2[6] = WingStep2[3];
            WingStep2[7] = WingStep2[4] - 0.20 - wingA1 - 0.6;
            WingStep2[8] = WingStep2[5];

            WingStep2[9] = WingStep2[6];
            WingStep2[10] = WingStep2[7];
            WingStep2[11] = WingStep2[2];
            polyWingWall[4] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingStep2);
            polyWingWall[4].Closed = true;
        }

        /// <summary>
        /// Layer 0.075 deep below the lower rectangle, wingA2 + 0.2 wide, starting 0.1 beyond it.
        /// </summary>
        private void DrawWingStep3()
        {
            //Drawing Wingwall Step - 3
            WingStep3 = new double[12];
            WingStep3[0] = WingStep2[3];
            WingStep3[1] = WingStep2[4] + 0.10;
            WingStep3[2] = WingStep2[5];

            WingStep3[3] = WingStep3[0];
            WingStep3[4] = WingStep3[1];
            WingStep3[5] = WingStep3[2] - 0.075;

            WingStep3[6] = WingStep3[3];
            WingStep3[7] = WingStep3[4] - 0.10 - wingA2 - 0.10;
            WingStep3[8] = WingStep3[5];

            WingStep3[9] = WingStep3[6];
            WingStep3[10] = WingStep3[7];
            WingStep3[11] = WingStep3[2];

            polyWingWall[5] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(WingStep3);
            polyWingWall[5].Closed = true;
        }

        /// <summary>
        /// Bottom layer, 0.15 deep with the same y range as WingStep3. Its vertex wingPcc[3..5] is
        /// the base point of the wing extrusion path in DrawSlabCulvert.
        /// </summary>
        private void DrawWingPCC()
        {
            //Drawing Wingwall PCC
            wingPcc = new double[12];
            wingPcc[0] = WingStep3[3];
            wingPcc[1] = WingStep3[4];
            wingPcc[2] = WingStep3[5];

            wingPcc[3] = wingPcc[0];
            wingPcc[4] = wingPcc[1];
            wingPcc[5] = wingPcc[2] - 0.15;

            wingPcc[6] = WingStep3[6];
            wingPcc[7] = WingStep3[7];
            wingPcc[8] = wingPcc[5];

            wingPcc[9] = WingStep3[6];
            wingPcc[10] = WingStep3[7];
            wingPcc[11] = wingPcc[2];

            polyWingWall[6] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingPcc);
            polyWingWall[6].Closed = true;
        }

        /// <summary>
        /// Resolves task and element names for one quantity row. It finds the DTSlabTaskSpec row
        /// matching all three ids, then looks up its column 1 in DtTasks and its column 2 in
        /// DtElement. strTask comes from the DtTasks row (kept in drElement) and strElement from
        /// the DtElement row (kept in drTask). An id combination with no match makes the [0] index
        /// throw.
        /// </summary>
        public void GetTask_ElementName(ref string strTask, ref string strElement, int CulvertID, int TaskID, int ElementID)
        {
            drArray = FrmCulvertsMain.dsStructures.DTSlabTaskSpec.Select("ID='" + CulvertID + "' and TaskID='" + TaskID + "'" + "and ElementID='" + ElementID + "'");
            drEleSpec = drArray[0];
            drArrayElement = FrmCulvertsMain.dsStructures.DtTasks.Select("TaskID='" + drEleSpec[1] + "'");
            drElement = drArrayElement[0];
            drArrayTask = FrmCulvertsMain.dsStructures.DtElement.Select("ID='" + drEleSpec[2] + "'");
            drTask = drArrayTask[0];
            strElement = drTask[1].ToString();
            strTask = drElement[1].ToString();
        }

        /// <summary>
        /// Adds one DTCulvertLBD row per quantity. Each row reads a solid's Volume formatted to
        /// four places, so all solids used must still exist. That means GenerateReport runs after
        /// the wing loop, whose trims change slots 1 to 6 and CulvertSolid.
        /// </summary>
        private void GenerateReport()
        {
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-25 Super Structure", "Abutment1", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[0].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-25 Super Structure", "Abutment2", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[0].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Sub Structure", "Abutment1", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[1].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Sub Structure", "Abutment2", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[1].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Foundation", "Abutment1 Foundation", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[2].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Foundation", "Abutment2 Foundation", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[2].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "Abutment1 PCC2", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[3].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "Abutment2 PCC2", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[3].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "Abutment1 PCC1", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[4].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "Abutment2 PCC1", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[4].Volume));
            // Example: b4 = 0.3 and wingA2 = 0.6 give (12 + 2.2 + 1.6) / 2 = 7.9. The row's
            // quantity is 7.9 × (B2 + 0.2).
            double Area = ((12.00 + (2.0 * (0.8 + b4)) + (2.0 * (wingA2 + .20))) / 2.00);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Brick Soling", "Abutment1", "Polygon", "Sqm", 1, String.Format("{0:0.0000}", Area), String.Format("{0:0.0000}", B2 + 0.2), "", String.Format("{0:0.0000}", (Area * (B2 + 0.2))));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Brick Soling", "Abutment2", "Polygon", "Sqm", 1, String.Format("{0:0.0000}", Area), String.Format("{0:0.0000}", B2 + 0.2), "", String.Format("{0:0.0000}", (Area * (B2 + 0.2))));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Sand Filling", "Abutment1", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[6].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Sand Filling", "Abutment2", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidMrAbutment[6].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-25 Super Structure", "Deck Slab", "Polygon", "Cum", 1, "From", "Mass", "Property", String.Format("{0:0.0000}", solidAbutment[7].Volume));
            // One parapet solid is measured and doubled for the start and end copies.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-25 Super Structure", "Parapet", "Polygon", "Cum", 2, "From", "Mass", "Property", String.Format("{0:0.0000}", 2.0 * solidCrash.Volume));
            // One return-wall solid per layer is measured and multiplied by 4 for the four wing
            // corners.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Sand Filling", "ReturnWall_SandFilling", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[0].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "Brick Soling", "ReturnWall_BrickSoling", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[1].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "ReturnWall_PCC2", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[2].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-15 PCC", "ReturnWall_PCC1", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[3].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Foundation", "ReturnWall_Foundation", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[4].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Sub Structure", "ReturnWall_SubStructure", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[5].Volume));
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M-20 Sub Structure", "ReturnWall_Coping", "Polygon", "Cum", 4, "From", "Mass", "Property", String.Format("{0:0.0000}", 4.0 * CulvertSolid[6].Volume));
        }

        /// <summary>
        /// Variant of the report that takes task and element names from GetTask_ElementName, using
        /// the 1-based culvert id and fixed task and element ids. The volume sources are the same
        /// solids as in the parameterless overload.
        /// </summary>
        private void GenerateReport(int CulvertID)
        {
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 21, 54);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[6].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 21, 55);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[6].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 21, 63);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", 4.0 * CulvertSolid[0].Volume));

            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 22, 54);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[5].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 22, 55);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[5].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 22, 64);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", 4.0 * CulvertSolid[1].Volume));

            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 9, 54);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[4].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 9, 55);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[4].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 9, 56);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[3].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 9, 57);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[3].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 9, 65);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", (4.0 * CulvertSolid[2].Volume) + (4.0 * CulvertSolid[3].Volume)));

            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 58);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[2].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 59);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[2].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 71);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[1].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 72);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[1].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 66);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", 4.0 * CulvertSolid[4].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 23, 67);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", 4.0 * CulvertSolid[5].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 28, 60);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[0].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 28, 61);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidMrAbutment[0].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 28, 68);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", 4.0 * CulvertSolid[6].Volume));
            GetTask_ElementName(ref strTask, ref strElement, CulvertID + 1, 29, 6);
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name, "Slab Culvert", strTask, strElement, "Rectangular", "Cum", 1, "From", "Mass", "Properties", String.Format("{0:0.0000}", solidAbutment[7].Volume));
        }

        /// <summary>
        /// Sand layer under each pier: a 0.15 deep rectangle from baseZ − 1.575, PSandWidth wide
        /// and centred on the pier axis. It is extruded PSandLen along local Y, copied once per
        /// pier, turned into the start direction, and the source solid is removed. The path line
        /// stays in lineObj because PierBrickSoling extrudes along it.
        /// </summary>
        private void PierSandFilling()
        {

            Acad3DSolid[] objSolid = new Acad3DSolid[noofVents - 1];
            PierSandPts = new double[12];
            // The first pier centre lies one Span plus half a pier width past X0. Example: X0 =
            // pt1.x − 4.25, Span = 4 and PCappierwidth = 0.5 put it at pt1.x.
            PierSandPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PSandWidth / 2.0;
            // Centres the layer's length on the pier cap, which starts at CapPts[1] and is
            // PCappierlen long.
            PierSandPts[1] = CapPts[1] - ((PSandLen - PCappierlen) / 2.0);
            PierSandPts[2] = baseZ - 1.1 - 0.4 - 0.075;
            PierSandPts[3] = PierSandPts[0] + PSandWidth;
            PierSandPts[4] = PierSandPts[1];
            PierSandPts[5] = PierSandPts[2];
            PierSandPts[6] = PierSandPts[3];
            PierSandPts[7] = PierSandPts[4];
            PierSandPts[8] = PierSandPts[5] - 0.15;
            PierSandPts[9] = PierSandPts[0];
            PierSandPts[10] = PierSandPts[1];
            PierSandPts[11] = PierSandPts[8];

            Acad3DPolyline PierSandPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PierSandPts);
            PierSandPoly.Closed = true;
            AcadRegion PierSandRgn = AddRegionFrmClosedPolyLine(PierSandPoly);

            StartPt[0] = PierSandPts[0];
            StartPt[1] = PierSandPts[1];
            StartPt[2] = PierSandPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + PSandLen;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            Acad3DSolid PierSandExtrSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(PierSandRgn, lineObj);

            MovePt1[0] = CapPts[0] + Span;
            MovePt1[2] = PierSandPts[2];
            MovePt1[2] = PierSandPts[2];
            // Copy i moves by i·(Span + PCappierwidth) in x, so copy 0 stays put and each further
            // copy lands on the next pier. Only x differs between MovePt1 and MovePt2.
            for (int i = 0; i < noofVents - 1; i++)
            {
                objSolid[i] = (Acad3DSolid)PierSandExtrSolid.Copy();
                MovePt2[0] = MovePt1[0] + (i * Span) + (i * PCappierwidth);
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                objSolid[i].Move(MovePt1, MovePt2);
            }
            foreach (Acad3DSolid sld in objSolid)
            {
                sld.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }



            PierSandRgn.Delete(); // delete regions obtained from polylines
            PierSandExtrSolid.Delete(); // delete the source solid
        }
        /// <summary>
        /// Brick layer, 0.075 deep from baseZ − 1.5, PBrickWidth wide. It is spaced, copied and
        /// turned like the sand layer, and its centring in y uses PSandLen.
        /// </summary>
        private void PierBrickSoling()
        {

            Acad3DSolid[] objSolid = new Acad3DSolid[noofVents - 1];
            PierBrickPts = new double[12];
            PierBrickPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PBrickWidth / 2.0;
            PierBrickPts[1] = CapPts[1] - ((PSandLen - PCappierlen) / 2.0);
            PierBrickPts[2] = baseZ - 1.1 - 0.4;
            PierBrickPts[3] = PierBrickPts[0] + PBrickWidth;
            PierBrickPts[4] = PierBrickPts[1];
            PierBrickPts[5] = PierBrickPts[2];
            PierBrickPts[6] = PierBrickPts[3];
            PierBrickPts[7] = PierBrickPts[4];
            PierBrickPts[8] = PierBrickPts[5] - 0.075;
            PierBrickPts[9] = PierBrickPts[0];
            PierBrickPts[10] = PierBrickPts[1];
            PierBrickPts[11] = PierBrickPts[8];

            Acad3DPolyline PierSandPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PierBrickPts);
            PierSandPoly.Closed = true;
            AcadRegion PierSandRgn = AddRegionFrmClosedPolyLine(PierSandPoly);

            // Extrudes along the lineObj left by PierSandFilling, so it must run right after that
            // method. This method then deletes that line.
            Acad3DSolid PierSandExtrSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(PierSandRgn, lineObj);

            MovePt1[0] = CapPts[0] + Span;
            MovePt1[2] = PierSandPts[2];
            MovePt1[2] = PierSandPts[2];
            for (int i = 0; i < noofVents - 1; i++)
            {
                objSolid[i] = (Acad3DSolid)PierSandExtrSolid.Copy();
                MovePt2[0] = MovePt1[0] + (i * Span) + (i * PCappierwidth);
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                objSolid[i].Move(MovePt1, MovePt2);
            }
            foreach (Acad3DSolid sld in objSolid)
            {
                sld.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }



            PierSandRgn.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
            PierSandExtrSolid.Delete(); // delete the source solid

        }
        /// <summary>
        /// Pier PCC block, 0.4 deep from baseZ − 1.1, PPccWidth wide, centred on the cap length and
        /// extruded PPccLength along its own line. It is copied per pier and turned like the other
        /// pier layers. Its coordinates reuse the PierBrickPts array.
        /// </summary>
        private void PierPCC()
        {

            Acad3DSolid[] objSolid = new Acad3DSolid[noofVents - 1];
            PierBrickPts = new double[12];
            PierBrickPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PPccWidth / 2.0;
            PierBrickPts[1] = CapPts[1] - ((PPccLength - PCappierlen) / 2.0);
            PierBrickPts[2] = baseZ - 1.1;
            PierBrickPts[3] = PierBrickPts[0] + PPccWidth;
            PierBrickPts[4] = PierBrickPts[1];
            PierBrickPts[5] = PierBrickPts[2];
            PierBrickPts[6] = PierBrickPts[3];
            PierBrickPts[7] = PierBrickPts[4];
            PierBrickPts[8] = PierBrickPts[5] - 0.4;
            PierBrickPts[9] = PierBrickPts[0];
            PierBrickPts[10] = PierBrickPts[1];
            PierBrickPts[11] = PierBrickPts[8];

            Acad3DPolyline PierSandPoly = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(PierBrickPts);
            PierSandPoly.Closed = true;
            AcadRegion PierSandRgn = AddRegionFrmClosedPolyLine(PierSandPoly);

            StartPt[0] = PierBrickPts[0];
            StartPt[1] = PierBrickPts[1];
            StartPt[2] = PierBrickPts[2];
            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + PPccLength;
            EndPt[2] = StartPt[2];
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
            Acad3DSolid PierSandExtrSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(PierSandRgn, lineObj);

            MovePt1[0] = CapPts[0] + Span;
            MovePt1[2] = PierSandPts[2];
            MovePt1[2] = PierSandPts[2];
            for (int i = 0; i < noofVents - 1; i++)
            {
                objSolid[i] = (Acad3DSolid)PierSandExtrSolid.Copy();
                MovePt2[0] = MovePt1[0] + (i * Span) + (i * PCappierwidth);
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                objSolid[i].Move(MovePt1, MovePt2);
            }
            foreach (Acad3DSolid sld in objSolid)
            {
                sld.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }
            PierSandRgn.Delete(); // delete regions obtained from polylines
            lineObj.Delete(); // delete the extrusion path
            PierSandExtrSolid.Delete(); // delete the source solid

        }

        /// <summary>
        /// Tapered pier body with rounded ends. A stadium outline at baseZ − 1.1 is made from two
        /// half-circle arcs of radius PPierWidth/2, PPierLength apart, and two straight sides. It
        /// is extruded upward by height with a taper, then copied per pier and turned.
        /// </summary>
        private void PierFooting1()
        {
            double height;
            double angleP;
            // The taper angle is atan(0.2 / height), which pulls each side in by 0.2 over the full
            // height. Example: slabCulHeight = 2.5 gives height 2.8 and a taper of about 4.09°.
            // The shared Angle field is overwritten here.
            Angle = Math.Atan((0.8+(slabCulHeight-0.5)) / 0.2);
            height = 0.8 + (slabCulHeight - 0.5);
            angleP = Angle * rad2Degree;
            Angle = (90 - angleP);
            Angle = Angle * degree2Rad;

            Acad3DSolid[] objSolid = new Acad3DSolid[noofVents - 1];
            AcadLWPolyline objFt1, objFt2;
            AcadArc objArc1, objArc2;
            double[] cntr = new double[3];
            double SAng, EAng;
            AcadEntity[] PObjs = new AcadEntity[4];
            cntr[0] = CapPts[0] + Span + PCappierwidth / 2.0;
            cntr[1] = CapPts[1] - ((PPierLength - PCappierlen) / 2.0);
            cntr[2] = baseZ - 1.1;
            SAng = Math.PI;
            EAng = Math.PI * 2;
            // The arc at the low-y end sweeps π to 2π (its −Y half) and the one at the high-y end
            // sweeps 0 to π, so together with the two sides they close the outline.
            objArc1 = Program.AcadApp.ActiveDocument.ModelSpace.AddArc(cntr, PPierWidth / 2.0, SAng, EAng);
            cntr[0] = cntr[0];
            cntr[1] = cntr[1] + PPierLength;
            cntr[2] = baseZ - 1.1;
            SAng = 0;
            EAng = Math.PI;
            objArc2 = Program.AcadApp.ActiveDocument.ModelSpace.AddArc(cntr, PPierWidth / 2.0, SAng, EAng);
            // Creating LW PolyLine
            PierPCCPts = new double[4];
            PierPCCPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PPierWidth / 2.0 + PPierWidth;
            PierPCCPts[1] = CapPts[1] - ((PPierLength - PCappierlen) / 2.0);
            PierPCCPts[2] = PierPCCPts[0];
            PierPCCPts[3] = PierPCCPts[1] + PPierLength;
            objFt1 = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PierPCCPts);
            objFt1.Elevation = baseZ - 1.1;
            PierPCCPts = new double[4];
            PierPCCPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PPierWidth / 2.0;
            PierPCCPts[1] = CapPts[1] - ((PPierLength - PCappierlen) / 2.0);
            PierPCCPts[2] = PierPCCPts[0];
            PierPCCPts[3] = PierPCCPts[1] + PPierLength;
            objFt2 = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PierPCCPts);
            objFt2.Elevation = baseZ - 1.1;

            PObjs[0] = (AcadEntity)objArc1;
            PObjs[1] = (AcadEntity)objFt1;
            PObjs[2] = (AcadEntity)objArc2;
            PObjs[3] = (AcadEntity)objFt2;
            object[] objRegArray = new object[1];
            try
            {
                objRegArray = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(PObjs);

            }
            catch { }
            AcadRegion PierSandRgn = (AcadRegion)objRegArray[0];
            // The top lands at baseZ − 1.1 + 0.8 + slabCulHeight − 0.5, the same level at which
            // PierFooting2 places its outline.
            Acad3DSolid PierSandExtrSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolid(PierSandRgn, height, Angle);
            MovePt1[0] = CapPts[0] + Span;
            MovePt1[2] = PierSandPts[2];
            MovePt1[2] = PierSandPts[2];
            for (int i = 0; i < noofVents - 1; i++)
            {
                objSolid[i] = (Acad3DSolid)PierSandExtrSolid.Copy();
                MovePt2[0] = MovePt1[0] + (i * Span) + (i * PCappierwidth);
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                objSolid[i].Move(MovePt1, MovePt2);
            }

            foreach (Acad3DSolid sld in objSolid)
            {
                sld.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            PierSandExtrSolid.Delete(); // delete the source solid
            PierSandRgn.Delete(); // delete the region
            objFt1.Delete();
            objFt2.Delete();
            objArc1.Delete();
            objArc2.Delete();
        }

        private void PierFooting2()
        {
            Acad3DSolid[] objSolid = new Acad3DSolid[noofVents - 1];

            AcadLWPolyline objFt1, objFt2;
            AcadArc objArc1, objArc2;
            double[] cntr = new double[3];
            double SAng, EAng;
            AcadEntity[] PObjs = new AcadEntity[4];
            cntr[0] = CapPts[0] + Span + PCappierwidth / 2.0;
            cntr[1] = CapPts[1];
            cntr[2] = baseZ - 0.3 + (slabCulHeight - 0.5);
            SAng = Math.PI;
            EAng = Math.PI * 2;
            objArc1 = Program.AcadApp.ActiveDocument.ModelSpace.AddArc(cntr, PCappierwidth / 2.0, SAng, EAng);
            cntr[0] = cntr[0];
            cntr[1] = cntr[1] + PCappierlen;
            cntr[2] = baseZ - 0.3 + (slabCulHeight - 0.5);
            SAng = 0;
            EAng = Math.PI;
            objArc2 = Program.AcadApp.ActiveDocument.ModelSpace.AddArc(cntr, PCappierwidth / 2.0, SAng, EAng);
            // Creating LW PolyLine
            PierPCCPts = new double[4];
            PierPCCPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 + PCappierwidth / 2.0;
            PierPCCPts[1] = CapPts[1];
            PierPCCPts[2] = PierPCCPts[0];
            PierPCCPts[3] = PierPCCPts[1] + PCappierlen;
            objFt1 = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PierPCCPts);
            objFt1.Elevation = baseZ - 0.3 + (slabCulHeight - 0.5);
            PierPCCPts = new double[4];
            PierPCCPts[0] = CapPts[0] + Span + PCappierwidth / 2.0 - PCappierwidth / 2.0;
            PierPCCPts[1] = CapPts[1] + PCappierlen;
            PierPCCPts[2] = PierPCCPts[0];
            PierPCCPts[3] = CapPts[1];
            objFt2 = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(PierPCCPts);
            objFt2.Elevation = baseZ - 0.3 + (slabCulHeight - 0.5);

            PObjs[0] = (AcadEntity)objArc1;
            PObjs[1] = (AcadEntity)objFt1;
            PObjs[2] = (AcadEntity)objArc2;
            PObjs[3] = (AcadEntity)objFt2;
            object[] objRegArray = new object[1];
            try
            {
                objRegArray = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(PObjs);

            }
            catch { }
            AcadRegion PierSandRgn = (AcadRegion)objRegArray[0];

            StartPt[0] = PierPCCPts[0];
            StartPt[1] = PierPCCPts[1];
            StartPt[2] = baseZ + (slabCulHeight - 0.5);

            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1];
            EndPt[2] = StartPt[2] + 0.5;
            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            Acad3DSolid PierSandExtrSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(PierSandRgn, lineObj);
            MovePt1[0] = CapPts[0] + Span;
            MovePt1[2] = PierSandPts[2];
            MovePt1[2] = PierSandPts[2];
            for (int i = 0; i < noofVents - 1; i++)
            {
                objSolid[i] = (Acad3DSolid)PierSandExtrSolid.Copy();
                MovePt2[0] = MovePt1[0] + (i * Span) + (i * PCappierwidth);
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];
                objSolid[i].Move(MovePt1, MovePt2);
            }

            foreach (Acad3DSolid sld in objSolid)
            {
                sld.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
            }

            PierSandExtrSolid.Delete(); // delete the source solid
            PierSandRgn.Delete(); // delete the region
            lineObj.Delete(); // delete the extrusion path
            objFt1.Delete();
            objFt2.Delete();
            objArc1.Delete();
            objArc2.Delete();
        }

        #region PublicMethods
        /// <summary>
        /// Entry point. For every DTSlabCulvert row it reads the inputs, picks the path, and draws
        /// the abutments, slab, parapets, piers and return walls. It then trims the abutment layers
        /// against the wings and draws and labels the excavation outlines. Last come the report
        /// rows and, on request, the points table and terrain leveling. The per-row steps read
        /// coordinates left by the previous ones, so their order is fixed.
        /// </summary>
        public void DrawSlabCulvert()
        {
            //For Reading The Values From the Database
            for (int tempVar = 0; tempVar < FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows.Count; tempVar++)
            {
                ReadInputs(tempVar);
                // Rows whose defaults could not be read are skipped without drawing anything.
                if (slabAbutDefaults == null) continue;
                DrawAbutmentCap();
                DrawAbutmentHeadWallShape1();
                DrawAbutmentFootingxShape4();
                DrawAbutmentRectangle();
                DrawAbutmentPcc();
                DrawAbutmentPcc1();
                DrawAbutmentPcc2();
                DrawSlab();

                ManagerLayer("Slab_Parapet", GetAcadAcCmColor(255, 255, 255));
                DrawCrashBarrier();
                // One vent has no piers; the pier arrays are sized noofVents − 1.
                if (noofVents > 1)
                {
                    PierSandFilling();
                    PierBrickSoling();
                    PierPCC();
                    PierFooting1();
                    PierFooting2();
                }
                ManagerLayer("ReturnWall_Coping", GetAcadAcCmColor(255, 255, 255));
                DrawHeadWall();
                //Drawing Wing Wall Details

                ManagerLayer("ReturnWall_SubStructure", GetAcadAcCmColor(255, 255, 255));
                DrawHeadWallShape1();

                ManagerLayer("ReturnWall_Foundation", GetAcadAcCmColor(255, 255, 255));
                DrawWingStep1();

                ManagerLayer("ReturnWall_PCC", GetAcadAcCmColor(255, 255, 255));
                DrawWingStep2();

                ManagerLayer("ReturnWall_BrickSoling", GetAcadAcCmColor(255, 255, 255));
                DrawWingStep3();

                ManagerLayer("ReturnWall_SandFilling", GetAcadAcCmColor(255, 255, 255));
                DrawWingPCC();

                double[] slicePts = new double[9];
                Acad3DPolyline[] polyWingOutlines = new Acad3DPolyline[4];

                // The seven wing profiles are converted together into regions.
                AcadEntity[] PObjs = new AcadEntity[polyWingWall.Length];
                for (int Idx = 0; Idx < polyWingWall.Length; Idx++)
                {
                    PObjs[Idx] = (AcadEntity)polyWingWall[Idx];
                }

                //To DrawExterior Solid
                AcadRegion[] RegArray = new AcadRegion[7];
                // The loop below treats RegArray index 0 as sand filling through index 6 as
                // coping, the reverse of the order the profiles sit in polyWingWall. The layers,
                // slice heights, trimmed abutment slot and report rows per index all follow that
                // order.
                object[] objRegArray = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(PObjs);
                for (int Idx = 0; Idx < RegArray.Length; Idx++) { RegArray[Idx] = (AcadRegion)objRegArray[Idx]; }

                // StartPt is the wing base, at the bottom of the wing's last layer and wingA2/2 in
                // from its outer y. wingBaseLine runs ReturnwallLen − 0.05 along −x from it, so
                // the walls extend away from the abutment.
                StartPt[0] = wingPcc[3];
                StartPt[1] = wingPcc[4] - (wingA2 / 2.0);
                StartPt[2] = wingPcc[5];
                EndPt[0] = StartPt[0] - ReturnwallLen + 0.05;
                EndPt[1] = StartPt[1];
                EndPt[2] = StartPt[2];
                wingBaseLine = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                wingBaseLine.color = ACAD_COLOR.acBlue;
                // Per-layer wing solids: CulvertSolid and CulvertMrWingSolid are the left and
                // right wings at the start, and solidLU1 and solidRU1 their copies placed at the
                // end.
                CulvertSolid = new Acad3DSolid[7];

                CulvertWingSolid2 = new Acad3DSolid[7];
                CulvertMrWingSolid = new Acad3DSolid[7];
                CulvertMrWingSolid2 = new Acad3DSolid[7];

                solidRU1 = new Acad3DSolid[7];
                solidLU1 = new Acad3DSolid[7];


                Acad3DSolidClass objSLICE1 = null;
                Acad3DSolidClass objSLICE2 = null;
                double[] tmpPt = new double[3] { StartPt[0], StartPt[1], StartPt[2] + 2 };

                // RtBasePt is the last path vertex at bed level.
                double[] tmpPolyPts = (double[])polyLinePath.Coordinates;
                RtBasePt[0] = tmpPolyPts[tmpPolyPts.Length - 2];
                RtBasePt[1] = tmpPolyPts[tmpPolyPts.Length - 1];
                RtBasePt[2] = BasePt[2];


                double[] tmpPt2 = new double[3] { pt1[0], pt1[1], WingFoundationPts[8] };
                double[] tmpPt3 = new double[3] { RtBasePt[0], RtBasePt[1], WingFoundationPts[8] };
                int totPolyFLs = polyWingWall.Length;
                for (int Idx = 0; Idx < polyWingWall.Length; Idx++)
                {
                    //To DrawInteriorSolid
                    if (Idx == 0) { ManagerLayer("ReturnWall_SandFilling", GetAcadAcCmColor(182, 121, 43)); }
                    if (Idx == 1) { ManagerLayer("ReturnWall_BrickSoling", GetAcadAcCmColor(183, 42, 56)); }
                    if (Idx == 2) { ManagerLayer("ReturnWall_PCC2", GetAcadAcCmColor(82, 94, 102)); }
                    if (Idx == 3) { ManagerLayer("ReturnWall_PCC1", GetAcadAcCmColor(82, 94, 102)); }
                    if (Idx == 4) { ManagerLayer("ReturnWall_Foundation", GetAcadAcCmColor(59, 59, 125)); }
                    if (Idx == 5) { ManagerLayer("ReturnWall_SubStructure", GetAcadAcCmColor(255, 255, 255)); }
                    if (Idx == 6) { ManagerLayer("ReturnWall_Coping", GetAcadAcCmColor(255, 255, 255)); }

                    if (Idx == 0 || Idx == 1)
                    {
                        // Inner extensions run from the wing base across under the abutment.
                        // PccPts2[3] − HighHeadWallPts[0] works out to b1 + b4 + 0.9, the outer x
                        // of the bottom abutment layers. Example: b1 = 0.5 and b4 = 0.3 give 1.7.
                        // Each higher layer is shortened (−0.10, −0.30, −0.5, −(0.9 + b4)) to end
                        // at the outer x of its abutment layer; for the stem that leaves b1. Index
                        // 6 gets no extension.
                        EndPt[0] = StartPt[0] + (PccPts2[3] - HighHeadWallPts[0]);
                        EndPt[1] = StartPt[1];
                        EndPt[2] = StartPt[2];
                        lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                        CulvertWingSolid2[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], lineObj);
                        lineObj.Delete();
                    }

                    if (Idx == 2)
                    {
                        EndPt[0] = wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - 0.10;
                        EndPt[1] = StartPt[1];
                        EndPt[2] = StartPt[2];
                        lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                        CulvertWingSolid2[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], lineObj);
                        lineObj.Delete();
                    }
                    if (Idx == 3)
                    {
                        EndPt[0] = wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - 0.30;
                        EndPt[1] = StartPt[1];
                        EndPt[2] = StartPt[2];
                        lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                        CulvertWingSolid2[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], lineObj);
                        lineObj.Delete();
                    }
                    if (Idx == 4)
                    {
                        EndPt[0] = StartPt[0] + (PccPts2[3] - HighHeadWallPts[0]) - 0.5;
                        EndPt[1] = StartPt[1];
                        EndPt[2] = StartPt[2];
                        lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                        CulvertWingSolid2[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], lineObj);
                        lineObj.Delete();
                    }
                    if (Idx == 5)
                    {
                        EndPt[0] = StartPt[0] + (PccPts2[3] - HighHeadWallPts[0]) - (0.9 + b4);
                        EndPt[1] = StartPt[1];
                        EndPt[2] = StartPt[2];
                        lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                        try
                        {
                            CulvertWingSolid2[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], lineObj);
                        }
                        catch { }
                        lineObj.Delete();
                    }

                    // The outward wall part follows wingBaseLine and is then merged with its inner
                    // extension. For index 6, or if an extrusion above failed, there is nothing to
                    // merge, and the empty catch lets the loop continue.
                    CulvertSolid[Idx] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(RegArray[Idx], wingBaseLine);

                    try
                    {
                        CulvertSolid[Idx].Boolean(AcBooleanType.acUnion, CulvertWingSolid2[Idx]);
                    }
                    catch
                    { }


                    // Cuts each inner end along a vertical plane (SlicePt1 and SlicePt2 share x
                    // and y, SlicePt3 is at SlicePt2's height). In plan the plane runs diagonally
                    // from the layer's outer x toward its inner x across the wing width. The piece
                    // SliceSolid returns is deleted. slicePts records the same diagonal as a
                    // triangle for trimming the abutment layers.
                    switch (Idx)
                    {
                        case 0:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) - 0.20;
                            SlicePt1[2] = EndPt[2];

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;

                            SlicePt3[0] = SlicePt2[0] - (0.10 + B2 + 0.10);
                            SlicePt3[1] = SlicePt2[1] + wingA2 + 0.20;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = slicePts[1] + wingA2 + 0.20;
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = slicePts[1] + wingA2 + 0.20;
                            slicePts[8] = slicePts[5];
                            break;
                        case 1:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) - 0.20;
                            SlicePt1[2] = EndPt[2] + 0.15;

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.075;

                            SlicePt3[0] = SlicePt2[0] - 0.10 - B2 - 0.10;
                            SlicePt3[1] = SlicePt2[1] + wingA2 + 0.20;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = slicePts[1] + wingA2 + 0.20;
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = SlicePt3[1];
                            slicePts[8] = slicePts[5];
                            break;
                        case 2:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) - 0.10;
                            SlicePt1[2] = EndPt[2] + 0.15 + 0.075;

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.2;

                            // wingPcc[3] equals StartPt[0], so this is the inner x of the
                            // abutment's bottom layers, B2 + 0.2 inside the outer x, plus a
                            // per-layer step (0.1, 0.3, 0.5, 0.6).
                            SlicePt3[0] = (wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - (0.10 + B2 + 0.10)) + 0.1;
                            SlicePt3[1] = EndPt[1] + (wingA2 / 2.0) - 0.10;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = SlicePt3[1];
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = SlicePt3[1];
                            slicePts[8] = slicePts[5];
                            break;
                        case 3:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) - 0.10;
                            SlicePt1[2] = EndPt[2] + 0.15 + 0.075;

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.4;

                            SlicePt3[0] = (wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - (0.10 + B2 + 0.10)) + 0.3;
                            SlicePt3[1] = EndPt[1] + (wingA2 / 2.0) - 0.10;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = SlicePt3[1];
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = SlicePt3[1];
                            slicePts[8] = slicePts[5];
                            break;
                        case 4:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) + 0.10;
                            SlicePt1[2] = EndPt[2] + 0.15 + 0.075 + 0.40;

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.8;

                            SlicePt3[0] = (wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - (0.10 + B2 + 0.10)) + 0.50;
                            SlicePt3[1] = EndPt[1] + (wingA2 / 2.0) - 0.30;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = SlicePt3[1];
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = SlicePt3[1];
                            slicePts[8] = slicePts[5];
                            break;
                        case 5:
                            objSLICE1 = (Acad3DSolidClass)CulvertSolid[Idx];
                            SlicePt1[0] = EndPt[0];
                            SlicePt1[1] = EndPt[1] - (wingA2 / 2.0) + 0.50;
                            SlicePt1[2] = EndPt[2] + 1.43;

                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + WingHeight;

                            SlicePt3[0] = (wingPcc[3] + (PccPts2[3] - HighHeadWallPts[0]) - (0.10 + B2 + 0.10)) + 0.60;
                            SlicePt3[1] = SlicePt2[1] + wingA1;
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)objSLICE1.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();

                            slicePts[0] = SlicePt1[0];
                            slicePts[1] = SlicePt1[1];
                            slicePts[2] = SlicePt1[2];
                            slicePts[3] = slicePts[0];
                            slicePts[4] = SlicePt3[1];
                            slicePts[5] = slicePts[2];
                            slicePts[6] = SlicePt3[0];
                            slicePts[7] = SlicePt3[1];
                            slicePts[8] = slicePts[5];
                            break;
                    }

                    // The triangle is drawn at the slice height in the unrotated frame. For index
                    // 6, no case above runs, so slicePts still holds the index 5 triangle.
                    polyWingOutlines[0] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(slicePts);
                    polyWingOutlines[0].Closed = true;

                    //Creating Mirror Wings
                    double[] pt_B = new double[3] { pt1[0], pt1[1], baseZ };
                    double[] pt_RB = new double[3] { pt_B[0], pt_B[1] - 2, baseZ };
                    // Reflecting across the vertical plane through pt1 parallel to local Y gives
                    // the right-hand wing. pt_RB only has to lie on that line.
                    CulvertMrWingSolid[Idx] = (Acad3DSolid)CulvertSolid[Idx].Mirror(pt_B, pt_RB);
                    polyWingOutlines[1] = (Acad3DPolyline)polyWingOutlines[0].Mirror(MirrorPt1, MirrorPt2);

                    double[] MovePoly12 = new double[3] { HighPccPts[6], HighPccPts[7], HighPccPts[8] };
                    double[] MovePoly21 = new double[3] { HighPccPts[6] + 15.0, HighPccPts[7], HighPccPts[8] };

                    // The end copies are taken before any rotation, so moving them from PLStPoint
                    // to PLEndPoint keeps the local layout; they are then turned with PLEndAngle.
                    solidLU1[Idx] = (Acad3DSolid)CulvertSolid[Idx].Copy();
                    polyWingOutlines[2] = (Acad3DPolyline)polyWingOutlines[0].Copy();
                    solidRU1[Idx] = (Acad3DSolid)CulvertMrWingSolid[Idx].Copy();
                    polyWingOutlines[3] = (Acad3DPolyline)polyWingOutlines[1].Copy();

                    solidLU1[Idx].Move(PLStPoint, PLEndPoint);
                    solidRU1[Idx].Move(PLStPoint, PLEndPoint);
                    polyWingOutlines[2].Move(PLStPoint, PLEndPoint);
                    polyWingOutlines[3].Move(PLStPoint, PLEndPoint);

                    // The start wings and start outlines turn about the path start, and the end
                    // copies about the path end, as the abutment and parapet solids do.
                    CulvertSolid[Idx].Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
                    CulvertMrWingSolid[Idx].Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));

                    polyWingOutlines[0].Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));
                    polyWingOutlines[1].Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));

                    solidRU1[Idx].Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));
                    solidLU1[Idx].Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));

                    polyWingOutlines[2].Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));
                    polyWingOutlines[3].Rotate(PLEndPoint, PLEndAngle - (90 * degree2Rad));

                    polyWingOutlines[0].color = ACAD_COLOR.acBlue;
                    polyWingOutlines[1].color = ACAD_COLOR.acRed;
                    polyWingOutlines[2].color = ACAD_COLOR.acGreen;
                    polyWingOutlines[3].color = ACAD_COLOR.acYellow;

                    // Vertical plane through the first path segment, used to copy each trimmed
                    // abutment layer to the other side.
                    mirrorPt1[0] = pt1[0]; mirrorPt1[1] = pt1[1]; mirrorPt1[2] = baseZ;
                    mirrorPt2[0] = pt2[0]; mirrorPt2[1] = pt2[1]; mirrorPt2[2] = mirrorPt1[2];

                    // Coordinates of the rotated start outline. Vertex 0 (x, y, z at 0..2) and
                    // vertex 2 (at 6..8) are the diagonal's ends.
                    tmpPolyPts = (double[])polyWingOutlines[0].Coordinates;
                    switch (Idx)
                    {
                        case 0:
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            // Cuts the matching abutment layer along the start wing's diagonal,
                            // then along the end outline taken from the mirrored triangle. The end
                            // cut reverses the point order, which flips the plane normal and so
                            // which side SliceSolid returns.
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[6].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[6].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[6].Delete();
                            // The old right-hand layer is replaced by a mirror of the trimmed left
                            // layer, so both sides carry the cuts. Cases 1 to 4 repeat this for
                            // layers 5 down to 2.
                            solidMrAbutment[6] = (Acad3DSolid)solidAbutment[6].Mirror(mirrorPt1, mirrorPt2);
                            break;

                        case 1:
                            tmpPolyPts = (double[])polyWingOutlines[0].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[5].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[5].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[5].Delete();
                            solidMrAbutment[5] = (Acad3DSolid)solidAbutment[5].Mirror(mirrorPt1, mirrorPt2);
                            break;
                        case 2:
                            tmpPolyPts = (double[])polyWingOutlines[0].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.20;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[4].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[4].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[4].Delete();
                            solidMrAbutment[4] = (Acad3DSolid)solidAbutment[4].Mirror(mirrorPt1, mirrorPt2);
                            break;
                        case 3:
                            tmpPolyPts = (double[])polyWingOutlines[0].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.20;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[3].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[3].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[3].Delete();
                            solidMrAbutment[3] = (Acad3DSolid)solidAbutment[3].Mirror(mirrorPt1, mirrorPt2);
                            break;
                        case 4:
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.8;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[2].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[2].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[2].Delete();
                            solidMrAbutment[2] = (Acad3DSolid)solidAbutment[2].Mirror(mirrorPt1, mirrorPt2);
                            break;
                        case 5:
                            SlicePt1[0] = tmpPolyPts[6];
                            SlicePt1[1] = tmpPolyPts[7];
                            SlicePt1[2] = tmpPolyPts[8];
                            SlicePt2[0] = tmpPolyPts[0];
                            SlicePt2[1] = tmpPolyPts[1];
                            SlicePt2[2] = tmpPolyPts[2];
                            SlicePt3[0] = tmpPolyPts[0];
                            SlicePt3[1] = tmpPolyPts[1];
                            SlicePt3[2] = tmpPolyPts[2] + WingHeight;
                            // For the stem the plane runs through the two diagonal ends and a
                            // point WingHeight above vertex 0, covering the stem's full height.
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[1].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                            objSLICE2.Delete();
                            tmpPolyPts = (double[])polyWingOutlines[3].Coordinates;
                            SlicePt1[0] = tmpPolyPts[0];
                            SlicePt1[1] = tmpPolyPts[1];
                            SlicePt1[2] = tmpPolyPts[2];
                            SlicePt2[0] = SlicePt1[0];
                            SlicePt2[1] = SlicePt1[1];
                            SlicePt2[2] = SlicePt1[2] + 0.15;
                            SlicePt3[0] = tmpPolyPts[6];
                            SlicePt3[1] = tmpPolyPts[7];
                            SlicePt3[2] = SlicePt2[2];
                            objSLICE2 = (Acad3DSolidClass)solidAbutment[1].SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                            objSLICE2.Delete();
                            solidMrAbutment[1].Delete();
                            solidMrAbutment[1] = (Acad3DSolid)solidAbutment[1].Mirror(mirrorPt1, mirrorPt2);

                            // The deck slab and caps are subtracted from all four stems. Each
                            // subtraction gets a fresh Copy so the slab and cap solids stay
                            // available for the next subtraction and for the report.
                            Acad3DSolid tmpSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            CulvertSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            solidLU1[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            CulvertMrWingSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            solidRU1[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);

                            tmpSolid = (Acad3DSolid)solidAbutment[0].Copy();
                            CulvertSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidMrAbutment[0].Copy();
                            solidLU1[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidMrAbutment[0].Copy();
                            CulvertMrWingSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);
                            tmpSolid = (Acad3DSolid)solidAbutment[0].Copy();
                            solidRU1[Idx].Boolean(AcBooleanType.acSubtraction, tmpSolid);

                            break;
                        case 6:
                            // The coping only loses the cap and slab volume. Its end copies are
                            // rebuilt as mirrors across a vertical plane through the x midway
                            // between pt1 and pt2, replacing the moved copies made above. This
                            // also leaves the MirrorPt pair at that plane.
                            Acad3DSolid tmpCulvSolid = (Acad3DSolid)solidAbutment[0].Copy();
                            CulvertSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpCulvSolid);

                            tmpCulvSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            CulvertSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpCulvSolid);

                            MirrorPt1[0] = (pt1[0] + pt2[0]) / 2.0;
                            MirrorPt1[1] = pt1[1];
                            MirrorPt1[2] = baseZ;
                            MirrorPt2[0] = MirrorPt1[0];
                            MirrorPt2[1] = MirrorPt1[1] + 2.0;
                            MirrorPt2[2] = MirrorPt1[2];

                            solidRU1[Idx].Delete();
                            solidRU1[Idx] = (Acad3DSolid)CulvertSolid[Idx].Mirror(MirrorPt1, MirrorPt2);

                            tmpCulvSolid = (Acad3DSolid)solidMrAbutment[0].Copy();
                            CulvertMrWingSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpCulvSolid);
                            tmpCulvSolid = (Acad3DSolid)solidAbutment[7].Copy();
                            CulvertMrWingSolid[Idx].Boolean(AcBooleanType.acSubtraction, tmpCulvSolid);

                            solidLU1[Idx].Delete();
                            solidLU1[Idx] = (Acad3DSolid)CulvertMrWingSolid[Idx].Mirror(MirrorPt1, MirrorPt2);
                            break;
                    }

                    // The four helper outlines are removed at the end of every index.
                    foreach (Acad3DPolyline Obj in polyWingOutlines)
                    {
                        Obj.Delete();
                    }

                    double Vol1 = CulvertSolid[Idx].Volume + CulvertSolid[Idx].Volume;
                }

                //To Delete Objects
                foreach (AcadRegion Obj in RegArray)
                {
                    // Regions, profiles and the base line are only construction geometry once all
                    // wing solids exist.
                    Obj.Delete();
                }

                foreach (Acad3DPolyline Obj in polyWingWall)
                {
                    Obj.Delete();
                }

                wingBaseLine.Delete();
                Program.AcadApp.Update();

                ManagerLayer("Slab_ExcavationPoints", GetAcadAcCmColor(255, 255, 255));
                // Eight-vertex excavation outline in the unrotated frame. It starts at the outer x
                // of the abutment's bottom layers, runs out to the wing end (ReturnwallLen −
                // 0.05), across wingA2, back to the inner x of those layers, and along the culvert
                // to CulLen − wingA2. It then repeats the wing footprint at the far end. StartPt
                // still holds the wing base here; EndPt[1] equals its y.
                ExcavationPts[0] = StartPt[0] + (PccPts2[3] - HighHeadWallPts[0]);
                ExcavationPts[1] = EndPt[1] - (wingA2 / 2.0);
                ExcavationPts[2] = StartPt[0] - (ReturnwallLen - 0.05);
                ExcavationPts[3] = ExcavationPts[1];
                ExcavationPts[4] = ExcavationPts[2];
                ExcavationPts[5] = ExcavationPts[1] + wingA2;
                ExcavationPts[6] = (StartPt[0] + (PccPts2[3] - HighHeadWallPts[0]) - 0.10 - B2 - 0.10);
                ExcavationPts[7] = ExcavationPts[5];
                ExcavationPts[8] = ExcavationPts[6];
                ExcavationPts[9] = PccPts2[4] + CulLen - wingA2;
                ExcavationPts[10] = ExcavationPts[4];
                ExcavationPts[11] = PccPts2[4] + CulLen - wingA2;
                ExcavationPts[12] = ExcavationPts[10];
                ExcavationPts[13] = ExcavationPts[11] + wingA2;
                ExcavationPts[14] = PccPts2[3];
                ExcavationPts[15] = ExcavationPts[13];

                // The outline lies at the bottom level of the abutment's last layer (PccPts2[5])
                // and is turned into the start direction like the solids.
                lwPolyAbut1 = (AcadLWPolyline)Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(ExcavationPts);
                lwPolyAbut1.Closed = true;
                lwPolyAbut1.Elevation = PccPts2[5];
                lwPolyAbut1.Rotate(PLStPoint, PLStAngle - (90 * degree2Rad));

                MirrorPt1[0] = pt1[0];
                MirrorPt1[1] = pt1[1];
                MirrorPt1[2] = lwPolyAbut1.Elevation;

                MirrorPt2[0] = pt2[0];
                MirrorPt2[1] = pt2[1];
                MirrorPt2[2] = MirrorPt1[2];

                // The second outline is its reflection across the vertical plane through pt1 and
                // pt2, for the other abutment side.
                lwPolyAbut2 = (AcadLWPolyline)lwPolyAbut1.Mirror(MirrorPt1, MirrorPt2);
                Program.AcadApp.Update();

                double[] TextInsPt = new double[3];
                int i = 0;
                ExcavationPts = (double[])lwPolyAbut1.Coordinates;
                // Labels each vertex of both outlines. The counter continues across them, giving
                // Pt0 to Pt7 and then Pt8 to Pt15, all at the first outline's elevation.
                for (int Idx = 0; Idx < 16; Idx = Idx + 2)
                {
                    TextInsPt[0] = ExcavationPts[Idx];
                    TextInsPt[1] = ExcavationPts[Idx + 1];
                    TextInsPt[2] = lwPolyAbut1.Elevation;
                    AcadText objText = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + i++, TextInsPt, 0.10);
                }

                ExcavationPts = (double[])lwPolyAbut2.Coordinates;
                for (int Idx = 0; Idx < 16; Idx = Idx + 2)
                {
                    TextInsPt[0] = ExcavationPts[Idx];
                    TextInsPt[1] = ExcavationPts[Idx + 1];
                    TextInsPt[2] = lwPolyAbut1.Elevation;
                    AcadText objText = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + i++, TextInsPt, 0.10);
                }

                // The report runs before the optional table and terrain work, so quantities are
                // recorded even if those steps are cancelled.
                GenerateReport();

                if (XMessageBox.Show("Do you want to display the points table in AutoCAD", "AEC Culverts 2009", XMessageBoxButtons.YesNo, XMessageBoxIcon.Information) == DialogResult.Yes)
                {
                    try
                    {
                        ManagerLayer("Report", GetAcadAcCmColor(255, 0, 0));
                        object PickPt = null;
                        XMessageBox.Show("Select a Point in the Autocad Application", "AEC Culverts 2009", XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                        PickPt = Program.AcadApp.ActiveDocument.Utility.GetPoint(Type.Missing, "Select Point");
                        double[] dShowpt = (double[])PickPt;
                        newModalSpace = (IAcadModelSpace2)Program.AcadApp.ActiveDocument.ModelSpace;
                        int Rows = 19;
                        // 19 rows by 4 columns, row height 1.0, column width 2.0, inserted at the
                        // picked point. Row 0 holds the title.
                        tableObj = newModalSpace.AddTable(dShowpt, Rows, 4, 1.0, 2.0);
                        tableObj.SetCellAlignment(0, 0, AcCellAlignment.acMiddleCenter);
                        tableObj.SetText(0, 0, "Slab Culvert");
                        string[] strName = new string[2];
                        strName[0] = "Excavation Abutment1";
                        strName[1] = "Excavation Abutment2";
                        int Row = 1;
                        i = 0;
                        // Print values too
                        for (int Idx = 0; Idx < 1; Idx++)
                        {
                            tableObj.SetCellAlignment(Row, 0, AcCellAlignment.acMiddleCenter);
                            tableObj.MergeCells(Row, Row, 0, 3);
                            tableObj.SetText(Row, 0, strName[0]);
                            // Row and the point counter i are passed by reference, so the second
                            // outline's section continues below the first. Any failure in this
                            // block ends the table silently.
                            WriteData2Table(ref tableObj, ref lwPolyAbut1, ref Row, ref i, lwPolyAbut1.Elevation);
                        }
                        for (int Idx = 0; Idx < 1; Idx++)
                        {
                            tableObj.SetCellAlignment(Row, 0, AcCellAlignment.acMiddleCenter);
                            tableObj.MergeCells(Row, Row, 0, 3);
                            tableObj.SetText(Row, 0, strName[1]);
                            WriteData2Table(ref tableObj, ref lwPolyAbut2, ref Row, ref i, lwPolyAbut1.Elevation);
                        }
                    }
                    catch { }
                }


                #region TerainRegion

                if (FrmCulvertsMain.strChkTerrian == "Terrian")
                {
                    // As in SlabCulvert: the foundation across both abutments (back face to back face) and the two excavation outlines.
                    double[] AbutPts1 = (double[])lwPolyAbut1.Coordinates, AbutPts2 = (double[])lwPolyAbut2.Coordinates;
                    PLinesTerrian[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(new double[] { AbutPts1[6], AbutPts1[7], AbutPts1[8], AbutPts1[9], AbutPts2[8], AbutPts2[9], AbutPts2[6], AbutPts2[7] });
                    PLinesTerrian[0].Closed = true;
                    PLinesTerrian[0].Elevation = lwPolyAbut1.Elevation;
                    PLinesTerrian[1] = lwPolyAbut1;
                    PLinesTerrian[2] = lwPolyAbut2;
                    bool blnFlag = false;
                    // Bubble sort of the three outlines by rising elevation. A swap puts a copy of
                    // the higher outline into the later slot. When all elevations are equal, as
                    // the three built here are, nothing moves.
                    while (blnFlag == false)
                    {
                        blnFlag = true;

                        for (int Idx = 0; Idx < PLinesTerrian.Length - 1; Idx++)
                        {
                            if (PLinesTerrian[Idx].Elevation > PLinesTerrian[Idx + 1].Elevation)
                            {
                                AcadLWPolyline TmpPline = (AcadLWPolyline)PLinesTerrian[Idx].Copy();
                                PLinesTerrian[Idx] = PLinesTerrian[Idx + 1];
                                PLinesTerrian[Idx + 1] = TmpPline;
                                blnFlag = false;
                            }
                        }
                    }

                    // Copies in reverse order, highest elevation first. With no swaps this gives
                    // the second excavation outline, then the first, then the foundation
                    // quadrilateral, which receive the three names below in that order.
                    AcadLWPolyline[] TmpPLines = new AcadLWPolyline[PLinesTerrian.Length];
                    int strD = 0;
                    for (int Idx = PLinesTerrian.Length - 1; Idx >= 0; Idx--)
                    {
                        TmpPLines[strD] = (AcadLWPolyline)PLinesTerrian[Idx].Copy();
                        TmpPLines[strD].color = ACAD_COLOR.acYellow;
                        strD++;
                    }

                    string[] strName = new string[TmpPLines.Length];
                    strName[0] = "Upstream WingWall";
                    strName[1] = "Downstream WingWall";
                    strName[2] = "Abutment Foundation";
                    FrmCulvertsMain.dsTerrain.Boundary.Rows.Clear();
                    // Each boundary row stores the name, the handle of its copy, the lowest and
                    // highest elevation among the copies, its own elevation, 0.5, the Fill slope
                    // and the outline's area. The table is cleared first, so only this culvert's
                    // boundaries are processed.
                    for (int Idx = 0; Idx < TmpPLines.Length; Idx++)
                        FrmCulvertsMain.dsTerrain.Boundary.AddBoundaryRow(strName[Idx], TmpPLines[Idx].Handle, TmpPLines[TmpPLines.Length - 1].Elevation, TmpPLines[0].Elevation, TmpPLines[Idx].Elevation, 0.5, Fill, TmpPLines[Idx].Area);

                    double VolCut = 0, VolFill = 0;
                    TerrainLib.BL.ManagerLayer("CrossSections", TerrainLib.BL.GetAcadAcCmColor(150, 190, 0));
                    AcadLWPolyline objBoundary = null;
                    foreach (TerrainLib.TerrainData.BoundaryRow drBoundRow in FrmCulvertsMain.dsTerrain.Boundary.Rows)
                    {
                        objBoundary = (AcadLWPolyline)TerrainLib.BL.objACAD.ActiveDocument.HandleToObject(drBoundRow.H);
                        TerrainLib.BL.ListOLDTriangles = TerrainLib.BL.TriangleList;
                        // The current triangle list is assigned to ListOLDTriangles before
                        // LevelPad reshapes TriangleList to the pad. The volume call then compares
                        // the two lists and yields the cut and fill for this boundary.
                        TerrainLib.BL.LevelPad(ref TerrainLib.BL.TriangleList, ref TerrainLib.BL.PointsList, drBoundRow, ref objBoundary, drBoundRow.Level, 0.5, Fill, BermConst, 0.5, false);
                        VolCut = 0; VolFill = 0;
                        MathFunctions.GetVolumebetweenTwoTerrains(ref TerrainLib.BL.ListOLDTriangles, ref TerrainLib.BL.TriangleList, TerrainLib.BL.ScanRadius, out VolCut, out VolFill);
                        // Only the cut volume is reported as the excavation quantity for each
                        // boundary.
                        FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Slab Culvert", "Wing Wall", "Excavation of " + drBoundRow.Boundary, "", "1", 1, String.Format("{0:0.0000}", CulLen), String.Format("{0:0.0000}", (1)), String.Format("{0:0.0000}", (1)), String.Format("{0:0.0000}", VolCut));
                    }
                    TerrainLib.BL.LevelPadSurface = TerrainLib.BL.GetAcadAcCmColor(250, 200, 12);
                    // Rebuilds the terrain model from the leveled points under the name
                    // "NewTerrain", using the pad surface colour set just above.
                    TerrainLib.BL.TerrainModal(TerrainLib.BL.PointsList, TerrainLib.BL.ScanRadius, false,
                        TerrainLib.BL.LevelPadSurface, "NewTerrain", 2);
                }
                #endregion

                // Every layer is switched on once the row is finished.
                foreach (AcadLayer objLayer in Program.AcadApp.ActiveDocument.Layers)
                {
                    objLayer.LayerOn = true;
                }
            }
        }
        #endregion
    }
}
