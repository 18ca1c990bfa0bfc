/*
 * Holds the box culvert's shared drawing state and its first drawing steps in the active AutoCAD
 * document. The fields store step sections, plan outlines, solids and counters that the other
 * methods of the class fill in turn. ReadInputs copies one culvert row and its matching default
 * sizes into these fields. DrawBottomWall then has the user pick the path polyline and derives its
 * start and end points and directions. It also draws the bottom slab section and outlines, writes
 * the slab's quantity rows, and resets the region and outline counters that later drawing methods
 * continue from.
 */
using FenmeFen.BelsaToClasses;
using System;
using static DraveLin.PEBridge;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using DraveLin;

namespace FenmeFen.BelsaToClasses
{
    partial class BoxCulvert : BoxWingWall
    {
        # region "Private Variables"

        /// <summary>
        /// Static, so it is shared across all BoxCulvert instances. DrawBottomWall resets it to 0,
        /// and each region stored in RegionOBJ post-increments it.
        /// </summary>
        private static int intRegionCount;
        private int intNumbering = 0;
        /// <summary>
        /// Index of the most recently written PLines4Table slot. DrawBottomWall leaves it at 1, and
        /// later outline code pre-increments it, so slots fill in call order up to the 45
        /// allocated.
        /// </summary>
        private int int3DNumbering = 0;
        double[] DimensionPt1 = new double[3];
        double[] DimensionPt2 = new double[3];
        private double[] InsertPt = new double[3];
        /// <summary>
        /// Scratch buffer of four xyz vertices reused for every plan outline; each use sets all
        /// twelve values before drawing.
        /// </summary>
        double[] Points3D = new double[12];

        DTBoxCulvertRow drRow;
        DTBCWithEarthCushionRow CulvertDefaults;

        private AcadText textObj;
        private AcadTable tableObj;
        private IAcadModelSpace2 newModalSpace;

        /// <summary>
        /// Plan outlines of each element, written in top/bottom pairs at int3DNumbering.
        /// </summary>
        Acad3DPolyline[] PLines4Table;
        Acad3DPolyline polyBottomWall=null;
        Acad3DPolyline polyHaunch=null;
        Acad3DPolyline polyColumn;
        /// <summary>
        /// Extrusion path for the curtain-wall and pitching solids; its Length is also the length
        /// written in their quantity rows.
        /// </summary>
        Acad3DPolyline lineCurtain;
        AcadRegion[] RegionOBJ;

        Acad3DSolid[] solidObjects;
        Acad3DSolid[] solidKey= new Acad3DSolid[2];
        Acad3DSolid solidCrash=null;
        Acad3DSolid[] solidColumns=null;
        Acad3DSolid[] solidHaunch=null;
        Acad3DSolid[] solidSideWall=null;
        Acad3DSolid[] solidRailPost;
        Acad3DSolid[] solidMrRailPost;
        Acad3DSolid[] soldRailing;
        Acad3DSolid[] solidMrRailing;

        /// <summary>
        /// Each step array holds one closed rectangular section as four xyz vertices.
        /// </summary>
        double[] DSStep1 = new double[12];
        double[] DSStep2 = new double[12];
        double[] DSStep3 = new double[12];
        double[] DSStep4 = new double[12];
        double[] USStep1 = new double[12];
        double[] USStep2 = new double[12];
        double[] USStep3 = new double[12];
        double[] USStep4 = new double[12];
        double[] DSPCC = new double[12];
        double[] lineCurPoints = new double[6];
        double[] SideWallPts; double[] HaunchPts; double[] CrashPts = new double[12]; double[] ApronPts = new double[12];
        double[] ColPts;
        /// <summary>
        /// Number of vents minus one, set by ReadInputs; it sizes RegionOBJ and solidObjects.
        /// </summary>
        int intCnt = 0;
        double kerbWidth;
        double kerbHeight;
        double kerbOffset;
        double[] curTopPts = new double[12];
        double UpStreamLevel;
        double DownStreamLevel;
        double[] UpTopPts = new double[12];

        Acad3DPolyline[] polyDownStreamCurtainWall;
        Acad3DPolyline[] polyUpStreamCurtainWall;
        Acad3DSolid[] solidDownCurtain;
        Acad3DSolid[] solidUpCurtain;
        private AcadLine lineCrash;
        bool HaveKerb;

