/*
 * For each slab culvert row, reads dimensions from the row and its matched default rows, has the
 * user pick an open path polyline, and builds the culvert as AutoCAD 3D solids. Abutment, deck and
 * bearing profiles are drawn in a local XZ frame at the path's first vertex, mirrored across it,
 * rotated to the path's start direction and swept along the path. Wing-wall profiles are swept
 * along a short angled line, trimmed, mirrored and copied to the path end, and their volume is
 * recorded. Point fields shared between the methods make the order of the Draw calls binding. An
 * optional terrain step levels three footprints and records excavation volumes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenmeFen;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using TerrainLib;
using static DraveLin.PEBridge;


namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// This Class represents the geometry of concrete Slab Culvert.
    /// </summary>
     internal class SlabCulvert :CommonClass
     {
         #region Local Variables
         /// <summary>
         /// Original Detailed Slab Culvert Data Table Row.
         /// </summary>
         private DraveLin.PEBridge.DTSlabCulvertRow drDTSlabCulvertRow;
         /// <summary>
         /// Original Detailed Slab Abutment Defaults Data Table Row.
         /// </summary>
         private DraveLin.PEBridge.DTSlabAbutDefaultsRow slabAbutDefaults;
         /// <summary>
         /// Original Detailed Slab Wingwall Defaults Data Table Row.
         /// </summary>
         private DraveLin.PEBridge.DTSlabWingWallDefaultsRow slabWingWallDefaults;
         /// <summary>
         /// Original Detailed Slab Thick Data Table Row.
         /// </summary>
         private DraveLin.PEBridge.DTSlabCulvertSlabThickRow slabThickRow;
         /// <summary>
         /// Lines Terrian Object
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadLWPolyline[] PLinesTerrian = new AcadLWPolyline[3];
         /// <summary>
         /// Odd Terrian Object
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadLWPolyline[] polyWingWall1 = new Autodesk.AutoCAD.Interop.Common.AcadLWPolyline[4];
         /// <summary>
         /// 3D Polylines of the Wing Wall
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DPolyline[] polyWingWall = new Autodesk.AutoCAD.Interop.Common.Acad3DPolyline[3];
         /// <summary>
         /// 3D Polylines
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DPolyline polyAbutment;
         //PolyObject Regions
         /// <summary>
         /// Regions of OBJECT
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadRegion[] regOBJECT;
         /// <summary>
         /// Regions of MrOBJECT
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadRegion[] regMrOBJECT;

         //Object Solids
         /// <summary>
         /// Solids of Abutment
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidAbutment;
         /// <summary>
         /// Solids of MrAbutment
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidMrAbutment;
         /// <summary>
         /// Solids of RailPipe
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidRailPipe;
         /// <summary>
         /// Solids of MrRailPipe
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidMrRailPipe;
         /// <summary>
         /// Solids of Railing1
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidRailing1;
         /// <summary>
         /// Solids of MrRailing1
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidMrRailing1;
         /// <summary>
         /// Solids of Circles
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidCircles;

         //Variables used for finding Volume of Concrete
         /// <summary>
         /// Cut in meters
         /// </summary>
         private double Cut;
         /// <summary>
         /// Fill in meters
         /// </summary>
         private double Fill;
         /// <summary>
         /// Berm Constant in meters
         /// </summary>
         private double BermConst;
         /// <summary>
         /// Cross Section Interval in meters
         /// </summary>
         private double CSInterval;
         /// <summary>
         /// Bearing Length in meters
         /// </summary>
         private double BearingLength;
         /// <summary>
         /// Wing Space from start of wing wall to foundation in meters
         /// </summary>
         private double wingSpace;
         /// <summary>
         /// Width of the Slab Culvert in meters
         /// </summary>
         private double Span;
         /// <summary>
         /// Height(Thickness) of the Slab Culvert in meters
         /// </summary>
         private double slabCulHeight;
         /// <summary>
         /// p-Parameters in meters
         /// </summary>
         private double b1, b2, b3, b4;
         /// <summary>
         /// Q-Parameters in meters
         /// </summary>
         private double B1, B2;
         /// <summary>
         /// Wing Angle of Wing1, r-Parameters in meters
         /// </summary>
         private double winga1, winga2;
         /// <summary>
         /// Wing Angle of Wing2, R-Parameters in meters
         /// </summary>
         private double wingA1, wingA2;
         /// <summary>
         /// Width of the Kerb in meters
         /// </summary>
         private double kerbWidth;
         /// <summary>
         /// Height of the Kerb in meters
         /// </summary>
         private double kerbHeight;
         /// <summary>
         /// Offset of the Kerb in meters
         /// </summary>
         private double kerbOffset;
         //Points os object
         /// <summary>
         /// Points of the HighHeadWall
         /// </summary>
         private double[] HighHeadWallPts;
         /// <summary>
         /// Points of the HighFooting
         /// </summary>
         private double[] HighFootingPts;
         /// <summary>
         /// Points of the HighPC
         /// </summary>
         private double[] HighPccPts;
         /// <summary>
         /// Points of the AbutStep
         /// </summary>
         private double[] AbutStepPts;
         /// <summary>
         /// Points of the HighWingHeadWall
         /// </summary>
         private double[] HighWingHeadWallPts;
         /// <summary>
         /// Points of the slab
         /// </summary>
         private double[] slabPts;
         /// <summary>
         /// Points of the bearing
         /// </summary>
         private double[] bearingPts;
         /// <summary>
         /// Points of the barrier pipe
         /// </summary>
         private double[] CrashPts;
         /// <summary>
         /// Points of the railpost
         /// </summary>
         private double[] railPostPts;
         /// <summary>
         /// Points of the railing pipe
         /// </summary>
         private double[] railingPts;
         /// <summary>
         /// Points of the wingstep1
         /// </summary>
         private double[] wingStep1;
         /// <summary>
         /// Points of the wingPCC
         /// </summary>
         private double[] wingPcc;
         /// <summary>
         /// Points of the backfilling
         /// </summary>
         private double[] backFillingPts;
         /// <summary>
         /// Points of the sandfilling
         /// </summary>
         private double[] sandFillingPts;
         /// <summary>
         /// Point of the testtest
         /// </summary>
         private double[] TestPolyPts = new double[12];
         /// <summary>
         /// temp
         /// </summary>
         private int tmptest = 0;
         //Variable used in calculation internat points of object
         double WingLength = 3;
         /// <summary>
         /// WingAngle from AbutmentDefaults
         /// </summary>
         private double WingAngle;
         //objects
         /// <summary>
         /// Base line of the Wings
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadLine wingBaseLine;
         /// <summary>
         /// Start base line
         /// </summary>
         private Autodesk.AutoCAD.Interop.Common.AcadLine wingBaseEndLine;
         #endregion
         #region Inputs
         /// <summary>
         /// Reads the Inputs for the Slab Culvert structure from the  Database table(Slab Culvert and SlabAbutDefaults, SlabWingWall Deafults tables).
         /// </summary>
         /// <param name="rowNow">Index of the slab culvert row.</param>
         private void ReadInputs(int rowNow)
         {
             try
             {
                 // The lookups chain. The culvert row's AbutmentSpec and WingWallSpec select the
                 // abutment and wing-wall default rows, and the abutment row's Span selects the
                 // slab thickness row, so the thickness lookup must come after the abutment
                 // lookup.
                 drDTSlabCulvertRow = FrmCulvertsMain.dsStructures.DTSlabCulvert[rowNow];
                 slabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDefaults.FindBySpan_Height(drDTSlabCulvertRow.AbutmentSpec);
                 slabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDefaults.FindBySpan_Height(drDTSlabCulvertRow.WingWallSpec);
                 slabThickRow = FrmCulvertsMain.dsStructures.DTSlabCulvertSlabThick.FindBySpan(slabAbutDefaults.Span);
                 // Span and slabCulHeight fix the abutment section. Span / 2 puts the abutment's
                 // inner face at the bearing seat half a span from pt1, and slabCulHeight plus
                 // SlabThick sets how far the head wall rises above its base.
                 Span = Convert.ToDouble(slabAbutDefaults.Span);
                 slabCulHeight = Convert.ToDouble(slabAbutDefaults.Height);
                 // These widths are copied under their table names; b1, b2, b4 and B1 shape the
                 // head wall, footing, step and PCC profiles built by the abutment Draw methods.
                 b1 = Convert.ToDouble(slabAbutDefaults.b1);
                 b2 = Convert.ToDouble(slabAbutDefaults.b2);
                 b3 = Convert.ToDouble(slabAbutDefaults.b3);
                 b4 = Convert.ToDouble(slabAbutDefaults.b4);
                 B1 = Convert.ToDouble(slabAbutDefaults.B_1);
                 B2 = Convert.ToDouble(slabAbutDefaults.B_2);

                 // wingA1 and winga2 shape the wing head wall, step and PCC profiles. WingAngle
                 // stays in degrees and is converted to radians wherever the wing base line, its
                 // end slice and the weep holes are laid out.
                 winga1 = Convert.ToDouble(slabWingWallDefaults.a1);
                 winga2 = Convert.ToDouble(slabWingWallDefaults.a2);
                 wingA1 = Convert.ToDouble(slabWingWallDefaults.A_1);
                 wingA2 = Convert.ToDouble(slabWingWallDefaults.A_2);
                 WingAngle = Convert.ToDouble(slabWingWallDefaults.WingAngle);
                 
                 // baseZ, the bed level, is the Z datum for the profiles and for the mirror axis
                 // points. CulvertName labels the path prompt and the excavation rows.
                 CulvertName = drDTSlabCulvertRow.Name;
                 baseZ = Convert.ToDouble(drDTSlabCulvertRow.BedLevel);

                 // CulLen is read from the table here, but DrawAbutmentHeadWallShape1 replaces
                 // both it and the row's CulvertLength with the length of the polyline the user
                 // picks.
                 CulLen = Convert.ToDouble(drDTSlabCulvertRow.CulvertLength);
                 // When any of these three weep hole values is zero, DrawSlabCulvert draws no weep
                 // holes.
                 WeepHoleHS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleHS);
                 WeepHoleVS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleVS);
                 WeepHoleDia = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleDia);
                 // The kerb sizes set DrawKerb's profile height and its sweep length.
                 kerbWidth = Convert.ToDouble(drDTSlabCulvertRow.KerbWidth);
                 kerbHeight = Convert.ToDouble(drDTSlabCulvertRow.KerbHeight);

                 // Fill and BermConst go to the terrain boundary rows and to LevelPad; Cut and
                 // CSInterval are read here as well.
                 Cut = Convert.ToDouble(drDTSlabCulvertRow.Cut);
                 Fill = Convert.ToDouble(drDTSlabCulvertRow.Fill);
                 BermConst = Convert.ToDouble(drDTSlabCulvertRow.BermConst);
                 CSInterval = Convert.ToDouble(drDTSlabCulvertRow.CSInterval);
                 // SlabThick sets the deck depth and how far the head wall rises above the bearing
                 // seat. BearingLength is the bearing block's width toward the span.
                 SlabThick = Convert.ToDouble(slabThickRow.SlabThickness);
                 BearingLength = Convert.ToDouble(slabThickRow.BearingLength);

             }
             catch
             {
                 // The exception itself is swallowed after the message, so nulling
                 // slabAbutDefaults is the only signal DrawSlabCulvert checks before it skips the
                 // row.
                 DraveLin.XMessageBox.Show("For the particular Input the data is not found", "GARDENIA 3D Culverts-Pipe", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.None);
                 slabAbutDefaults = null;
             }
         }
         #endregion
         /// <summary>
         /// Processes each row of the slab culvert table in turn, and each row needs its own
         /// polyline pick from the user. A cancelled pick or a lost AutoCAD connection throws out
         /// of the whole loop, because nothing in this method catches it.
         /// </summary>
         public void DrawSlabCulvert()
         {
           for(int k = 0; k < FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows.Count; k++)
           {
             ReadInputs(k);
             // A row whose inputs failed to load is skipped before any prompt or drawing.
             if (slabAbutDefaults == null) continue;
                 // The abutment calls build on each other. The head wall step sets pt1, the path,
                 // its end points, its angles and HighHeadWallPts. The footing reads
                 // HighHeadWallPts, the step rectangle reads HighFootingPts and the PCC reads
                 // AbutStepPts. DrawBearing mirrors, rotates and sweeps all six regions, so it has
                 // to run last of these.
                 DrawAbutmentHeadWallShape1();
                 DrawAbutmentFootingxShape4();
                 DrawAbutmentRectangle();
                 DrawAbutmentPcc();
                 DrawSlab();
                 DrawBearing();
                 ManagerLayer("Slab_CrashBarrier", GetAcadAcCmColor(255, 255, 255));
                 DrawCrashBarrier();
                 ManagerLayer("Slab_WingWall", GetAcadAcCmColor(255, 255, 255));
                 // The wing profiles chain the same way. The wing head wall starts at the abutment
                 // head wall's base corner, the step reads HighWingHeadWallPts and the PCC reads
                 // wingStep1. They fill polyWingWall[0], [1] and [2], which become the regions
                 // below.
                 DrawHeadWallShape1();
                 DrawWingStep1();
                 DrawWingPCC();
                 // AddRegion takes an entity array, so the three 3D polylines are cast to
                 // AcadEntity. The returned regions are used by position, pairing regions[j] with
                 // case j of the slicing switch, so this order decides which cuts each profile
                 // receives.
                 Autodesk.AutoCAD.Interop.Common.AcadEntity[] elementalWingWallPoly = new Autodesk.AutoCAD.Interop.Common.AcadEntity[3];
                 for (int i = 0; i < polyWingWall.Length; i++)
                 {
                     elementalWingWallPoly[i] = (Autodesk.AutoCAD.Interop.Common.AcadEntity)polyWingWall[i];
                 }
                 AcadRegion[] abutCulvRegion = new AcadRegion[3];
                 // Exactly three regions are read from the result; a shorter result would make the
                 // indexing throw.
                 object[] regions = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(elementalWingWallPoly);
                 for (int i = 0; i < 3; i++)
                 {
                     abutCulvRegion[i] = (AcadRegion)regions[i];
                 }
                 // The polylines are deleted once their regions exist. The regions stay until
                 // every sweep in the loop below has used them.
                 foreach (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline abutCulvPoly in polyWingWall)
                 {
                     abutCulvPoly.Delete();
                 }
                 // The wing base line runs WingLength (3) from the PCC's lower inner corner
                 // wingPcc[3..5] in direction (-cos, -sin) of WingAngle at constant Z. For
                 // WingAngle 45, the end lies 2.1213 below the start in both X and Y.
                 StartPt[0] = wingPcc[3];
                 StartPt[1] = wingPcc[4];
                 StartPt[2] = wingPcc[5];
                 EndPt[0] = wingPcc[3] - WingLength * Math.Cos(WingAngle * (Math.PI / 180));
                 EndPt[1] = wingPcc[4] + WingLength * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                 EndPt[2] = wingPcc[5];
                 wingBaseLine = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

                 // tmptest is reset so that each row writes TestPolyPts from index 0, and the six
                 // vertices written fill all twelve slots exactly. They outline the wing in plan:
                 // the PCC corner, the base line end, three points at fixed offsets, and the PCC's
                 // outer corner wingPcc[6..7].
                 tmptest = 0;
                 //Terrain
                 TestPolyPts[tmptest++] = (wingPcc[3]);
                 TestPolyPts[tmptest++] = (wingPcc[4]);
                 // From here on, StartPt is the base line's end, and EndPt moves a fixed 1.927
                 // further in -X at the same Y and Z. This second line is the sweep path for the
                 // wing's end extension. EndPt keeps this value through every slice below; only
                 // the weep hole step of the last pass overwrites it.
                 StartPt[0] = EndPt[0];
                 StartPt[1] = EndPt[1];
                 StartPt[2] = EndPt[2];
                 EndPt[0] = EndPt[0] - 1.927;
                 EndPt[1] = EndPt[1];
                 EndPt[2] = EndPt[2];
                 wingBaseEndLine = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
                 TestPolyPts[tmptest++] = (StartPt[0]);
                 TestPolyPts[tmptest++] = (StartPt[1]);
                 TestPolyPts[tmptest++] = (EndPt[0]);
                 TestPolyPts[tmptest++] = (EndPt[1]);
                 TestPolyPts[tmptest++] = (EndPt[0]);
                 TestPolyPts[tmptest++] = (EndPt[1] + 0.9646);
                 TestPolyPts[tmptest++] = (EndPt[0] + 0.9647);
                 TestPolyPts[tmptest++] = (EndPt[1] + 0.9646);
                 TestPolyPts[tmptest++] = (wingPcc[6]);
                 TestPolyPts[tmptest++] = (wingPcc[7]);
                 // This outline becomes polyWingWall1[0]. On its first pass, the loop below
                 // mirrors it into [1] and copies both to the path end as [2] and [3].
                 polyWingWall1[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(TestPolyPts);
                 polyWingWall1[0].color = ACAD_COLOR.acBlue;

                 // The wing solid arrays are allocated afresh for each row, with one slot per wing
                 // profile.
                 CulvertSolid = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 CulvertWingSolid2 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 CulvertMrWingSolid = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 CulvertMrWingSolid2 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 solidRU1 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 solidRU2 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 solidLU1 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 solidLU2 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass extrudedSolid = null;
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass SlicedSolid = null;
                 // EndPt1 sits 2 above the base line's end, so the section plane through StartPt,
                 // SlicePt2 and EndPt1 further down is vertical.
                 double[] EndPt1 = new double[3];
                 EndPt1[0] = StartPt[0];
                 EndPt1[1] = StartPt[1];
                 EndPt1[2] = StartPt[2] + 2;
                 // RtBasePt is the path's last vertex, taken at BasePt's Z; the rail methods copy
                 // it into MovePt2.
                 double[] Pts = (double[])polyLinePath.Coordinates;
                 RtBasePt[0] = Pts[Pts.Length - 2];
                 RtBasePt[1] = Pts[Pts.Length - 1];
                 RtBasePt[2] = BasePt[2];


                 double[] AbutPt1 = new double[3];
                 AbutPt1[0] = pt1[0];
                 AbutPt1[1] = pt1[1];
                 AbutPt1[2] = WingFoundationPts[8];
                 double[] AbutPt2 = new double[3];
                 AbutPt2[0] = RtBasePt[0];
                 AbutPt2[1] = RtBasePt[1];
                 AbutPt2[2] = WingFoundationPts[8];

                 //Abutment Culvert 
                 //Creation of solid
                 for (int j = 0; j < 3; j++)
                 {
                     // Each region j is swept along the angled base line into a straight prism.
                     // The switch then cuts the prism's top with a plane through two points of the
                     // same profile and a third point near the extension's far end, so the wall
                     // height changes along its length. With its last argument true, SliceSolid
                     // returns the piece on the other side of the plane, which is deleted, and the
                     // cut solid stays in CulvertSolid[j].
                     CulvertSolid[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(abutCulvRegion[j], wingBaseLine);
                     switch (j)
                     {

                         // The PCC profile is cut through its outer corners wingPcc[6..11] and a
                         // point 0.4 above the extension's end.
                         case 0://Slicing of WingWall Base
                             extrudedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)CulvertSolid[j];
                             SlicePt1[0] = wingPcc[6];
                             SlicePt1[1] = wingPcc[7];
                             SlicePt1[2] = wingPcc[8];
                             SlicePt2[0] = wingPcc[9];
                             SlicePt2[1] = wingPcc[10];
                             SlicePt2[2] = wingPcc[11];
                             SlicePt3[0] = EndPt[0];
                             SlicePt3[1] = EndPt[1];
                             SlicePt3[2] = EndPt[2] + 0.4;
                             // Point order sets the plane's normal, and so which side SliceSolid
                             // hands back. This case passes the points as 3, 2, 1 while case 1
                             // passes them as 1, 2, 3; swapping either order would keep the other
                             // half of the solid.
                             SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)extrudedSolid.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                             SlicedSolid.Delete();
                             break;

                         // The step profile is cut through its outer corners wingStep1[9..14] and
                         // a point 0.2 further in X and 1.2 above the extension's end.
                         case 1://Slicing of WingWall Step 0.4
                             extrudedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)CulvertSolid[j];
                             SlicePt1[0] = wingStep1[12];
                             SlicePt1[1] = wingStep1[13];
                             SlicePt1[2] = wingStep1[14];
                             SlicePt2[0] = wingStep1[9];
                             SlicePt2[1] = wingStep1[10];
                             SlicePt2[2] = wingStep1[11];
                             SlicePt3[0] = EndPt[0] + 0.2;
                             SlicePt3[1] = EndPt[1];
                             SlicePt3[2] = EndPt[2] + 1.2;
                             SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)extrudedSolid.SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                             SlicedSolid.Delete();
                             break;

                         // The head wall profile takes two cuts. The first goes through its top
                         // edge points [6..11] and a point SideOffset further in X and 2.2 above
                         // the extension's end. The second goes through its top point [6..8], its
                         // outer base point [3..5] and a point 0.2 further in X and 1.2 above.
                         case 2://Slicing of WingWall Head Wall & Footing
                             extrudedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)CulvertSolid[j];
                             SlicePt1[0] = HighWingHeadWallPts[6];
                             SlicePt1[1] = HighWingHeadWallPts[7];
                             SlicePt1[2] = HighWingHeadWallPts[8];
                             SlicePt2[0] = HighWingHeadWallPts[9];
                             SlicePt2[1] = HighWingHeadWallPts[10];
                             SlicePt2[2] = HighWingHeadWallPts[11];
                             SlicePt3[0] = EndPt[0] + SideOffset;
                             SlicePt3[1] = EndPt[1];
                             SlicePt3[2] = EndPt[2] + 2.2;
                             SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)extrudedSolid.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                             SlicedSolid.Delete();

                             SlicePt1[0] = HighWingHeadWallPts[6];
                             SlicePt1[1] = HighWingHeadWallPts[7];
                             SlicePt1[2] = HighWingHeadWallPts[8];
                             SlicePt2[0] = HighWingHeadWallPts[3];
                             SlicePt2[1] = HighWingHeadWallPts[4];
                             SlicePt2[2] = HighWingHeadWallPts[5];
                             SlicePt3[0] = EndPt[0] + 0.2;
                             SlicePt3[1] = EndPt[1];
                             SlicePt3[2] = EndPt[2] + 1.2;
                             SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)extrudedSolid.SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                             SlicedSolid.Delete();
                             break;
                     }

                     // After the profile cuts, each wing solid is trimmed flush with the base
                     // line's end. SlicePt2 lies WingLength along WingAngle + 90, perpendicular to
                     // the base line, and SlicePt3 is 3 above it, so the plane is vertical. With
                     // WingAngle 45, SlicePt2 is StartPt plus (-2.1213, 2.1213). extrudedSolid
                     // still refers to CulvertSolid[j] from the switch.
                     SlicePt1[0] = StartPt[0];
                     SlicePt1[1] = StartPt[1];
                     SlicePt1[2] = StartPt[2];
                     SlicePt2[0] = StartPt[0] + WingLength * Math.Cos((WingAngle + 90) * (Math.PI / 180));
                     SlicePt2[1] = StartPt[1] + WingLength * Math.Sin((WingAngle + 90) * (Math.PI / 180));
                     SlicePt2[2] = StartPt[2];
                     SlicePt3[0] = SlicePt2[0];
                     SlicePt3[1] = SlicePt2[1];
                     SlicePt3[2] = SlicePt2[2] + 3;
                     SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)extrudedSolid.SliceSolid(SlicePt3, SlicePt2, SlicePt1, true);
                     SlicedSolid.Delete();
                     SlicePt2[0] = StartPt[0] + WingLength * Math.Cos((WingAngle + 90) * (Math.PI / 180));
                     SlicePt2[1] = StartPt[1] + WingLength * Math.Sin((WingAngle + 90) * (Math.PI / 180));
                     SlicePt2[2] = StartPt[2];

                     // SectionSolid on that same vertical plane returns the wall's end face as a
                     // region. That region is swept along the 1.927-long line in -X to give the
                     // extension CulvertWingSolid2[j], and it is deleted once swept.
                     AcadRegion LowSlicedWingWallReg = (AcadRegion)extrudedSolid.SectionSolid(SlicePt1, SlicePt2, EndPt1);
                     CulvertWingSolid2[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(LowSlicedWingWallReg, wingBaseEndLine);
                     LowSlicedWingWallReg.Delete();

                     // All three points share X = EndPt[0], the far end of the extension path. The
                     // plane is therefore x = EndPt[0], which squares off the extension there.
                     SlicePt1[0] = EndPt[0];
                     SlicePt1[1] = EndPt[1] - 20;
                     SlicePt1[2] = EndPt[2] - 20;
                     SlicePt2[0] = EndPt[0];
                     SlicePt2[1] = EndPt[1] - 20;
                     SlicePt2[2] = EndPt[2];
                     SlicePt3[0] = SlicePt2[0];
                     SlicePt3[1] = SlicePt2[1] + 20;
                     SlicePt3[2] = SlicePt2[2];
                     SlicedSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolidClass)CulvertWingSolid2[j].SliceSolid(SlicePt1, SlicePt2, SlicePt3, true);
                     SlicedSolid.Delete();

                     // Weep holes go only through the head wall solid (j == 2), which is the last
                     // pass, so overwriting StartPt and EndPt here cannot disturb any slice above.
                     // CulvertWingSolid2[2] was already made before this point, so it gets no
                     // holes.
                     if (j == 2)
                     {
                         if (WeepHoleDia != 0 && WeepHoleHS != 0 && WeepHoleVS != 0)
                         {
                             // The value wingSpace holds when it is used is 11. Each row i
                             // therefore gets 11 - i hole solids: 10, 9, 8 and 7 for rows 1 to 4.
                             wingSpace = WingLength / WeepHoleVS;
                             wingSpace = 11;
                             // Each hole has radius WeepHoleDia / 2 and is tilted by Angle, set
                             // here to 47 degrees in radians, through RotCircle and
                             // ReturnSolidCircleAlongSecongCoordinate.
                             Radius = WeepHoleDia / 2;
                             Angle = 47 * Math.PI / 180;
                             // Rows sit i * WeepHoleHS above the head wall's base corner. Odd rows
                             // start WeepHoleVS along the wing direction and even rows start 1.5 *
                             // WeepHoleVS, which staggers the holes. With WeepHoleHS 0.5 and
                             // WeepHoleVS 1, rows 1 and 2 lie at +0.5 and +1.0 in Z and start 1.0
                             // and 1.5 along the wing.
                             for (int i = 1; i <= 4; i++)
                             {
                                 if (i % 2 != 0)
                                 {
                                     StartPt[0] = HighWingHeadWallPts[0];
                                     StartPt[1] = HighWingHeadWallPts[1];
                                     StartPt[2] = HighWingHeadWallPts[2] + i * WeepHoleHS;
                                     EndPt[0] = StartPt[0] - WeepHoleVS * Math.Cos(WingAngle * (Math.PI / 180));
                                     EndPt[1] = StartPt[1] + WeepHoleVS * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                                     EndPt[2] = StartPt[2];
                                 }
                                 else
                                 {
                                     StartPt[0] = HighWingHeadWallPts[0];
                                     StartPt[1] = HighWingHeadWallPts[1];
                                     StartPt[2] = HighWingHeadWallPts[2] + i * WeepHoleHS;
                                     EndPt[0] = StartPt[0] - (WeepHoleVS + (WeepHoleVS / 2)) * Math.Cos(WingAngle * (Math.PI / 180));
                                     EndPt[1] = StartPt[1] + (WeepHoleVS + (WeepHoleVS / 2)) * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                                     EndPt[2] = StartPt[2];
                                 }
                                 solidCircles = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[(int)wingSpace - i];
                                 AcadCircle circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(EndPt, Radius);
                                 RotCircle(ref Program.AcadApp, EndPt, ref circle, Angle);
                                 // The first hole solid is built from a circle at EndPt, with 5
                                 // passed as its length; the circle object is handed to both
                                 // helpers by reference.
                                 solidCircles[0] = ReturnSolidCircleAlongSecongCoordinate(ref circle, EndPt, Radius, 5, Angle);
                                 movePt1[0] = EndPt[0];
                                 movePt1[1] = EndPt[1];
                                 movePt1[2] = EndPt[2];

                                 // Hole j1 is a copy of the first hole, moved j1 * WeepHoleVS
                                 // further along the wing direction; with WeepHoleVS 1, the holes
                                 // in a row are spaced 1 apart.
                                 for (int j1 = 1; j1 < solidCircles.Length; j1++)
                                 {
                                     movePt2[0] = movePt1[0] - j1 * WeepHoleVS * Math.Cos(WingAngle * (Math.PI / 180));
                                     movePt2[1] = movePt1[1] + j1 * WeepHoleVS * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                                     movePt2[2] = EndPt[2];
                                     solidCircles[j1] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidCircles[0].Copy();
                                     solidCircles[j1].Move(movePt1, movePt2);
                                 }
                                 // Each hole solid in the row is subtracted from the head wall
                                 // solid CulvertSolid[2].
                                 foreach (Autodesk.AutoCAD.Interop.Common.Acad3DSolid rCircle in solidCircles)
                                 {
                                     CulvertSolid[j].Boolean(AcBooleanType.acSubtraction, rCircle);
                                 }
                             }
                         }
                     }
                     //Mirror
                     double[] MrPt1 = new double[3];
                     // The mirror axis passes through pt1 at baseZ and runs parallel to Y, so
                     // mirroring maps X to 2 * pt1.x - X at the same Y. With pt1.x at 0, a wing at
                     // x -1.5 gets its twin at +1.5 on the other abutment.
                     MrPt1[0] = pt1[0];
                     MrPt1[1] = pt1[1];
                     MrPt1[2] = baseZ;

                     double[] MrPt2 = new double[3];
                     MrPt2[0] = MrPt1[0];
                     MrPt2[1] = MrPt1[1] - 2;
                     MrPt2[2] = baseZ;
                     CulvertMrWingSolid[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertSolid[j].Mirror(MrPt1, MrPt2);
                     CulvertMrWingSolid2[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertWingSolid2[j].Mirror(MrPt1, MrPt2);

                     // The plan outline is mirrored on the first pass only, because all three
                     // profiles share it.
                     if (j == 0)
                     {
                         polyWingWall1[1] = (AcadLWPolyline)polyWingWall1[0].Mirror(MrPt1, MrPt2);
                     }

                     //Moving
                     double[] MovePt1 = new double[3];
                     MovePt1[0] = HighPccPts[6];
                     MovePt1[1] = HighPccPts[7];
                     MovePt1[2] = HighPccPts[8];

                     double[] MovePt2 = new double[3];
                     MovePt2[0] = HighPccPts[6] + 15;
                     MovePt2[1] = HighPccPts[7];
                     MovePt2[2] = HighPccPts[8];

                     // The start-side solids are copied, and the copies moved by the start-to-end
                     // vector, while everything is still in the unrotated local frame. Only then
                     // is each set rotated about its own anchor. Rotating first would carry the
                     // start rotation into the copies. solidLU holds copies of the unmirrored
                     // pieces and solidRU copies of the mirrored ones.
                     solidLU1[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertSolid[j].Copy();
                     solidLU2[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertWingSolid2[j].Copy();
                     solidRU1[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertMrWingSolid[j].Copy();
                     solidRU2[j] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)CulvertMrWingSolid2[j].Copy();
                     solidLU1[j].Move(PLStPoint, PLEndPoint);
                     solidLU2[j].Move(PLStPoint, PLEndPoint);
                     solidRU1[j].Move(PLStPoint, PLEndPoint);
                     solidRU2[j].Move(PLStPoint, PLEndPoint);

                     if (j == 0)
                     {
                         polyWingWall1[2] = (AcadLWPolyline)polyWingWall1[0].Copy();
                         polyWingWall1[2].Move(PLStPoint, PLEndPoint);
                         polyWingWall1[3] = (AcadLWPolyline)polyWingWall1[1].Copy();
                         polyWingWall1[3].Move(PLStPoint, PLEndPoint);
                     }

                     //Rotating
                     CulvertSolid[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                     // The profiles were built with the culvert running along local +Y. Rotating
                     // by PLStAngle - π/2 about the path start turns +Y onto the path's first
                     // direction: for a path starting due east (angle 0), the turn is -90° and
                     // takes +Y to +X.
                     CulvertWingSolid2[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                     CulvertMrWingSolid[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                     CulvertMrWingSolid2[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                     // The end copies turn about PLEndPoint by PLEndAngle - π/2. PLEndAngle points
                     // from the last vertex back along the path, so for a straight eastward path
                     // it is π, the turn is +90° and +Y becomes -X. The end walls thus face back
                     // into the culvert, as the start walls do.
                     solidRU1[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                     solidRU2[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                     solidLU1[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                     solidLU2[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                     if (j == 0)
                     {
                         polyWingWall1[0].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                         polyWingWall1[1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                         polyWingWall1[2].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                         polyWingWall1[3].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                     }


                     //volume of the wing
                     //left up 
                     double LUVolume = CulvertSolid[j].Volume + CulvertWingSolid2[j].Volume;
                     // The volume of one wing piece (after its cuts and, for j == 2, its holes)
                     // plus its extension is multiplied by 4 for the four wing copies and stored
                     // rounded to four decimals. Each profile adds one row, so each culvert gets
                     // three rows. With volumes 1.2 and 0.3, the row stores 6.0.
                     FrmCulvertsMain.dsStructures.DTSlabWingWall.AddDTSlabWingWallRow(drDTSlabCulvertRow.ID, Math.Round(4 * LUVolume, 4));
                 }
                 // The regions and both sweep paths are deleted only after the loop, because every
                 // pass sweeps along them.
                 foreach (AcadRegion acadRegion in abutCulvRegion)
                 {
                     acadRegion.Delete();
                 }
                 wingBaseLine.Delete();
                 wingBaseEndLine.Delete();
                 Program.AcadApp.Update();

                 // The picked path is deleted here, after all sweeps along it, so nothing later in
                 // the row may use polyLinePath.
                 polyLinePath.Delete();
                 polyWingWall1[0].color = ACAD_COLOR.acRed;
                 polyWingWall1[1].color = ACAD_COLOR.acBlue;
                 polyWingWall1[2].color = ACAD_COLOR.acGreen;
                 polyWingWall1[3].color = ACAD_COLOR.acYellow;

                 //Created the Polyline Using the 4 polylines
                 double[] pPts1 = new double[24];
                 double[] polyPts = (double[])polyWingWall1[0].Coordinates;

                 tmptest = 0;
                 double[] iPt1 = (double[])polyWingWall1[0].IntersectWith(polyWingWall1[1], AcExtendOption.acExtendNone);
                 // j steps through 11, 9, 7, 5, 3 and 1, and each step copies the pair (j - 1, j).
                 // Only j = 1, outline 0's first vertex, is swapped for the intersection.
                 for (int j = polyPts.Length - 1; j > 0; j = j - 2)
                 {
                     if (j > 2)
                     {
                         pPts1[tmptest++] = polyPts[j - 1];
                         pPts1[tmptest++] = polyPts[j];
                     }
                     else
                     {
                         if (iPt1.Length != 0)
                         {
                             pPts1[tmptest++] = iPt1[0];
                             pPts1[tmptest++] = iPt1[1];
                         }
                         else
                         {
                             pPts1[tmptest++] = polyPts[j - 1];
                             pPts1[tmptest++] = polyPts[j];
                         }
                     }
                 }

                 polyPts = (double[])polyWingWall1[1].Coordinates;
                 // Only the first vertex of outline 1 is swapped here, so when an intersection
                 // exists the joined outline lists that point twice in a row, once from each
                 // outline.
                 for (int j = 0; j < polyPts.Length; j += 2)
                 {
                     if (j == 0)
                     {
                         if (iPt1.Length != 0)
                         {
                             pPts1[tmptest++] = iPt1[0];
                             pPts1[tmptest++] = iPt1[1];
                         }
                         else
                         {
                             pPts1[tmptest++] = polyPts[j];
                             pPts1[tmptest++] = polyPts[j + 1];
                         }
                     }
                     else
                     {
                         pPts1[tmptest++] = polyPts[j];
                         pPts1[tmptest++] = polyPts[j + 1];
                     }
                 }
                 // The joined outline takes slot 1 of PLinesTerrian, which DrawAbutmentPcc left
                 // free, and is placed at the wing PCC's bottom elevation wingPcc[5].
                 PLinesTerrian[1] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(pPts1);
                 PLinesTerrian[1].Elevation = wingPcc[5];
                 PLinesTerrian[1].color = ACAD_COLOR.acCyan;
                 // The end-side boundary is this outline mirrored across the line through pt1
                 // parallel to Y, then moved by the path's start-to-end vector.
                 MirrorPt1[0] = pt1[0];
                 MirrorPt1[1] = pt1[1];
                 MirrorPt1[2] = baseZ;

                 MirrorPt2[0] = MirrorPt1[0];
                 MirrorPt2[1] = MirrorPt1[1] - 2;
                 MirrorPt2[2] = baseZ;

                 PLinesTerrian[2] = (AcadLWPolyline)PLinesTerrian[1].Mirror(MirrorPt1, MirrorPt2);
                 PLinesTerrian[2].Move(PLStPoint, PLEndPoint);

                 // The terrain step runs only when strChkTerrian equals "Terrian" exactly.
                 if (FrmCulvertsMain.strChkTerrian == "Terrian")
                 {
                     bool flag = false;

                     // A bubble sort orders the three boundaries by ascending Elevation. A pass
                     // with no swap leaves flag true and ends the loop, so at most three passes
                     // run.
                     while (!flag)
                     {
                         flag = true;
                         for (int j = 0; j < PLinesTerrian.Length - 1; j++)
                         {
                             if (PLinesTerrian[j].Elevation > PLinesTerrian[j + 1].Elevation)
                             {
                                 AcadLWPolyline swapPL = PLinesTerrian[j];
                                 PLinesTerrian[j] = PLinesTerrian[j + 1];
                                 PLinesTerrian[j + 1] = swapPL;
                                 flag = false;
                             }
                         }
                     }
                     // Copies are taken in reverse order, so arrPLines[0] has the highest
                     // elevation and the last copy the lowest. The yellow copies, not the sorted
                     // originals, are what the boundary rows reference by handle.
                     AcadLWPolyline[] arrPLines = new Autodesk.AutoCAD.Interop.Common.AcadLWPolyline[PLinesTerrian.Length];
                     for (int j = 0, m = PLinesTerrian.Length - 1; m >= 0; m--)
                     {
                         arrPLines[j] = (Autodesk.AutoCAD.Interop.Common.AcadLWPolyline)PLinesTerrian[m].Copy();
                         arrPLines[j].color = ACAD_COLOR.acYellow;
                         j++;
                     }

                     // Names are assigned by position after sorting. The highest boundary is
                     // therefore named Upstream WingWall and the lowest Abutment Foundation,
                     // whichever polyline that turns out to be.
                     string[] terrainName = new string[arrPLines.Length];
                     terrainName[0] = "Upstream WingWall";
                     terrainName[1] = "Downstream WingWall";
                     terrainName[2] = "Abutment Foundation";
                     // The Boundary table is emptied first, so only this culvert's boundaries are
                     // levelled. Each row receives the name, the copy's handle, the lowest and
                     // highest elevations, its own elevation, 0.50, Fill and the copy's area.
                     FrmCulvertsMain.dsTerrain.Boundary.Rows.Clear();
                     for (int j = 0; j < arrPLines.Length; j++)
                         FrmCulvertsMain.dsTerrain.Boundary.AddBoundaryRow(terrainName[j], arrPLines[j].Handle, arrPLines[arrPLines.Length - 1].Elevation, arrPLines[0].Elevation, arrPLines[j].Elevation, 0.50, Fill, arrPLines[j].Area);

                     double pVolume1 = 0, iVolume1 = 0;
                     TerrainLib.BL.ManagerLayer("CrossSections", TerrainLib.BL.GetAcadAcCmColor(150, 190, 0));
                     // For each boundary, the polyline is found by its handle and the triangle
                     // list is stored as the before state. LevelPad then reshapes TriangleList and
                     // PointsList by reference at the boundary's level, and
                     // GetVolumebetweenTwoTerrains compares the before and after lists.
                     AcadLWPolyline objAcadPoly = null;
                     foreach (TerrainLib.TerrainData.BoundaryRow drBndry in FrmCulvertsMain.dsTerrain.Boundary.Rows)
                     {
                         objAcadPoly = (Autodesk.AutoCAD.Interop.Common.AcadLWPolyline)TerrainLib.BL.objACAD.ActiveDocument.HandleToObject(drBndry.H);
                         TerrainLib.BL.ListOLDTriangles = TerrainLib.BL.TriangleList;
                         TerrainLib.BL.LevelPad(ref TerrainLib.BL.TriangleList, ref TerrainLib.BL.PointsList, drBndry, ref objAcadPoly, drBndry.Level, 0.50, Fill, BermConst, 0.50, false);
                         //Calculate Volume
                         pVolume1 = 0; iVolume1 = 0;
                         MathFunctions.GetVolumebetweenTwoTerrains(ref TerrainLib.BL.ListOLDTriangles, ref TerrainLib.BL.TriangleList, TerrainLib.BL.ScanRadius, out pVolume1, out iVolume1);
                         // pVolume1 becomes the excavation quantity of a Wing Wall row, formatted
                         // to four decimals alongside the culvert length and unit factors of 1.
                         FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Slab Culvert", "Wing Wall", "Excavation of " + drBndry.Boundary, "", "1", 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", pVolume1));
                     }
                     // After all boundaries are levelled, the terrain is rebuilt once from the
                     // updated point list as NewTerrain, in the pad colour.
                     TerrainLib.BL.LevelPadSurface = TerrainLib.BL.GetAcadAcCmColor(250, 200, 12);
                     TerrainLib.BL.TerrainModal(TerrainLib.BL.PointsList, TerrainLib.BL.ScanRadius, false, TerrainLib.BL.LevelPadSurface, "NewTerrain", 2);
                 }
                 // The four wing outlines are deleted whether or not the terrain step ran; the
                 // PLinesTerrian polylines stay in the drawing.
                 foreach (AcadLWPolyline polyToDelete in polyWingWall1)
                     polyToDelete.Delete();

                 // Every layer is switched back on at the end of each row.
                 foreach (Autodesk.AutoCAD.Interop.Common.AcadLayer acadLayer in Program.AcadApp.ActiveDocument.Layers)
                 {
                     acadLayer.LayerOn = true;
                 }
           }
         }
         /// <summary>
         /// Gets the culvert path from the user and records its end points and directions,
         /// estimating the tangent when an end is an arc. It then sets pt1, pt2, BasePt and CulLen
         /// and draws the abutment head wall profile as region 0.
         /// </summary>
         private void DrawAbutmentHeadWallShape1()
         {

             object varEntity = null;
             object varPickedPoint = null;

             // flag is set true at the top of each attempt and false only after the whole try
             // succeeds. Any failure that the catch does not rethrow repeats the prompt.
             string strMsg = "Draw the Polyline for " + CulvertName + " and click OK Button." + Environment.NewLine + "Note: Polyline should not be Closed";
             DraveLin.XMessageBox.Show(strMsg, "GARDENIA 3D Culverts-Pipe", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);
             do
             {
                 flag = true;
                 DraveLin.XMessageBox.Show("Select the Polyline", "GARDENIA 3D Culverts-Pipe", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);
                 try
                 {
                     Program.AcadApp.WindowState = Autodesk.AutoCAD.Interop.Common.AcWindowState.acMax;
                     TopView();
                     // GetEntity waits for a pick. Casting the result to AcadLWPolyline throws for
                     // any other entity type, and the catch turns that into the retry prompt.
                     Program.AcadApp.ActiveDocument.Utility.GetEntity(out varEntity, out varPickedPoint, "Select an Polyline");
                     polyLinePath = (AcadLWPolyline)varEntity;

                     //To Get Start Point, End Point And Arc Info If Any
                     Autodesk.AutoCAD.Interop.Common.AcadEntity objEntity;
                     // Exploding a copy leaves the picked path intact. The copy is deleted at
                     // once, and its segments are deleted after the first and last have been
                     // examined.
                     Autodesk.AutoCAD.Interop.Common.AcadLWPolyline objPoly = (Autodesk.AutoCAD.Interop.Common.AcadLWPolyline)polyLinePath.Copy();
                     object[] sArr = (object[])objPoly.Explode();
                     objPoly.Delete();
                     double circleRadii = .001;
                     Autodesk.AutoCAD.Interop.Common.AcadCircle circle = null;

                     double[] interSectPoint = null;
                     Autodesk.AutoCAD.Interop.Common.AcadLine lineObj = null;
                     Autodesk.AutoCAD.Interop.Common.AcadArc acadArcObj = null;


                     // A first segment that is a line gives the start point and direction
                     // directly. Anything else is cast as an arc: a circle of radius 0.001 at the
                     // first vertex meets the path about 0.001 along it, and the angle from the
                     // vertex to that point approximates the start tangent.
                     objEntity = (Autodesk.AutoCAD.Interop.Common.AcadEntity)sArr[0];
                     if (objEntity.ObjectName == "AcDbLine")
                     {
                         /// Enters into the condition as sArr[0] is an Line
                         lineObj = (Autodesk.AutoCAD.Interop.Common.AcadLine)sArr[0];
                         PLStPoint = (double[])lineObj.StartPoint;
                         PLStAngle = lineObj.Angle;
                         isArcStart = false;
                         stArc = null;
                     }
                     else
                     {
                         /// Enters into the condition as sArr[0] is an Arc
                         acadArcObj = (Autodesk.AutoCAD.Interop.Common.AcadArc)sArr[0];
                         interSectPoint = (double[])polyLinePath.Coordinates;
                         PLStPoint = new double[3] { interSectPoint[0], interSectPoint[1], polyLinePath.Elevation };
                         circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLStPoint, circleRadii);
                         Program.AcadApp.ZoomCenter(PLStPoint, 1);

                         interSectPoint = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);
                         // EndPt is shared scratch here, and only the first intersection point is
                         // used.
                         EndPt[0] = interSectPoint[0];
                         EndPt[1] = interSectPoint[1];
                         EndPt[2] = interSectPoint[2];
                         PLStAngle = GetAngleinRadiansOfLine2D(PLStPoint, EndPt);
                         Program.AcadApp.ZoomExtents();
                         circle.Delete();
                         isArcStart = true;
                         // For an arc start, the radius, the centre and a copy of the arc in stArc
                         // are kept.
                         StArcRadius = acadArcObj.Radius;
                         stArcCenter = (double[])acadArcObj.Center;
                         stArc = (Autodesk.AutoCAD.Interop.Common.AcadArc)acadArcObj.Copy();
                     }

                     // At the end, the angle is taken from the last point back toward the previous
                     // one, so PLEndAngle points into the path. The arc case uses the same
                     // small-circle intersection, placed at the last vertex.
                     objEntity = (Autodesk.AutoCAD.Interop.Common.AcadEntity)sArr[sArr.Length - 1];
                     if (objEntity.ObjectName == "AcDbLine")
                     {
                         lineObj = (Autodesk.AutoCAD.Interop.Common.AcadLine)sArr[sArr.Length - 1];
                         // EndPt is reassigned to the line's start point array here rather than
                         // filled in place.
                         PLEndPoint = (double[])lineObj.EndPoint;
                         EndPt = (double[])lineObj.StartPoint;
                         PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);
                         isArcEnd = false;
                         edArc = null;
                     }
                     else
                     {
                         acadArcObj = (Autodesk.AutoCAD.Interop.Common.AcadArc)sArr[sArr.Length - 1];
                         interSectPoint = (double[])polyLinePath.Coordinates;
                         PLEndPoint = new double[3] { interSectPoint[interSectPoint.Length - 2], interSectPoint[interSectPoint.Length - 1], polyLinePath.Elevation };
                         circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLEndPoint, circleRadii);
                         Program.AcadApp.ZoomCenter(PLEndPoint, 1);
                         interSectPoint = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);
                         EndPt[0] = interSectPoint[0];
                         EndPt[1] = interSectPoint[1];
                         EndPt[2] = interSectPoint[2];
                         PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);

                         isArcEnd = true;
                         edArcRadius = acadArcObj.Radius;
                         edArcCenter = (double[])acadArcObj.Center;
                         Program.AcadApp.ZoomExtents();
                         edArc = (Autodesk.AutoCAD.Interop.Common.AcadArc)acadArcObj.Copy();
                         circle.Delete();
                     }

                     //Delete the Entity sArr
                     foreach (AcadEntity ent in sArr)
                     {
                         ent.Delete();
                     }

                     // polyLinePts keeps the path's vertices as flat X, Y pairs; pt1 and pt2 are
                     // read from its first two.
                     polyLinePts = (double[])polyLinePath.Coordinates;
                     flag = false;
                 }
                 catch (System.Exception e)
                 {
                     // A failure counts as a lost AutoCAD connection when its message or COM error
                     // code matches one of the two RPC failures named here, or when it is a null
                     // reference. AcadApp is then cleared and an exception thrown, which ends
                     // DrawSlabCulvert.
                     string strException = e.Message.ToString();
                     System.Runtime.InteropServices.COMException comEx = e as System.Runtime.InteropServices.COMException;
                     if (strException == "The remote procedure call failed and did not execute. (Exception from HRESULT: 0x800706BF)" || strException == "The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)" || strException == "Object reference not set to an instance of an object." || e is NullReferenceException || (comEx != null && (comEx.ErrorCode == unchecked((int)0x800706BF) || comEx.ErrorCode == unchecked((int)0x800706BA))))
                     {
                         Program.AcadApp = null;
                         throw new System.Exception("Autocad application is closed");
                     }
                     // Any other failure, such as picking an entity that is not a polyline, offers
                     // Retry or Cancel. Cancel throws; Retry loops again with flag still true.
                     if (DraveLin.XMessageBox.Show("Selected one is not a Polyline", "GARDENIA 3D Culverts-Pipe", DraveLin.XMessageBoxButtons.RetryCancel, DraveLin.XMessageBoxIcon.None) == DialogResult.Cancel)
                         throw new System.Exception("Polyline selection cancelled");
                 }
             } while (flag);
             // The picked path's length replaces the table value, rounded to four decimals in the
             // row and left unrounded in CulLen.
             drDTSlabCulvertRow.CulvertLength = Math.Round(polyLinePath.Length, 4);
             // pt1 is the path's first vertex and the origin of every profile. Angle is the
             // direction from it to the second vertex; the weep hole step overwrites it later.
             pt1[0] = polyLinePts[0];
             pt1[1] = polyLinePts[1];
             pt2[0] = polyLinePts[2];
             pt2[1] = polyLinePts[3];
             Angle = GetAngleinRadiansOfLine2D(pt1, pt2);
             CulLen = polyLinePath.Length;
             BasePt[0] = pt1[0];
             BasePt[1] = pt1[1];
             BasePt[2] = baseZ;
             Angle = GetAngleinRadiansOfLine2D(pt1, pt2);

             #region Draw Abutment Headwall shape1
             // There are six slots, filled in order by the head wall (0), footing (1), step (2),
             // PCC (3), deck slab (4) and bearing (5) methods.
             solidAbutment = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[6];
             solidMrAbutment = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[6];

             regOBJECT = new Autodesk.AutoCAD.Interop.Common.AcadRegion[6];
             regMrOBJECT = new Autodesk.AutoCAD.Interop.Common.AcadRegion[6];

             //Left Head Wall
             HighHeadWallPts = new double[18];
             // The head wall profile lies in the XZ plane at Y = pt1.y. Take pt1.x 0, Span 4, b1
             // 0.5, B1 1.2, b2 0.3, slabCulHeight 2, SlabThick 0.3 and baseZ 100. The vertices are
             // then (-1.5, 99.7), (-2.7, 99.7), (-2.4, 102.3), (-2.1, 102.3), (-2.1, 101.85) and
             // the seat corner (-2.0, 101.85) at the inner face.
             HighHeadWallPts[0] = pt1[0] - Span / 2 + b1;
             HighHeadWallPts[1] = pt1[1];
             HighHeadWallPts[2] = baseZ - 0.3;
             HighHeadWallPts[3] = HighHeadWallPts[0] - (B1);
             HighHeadWallPts[4] = HighHeadWallPts[1];
             HighHeadWallPts[5] = HighHeadWallPts[2];
             HighHeadWallPts[6] = HighHeadWallPts[3] + b2;
             HighHeadWallPts[7] = HighHeadWallPts[4];
             HighHeadWallPts[8] = HighHeadWallPts[5] + 0.3 + slabCulHeight + SlabThick;
             HighHeadWallPts[9] = HighHeadWallPts[6] + 0.3;
             HighHeadWallPts[10] = HighHeadWallPts[1];
             HighHeadWallPts[11] = HighHeadWallPts[8];
             HighHeadWallPts[12] = HighHeadWallPts[9];
             HighHeadWallPts[13] = HighHeadWallPts[10];
             HighHeadWallPts[14] = HighHeadWallPts[8] - SlabThick - 0.15;
             HighHeadWallPts[15] = pt1[0] - Span/2;
             HighHeadWallPts[16] = HighHeadWallPts[10];
             HighHeadWallPts[17] = HighHeadWallPts[14];
             
             //Create a 3Dpolyline
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighHeadWallPts);
             // The closed polyline is handed to AddRegionFrmClosedPolyLine, whose region fills
             // slot 0.
             polyAbutment.Closed = true;

             //create a Regions
             regOBJECT[0] = AddRegionFrmClosedPolyLine(polyAbutment);

             #endregion
             // The path is moved to the bed level before DrawBearing sweeps the regions along it.
             polyLinePath.Elevation = baseZ;
             
         }
         /// <summary>
         /// The footing hangs below the head wall base. With the example above and b4 0.2, its
         /// vertices are (-1.3, 99.7), (-0.9, 99.3), (-0.9, 98.9), (-2.9, 98.9) and (-2.9, 99.7).
         /// That gives a chamfered inner corner and a bottom 2.0 wide.
         /// </summary>
         private void DrawAbutmentFootingxShape4()
         {

             HighFootingPts = new double[15];
             HighFootingPts[0] = HighHeadWallPts[0] + b4;
             HighFootingPts[1] = HighHeadWallPts[1];
             HighFootingPts[2] = HighHeadWallPts[2];
             HighFootingPts[3] = HighFootingPts[0] + 0.4;
             HighFootingPts[4] = HighFootingPts[1];
             HighFootingPts[5] = HighFootingPts[2] - 0.4;
             HighFootingPts[6] = HighFootingPts[3];
             HighFootingPts[7] = HighFootingPts[4];
             HighFootingPts[8] = HighFootingPts[5] - 0.4;
             HighFootingPts[9] = HighFootingPts[6] - 0.4 - b4 - B1 - b4;
             HighFootingPts[10] = HighFootingPts[7];
             HighFootingPts[11] = HighFootingPts[8];
             HighFootingPts[12] = HighFootingPts[9];
             HighFootingPts[13] = HighFootingPts[1];
             HighFootingPts[14] = HighFootingPts[11] + 0.8;
             //Create a 3Dpolyline
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighFootingPts);
             polyAbutment.Closed = true;

             //create a Regions
             regOBJECT[1] = AddRegionFrmClosedPolyLine(polyAbutment);

         }
         /// <summary>
         /// The step is a 0.2-thick slab under the footing, 0.2 wider on each side. In the example
         /// it spans X -3.1 to -0.7 at Z 98.7 to 98.9.
         /// </summary>
         private void DrawAbutmentRectangle()
         {

             AbutStepPts = new double[12];
             AbutStepPts[0] = HighFootingPts[6] + 0.2;
             AbutStepPts[1] = HighFootingPts[7];
             AbutStepPts[2] = HighFootingPts[8];
             AbutStepPts[3] = AbutStepPts[0];
             AbutStepPts[4] = AbutStepPts[1];
             AbutStepPts[5] = AbutStepPts[2] - 0.2;
             AbutStepPts[6] = AbutStepPts[3] - 0.2 - 0.4 - b4 - B1 - b4 - 0.2;
             AbutStepPts[7] = AbutStepPts[1];
             AbutStepPts[8] = AbutStepPts[5];
             AbutStepPts[9] = AbutStepPts[6];
             AbutStepPts[10] = AbutStepPts[1];
             AbutStepPts[11] = AbutStepPts[2];
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(AbutStepPts);

             polyAbutment.Closed = true;
             regOBJECT[2] = AddRegionFrmClosedPolyLine(polyAbutment);

         }
         /// <summary>
         /// The PCC repeats the step's rule one level lower: 0.2 thick and 0.2 wider on each side.
         /// In the example it spans X -3.3 to -0.5 at Z 98.5 to 98.7.
         /// </summary>
         private void DrawAbutmentPcc()
         {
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

             regOBJECT[3] = AddRegionFrmClosedPolyLine(polyAbutment);
             // tmpPolypts outlines a plan rectangle from the PCC's inner edge to its outer edge,
             // running CulLen along local +Y. It becomes a terrain boundary at the PCC bottom
             // elevation HighPccPts[5].
             double[] tmpPolypts = new double[8];
             tmpPolypts[0] = HighPccPts[0];
             tmpPolypts[1] = HighPccPts[1];
             tmpPolypts[2] = tmpPolypts[0];
             tmpPolypts[3] = tmpPolypts[1] + CulLen;
             tmpPolypts[4] = HighPccPts[6];
             tmpPolypts[5] = tmpPolypts[3];
             tmpPolypts[6] = tmpPolypts[4];
             tmpPolypts[7] = tmpPolypts[1];

             PLinesTerrian[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(tmpPolypts);
             PLinesTerrian[0].Closed = true;
             PLinesTerrian[0].Elevation = HighPccPts[5];
             PLinesTerrian[0].color = ACAD_COLOR.acCyan;

             MirrorPt1[0] = pt1[0];
             MirrorPt1[1] = pt1[1];
             MirrorPt1[2] = baseZ;

             MirrorPt2[0] = MirrorPt1[0];
             MirrorPt2[1] = MirrorPt1[1] + 1;
             MirrorPt2[2] = MirrorPt1[2];

             // The rectangle is mirrored to the other abutment, and both copies are rotated to the
             // path start.
             PLinesTerrian[1] = (AcadLWPolyline)PLinesTerrian[0].Mirror(MirrorPt1, MirrorPt2);
             PLinesTerrian[0].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             PLinesTerrian[1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             PLinesTerrian[1].color = ACAD_COLOR.acCyan;
             // Reading from the last index down in steps of 2 copies the pairs (j - 1, j) in
             // reverse. This puts the mirrored rectangle's outer edge, the mirror of the last two
             // vertices, first in tmpPolypts.
             double[] PLPts = (double[])PLinesTerrian[1].Coordinates;
             int tmpIndex = 0;
             for (int j = PLPts.Length - 1; j > 0; j = j - 2)
             {
                 tmpPolypts[tmpIndex++] = PLPts[j - 1];
                 tmpPolypts[tmpIndex++] = PLPts[j];
             }
             PLinesTerrian[1].Delete();
             PLinesTerrian[1] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(tmpPolypts);
             PLinesTerrian[1].Closed = true;
             PLinesTerrian[1].color = ACAD_COLOR.acCyan;
             // The rebuilt polyline takes the unmirrored rectangle's elevation.
             PLinesTerrian[1].Elevation = PLinesTerrian[0].Elevation;
             double[] polyPts1 = (double[])PLinesTerrian[0].Coordinates;
             double[] polyPts2 = (double[])PLinesTerrian[1].Coordinates;
             // polyPtsT joins the mirrored rectangle's outer edge with the unmirrored rectangle's
             // outer edge (its vertices 2 and 3). The final boundary thus spans from one PCC's
             // outer face to the other's, X -3.3 to 3.3 in the example, as a straight rectangle
             // CulLen long in the start direction.
             double[] polyPtsT = new double[8];
             polyPtsT[0] = polyPts2[0];
             polyPtsT[1] = polyPts2[1];
             polyPtsT[2] = polyPts2[2];
             polyPtsT[3] = polyPts2[3];
             polyPtsT[4] = polyPts1[4];
             polyPtsT[5] = polyPts1[5];
             polyPtsT[6] = polyPts1[6];
             polyPtsT[7] = polyPts1[7];
             PLinesTerrian[0].Delete();
             PLinesTerrian[1].Delete();
             PLinesTerrian[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(polyPtsT);
             PLinesTerrian[0].Closed = true;
             PLinesTerrian[0].Elevation = HighPccPts[5];
             PLinesTerrian[0].color = ACAD_COLOR.acCyan;
         }

         /// <summary>
         /// The deck runs from the head wall's top inner corner (-2.1, 102.3 in the example), down
         /// by SlabThick, and across to its mirror image at X = 2 * pt1.x - X. One profile
         /// therefore already spans both abutments.
         /// </summary>
         private void DrawSlab()
         {

             slabPts = new double[12];
             slabPts[0] = HighHeadWallPts[9];
             slabPts[1] = HighHeadWallPts[10];
             slabPts[2] = HighHeadWallPts[11];
             slabPts[3] = slabPts[0];
             slabPts[4] = slabPts[1];
             slabPts[5] = slabPts[2] - SlabThick;
             slabPts[6] = pt1[0] + (pt1[0] - slabPts[0]);
             slabPts[7] = slabPts[4];
             slabPts[8] = slabPts[5];
             slabPts[9] = slabPts[6];
             slabPts[10] = slabPts[7];
             slabPts[11] = slabPts[2];
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(slabPts);

             polyAbutment.Closed = true;
             regOBJECT[4] = AddRegionFrmClosedPolyLine(polyAbutment);

         }

         /// <summary>
         /// The bearing block sits on the seat at HighHeadWallPts[14], BearingLength wide toward
         /// the span and 0.15 high. Its top meets the deck underside: 101.85 + 0.15 = 102.0 = 102.3
         /// - 0.3 in the example.
         /// </summary>
         private void DrawBearing()
         {
             bearingPts = new double[12];
             bearingPts[0] = HighHeadWallPts[9];
             bearingPts[1] = HighHeadWallPts[10];
             bearingPts[2] = HighHeadWallPts[14];
             bearingPts[3] = bearingPts[0] + BearingLength;
             bearingPts[4] = bearingPts[1];
             bearingPts[5] = bearingPts[2];
             bearingPts[6] = bearingPts[3];
             bearingPts[7] = bearingPts[4];
             bearingPts[8] = bearingPts[5] + 0.15;
             bearingPts[9] = bearingPts[0];
             bearingPts[10] = bearingPts[7];
             bearingPts[11] = bearingPts[8];
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(bearingPts);

             polyAbutment.Closed = true;

             regOBJECT[5] = AddRegionFrmClosedPolyLine(polyAbutment);
             // The mirror axis passes through pt1 parallel to Y. All six regions are mirrored
             // before any rotation so that the mirror acts in the local frame. Both sets then turn
             // about the path start and are swept along the path.
             MirrorPt1[0] = pt1[0];
             MirrorPt1[1] = pt1[1];
             MirrorPt1[2] = baseZ;

             MirrorPt2[0] = MirrorPt1[0];
             MirrorPt2[1] = MirrorPt1[1] + 1;
             MirrorPt2[2] = MirrorPt1[2];
             for (int i = 0; i < regOBJECT.Length; i++)
                 regMrOBJECT[i] = (AcadRegion)regOBJECT[i].Mirror(MirrorPt1, MirrorPt2);
             //Rotating
             foreach (AcadRegion Abutregion in regOBJECT)
             {
                 Abutregion.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             }
             foreach (AcadRegion Mrregion in regMrOBJECT)
             {
                 Mrregion.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             }
             // ManagerLayer is called with each component's layer name just before that
             // component's two sweeps.
             for (int i = 0; i < regOBJECT.Length; i++)
             {
                 switch (i)
                 {
                     case 0:

                         ManagerLayer("Slab_AbutmentHeadWall", GetAcadAcCmColor(255, 255, 255));
                         break;
                     case 1:
                         ManagerLayer("Slab_AbutmentStep1", GetAcadAcCmColor(255, 255, 255));
                         break;
                     case 2:
                         ManagerLayer("Slab_AbutmentStep2", GetAcadAcCmColor(255, 255, 255));
                         break;
                     case 3:
                         ManagerLayer("Slab_AbutmentPcc", GetAcadAcCmColor(255, 255, 255));
                         break;
                     case 4:
                         ManagerLayer("Slab_DeckSlab", GetAcadAcCmColor(255, 255, 255));
                         break;
                     case 5:
                         ManagerLayer("Slab_BedBlock", GetAcadAcCmColor(255, 255, 255));
                         break;
                 }
                 // Each region and its mirror are swept along the same path; all the regions are
                 // deleted afterwards.
                 solidAbutment[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regOBJECT[i], polyLinePath);
                 solidMrAbutment[i] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regMrOBJECT[i], polyLinePath);
             }
             foreach (AcadRegion Abutregion in regOBJECT)
             {
                 Abutregion.Delete();
             }
             foreach (AcadRegion Mrregion in regMrOBJECT)
             {
                 Mrregion.Delete();
             }
             // The mirrored deck is deleted because DrawSlab's profile already spans both
             // abutments, and keeping it would double the deck.
             solidMrAbutment[4].Delete();
         }

         /// <summary>
         /// The barrier profile is 0.3 high on the deck top and runs from 0.3 outside the deck edge
         /// across to its mirror: X -2.4 to 2.4 and Z 102.3 to 102.6 in the example. It is swept
         /// 0.5 along +Y and copied to the path end, and each piece is rotated about its own
         /// anchor. The solids are not kept in fields.
         /// </summary>
         private void DrawCrashBarrier()
         {
             #region Draw CrashBarrier
             CrashPts = new double[12];
             CrashPts[0] = HighHeadWallPts[9] - 0.3;
             CrashPts[1] = HighHeadWallPts[10];
             CrashPts[2] = HighHeadWallPts[11];
             CrashPts[3] = CrashPts[0];
             CrashPts[4] = CrashPts[1];
             CrashPts[5] = CrashPts[2] + 0.3;
             CrashPts[6] = pt1[0] + (pt1[0] - CrashPts[0]);
             CrashPts[7] = CrashPts[4];
             CrashPts[8] = CrashPts[5];
             CrashPts[9] = CrashPts[6];
             CrashPts[10] = CrashPts[7];
             CrashPts[11] = CrashPts[2];

             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
             polyAbutment.Closed = true;
             AcadRegion regPoly = AddRegionFrmClosedPolyLine(polyAbutment);
             StartPt[0] = HighHeadWallPts[0];
             StartPt[1] = HighHeadWallPts[1];
             StartPt[2] = HighHeadWallPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1] + 0.5;
             EndPt[2] = StartPt[2];
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid foundSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regPoly, lineObj);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid mrfSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)foundSolid.Copy();
             mrfSolid.Move(PLStPoint, PLEndPoint);
             foundSolid.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             mrfSolid.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
             regPoly.Delete();
             lineObj.Delete();
             #endregion
         }
         /// <summary>
         /// The kerb profile sits on the barrier's base level, kerbHeight tall and shifted
         /// kerbOffset in Y. It is swept kerbWidth along +Y and copied to the path end like the
         /// barrier. When the path starts with an arc, the start-side kerb is left in the local
         /// frame without rotation.
         /// </summary>
         private void DrawKerb()
         {
             //First Attempt Draw Kerb
             //Points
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
             AcadRegion regPoly = AddRegionFrmClosedPolyLine(polyAbutment);

             StartPt[0] = KerbPts[0];
             StartPt[1] = KerbPts[1];
             StartPt[2] = KerbPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1] + kerbWidth;
             EndPt[2] = StartPt[2];
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid foundSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regPoly, lineObj);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid mrfSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)foundSolid.Copy();
             if (isArcStart)
             {
             }
             else
             {

                 foundSolid.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             }
             mrfSolid.Move(PLStPoint, PLEndPoint);
             mrfSolid.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
             regPoly.Delete();
             lineObj.Delete();
         }
         /// <summary>
         /// The foot path is a horizontal rectangle 0.15 above the barrier base, running from Y +
         /// 0.5 to Y + 2 across the barrier width. It is swept 0.15 upward, giving a slab 1.5 deep
         /// and 0.15 thick. The start copy is rotated; the end copy is moved and then rotated.
         /// </summary>
         private void DrawFootPath()
         {
             //First Attempt Draw FootPath
             //Points
             double[] FootPathPts = new double[12];
             FootPathPts[0] = CrashPts[0];
             FootPathPts[1] = CrashPts[1] + 0.5;
             FootPathPts[2] = CrashPts[2] + 0.15;
             FootPathPts[3] = FootPathPts[0];
             FootPathPts[4] = CrashPts[1] + 2;
             FootPathPts[5] = FootPathPts[2];
             FootPathPts[6] = CrashPts[6];
             FootPathPts[7] = FootPathPts[4];
             FootPathPts[8] = FootPathPts[5];
             FootPathPts[9] = FootPathPts[6];
             FootPathPts[10] = FootPathPts[1];
             FootPathPts[11] = FootPathPts[2];
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(FootPathPts);
             polyAbutment.Closed = true;
             AcadRegion regPoly = AddRegionFrmClosedPolyLine(polyAbutment);

             StartPt[0] = FootPathPts[0];
             StartPt[1] = FootPathPts[1];
             StartPt[2] = FootPathPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1];
             EndPt[2] = StartPt[2] + 0.15;
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid foundSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regPoly, lineObj);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid mrfSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)foundSolid.Copy();
             foundSolid.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             mrfSolid.Move(PLStPoint, PLEndPoint);
             mrfSolid.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
             regPoly.Delete();
             lineObj.Delete();
         }
         /// <summary>
         /// This method needs CrashPts from DrawCrashBarrier. A 0.3 by 0.3 post footprint at the
         /// barrier top is swept 1 upward, and two copies are spaced by half the barrier width less
         /// 0.3. With the barrier from -2.4 to 2.4, offSet1 is 2.4 and the posts start at -2.4,
         /// -0.3 and 2.1, the last ending at the barrier's edge.
         /// </summary>
         private void DrawRailPost()
         {

             solidRailPipe = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
             solidMrRailPipe = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[3];
             #region Draw Rail Post
             //rail POST
             //Points rail post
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
             AcadRegion regPoly = AddRegionFrmClosedPolyLine(polyAbutment);

             //Rail Pipe
             StartPt[0] = railPostPts[0];
             StartPt[1] = railPostPts[1];
             StartPt[2] = railPostPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1];
             EndPt[2] = StartPt[2] + 1;
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             solidRailPipe[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regPoly, lineObj);
             double offSet = CrashPts[6] - CrashPts[3];
             double offSet1 = offSet / 2;
             MovePt1[0] = railPostPts[0];
             MovePt1[1] = railPostPts[1];
             MovePt1[2] = railPostPts[2];
             for (int i = 1; i < solidRailPipe.Length; i++)
             {
                 MovePt2[0] = MovePt1[0] + i * offSet1 - 0.30;
                 MovePt2[1] = MovePt1[1];
                 MovePt2[2] = MovePt1[2];
                 solidRailPipe[i] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailPipe[0].Copy();
                 solidRailPipe[i].Move(MovePt1, MovePt2);
             }
             for (int i = 0; i < solidRailPipe.Length; i++)
             {
                 // The posts are mirrored across whatever axis MirrorPt1 and MirrorPt2 hold from
                 // the earlier methods. The unmirrored set then turns about the path start, and
                 // the mirrored set moves to the path end and turns there.
                 solidMrRailPipe[i] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailPipe[i].Mirror(MirrorPt1, MirrorPt2);
             }
             foreach (Autodesk.AutoCAD.Interop.Common.Acad3DSolid acadSolidRP in solidRailPipe)
             {
                 acadSolidRP.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             }

             MovePt1[0] = BasePt[0];
             MovePt1[1] = BasePt[1];
             MovePt1[2] = BasePt[2];
             MovePt2[0] = RtBasePt[0];
             MovePt2[1] = RtBasePt[1];
             MovePt2[2] = RtBasePt[2];
             foreach (Autodesk.AutoCAD.Interop.Common.Acad3DSolid acadSolidMrRP in solidMrRailPipe)
             {
                 acadSolidMrRP.Move(PLStPoint, PLEndPoint);
                 acadSolidMrRP.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
             }
             regPoly.Delete();
             lineObj.Delete();
             #endregion
         }

         /// <summary>
         /// This method must follow DrawRailPost, whose post solids it subtracts. Each rail is a
         /// bar 0.25 high, placed 0.25 above the barrier top across the full width, and swept 0.3
         /// along +Y. The second bar is a copy 0.5 higher. The end copies are made and placed
         /// before the start set is rotated.
         /// </summary>
         private void Railing()
         {
             solidRailing1 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[2];
             solidMrRailing1 = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[2];

             #region Draw Railing 
             railingPts = new double[12];
             railingPts[0] = CrashPts[3];
             railingPts[1] = CrashPts[4];
             railingPts[2] = CrashPts[5] + 0.25;
             railingPts[3] = railingPts[0];
             railingPts[4] = railingPts[1];
             railingPts[5] = railingPts[2] + 0.25;
             railingPts[6] = pt1[0] + (pt1[0] - railingPts[0]);
             railingPts[7] = railingPts[4];
             railingPts[8] = railingPts[5];
             railingPts[9] = railingPts[6];
             railingPts[10] = railingPts[7];
             railingPts[11] = railingPts[2];
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(railingPts);
             polyAbutment.Closed = true;
             AcadRegion regPoly = AddRegionFrmClosedPolyLine(polyAbutment);

             //Rail Pipe
             StartPt[0] = HighHeadWallPts[0];
             StartPt[1] = HighHeadWallPts[1];
             StartPt[2] = HighHeadWallPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1] + 0.3;
             EndPt[2] = StartPt[2];
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             solidRailing1[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regPoly, lineObj);
             MovePt1[0] = railingPts[0];
             MovePt1[1] = railingPts[1];
             MovePt1[2] = railingPts[2];
             MovePt2[0] = railingPts[0];
             MovePt2[1] = railingPts[1];
             MovePt2[2] = railingPts[2] + 0.5;
             solidRailing1[1] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailing1[0].Copy();
             solidRailing1[1].Move(MovePt1, MovePt2);
             MovePt1[0] = BasePt[0];
             MovePt1[1] = BasePt[1];
             MovePt1[2] = BasePt[2];
             MovePt2[0] = RtBasePt[0];
             MovePt2[1] = RtBasePt[1];
             MovePt2[2] = RtBasePt[2];
             for (int i = 0; i < solidRailing1.Length; i++)
             {
                 solidMrRailing1[i] = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailing1[i].Copy();
                 solidMrRailing1[i].Move(PLStPoint, PLEndPoint);
                 solidMrRailing1[i].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
             }

             foreach (Autodesk.AutoCAD.Interop.Common.Acad3DSolid industSolid in solidRailing1)
             {
                 industSolid.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
             }
             // Copies of each post are subtracted from each bar, so the posts themselves survive.
             // The start bars are cut by the start posts and the end bars by the mirrored end
             // posts, each pair already in the same rotated frame.
             for (int i = 0; i < solidRailPipe.Length; i++)
             {
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolid RailPipeSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailPipe[i].Copy();
                 solidRailing1[0].Boolean(AcBooleanType.acSubtraction, RailPipeSolid);
             }
             for (int i = 0; i < solidRailPipe.Length; i++)
             {
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolid RailPipeSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidRailPipe[i].Copy();
                 solidRailing1[1].Boolean(AcBooleanType.acSubtraction, RailPipeSolid);
             }
             for (int i = 0; i < solidMrRailPipe.Length; i++)
             {
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolid RailPipeSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidMrRailPipe[i].Copy();
                 solidMrRailing1[1].Boolean(AcBooleanType.acSubtraction, RailPipeSolid);
             }
             for (int i = 0; i < solidMrRailPipe.Length; i++)
             {
                 Autodesk.AutoCAD.Interop.Common.Acad3DSolid RailPipeSolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidMrRailPipe[i].Copy();
                 solidMrRailing1[0].Boolean(AcBooleanType.acSubtraction, RailPipeSolid);
             }
             regPoly.Delete();
             lineObj.Delete();
             #endregion
         }

         /// <summary>
         /// The back fill profile starts 1.65 in X beyond the wing base line's end at the PCC
         /// bottom, rises to bed level and runs across to HighHeadWallPts[12]. Because it reads
         /// wingPcc, it can only run after DrawWingPCC.
         /// </summary>
         private void DrawBackFilling()
         {
             backFillingPts = new double[12];
             backFillingPts[0] = wingPcc[3] - WingLength * Math.Cos(WingAngle * (Math.PI / 180)) - 1.65;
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

             StartPt[0] = HighHeadWallPts[0];
             StartPt[1] = HighHeadWallPts[1];
             StartPt[2] = HighHeadWallPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1] + CulLen;
             EndPt[2] = StartPt[2];
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

             // Each abutment solid is copied in turn; abutSolid2 holds only the last copy when the
             // loop ends.
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid abutSolid2 = null;
             for (int i = 0; i < solidAbutment.Length; i++)
             {
                 abutSolid2 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidAbutment[i].Copy();
             }
             // The mirror axis is reset to pass through baseX and baseY parallel to Y.
             MirrorPt1[0] = baseX;
             MirrorPt1[1] = baseY;
             MirrorPt1[2] = baseZ;

             MirrorPt2[0] = MirrorPt1[0];
             MirrorPt2[1] = MirrorPt1[1] + 1;
             MirrorPt2[2] = MirrorPt1[2];
         }
         /// <summary>
         /// The sand filling profile is a rectangle in the XZ plane, Span wide and centred on
         /// baseX, at Y = baseY - CulLen / 2. It reaches from baseZ down to the PCC bottom
         /// HighPccPts[8]. Each abutment solid and each mirrored abutment solid is then copied.
         /// </summary>
         private void DrawSandFilling()
         {
             sandFillingPts = new double[12];
             sandFillingPts[0] = baseX - Span / 2;
             sandFillingPts[1] = baseY - CulLen / 2;
             sandFillingPts[2] = baseZ;
             sandFillingPts[3] = sandFillingPts[0];
             sandFillingPts[4] = sandFillingPts[1];
             sandFillingPts[5] = HighPccPts[8];
             sandFillingPts[6] = baseX + Span / 2;
             sandFillingPts[7] = sandFillingPts[1];
             sandFillingPts[8] = sandFillingPts[5];
             sandFillingPts[9] = sandFillingPts[6];
             sandFillingPts[10] = sandFillingPts[7];
             sandFillingPts[11] = baseZ;
             polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(sandFillingPts);
             polyAbutment.Closed = true;

             StartPt[0] = HighHeadWallPts[0];
             StartPt[1] = HighHeadWallPts[1];
             StartPt[2] = HighHeadWallPts[2];
             EndPt[0] = StartPt[0];
             EndPt[1] = StartPt[1] + CulLen;
             EndPt[2] = StartPt[2];
             lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
             Autodesk.AutoCAD.Interop.Common.Acad3DSolid abutSolid2 = null;
             for (int i = 0; i < solidAbutment.Length; i++)
             {
                 abutSolid2 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidAbutment[i].Copy();
             }
             for (int i = 0; i < solidMrAbutment.Length; i++)
             {
                 abutSolid2 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidMrAbutment[i].Copy();
             }
         }
         /// <summary>
         /// The wing head wall is a four-vertex profile starting at the abutment head wall's base
         /// corner. With that corner at (-1.5, 99.7), wingA1 1.0 and winga2 0.3, it runs (-1.5,
         /// 99.7), (-2.5, 99.7), (-2.2, 102.3), (-1.7, 102.3). It is 1.0 wide at the base, 0.5 at
         /// the top, and as high as the abutment head wall.
         /// </summary>
         private void DrawHeadWallShape1()
         {
             HighWingHeadWallPts = new double[12];
             HighWingHeadWallPts[0] = HighHeadWallPts[0];
             HighWingHeadWallPts[1] = HighHeadWallPts[1];
             HighWingHeadWallPts[2] = HighHeadWallPts[2];
             HighWingHeadWallPts[3] = HighWingHeadWallPts[0] - wingA1;
             HighWingHeadWallPts[4] = HighWingHeadWallPts[1];
             HighWingHeadWallPts[5] = HighWingHeadWallPts[2];
             HighWingHeadWallPts[6] = HighWingHeadWallPts[3] + winga2;
             HighWingHeadWallPts[7] = HighWingHeadWallPts[4];
             HighWingHeadWallPts[8] = HighHeadWallPts[8];
             HighWingHeadWallPts[9] = HighWingHeadWallPts[6] + 0.5;
             HighWingHeadWallPts[10] = HighWingHeadWallPts[1];
             HighWingHeadWallPts[11] = HighWingHeadWallPts[8];
             polyWingWall[0] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighWingHeadWallPts);

             polyWingWall[0].Closed = true;
         }
         /// <summary>
         /// The wing step sits below the wall and is shaped like the abutment footing. In the
         /// example it runs from (-1.5, 99.7) to (-1.1, 99.3), (-1.1, 98.9) and (-2.5, 98.9), then
         /// back up to (-2.5, 99.7), flush with the wall's outer base edge.
         /// </summary>
         private void DrawWingStep1()
         {

             wingStep1 = new double[15];
             wingStep1[0] = HighWingHeadWallPts[0];
             wingStep1[1] = HighWingHeadWallPts[1];
             wingStep1[2] = HighWingHeadWallPts[2];
             wingStep1[3] = wingStep1[0] + 0.4;
             wingStep1[4] = wingStep1[1];
             wingStep1[5] = wingStep1[2] - 0.4;
             wingStep1[6] = wingStep1[3];
             wingStep1[7] = wingStep1[4];
             wingStep1[8] = wingStep1[5] - 0.4;
             wingStep1[9] = wingStep1[6] - 0.4 - wingA1;
             wingStep1[10] = wingStep1[1];
             wingStep1[11] = wingStep1[8];
             wingStep1[12] = wingStep1[9];
             wingStep1[13] = wingStep1[10];
             wingStep1[14] = wingStep1[2];
             polyWingWall[1] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingStep1);

             polyWingWall[1].Closed = true;
         }
         /// <summary>
         /// The wing PCC is 0.4 thick under the step and 0.2 wider on each side: X -2.7 to -0.9 at
         /// Z 98.5 to 98.9 in the example. Its lower inner corner wingPcc[3..5] is the start of the
         /// wing base line, and its outer corners anchor the first wing cut.
         /// </summary>
         private void DrawWingPCC()
         {

             wingPcc = new double[12];
             wingPcc[0] = wingStep1[6] + 0.2;
             wingPcc[1] = wingStep1[7];
             wingPcc[2] = wingStep1[8];
             wingPcc[3] = wingPcc[0];
             wingPcc[4] = wingPcc[1];
             wingPcc[5] = wingPcc[2] - 0.4;
             wingPcc[6] = wingPcc[3] - 0.6 - wingA1 - 0.2;
             wingPcc[7] = wingPcc[4];
             wingPcc[8] = wingPcc[5];
             wingPcc[9] = wingPcc[6];
             wingPcc[10] = wingPcc[7];
             wingPcc[11] = wingPcc[2];
             polyWingWall[2] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingPcc);

             polyWingWall[2].Closed = true;
         }
     }
}