        double Cut;
        double Fill;
        double BermConst;
        double CSInterval;
        private double douBottomWidth;
        /// <summary>
        /// Running volume of the element being built; each drawing method resets or overwrites it
        /// before summing.
        /// </summary>
        private double douVolume;

        double[] ApronPts2;
        double[] PitchingPts;
        double[] PitchingUpPts;
        double[] keyPts;
        double[] MrKeyPathPts1 = new double[3];
        double[] MrKeyPathPts2 = new double[3];

        string strElementShape = null;

        #endregion "Private Variables"

        #region "Constructor"
        /// <summary>
        /// Gives TerrainLib the same AutoCAD application object the program uses, along with an
        /// application name.
        /// </summary>
        public BoxCulvert()
        {
            TerrainLib.BL.objACAD = Program.AcadApp;
            TerrainLib.BL.App_Name = "AEC 3D Culverts-Pipe";
        }
        #endregion "Constructor"

        #region "User Defined Procedures"

        #region "Reading Inputs From Database"
        /// <summary>
        /// Loads row RowNum of DTBoxCulvert into fields. Section sizes come from the
        /// DTBCWithEarthCushion row found by the vent specification; site values such as levels,
        /// kerb, weep holes and cut/fill come from the culvert row itself. Loading happens only
        /// when VentSpecification equals WingWallSpecification. Otherwise drRow changes, but every
        /// other field, CulvertDefaults included, keeps its earlier value.
        /// </summary>
        private void ReadInputs(int RowNum)
        {
            try
            {
                drRow = FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows[RowNum] as DTBoxCulvertRow;
                if (drRow.VentSpecification == drRow.WingWallSpecification)
                {
                    CulvertDefaults = FrmCulvertsMain.dsStructures.DTBCWithEarthCushion.FindByNc_ab_Ec(drRow.VentSpecification);
                    // The text before the first '/' is parsed as the vent count. For example, a
                    // specification starting "3/" gives numOfVents 3 and intCnt 2; a non-numeric
                    // first part throws and lands in the catch.
                    string strMul = drRow.VentSpecification; string[] strarr = strMul.Split('/');
                    // numOfVents lives on CommonClass, so it is shared beyond this instance;
                    // DrawBottomWall reads it for the slab width.
                    CommonClass.numOfVents = Convert.ToDouble(strarr[0].ToString());
                    intCnt = (int)CommonClass.numOfVents - 1;
                    CulvertName = drRow.Name;
                    baseZ = Convert.ToDouble(drRow.DatumLevel);
                    VentWidth = Convert.ToDouble(CulvertDefaults.VentWidth);
                    VentHeight = Convert.ToDouble(CulvertDefaults.VentHeight);
                    CulLen = Convert.ToDouble(drRow.CulvertLength);
                    SlabThick = Convert.ToDouble(CulvertDefaults.SlabThickness);
                    SideWallThick = Convert.ToDouble(CulvertDefaults.SideWallThickness);
                    CenterWallThick = Convert.ToDouble(CulvertDefaults.CenterWallThickness);
                    BottomWallThick = Convert.ToDouble(CulvertDefaults.BottomThickness);
                    HaunchSize = Convert.ToDouble(CulvertDefaults.Haunch);
                    SideOffset = Convert.ToDouble(CulvertDefaults.SideOffset);
                    Cushion = Convert.ToDouble(CulvertDefaults.Cushion);
                    WeepHoleHS = Convert.ToDouble(drRow.WeepHoleHS);
                    WeepHoleVS = Convert.ToDouble(drRow.WeepHoleVS);
                    WeepHoleDia = Convert.ToDouble(drRow.WeepHoleDia);
                    kerbOffset = Convert.ToDouble(drRow.KerbOffset);
                    kerbWidth = Convert.ToDouble(drRow.KerbWidth);
                    kerbHeight = Convert.ToDouble(drRow.KerbHeight);
                    Cut = Convert.ToDouble(drRow.Cut);
                    Fill = Convert.ToDouble(drRow.Fill);
                    BermConst = Convert.ToDouble(drRow.BermConst);
                    CSInterval = Convert.ToDouble(drRow.CSInterval);
                    HaveKerb = drRow.HaveKerb;
                    UpStreamLevel = Convert.ToDouble(drRow.UpStreamLevel);
                    DownStreamLevel = Convert.ToDouble(drRow.DownStreamLevel);
                }
            }
            catch
            {
                // Any exception while loading shows one error and leaves CulvertDefaults null,
                // which a caller can test.
                XMessageBox.Show("For particular input data is not found", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                CulvertDefaults = null;
            }

        }
        #endregion "Reading Inputs From Database"

        #region "Excavation surfaces"

        private void Excavation()
        {

        }

        #endregion "Excavation surfaces"

        #region "DrawBottomWall"
        /// <summary>
        /// Asks the user to pick an open lightweight polyline as the culvert path and records its
        /// start and end points and directions. It then draws the bottom slab section and plan
        /// outlines and writes the slab's quantity rows. Because the counters are reset here, this
        /// must come before the other drawing steps for a culvert, and ReadInputs must already have
        /// filled the levels, thicknesses and vent sizes.
        /// </summary>
        private void DrawBottomWall()
        {
            intRegionCount = 0;
            int3DNumbering = 0;
            intNumbering = 0;
            object PathEntity = null;
            object PathEntityBase = null;
            AcadEntity entity;
            AcadLWPolyline TempPolyline;
            object[] outvarArray;
            double m_radlen;
            AcadCircle oCircle;
            double[] ExplodeEndPoint;
            AcadLine PathLine;
            AcadArc PathArc;
            AcadEntity obj;
            string strMsg; string strTitle = "AEC Culverts 2009";

            XMessageBox.Show("Draw the Polyline for " + CulvertName + " and click OK Button." + Environment.NewLine + "Note: Polyline should not be Closed", "AEC Culverts 2009", XMessageBoxButtons.OK, XMessageBoxIcon.Information);
            // Repeats until one selection is processed without error; flag is cleared only on the
            // last line of the try.
            do
            {
                flag = true;
                XMessageBox.Show("Select the Polyline", "AEC Culverts 2009", XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                try
                {
                    TopView();
                    Program.AcadApp.ActiveDocument.Utility.GetEntity(out PathEntity, out PathEntityBase, "Select an Polyline");
                    // Anything other than a lightweight polyline fails this cast and goes to the
                    // catch, which offers Retry or Cancel.
                    polyLinePath = (AcadLWPolyline)PathEntity;
                    entity = null;
                    // A copy is exploded so the user's polyline itself is kept. The copy is
                    // deleted at once, and the exploded pieces are deleted after the first and
                    // last are read.
                    TempPolyline = (AcadLWPolyline)polyLinePath.Copy();
                    outvarArray = (object[])TempPolyline.Explode();
                    TempPolyline.Delete();
                    m_radlen = 0.1;
                    oCircle = null;
                    ExplodeEndPoint = null;
                    PathLine = null;
                    PathArc = null;
                    entity = (AcadEntity)outvarArray[0];
                    // A straight first segment gives the start direction directly from its Angle.
                    if (entity.ObjectName == "AcDbLine")
                    {
                        PathLine = (AcadLine)outvarArray[0];
                        PLStPoint = (double[])PathLine.StartPoint;
                        PLStAngle = PathLine.Angle;
                    }
                    else
                    {
                        PathArc = (AcadArc)outvarArray[0];
                        ExplodeEndPoint = (double[])polyLinePath.Coordinates;

                        // For an arc the direction is approximated. A circle of radius m_radlen
                        // (0.1) around the start meets the path a short way along it, and the
                        // angle from the start to that point stands in for the tangent. Only the
                        // first returned intersection is used.
                        PLStPoint = new double[3] { ExplodeEndPoint[0], ExplodeEndPoint[1], polyLinePath.Elevation };
                        oCircle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle((object)PLStPoint, m_radlen);
                        ExplodeEndPoint = (double[])polyLinePath.IntersectWith((object)oCircle, AcExtendOption.acExtendNone);
                        EndPt[0] = ExplodeEndPoint[0]; EndPt[1] = ExplodeEndPoint[1]; EndPt[2] = ExplodeEndPoint[2];

                        PLStAngle = GetAngleinRadiansOfLine2D(PLStPoint, EndPt);

                        oCircle.Delete();
                    }

                    entity = (AcadEntity)outvarArray[outvarArray.Length - 1];
                    if (entity.ObjectName == "AcDbLine")
                    {
                        PathLine = (AcadLine)outvarArray[outvarArray.Length - 1];
                        // For a straight last segment, the angle runs from the end point back to
                        // that segment's start, so it points back along the path.
                        PLEndPoint = (double[])PathLine.EndPoint;
                        EndPt = (double[])PathLine.StartPoint;
                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);
                    }
                    else
                    {
                        PathArc = (AcadArc)outvarArray[outvarArray.Length - 1];
                        ExplodeEndPoint = (double[])polyLinePath.Coordinates;
                        // For an arc at the end, the last coordinate pair is the end point and the
                        // 0.1 circle again gives a nearby path point, so this angle also points
                        // back along the path.
                        PLEndPoint = new double[3] { ExplodeEndPoint[(ExplodeEndPoint.Length - 2)], ExplodeEndPoint[(ExplodeEndPoint.Length - 1)], polyLinePath.Elevation };
                        oCircle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle((object)PLEndPoint, m_radlen);
                        ExplodeEndPoint = (double[])polyLinePath.IntersectWith((object)oCircle, AcExtendOption.acExtendNone);
                        EndPt[0] = ExplodeEndPoint[0]; EndPt[1] = ExplodeEndPoint[1]; EndPt[2] = ExplodeEndPoint[2];
                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);
                        oCircle.Delete();
                    }
                    foreach (object item in (Array)outvarArray)
                    {
                        obj = (AcadEntity)item;
                        obj.Delete();
                    }
                    // Lightweight polyline coordinates are x,y pairs, so pt1 and pt2 below are its
                    // first two vertices.
                    polyLinePts = (double[])polyLinePath.Coordinates;
                    flag = false;
                }
                catch (System.Exception e)
                {
                    strMsg = e.Message.ToString();
                    // The two RPC messages or codes, and any null reference, are treated as
                    // AutoCAD having gone away. The application reference is cleared and the
                    // method aborts instead of retrying.
                    if (strMsg == "The remote procedure call failed and did not execute. (Exception from HRESULT: 0x800706BF)" || strMsg == "The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)" || strMsg == "Object reference not set to an instance of an object." || e is NullReferenceException || (e is System.Runtime.InteropServices.COMException && (((System.Runtime.InteropServices.COMException)e).ErrorCode == unchecked((int)0x800706BF) || ((System.Runtime.InteropServices.COMException)e).ErrorCode == unchecked((int)0x800706BA))))
                    {
                        Program.AcadApp = null;
                        throw new Exception("Autocad application is closed");
                    }
                    // Cancel aborts the whole draw with an exception; Retry goes back to
                    // selection.
                    if (XMessageBox.Show("Selected one is not a Polyline", strTitle, XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Cancel)
                        throw new Exception("Polyline selection cancelled");
                }
            } while (flag);
            // The 3D path line built from the polyline and the two levels replaces the start and
            // end points found above, while the angles from the exploded segments are kept.
            lineCulvertPath = Convert2DToLine(polyLinePath, UpStreamLevel, DownStreamLevel);
            PLStPoint = (double[])lineCulvertPath.StartPoint;
            PLEndPoint = (double[])lineCulvertPath.EndPoint;
            pt1[0] = polyLinePts[0];
            pt1[1] = polyLinePts[1];
            pt2[0] = polyLinePts[2];
            pt2[1] = polyLinePts[3];
            Angle = GetAngleinRadiansOfLine2D(pt1, pt2);
            // CulLen becomes the measured path length rounded to four places, replacing the value
            // ReadInputs loaded; it is also written back to drRow below.
            CulLen = Math.Round(polyLinePath.Length, 4);
            // Room for 10 regions and solids plus 3 per extra vent; for example, 2 vents → intCnt
            // 1 → 13 slots.
            RegionOBJ = new AcadRegion[10 + intCnt * 3];
            solidObjects = new Acad3DSolid[10 + intCnt * 3];
            PLines4Table = new Acad3DPolyline[45];
            BottomWallPts = new double[12];
            BottomWallPts[0] = pt1[0];
            // The half-width from the path's y is CenterWallThick/2 + numOfVents·VentWidth/2 +
            // SideWallThick + SideOffset. With y 0, a 0.3 centre wall, 2 vents of 2.0, a 0.3 side
            // wall and a 0.15 offset, this gives +2.6 here and −2.6 below, a width of 5.2.
            BottomWallPts[1] = (pt1[1] + CenterWallThick / 2) + (CommonClass.numOfVents) * (VentWidth / 2) + SideWallThick + SideOffset;
            // The section is a vertical rectangle at the path start x, with its top at
            // UpStreamLevel and its bottom BottomWallThick lower.
            BottomWallPts[2] = UpStreamLevel;
            BottomWallPts[3] = BottomWallPts[0];
            BottomWallPts[4] = BottomWallPts[1];
            BottomWallPts[5] = BottomWallPts[2] - BottomWallThick;
            BottomWallPts[6] = BottomWallPts[3];
            BottomWallPts[7] = (pt1[1] - CenterWallThick / 2) - (CommonClass.numOfVents) * (VentWidth / 2) - SideWallThick - SideOffset;
            BottomWallPts[8] = BottomWallPts[5];
            BottomWallPts[9] = BottomWallPts[6];
            BottomWallPts[10] = BottomWallPts[7];
            BottomWallPts[11] = BottomWallPts[2];

            polyBottomWall = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly((object)BottomWallPts);
            polyBottomWall.Closed = true;
            douBottomWidth = BottomWallPts[1] - BottomWallPts[7];

            GetTaskName_ElementName(ref strTask, ref strElement, 1, 2, 2);
            // The slab volume is computed as CulLen × width × thickness rather than taken from a
            // solid; for example, 12 × 5.2 × 0.3 = 18.72.
            FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, "Rectangular", "Cum", 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", douBottomWidth), string.Format("{0:0.0000}", BottomWallThick), string.Format("{0:0.0000}", (CulLen * douBottomWidth * BottomWallThick)));
            FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, string.Format("{0:0.0000}", (CulLen * douBottomWidth * BottomWallThick)), string.Format("{0:0.0000}", 60), "");
            douVolume = CulLen * douBottomWidth * BottomWallThick;

            // The slab region takes RegionOBJ slot 0 and moves intRegionCount to 1.
            RegionOBJ[intRegionCount++] = AddRegionFrmClosedPolyLine(polyBottomWall);
            drRow.CulvertLength = Math.Round(polyLinePath.Length, 4);
            BasePt[0] = BottomWallPts[0];
            BasePt[1] = (BottomWallPts[4] + BottomWallPts[7]) / 2;
            BasePt[2] = BottomWallPts[8];
            polyLinePath.Elevation = BottomWallPts[8];
            // Plan outline of the slab underside. It takes the section width at the start, then
            // the same width CulLen away in −x at DownStreamLevel − BottomWallThick, so the
            // outline slopes between the two levels.
            Points3D[0] = BottomWallPts[0]; Points3D[1] = BottomWallPts[1]; Points3D[2] = UpStreamLevel - BottomWallThick;
            Points3D[3] = BottomWallPts[6]; Points3D[4] = BottomWallPts[7]; Points3D[5] = Points3D[2];
            Points3D[6] = Points3D[3] - CulLen; Points3D[7] = Points3D[4]; Points3D[8] = DownStreamLevel - BottomWallThick;
            Points3D[9] = Points3D[0] - CulLen; Points3D[10] = Points3D[1]; Points3D[11] = Points3D[8];
            ManagerLayer("Points", CommonClass.GetAcadAcCmColor(255, 255, 255));
            PLines4Table[int3DNumbering] = (Acad3DPolyline)Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly((object)Points3D);
            PLines4Table[int3DNumbering].Closed = true;
            PLines4Table[int3DNumbering].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acBlue;
            // Rotating by PLStAngle − π about PLStPoint swings the −x run onto the path's start
            // direction.
            PLines4Table[int3DNumbering].Rotate((object)PLStPoint, (PLStAngle - Math.PI));
            MovePt1[0] = Points3D[0]; MovePt1[1] = Points3D[1]; MovePt1[2] = Points3D[2];
            // The copy raised by BottomWallThick is the slab's top outline. int3DNumbering ends at
            // 1, so the next outline written elsewhere takes slot 2.
            MovePt2[0] = MovePt1[0]; MovePt2[1] = MovePt1[1]; MovePt2[2] = MovePt1[2] + BottomWallThick;
            int3DNumbering++;
            PLines4Table[int3DNumbering] = (Acad3DPolyline)PLines4Table[int3DNumbering - 1].Copy();
            PLines4Table[int3DNumbering].Move((object)MovePt1, (object)MovePt2);
            // Slot 0's 2D form, set to the slab underside level, starts the terrain polyline list;
            // the curtain wall (slot 4) and pitching (slot 5) also fill it.
            PolyLinesTerrian[0] = Convert3DTo2DPolyLine(PLines4Table[0]);
            PolyLinesTerrian[0].Elevation = BottomWallPts[5];
            PolyLinesTerrian[0].color = Autodesk.AutoCAD.Interop.Common.ACAD_COLOR.acCyan;
        }
        #endregion "DrawbottomWall"

        #endregion "User Defined Procedures"
    }
}
