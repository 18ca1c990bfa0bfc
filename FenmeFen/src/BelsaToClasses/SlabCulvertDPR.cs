/*
 * Builds a three-dimensional slab culvert in the AutoCAD model space through COM interop, once for
 * each row of the slab culvert data table. For each row, DrawSlabCulvert calls ReadInputs to load
 * the row and its abutment and wing wall defaults, then has the user pick a path polyline. It then
 * builds the abutment, deck slab, kerb and wing wall profiles in a fixed order and sweeps them
 * along the path, cutting weep holes into one wing block. Each profile method reads point arrays
 * that an earlier method filled, so the call order in DrawSlabCulvert must be kept. The helpers
 * also append numbered outlines to PLines4Table and insert "Pt" labels, and that shared state
 * feeds an optional points table and an optional terrain excavation pass.
 */
#region Using Directives

using System;
using static DraveLin.PEBridge;
using TerrainLib;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.Windows.Forms;
using System.Reflection;
using FenmeFen;
using DraveLin;
#endregion

namespace FenmeFen.BelsaToClasses
{
    /// <summary>
    /// One instance handles the rows one after another and reuses its fields, so values left over
    /// from one row stay in place until the next row overwrites them. Profiles are built in the X-Z
    /// plane with the culvert length along +Y. They are then rotated about PLStPoint by PLStAngle -
    /// π/2, which turns +Y into the start direction of the path. For example, a path heading east
    /// (angle 0) gets a rotation of -90°.
    /// </summary>
    class SlabCulvertDPR : CommonClass
    {
        /// <summary>
        /// Current data row. ReadInputs sets it, and DrawAbutmentHeadWallShape1 writes the measured
        /// culvert length back into it.
        /// </summary>
        private DTSlabCulvertDPRRow drDTSlabCulvertRow;
        /// <summary>
        /// Abutment defaults found through the row's AbutmentSpec. When ReadInputs fails it sets
        /// this to null, and DrawSlabCulvert uses that as the signal to skip the row.
        /// </summary>
        private DTSlabAbutDPRDefaultsRow slabAbutDefaults;
        private DTSlabWingWallDPRDefaultsRow slabWingWallDefaults;
        /// <summary>
        /// Holds only the most recent "Pt" label added to model space; each new label replaces the
        /// reference.
        /// </summary>
        private AcadText textObj = null;
        /// <summary>
        /// Points table created when the user asks for one in DrawSlabCulvert.
        /// </summary>
        private AcadTable tableObj = null;

        ///For table TO GET POINT VALUES FROM 
        private Acad3DPolyline[] PLines4Table;

        //To Draw the Slab
        private Acad3DPolyline polyAbutment = null;
        /// <summary>
        /// Five abutment profile regions, by index: 0 head wall, 1 footing, 2 stepped block, 3 Pcc
        /// base, 4 deck slab. DrawSlab extrudes and then deletes them.
        /// </summary>
        private AcadRegion[] regOBJECT = null;
        /// <summary>
        /// Mirror images of regOBJECT across the vertical line through pt1, one for each index,
        /// giving the opposite abutment.
        /// </summary>
        private AcadRegion[] regMrOBJECT = null;
        /// <summary>
        /// Solids swept from regOBJECT along lineCulvertPath. Copies of indices 0 to 3 are later
        /// subtracted from the wing solids.
        /// </summary>
        private Acad3DSolid[] solidAbutment = null;
        private Acad3DSolid[] solidMrAbutment = null;
        private Acad3DSolid[] solidRailPipe = null;
        private Acad3DSolid[] solidMrRailPipe = null;
        private Acad3DSolid[] solidRailing1 = null;
        private Acad3DSolid[] solidMrRailing1 = null;
        /// <summary>
        /// Weep-hole solids for one row of holes. The array is rebuilt for each row, with 11 - row
        /// entries.
        /// </summary>
        private Acad3DSolid[] solidCircles = null;

        //Formation levels
        private double Cut;
        /// <summary>
        /// Passed unchanged into each terrain boundary row.
        /// </summary>
        private double Fill;
        private double BermConst;
        private double CSInterval;
        /// <summary>
        /// Z used at the upstream end of the head wall profile and of every table outline; offsets
        /// such as -1.6, -1.4 and +AbutH1 are added to it.
        /// </summary>
        private double UpStreamLevel;
        /// <summary>
        /// Z used at the far (downstream) vertices of the table outlines, which sit CulLen along +Y
        /// from the upstream ones before rotation.
        /// </summary>
        private double DownStreamLevel;

        //Values used for culvert
        private double Span;
        /// <summary>
        /// Deck slab thickness. It sets both the slab rectangle and the seat cut into the head wall
        /// profile.
        /// </summary>
        private double SlabDepth;


        //Abutment Values //ABUTMENT SHAPE1
        private double AbutH;
        /// <summary>
        /// Height of the head wall top above UpStreamLevel. With Span 4, SlabDepth 0.5,
        /// UpStreamLevel 50 and AbutH1 3, the head wall base sits at 52.3 and its top at 53.0.
        /// </summary>
        private double AbutH1;
        /// <summary>
        /// Depth of the footing below the head wall base, used by both the abutment footing and the
        /// wing footing.
        /// </summary>
        private double AbutH2;
        private double AbutH3;
        private double AbutX1;
        private double AbutX2;
        /// <summary>
        /// Footing width. It also sets the width of the stepped block, the Pcc base and the bed
        /// block outline.
        /// </summary>
        private double AbutBaseWidth;
        private double AbutPccWidth;

        //AC Kerb Values
        private double kerbWidth;
        /// <summary>
        /// Height of the kerb profile that DrawCrashBarrier raises above the head wall top.
        /// </summary>
        private double kerbHeight;
        private double kerbOffset;
        /// <summary>
        /// Terrain boundary outlines. Slot 0 is the abutment base rectangle from DrawSlab, slot 1
        /// the first wing outline, slot 2 its mirror, and slots 3 and 4 their copies at the path
        /// end.
        /// </summary>
        private AcadLWPolyline[] PLinesTerrian = new AcadLWPolyline[5];

        //Wing Wall values
        private double ReturnH1;
        private double ReturnH2;
        private double ReturnX1;
        private double ReturnX2;
        private double ReturnBaseWidth;
        /// <summary>
        /// Width of the wing Pcc base. It is also the +Y shift applied to the wing regions before
        /// they are swept.
        /// </summary>
        private double ReturnPccWidth;
        /// <summary>
        /// Starting value only; ReadInputs overwrites it with the wing wall default for the row.
        /// </summary>
        private double WingLength = 6.0;
        /// <summary>
        /// Degrees. It sets the direction along which the weep-hole rows step away from the head
        /// wall corner.
        /// </summary>
        private double WingAngle = 45.0; //In degress
        private AcadLWPolyline[] polyWingWall1 = new AcadLWPolyline[4];
        /// <summary>
        /// Four closed wing outlines (head band, wing footing, stepped block, Pcc base) that
        /// DrawSlabCulvert turns into regions and then deletes.
        /// </summary>
        private Acad3DPolyline[] polyWingWall = new Acad3DPolyline[4];

        /// <summary>
        /// Six vertices (18 doubles) of the head wall profile. The footing, slab, kerb, wing and
        /// table outlines all measure from these points.
        /// </summary>
        private double[] HighHeadWallPts;
        private double[] HighFootingPts;
        private double[] HighPccPts;
        /// <summary>
        /// Sixteen-vertex stepped block. DrawAbutmentRectangle fills it for the abutment and
        /// DrawWingStep1 later overwrites it for the wing, so DrawSlab and DrawAbutmentPcc must
        /// read it before DrawWingStep1 runs.
        /// </summary>
        private double[] AbutStepPts;
        private double[] HighWingHeadWallPts;
        /// <summary>
        /// Deck slab rectangle, symmetric about the x of pt1.
        /// </summary>
        private double[] slabPts;
        /// <summary>
        /// Kerb profile. Its corners also give the rail post and railing positions.
        /// </summary>
        private double[] CrashPts;
        private double[] railPostPts;
        private double[] railingPts;
        private double[] wingPcc;
        private double[] HeadPts;
        private double[] backFillingPts;
        private double[] sandFillingPts;
        private double wingSpace;

        IAcadModelSpace2 myModelSpace = null;

        /// <summary>
        /// Scratch buffer of four 3D vertices, refilled for each table outline in DrawSlab.
        /// </summary>
        private double[] Points3D = new double[12];
        private double[] TestPolyPts = new double[14];
        /// <summary>
        /// Scratch insertion point for each "Pt" label.
        /// </summary>
        private double[] InsertPt = new double[3];
        /// <summary>
        /// Next free slot in PLines4Table. It is reset to 0 per culvert; DrawSlab fills slots 0 to
        /// 11, DrawCrashBarrier 12 and 13, and the wing loop 14 to 17.
        /// </summary>
        private int int3Dnumbering = 0;
        /// <summary>
        /// Running label number for "Pt" texts. It is reset per culvert, and again to 0 before the
        /// table is written, so the table count starts over from the first label.
        /// </summary>
        private int intNumbering = 0;

        /// <summary>
        /// Loads the table row at rowNow and both default records, converting each value to double.
        /// Any failure, including a spec with no matching default (the null record throws on first
        /// use), lands in the catch, which shows a message and nulls slabAbutDefaults.
        /// </summary>
        private void ReadInputs(int rowNow)
        {
            try
            {
                // The row is read by position, so rowNow must be below the table's row count,
                // which DrawSlabCulvert's loop guarantees.
                drDTSlabCulvertRow = (DTSlabCulvertDPRRow)FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Rows[rowNow];

                //AbutMent & Wing Wall Defaults
                slabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDPRDefaults.FindBySpan_Height(drDTSlabCulvertRow.AbutmentSpec);
                // Wing wall defaults are looked up by their own spec key, separately from the
                // abutment defaults.
                slabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDPRDefaults.FindBySpan_Height(drDTSlabCulvertRow.WingWallSpec);
                Span = Convert.ToDouble(slabAbutDefaults.Span); 
                SlabDepth = Convert.ToDouble(slabAbutDefaults.SlabDepth);
                AbutH = Convert.ToDouble(slabAbutDefaults.Height);
                AbutH1 = Convert.ToDouble(slabAbutDefaults.H1);	
                AbutH2 = Convert.ToDouble(slabAbutDefaults.H2);	
                AbutH3 = Convert.ToDouble(slabAbutDefaults.H3);
                AbutX1 = Convert.ToDouble(slabAbutDefaults.X1);
                AbutX2 = Convert.ToDouble(slabAbutDefaults.X2);
                AbutBaseWidth = Convert.ToDouble(slabAbutDefaults.BaseWidth);
                AbutPccWidth = Convert.ToDouble(slabAbutDefaults.PccWidth);

                ReturnH1 = Convert.ToDouble(slabWingWallDefaults.H1);
                ReturnH2 = Convert.ToDouble(slabWingWallDefaults.H2);
                ReturnX1 = Convert.ToDouble(slabWingWallDefaults.X1);
                ReturnX2 = Convert.ToDouble(slabWingWallDefaults.X2);
                ReturnBaseWidth = Convert.ToDouble(slabWingWallDefaults.BaseWidth);
                ReturnPccWidth = Convert.ToDouble(slabWingWallDefaults.PccWidth);
                // Replaces the 6.0 starting value, so each row uses its own wing length.
                WingLength = Convert.ToDouble(slabWingWallDefaults.WingLength);
                
                
                // baseZ (bed level) becomes the Z of BasePt and of the mirror points. CulLen is
                // only provisional: DrawAbutmentHeadWallShape1 replaces it with the picked
                // polyline's length.
                CulvertName=drDTSlabCulvertRow.Name;
                baseZ= Convert.ToDouble(drDTSlabCulvertRow.BedLevel);
                CulLen = Convert.ToDouble(drDTSlabCulvertRow.CulvertLength);

                // Weep holes are cut only when all three of these values are nonzero.
                WeepHoleHS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleHS);
                WeepHoleVS = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleVS);
                WeepHoleDia = Convert.ToDouble(drDTSlabCulvertRow.WeepHoleDia);

                //Kerb
                kerbWidth = Convert.ToDouble(drDTSlabCulvertRow.KerbWidth);
                kerbHeight = Convert.ToDouble(drDTSlabCulvertRow.KerbHeight);
                kerbOffset = Convert.ToDouble(drDTSlabCulvertRow.KerbOffset);

                //Formation Values
                Cut = Convert.ToDouble(drDTSlabCulvertRow.Cut);
                Fill = Convert.ToDouble(drDTSlabCulvertRow.Fill);
                BermConst = Convert.ToDouble(drDTSlabCulvertRow.BermConst);
                CSInterval = Convert.ToDouble(drDTSlabCulvertRow.CSInterval);
                UpStreamLevel = Convert.ToDouble(drDTSlabCulvertRow.UpStreamLevel);
                DownStreamLevel = Convert.ToDouble(drDTSlabCulvertRow.DownStreamLevel);
            }
            catch
            {
                // The exception is swallowed. Nulling slabAbutDefaults is what makes
                // DrawSlabCulvert continue with the next row.
                XMessageBox.Show("For the particular Input the data is not found", "AEC 3D Culverts-Pipe",XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                slabAbutDefaults = null;
            }
        }
        //SHAPE1
        private void DrawAbutmentHeadWallShape1()
        {
            // Resets both counters so the table slots and label numbers of this culvert start at
            // 0. The method then asks the user for the path, finds the tangent angles at both
            // ends, and builds the head wall profile region.
            int3Dnumbering = 0;
            intNumbering = 0;
           
            XMessageBox.Show("Draw the Polyline for " + CulvertName + " and click OK Button." + Environment.NewLine + "Note: Polyline should not be Closed", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Warning);
            
            // Repeats the pick until it succeeds: flag stays true on a recoverable error and
            // becomes false only after the whole selection block completes.
            do
            {
                flag = true;
                XMessageBox.Show("Select the Polyline", "AEC 3D Culverts-Pipe", XMessageBoxButtons.OK, XMessageBoxIcon.Warning);
                try
                {
                    Program.AcadApp.WindowState = AcWindowState.acMax;//Maximise the window sometimes the selection of polyline is problem if it is in the minimised state
                   
                    TopView();//To convert the UCS to WCS
                    
                    object  pickedObject, pickedPoint;
                    //Select a polyline
                    Program.AcadApp.ActiveDocument.Utility.GetEntity(out pickedObject, out pickedPoint, "Select an Polyline");
                   
                    // A pick that is not a lightweight polyline fails this cast, and the catch
                    // below offers Retry or Cancel.
                    polyLinePath = (AcadLWPolyline)pickedObject;

                    AcadEntity ent = null;

                    //To get the sart and end circle values as an arc is drawn by Lay user
                    AcadLWPolyline PolyTemp = (AcadLWPolyline)polyLinePath.Copy();
                    // A copy is exploded so the user's polyline keeps its segments. The exploded
                    // lines and arcs come back in path order, so the first and last items are the
                    // end segments.
                    object[] loPL3D = (object[])PolyTemp.Explode();
                    PolyTemp.Delete();

                    // A circle this small at an arc end meets the path a tiny step inside the arc,
                    // so the angle from the end vertex to that point approximates the arc's
                    // tangent there.
                    double radiusCircle = 0.001;
                    AcadCircle circle = null;
                    double[] tmpEndPt = null;

                    AcadLine lineVar = null;
                    AcadArc arcVar = null;

                    //To get the first object of the Polyline and check it is an Arc or Lline
                    ent = (AcadEntity)loPL3D[0]; 
                    // For a straight first segment, the line's own Angle is the start direction,
                    // and no arc is kept.
                    if (ent.ObjectName == "AcDbLine")
                    {
                        lineVar = (AcadLine)loPL3D[0];
                        PLStPoint = (double[])lineVar.StartPoint;
                        PLStAngle = lineVar.Angle;

                        isArcStart = false;
                        stArc = null;
                    }
                    else
                    {
                        // Coordinates is a flat list of x,y pairs, so its first two values are the
                        // start vertex; the polyline's Elevation supplies z.
                        arcVar = (AcadArc)loPL3D[0];

                        tmpEndPt = (double[])polyLinePath.Coordinates;
                        PLStPoint = new double[] { tmpEndPt[0], tmpEndPt[1], polyLinePath.Elevation };
                        circle = (AcadCircle)Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLStPoint, radiusCircle);
                        Program.AcadApp.ZoomCenter(PLStPoint, 1.0);

                        // IntersectWith returns a flat x,y,z list, and only the first intersection
                        // found is used as the point just inside the arc.
                        tmpEndPt = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);

                        EndPt[0] = tmpEndPt[0];
                        EndPt[1] = tmpEndPt[1];
                        EndPt[2] = tmpEndPt[2];

                        // EndPt here serves only as the near point for the tangent, and is
                        // overwritten again for the end segment.
                        PLStAngle = GetAngleinRadiansOfLine2D(PLStPoint, EndPt);

                        Program.AcadApp.ZoomExtents();
                        circle.Delete();
                        isArcStart = true;

                        // Radius, centre and a copy of the start arc are kept in shared fields for
                        // use elsewhere.
                        StArcRadius = arcVar.Radius;
                        stArcCenter = (double[])arcVar.Center;

                        stArc = (AcadArc)arcVar.Copy();
                    }

                    //To get the last object of the Polyline and check it is an Arc or Lline
                    ent = (AcadEntity)loPL3D[loPL3D.Length - 1];
                    // For a straight last segment, the angle is taken from the path end back to
                    // that segment's start, the same point order as the arc case below, from the
                    // end vertex toward a point inside the path.
                    if (ent.ObjectName == "AcDbLine")
                    {

                        lineVar = (AcadLine)loPL3D[loPL3D.Length - 1];
                        PLEndPoint = (double[])lineVar.EndPoint;
                        EndPt = (double[])lineVar.StartPoint;

                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);

                        isArcEnd = false;
                        edArc = null;
                    }
                    else
                    {
                        // The last two values of the flat x,y coordinate list are the end vertex
                        // of the polyline.
                        arcVar = (AcadArc)loPL3D[loPL3D.Length - 1];

                        tmpEndPt = (double[])polyLinePath.Coordinates;
                        PLEndPoint = new double[] { tmpEndPt[tmpEndPt.Length-2], tmpEndPt[tmpEndPt.Length-1], polyLinePath.Elevation };
                        circle = (AcadCircle)Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(PLEndPoint, radiusCircle);
                        Program.AcadApp.ZoomCenter(PLEndPoint, 1.0);

                        tmpEndPt = (double[])polyLinePath.IntersectWith(circle, AcExtendOption.acExtendNone);

                        EndPt[0] = tmpEndPt[0];
                        EndPt[1] = tmpEndPt[1];
                        EndPt[2] = tmpEndPt[2];

                        PLEndAngle = GetAngleinRadiansOfLine2D(PLEndPoint, EndPt);

                        isArcEnd = true;

                        edArcRadius = arcVar.Radius;
                        edArcCenter = (double[])arcVar.Center;

                        Program.AcadApp.ZoomExtents();
                        edArc = (AcadArc)arcVar.Copy();
                        circle.Delete();
                    }

                    //To delete the tempory polyline which is used to find the start and end arcs
                    foreach (AcadEntity obj in loPL3D)
                    {
                        // Removes the exploded pieces, so only the user's polyline and the kept
                        // arc copies remain from this step.
                        obj.Delete();
                    }

                    // Stores the vertex list used below for pt1 and pt2. Clearing flag ends the
                    // retry loop.
                    polyLinePts = (double[])polyLinePath.Coordinates;
                    flag = false;
                }
                catch (Exception ex)
                {
                    String strerr = ex.Message.ToString();
                    // These RPC messages and codes, and any null reference, are treated as AutoCAD
                    // having closed: the application reference is cleared and the exception leaves
                    // DrawSlabCulvert, ending all remaining rows.
                    if (strerr == "The remote procedure call failed and did not execute. (Exception from HRESULT: 0x800706BF)"
                                     || strerr == "The RPC server is unavailable. (Exception from HRESULT: 0x800706BA)"
                                     || strerr == "Object reference not set to an instance of an object."
                                     || ex is NullReferenceException || (ex is System.Runtime.InteropServices.COMException && (((System.Runtime.InteropServices.COMException)ex).ErrorCode == unchecked((int)0x800706BF) || ((System.Runtime.InteropServices.COMException)ex).ErrorCode == unchecked((int)0x800706BA))))
                    {

                        Program.AcadApp = null;
                        throw new Exception("Autocad application is closed");
                    }
                    else
                    {
                        // Any other failure, such as picking a non-polyline, asks Retry or Cancel.
                        // Cancel throws, which also stops every remaining row.
                        if (XMessageBox.Show("Selected one is not a Polyline", "AEC 3D Culverts-Pipe", XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == DialogResult.Cancel)
                        {
                            throw new Exception("Polyline selection cancelled");
                        }
                    }
                }
            } while (flag == true);

            // The path becomes a line between the upstream and downstream levels. Its endpoints
            // replace PLStPoint and PLEndPoint, and every later move to the far end uses them.
            lineCulvertPath = Convert2DToLine(polyLinePath, UpStreamLevel, DownStreamLevel);

            PLStPoint = (double[])lineCulvertPath.StartPoint;
            PLEndPoint = (double[])lineCulvertPath.EndPoint;

            // The measured 2D length, rounded to 4 decimals, is written back into the data row.
            drDTSlabCulvertRow.CulvertLength = Math.Round(polyLinePath.Length, 4);
         
            //array for table
            PLines4Table = new Acad3DPolyline[18];

            //Angle is for finding the angle of the line which is drawn by the user
            pt1[0] = polyLinePts[0];
            pt1[1] = polyLinePts[1];
            pt2[0] = polyLinePts[2];
            pt2[1] = polyLinePts[3];
            // Angle is the direction of the first path segment, from pt1 (first vertex) to pt2
            // (second vertex).
            Angle = GetAngleinRadiansOfLine2D(pt1, pt2);

            // From here on, the table outlines use the picked path length as their extent along
            // +Y.
            CulLen = polyLinePath.Length;

            // BasePt is the first vertex at bed level, the anchor shared with the rail helpers.
            BasePt[0] = pt1[0];
            BasePt[1] = pt1[1];
            BasePt[2] = baseZ; //Z to drawn the polyline is always at invert level

            Angle = GetAngleinRadiansOfLine2D(pt1, pt2);

            //array for 5 different work for the abutment
            solidAbutment = new Acad3DSolid[5];
            // Five slots each, matching the five abutment profiles that DrawSlab extrudes.
            solidMrAbutment = new Acad3DSolid[5];

            //array for 5 different work for the abutment as region
            regOBJECT = new AcadRegion[5];
            regMrOBJECT = new AcadRegion[5];

            //Abutment
            HighHeadWallPts = new double[18];

            //SHAPE1
            HighHeadWallPts[0] = PLStPoint[0] - Span / 2 ;
            // Profile in the X-Z plane at the start y. With PLStPoint x 100, Span 4, UpStreamLevel
            // 50, AbutH1 3 and SlabDepth 0.5, the vertices are (98,52.3), (97.3,52.3),
            // (97.3,53.0), (97.7,53.0), (97.7,52.5), (98,52.5): a 0.7-wide band with a 0.4-wide
            // upstand.
            HighHeadWallPts[1] = PLStPoint[1];
            HighHeadWallPts[2] = UpStreamLevel + AbutH1 - SlabDepth - 0.2; //0.2 for Exposed thickness


            // The base band is 0.3 + 0.4 = 0.7 wide, outward from the inner face at Span/2.
            HighHeadWallPts[3] = HighHeadWallPts[0] - 0.3 - 0.4;
            HighHeadWallPts[4] = HighHeadWallPts[1];
            HighHeadWallPts[5] = HighHeadWallPts[2]; 
            
            HighHeadWallPts[6] = HighHeadWallPts[3];
            HighHeadWallPts[7] = HighHeadWallPts[4];
            // The top lands at UpStreamLevel + AbutH1, the same level as the deck slab top outline
            // in DrawSlab.
            HighHeadWallPts[8] = HighHeadWallPts[5] + 0.2 + SlabDepth; //0.2 for Exposed thickness

            HighHeadWallPts[9] = HighHeadWallPts[6] + 0.4;
            HighHeadWallPts[10] = HighHeadWallPts[1];
            HighHeadWallPts[11] = HighHeadWallPts[8];
            
            HighHeadWallPts[12] = HighHeadWallPts[9];
            HighHeadWallPts[13] = HighHeadWallPts[10];
            // Steps down by SlabDepth to form the seat on which the deck slab rectangle rests.
            HighHeadWallPts[14] = HighHeadWallPts[8] - SlabDepth;
            
            // Closes back toward the first vertex using pt1 rather than PLStPoint; the two
            // coincide when the converted line starts at the first vertex.
            HighHeadWallPts[15] = pt1[0] - Span / 2;
            HighHeadWallPts[16] = HighHeadWallPts[10];
            HighHeadWallPts[17] = HighHeadWallPts[14];

            // The closed 3D polyline becomes regOBJECT[0], which DrawSlab later mirrors, rotates
            // and extrudes.
            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighHeadWallPts);
            polyAbutment.Closed = true;
            regOBJECT[0] = AddRegionFrmClosedPolyLine(polyAbutment);
            
            //To reset the polyline to Normal level 
            polyLinePath.Elevation = baseZ;
        }

        //FOR WING
        //SHAPE1
        private void DrawHeadWall() //1
        {
            // Wing head band: a 0.4-wide, 0.2-high rectangle standing on the head wall's inner
            // bottom corner. With the example head wall it spans x 97.6 to 98 and z 52.3 to 52.5.
            // It becomes polyWingWall[0].
            HeadPts = new double[12];
            
            HeadPts[0] = HighHeadWallPts[0];
            HeadPts[1] = HighHeadWallPts[1];
            HeadPts[2] = HighHeadWallPts[2];

            HeadPts[3] = HeadPts[0] - 0.4;
            HeadPts[4] = HeadPts[1];
            HeadPts[5] = HeadPts[2];

            HeadPts[6] = HeadPts[3];
            HeadPts[7] = HeadPts[4];
            HeadPts[8] = HeadPts[5] + 0.2;

            HeadPts[9] = HeadPts[0] ;
            HeadPts[10] = HeadPts[1];
            HeadPts[11] = HeadPts[8];

            polyWingWall[0] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HeadPts);
            polyWingWall[0].Closed = true;
        }

        /// <summary>
        /// Wing footing: a quadrilateral that drops AbutH2 from the head wall's inner base corner,
        /// runs ReturnBaseWidth outward, then returns to 0.4 outside that corner. Its first vertex
        /// is also the point the wing regions are moved from in DrawSlabCulvert.
        /// </summary>
        private void DrawHeadWallShape1() //2
        {
            
            HighWingHeadWallPts = new double[12];

            HighWingHeadWallPts[0] = HighHeadWallPts[0];
            HighWingHeadWallPts[1] = HighHeadWallPts[1];
            HighWingHeadWallPts[2] = HighHeadWallPts[2];

            HighWingHeadWallPts[3] = HighHeadWallPts[0];
            HighWingHeadWallPts[4] = HighHeadWallPts[1];
            HighWingHeadWallPts[5] = HighHeadWallPts[2] - AbutH2;

            HighWingHeadWallPts[6] = HighWingHeadWallPts[3] - ReturnBaseWidth;
            HighWingHeadWallPts[7] = HighWingHeadWallPts[4];
            HighWingHeadWallPts[8] = HighWingHeadWallPts[5];

            
            HighWingHeadWallPts[9] = HighHeadWallPts[0] - 0.4 ;
            HighWingHeadWallPts[10] = HighHeadWallPts[1];
            HighWingHeadWallPts[11] = HighHeadWallPts[2];
            polyWingWall[1] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighWingHeadWallPts);
            polyWingWall[1].Closed = true;
        }

        /// <summary>
        /// Wing counterpart of DrawAbutmentRectangle with ReturnBaseWidth in place of
        /// AbutBaseWidth. It reuses HighFootingPts from the abutment footing and overwrites
        /// AbutStepPts, so it must run after DrawSlab.
        /// </summary>
        private void DrawWingStep1() //3
        {
            //Step1+Step2

            AbutStepPts = new double[48];

            // Starts 0.1 inside the footing's bottom corner. Seven drops of 0.2 alternate with six
            // moves of 0.1, so the inner face descends 1.4 while moving 0.6. With the footing
            // corner at x 98, the steps run from 98.1 to 98.7.
            AbutStepPts[0] = HighFootingPts[3] + 0.1;
            AbutStepPts[1] = HighFootingPts[4];
            AbutStepPts[2] = HighFootingPts[5];

            AbutStepPts[3] = AbutStepPts[0];
            AbutStepPts[4] = AbutStepPts[1];
            AbutStepPts[5] = AbutStepPts[2] - 0.2;

            AbutStepPts[6] = AbutStepPts[3] + 0.1;
            AbutStepPts[7] = AbutStepPts[4];
            AbutStepPts[8] = AbutStepPts[5];

            AbutStepPts[9] = AbutStepPts[6];
            AbutStepPts[10] = AbutStepPts[7];
            AbutStepPts[11] = AbutStepPts[8] - 0.2;

            AbutStepPts[12] = AbutStepPts[9] + 0.1;
            AbutStepPts[13] = AbutStepPts[10];
            AbutStepPts[14] = AbutStepPts[11];

            AbutStepPts[15] = AbutStepPts[12];
            AbutStepPts[16] = AbutStepPts[13];
            AbutStepPts[17] = AbutStepPts[14] - 0.2;

            AbutStepPts[18] = AbutStepPts[15] + 0.1;
            AbutStepPts[19] = AbutStepPts[16];
            AbutStepPts[20] = AbutStepPts[17];

            AbutStepPts[21] = AbutStepPts[18];
            AbutStepPts[22] = AbutStepPts[19];
            AbutStepPts[23] = AbutStepPts[20] - 0.2;

            AbutStepPts[24] = AbutStepPts[21] + 0.1;
            AbutStepPts[25] = AbutStepPts[22];
            AbutStepPts[26] = AbutStepPts[23];

            AbutStepPts[27] = AbutStepPts[24];
            AbutStepPts[28] = AbutStepPts[25];
            AbutStepPts[29] = AbutStepPts[26] - 0.2;

            AbutStepPts[30] = AbutStepPts[27] + 0.1;
            AbutStepPts[31] = AbutStepPts[28];
            AbutStepPts[32] = AbutStepPts[29];

            AbutStepPts[33] = AbutStepPts[30];
            AbutStepPts[34] = AbutStepPts[31];
            AbutStepPts[35] = AbutStepPts[32] - 0.2;

            AbutStepPts[36] = AbutStepPts[33] + 0.1;
            AbutStepPts[37] = AbutStepPts[34];
            AbutStepPts[38] = AbutStepPts[35];

            AbutStepPts[39] = AbutStepPts[36];
            AbutStepPts[40] = AbutStepPts[37];
            AbutStepPts[41] = AbutStepPts[38] - 0.2;

            // Back edge: 0.7 + width + 0.1 back from the last step. With width 1.5 this reaches x
            // 96.4, 1.6 beyond the footing corner.
            AbutStepPts[42] = AbutStepPts[39] - 0.7 - ReturnBaseWidth - 0.1;
            AbutStepPts[43] = AbutStepPts[40];
            AbutStepPts[44] = AbutStepPts[41];

            AbutStepPts[45] = AbutStepPts[42];
            AbutStepPts[46] = AbutStepPts[43];
            // Rises 1.4, the total of the seven 0.2 drops, which closes the outline at the
            // footing's bottom level.
            AbutStepPts[47] = AbutStepPts[44] + 1.4;

            polyWingWall[2] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(AbutStepPts);
            polyWingWall[2].Closed = true;
        }

        /// <summary>
        /// Wing Pcc base: a 0.2-thick rectangle under the stepped block, ReturnPccWidth wide. It
        /// reads the wing version of AbutStepPts, so DrawWingStep1 must come first.
        /// </summary>
        private void DrawWingPCC() //4
        {
            wingPcc = new double[12];

            // Starts 0.1 past the lowest step corner. With the step at x 98.7 that is 98.8, and
            // the far edge is at 98.8 - ReturnPccWidth.
            wingPcc[0] = AbutStepPts[39] + 0.1;
            wingPcc[1] = AbutStepPts[40];
            wingPcc[2] = AbutStepPts[41];

            wingPcc[3] = wingPcc[0];
            wingPcc[4] = wingPcc[1];
            wingPcc[5] = wingPcc[2] - 0.2;

            // wingPcc[0] and wingPcc[5] are later the start vertex and elevation of the wing
            // terrain outline.
            wingPcc[6] = wingPcc[3] - ReturnPccWidth;
            wingPcc[7] = wingPcc[4];
            wingPcc[8] = wingPcc[5];

            wingPcc[9] = wingPcc[6];
            wingPcc[10] = wingPcc[7];
            wingPcc[11] = wingPcc[2];

            polyWingWall[3] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(wingPcc);
            polyWingWall[3].Closed = true;
        }

        /// <summary>
        /// Processes each data row in turn. The calls below must keep this order, because each
        /// helper reads the point arrays and PLines4Table slots left by the previous ones.
        /// </summary>
        public void DrawSlabCulvert()
        {
            //For Each Row in Dataset
            for (int i = 0; i < FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Rows.Count; i++)
            {
                // ReadInputs reports a failed lookup through slabAbutDefaults rather than by
                // throwing.
                ReadInputs(i);
                // Skips the row, with no geometry and no prompt.
                if (slabAbutDefaults == null) continue;
                //SHAPE1
                DrawAbutmentHeadWallShape1();
                DrawAbutmentFootingxShape4();
                DrawAbutmentRectangle();
                DrawAbutmentPcc();
                DrawSlab();

                // AC Kerb Construction
                ManagerLayer("Slab_Kerb", GetAcadAcCmColor(255, 255, 255));
                // Fills PLines4Table slots 12 and 13, after DrawSlab has filled 0 to 11.
                DrawCrashBarrier();

                //Wing Wall
                ManagerLayer("Slab_WingWall", GetAcadAcCmColor(255, 255, 255));
                // The four wing outlines are built in the polyWingWall slot order 0 to 3 that the
                // region and weep-hole logic below relies on.
                DrawHeadWall();
                DrawHeadWallShape1();
                DrawWingStep1();
                DrawWingPCC();

                //To Create Wing using Union of lines
                double[] loopPoints = new double[12];
                // The four closed outlines go to AddRegion together. The casts below assume one
                // region comes back for each outline, in the same order.
                AcadEntity[] enty = new AcadEntity[4];
                for (int c = 0; c < polyWingWall.Length; c++)
                {
                    enty[c] = (AcadEntity)(polyWingWall[c]);
                }
                AcadRegion[] ArReg = new AcadRegion[4];

                // Index 2 of the result is the stepped block, the only one that receives weep
                // holes.
                object[] obArReg = (object[])Program.AcadApp.ActiveDocument.ModelSpace.AddRegion(enty);
                for (int c = 0; c < 4; c++)
                    ArReg[c] = (AcadRegion)obArReg[c];

                foreach (Acad3DPolyline object2D in polyWingWall)
                { object2D.Delete(); }

                //To Move the Wing to Various Location
                MovePt1[0] = HighWingHeadWallPts[0];
                // Moves the four regions +ReturnPccWidth along Y from the footing's first vertex.
                // With ReturnPccWidth 0.6 every region shifts 0.6, so the sweep path below starts
                // where the regions now lie.
                MovePt1[1] = HighWingHeadWallPts[1];
                MovePt1[2] = HighWingHeadWallPts[2];

                MovePt2[0] = MovePt1[0];
                MovePt2[1] = MovePt1[1] + ReturnPccWidth;
                MovePt2[2] = MovePt1[2];

                foreach (AcadRegion region2d in ArReg)
                {
                    AcadRegion reg = region2d;
                    reg.Move(MovePt1, MovePt2);
                }

                //To Create Right Line for RIGHT WING
                double[] rightWing = new double[9];

                // Sweep path: from the shifted point back to the original point along -Y, then 3.0
                // along -X, so each wing solid follows that bent path.
                rightWing[0] = MovePt2[0];
                rightWing[1] = MovePt2[1];
                rightWing[2] = MovePt2[2];

                rightWing[3] = MovePt1[0];
                rightWing[4] = MovePt1[1];
                rightWing[5] = MovePt1[2];

                // The leg along -X has a fixed length of 3.0 and does not use WingLength.
                rightWing[6] = rightWing[3] - 3.0;
                rightWing[7] = rightWing[4];
                rightWing[8] = rightWing[5];

                AcadModelSpace space = Program.AcadApp.ActiveDocument.ModelSpace;
                AcadEntity entity = null;
                entity = space.Add3DPoly(rightWing);

                // Four wing solids for the start side, four mirrored ones, and two sets of copies
                // for the end side, indexed like the regions.
                CulvertSolid = new Acad3DSolid[4];
                CulvertWingSolid2 = new Acad3DSolid[4];
                CulvertMrWingSolid = new Acad3DSolid[4];
                CulvertMrWingSolid2 = new Acad3DSolid[4];

                solidRU1 = new Acad3DSolid[4];
                solidLU1 = new Acad3DSolid[4];

                //Other vertex base
                double[] ptsTemp = (double[])polyLinePath.Coordinates;
                // RtBasePt is the last vertex of the picked path at bed level, the end-side anchor
                // that the rail helpers use.
                RtBasePt[0] = ptsTemp[ptsTemp.Length - 2];
                RtBasePt[1] = ptsTemp[ptsTemp.Length - 1];
                RtBasePt[2] = BasePt[2]; //Z to drawn the polyline is always at invert level

                double[] pillar0Origin = new double[] { pt1[0], pt1[1], WingFoundationPts[8] };
                double[] pillar1Origin = new double[] { RtBasePt[0], RtBasePt[1], WingFoundationPts[8] };

                // Each pass sweeps region j, optionally outlines or perforates it, mirrors it,
                // copies it to the end of the path and rotates all four versions.
                for (int j = 0; j < CulvertSolid.Length; j++)
                {
                    //Simple Solid by Extruding the Regions along the Polyline
                    if (j == 0)
                    {
                        CulvertSolid[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(ArReg[j], entity);
                    }
                    else
                    {
                        CulvertSolid[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(ArReg[j], entity);
                    }
                    //For terrian BoundaryLines
                    if (j == 0)
                    {
                        // Only for the first region, a six-vertex 2D outline is traced from the
                        // wing Pcc start. With start (98.8, y) it passes (98.8, y-2.0335), (94.9,
                        // y-2.0335), (94.9, y-0.1065), (96.873, y-0.1065), (96.873, y).
                        loopPoints[0] = wingPcc[0];
                        loopPoints[1] = wingPcc[1] ;
                        loopPoints[2] = loopPoints[0] ;

                        loopPoints[3] = loopPoints[1] - 2.0335 ;
                        loopPoints[4] = loopPoints[2] - 3.9 ;
                        loopPoints[5] = loopPoints[3];

                        loopPoints[6] = loopPoints[4];
                        loopPoints[7] = loopPoints[5] + 1.927;
                        loopPoints[8] = loopPoints[6] + 1.973;

                        loopPoints[9] = loopPoints[7];
                        loopPoints[10] = loopPoints[8];
                        loopPoints[11] = loopPoints[9] + 0.1065;
                        
                        PLinesTerrian[1] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(loopPoints);
                        PLinesTerrian[1].Closed = true;
                        PLinesTerrian[1].color = ACAD_COLOR.acBlue;
                        // The outline sits at the underside of the wing Pcc base. The terrain pass
                        // later sorts the outlines by this elevation.
                        PLinesTerrian[1].Elevation = wingPcc[5];
                    }
                    
                    //Considering for weep hole
                    if (j == 2)
                    {
                        // Weep holes are cut only into the stepped block (j == 2), and only when
                        // diameter and both spacings are nonzero.
                        if (WeepHoleDia != 0 && WeepHoleHS != 0 && WeepHoleVS != 0)
                        {
                            // wingSpace is immediately set to 11, so the holes per row are 11 -
                            // row: 10, 9, 8 and 7 for rows 1 to 4.
                            wingSpace = WingLength / WeepHoleVS;
                            wingSpace = 11.0;
                            Radius = WeepHoleDia / 2;
                            // Reassigns the shared Angle field to 47°, replacing the path angle
                            // computed in DrawAbutmentHeadWallShape1.
                            Angle = 47 * Math.PI / 180;

                            // Rows are WeepHoleHS apart vertically, starting one spacing above the
                            // wing head wall base.
                            for (int cntRow = 1; cntRow <= 4; cntRow++)
                            {
                                // Odd rows place their first hole WeepHoleVS along the 45°
                                // direction, even rows 1.5 × WeepHoleVS, so the rows are
                                // staggered. With WeepHoleVS 1, the first hole moves 0.707 in -x
                                // and -y on odd rows, and 1.061 on even rows.
                                if ((cntRow % 2) != 0)
                                {
                                    StartPt[0] = HighWingHeadWallPts[0];
                                    StartPt[1] = HighWingHeadWallPts[1];
                                    StartPt[2] = HighWingHeadWallPts[2] + cntRow * WeepHoleHS;

                                    EndPt[0] = StartPt[0] - WeepHoleVS * Math.Cos(WingAngle * (Math.PI / 180));
                                    EndPt[1] = StartPt[1] + WeepHoleVS * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                                    EndPt[2] = StartPt[2];
                                }
                                else
                                {
                                    StartPt[0] = HighWingHeadWallPts[0];
                                    StartPt[1] = HighWingHeadWallPts[1];
                                    StartPt[2] = HighWingHeadWallPts[2] + cntRow * WeepHoleHS;

                                    EndPt[0] = StartPt[0] - (WeepHoleVS + (WeepHoleVS / 2)) * Math.Cos(WingAngle * (Math.PI / 180));
                                    EndPt[1] = StartPt[1] + (WeepHoleVS + (WeepHoleVS / 2)) * Math.Sin(WingAngle * (Math.PI / 180)) * -1;
                                    EndPt[2] = StartPt[2];
                                }

                                // Sized from the row number, so each row builds its own set and
                                // the previous set is not kept in the field.
                                solidCircles = new Acad3DSolid[(int)wingSpace - cntRow];

                                // Circle at the first hole position, rotated by 47° and turned
                                // into the template solid by
                                // ReturnSolidCircleAlongSecongCoordinate with 5.0 and that angle.
                                AcadCircle circle = Program.AcadApp.ActiveDocument.ModelSpace.AddCircle(EndPt, Radius);
                                RotCircle(ref Program.AcadApp, EndPt, ref circle, Angle);
                                solidCircles[0] = ReturnSolidCircleAlongSecongCoordinate(ref circle, EndPt, Radius, 5.0, Angle);

                                movePt1[0] = EndPt[0];
                                movePt1[1] = EndPt[1];
                                movePt1[2] = EndPt[2];

                                // Copies step i × WeepHoleVS along the same 45° direction from the
                                // first hole.
                                for (int i3d = 1; i3d < solidCircles.Length; i3d++)
                                {
                                    movePt2[0] = movePt1[0] - (i3d * WeepHoleVS * Math.Cos(WingAngle * (Math.PI / 180)));
                                    movePt2[1] = movePt1[1] + (i3d * WeepHoleVS * Math.Sin(WingAngle * (Math.PI / 180)) * -1);
                                    movePt2[2] = EndPt[2];

                                    solidCircles[i3d] = (Acad3DSolid)solidCircles[0].Copy();
                                    solidCircles[i3d].Move(movePt1, movePt2);
                                }

                                foreach (Acad3DSolid obj in solidCircles)
                                {
                                    // Each hole solid is subtracted from the stepped wing block in
                                    // turn.
                                    CulvertSolid[j].Boolean(AcBooleanType.acSubtraction, obj);
                                }
                            }
                        }
                    }

                    //To Mirror the Solid Objects
                    double[] MirrorPt1 = new double[3];
                    // Mirror line: vertical through pt1 at bed level, the same axis DrawSlab uses,
                    // so the mirrored wing lands on the opposite side.
                    MirrorPt1[0] = pt1[0];
                    MirrorPt1[1] = pt1[1];
                    MirrorPt1[2] = baseZ;

                    double[] MirrorPt2 = new double[3];
                    MirrorPt2[0] = MirrorPt1[0];
                    MirrorPt2[1] = MirrorPt1[1] - 2;
                    MirrorPt2[2] = baseZ;

                    // The mirror is taken before any rotation, while both wings still lie in the
                    // unrotated X-Z layout.
                    CulvertMrWingSolid[j] = (Acad3DSolid)CulvertSolid[j].Mirror(MirrorPt1, MirrorPt2);

                    if (j == 0)
                    {
                        PLinesTerrian[2] = (AcadLWPolyline)PLinesTerrian[1].Mirror(MirrorPt1, MirrorPt2);
                    }


                    //To Move the Wing in DownStream and UpStream Locations
                    double[] wingMovePt1 = new double[3];
                    wingMovePt1[0] = HighPccPts[6];
                    wingMovePt1[1] = HighPccPts[7];
                    wingMovePt1[2] = HighPccPts[8]; //Z to drawn the polyline is always at invert level

                    double[] wingMovePt2 = new double[3];
                    wingMovePt2[0] = HighPccPts[6] + 15;
                    wingMovePt2[1] = HighPccPts[7];
                    wingMovePt2[2] = HighPccPts[8];

                    // Copies are made before the rotations below. Copying afterwards would carry
                    // the start rotation to the end and then rotate it again.
                    solidLU1[j] = (Acad3DSolid)CulvertSolid[j].Copy();
                    solidRU1[j] = (Acad3DSolid)CulvertMrWingSolid[j].Copy();

                    // Shifts the end copies by the vector from the start of the converted path
                    // line to its end.
                    solidLU1[j].Move(PLStPoint, PLEndPoint);
                    solidRU1[j].Move(PLStPoint, PLEndPoint);

                    if (j == 0)
                    {
                        PLinesTerrian[3] = (AcadLWPolyline)PLinesTerrian[1].Copy();
                        PLinesTerrian[3].Move(PLStPoint, PLEndPoint);

                        PLinesTerrian[4] = (AcadLWPolyline)PLinesTerrian[2].Copy();
                        PLinesTerrian[4].Move(PLStPoint, PLEndPoint);
                    }


                    //To Rotate the Right Wing
                    CulvertSolid[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                    CulvertMrWingSolid[j].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                    // Each end copy turns about PLEndPoint by PLEndAngle - π/2, by the same rule
                    // as the start, so the end wings follow the end tangent.
                    solidRU1[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                    solidLU1[j].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);

                    //To Rotate terrian boundary
                    if (j == 0)
                    {
                        // The four terrain outlines are rotated by the same rules as the matching
                        // wing solids.
                        PLinesTerrian[1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                        PLinesTerrian[2].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
                        PLinesTerrian[3].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
                        PLinesTerrian[4].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);

                        // Slots 14 to 17 receive 3D versions of the four outlines, each labelled
                        // vertex by vertex so the label numbers continue in slot order.
                        int3Dnumbering++;

                        // The outline is rotated before conversion, so the slot holds the final
                        // placed position.
                        PLines4Table[int3Dnumbering] = ConvertLwPolyTo3DPoly(PLinesTerrian[1]);

                        ////For Numbering

                        double[] PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

                        // Coordinates are flat x,y,z triples; each triple gets one "Pt" label of
                        // height 0.1.
                        for (int k = 0; k < PLinePoints.Length; k = k + 3)
                        {
                            InsertPt[0] = PLinePoints[k];
                            InsertPt[1] = PLinePoints[k + 1];
                            InsertPt[2] = PLinePoints[k + 2];

                            textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
                        }

                        int3Dnumbering++;

                        PLines4Table[int3Dnumbering] = ConvertLwPolyTo3DPoly(PLinesTerrian[2]);


                        ////For Numbering
                        PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

                        for (int k = 0; k < PLinePoints.Length; k = k + 3)
                        {
                            InsertPt[0] = PLinePoints[k];
                            InsertPt[1] = PLinePoints[k + 1];
                            InsertPt[2] = PLinePoints[k + 2];

                            textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
                        }

                        int3Dnumbering++;

                        PLines4Table[int3Dnumbering] = ConvertLwPolyTo3DPoly(PLinesTerrian[3]);

                        ////For Numbering
                        PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

                        for (int k = 0; k < PLinePoints.Length; k = k + 3)
                        {
                            InsertPt[0] = PLinePoints[k];
                            InsertPt[1] = PLinePoints[k + 1];
                            InsertPt[2] = PLinePoints[k + 2];

                            textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
                        }

                        int3Dnumbering++;

                        PLines4Table[int3Dnumbering] = ConvertLwPolyTo3DPoly(PLinesTerrian[4]);

                        ////For Numbering

                        PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

                        for (int k = 0; k < PLinePoints.Length; k = k + 3)
                        {
                            InsertPt[0] = PLinePoints[k];
                            InsertPt[1] = PLinePoints[k + 1];
                            InsertPt[2] = PLinePoints[k + 2];

                            textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
                        }

                    }

                }

                //Boolean Operation With Abutment
                int leng = CulvertSolid.Length;

                //Removing Solid Abutment


                for (int q = 0; q < CulvertSolid.Length; q++)
                {
                    // Region q gets a copy of abutment solid 3 - q: head band minus Pcc base,
                    // footing minus stepped block, and so on. The deck slab at index 4 is never
                    // used. A failed subtraction leaves leng unchanged, so the next wing uses the
                    // same abutment index.
                    Acad3DSolid mrSolidTemp;
                    try
                    {
                        // Boolean consumes the solid passed to it, so a copy is subtracted and the
                        // abutment solid itself stays in the drawing.
                        mrSolidTemp = (Acad3DSolid)solidAbutment[leng - 1].Copy();
                        mrSolidTemp.color = ACAD_COLOR.acBlue;
                        CulvertSolid[q].Boolean(AcBooleanType.acSubtraction, mrSolidTemp);
                        leng--;
                    }
                    catch
                    {
                    }
                }

                // The mirrored start wings are cut with the mirrored abutment solids, in the same
                // reversed pairing.
                leng = CulvertMrWingSolid.Length;
                for (int k = 0; k < CulvertMrWingSolid.Length; k++)
                {
                    Acad3DSolid mrSolidTemp;
                    try
                    {
                        mrSolidTemp = (Acad3DSolid)solidMrAbutment[leng - 1].Copy();
                        CulvertMrWingSolid[k].Boolean(AcBooleanType.acSubtraction, mrSolidTemp);
                        leng--;
                    }
                    catch
                    {
                    }
                }


                // The end copies of the unmirrored wings are cut with the mirrored abutment
                // solids.
                leng = solidLU1.Length;
                for (int k = 0; k < solidLU1.Length; k++)
                {
                    Acad3DSolid mrSolidTemp;
                    try
                    {
                        mrSolidTemp = (Acad3DSolid)solidMrAbutment[leng - 1].Copy();
                        solidLU1[k].Boolean(AcBooleanType.acSubtraction, mrSolidTemp);
                        leng--;
                    }
                    catch
                    {
                    }
                }



                // The end copies of the mirrored wings are cut with the unmirrored abutment
                // solids.
                leng = solidRU1.Length;
                for (int k = 0; k < solidRU1.Length; k++)
                {
                    Acad3DSolid mrSolidTemp;
                    try
                    {
                        mrSolidTemp = (Acad3DSolid)solidAbutment[leng - 1].Copy();
                        solidRU1[k].Boolean(AcBooleanType.acSubtraction, mrSolidTemp);
                        leng--;
                    }
                    catch
                    {
                    }
                }

                // The wing regions are deleted only after all four sweeps, since each sweep uses
                // its region.
                foreach (AcadRegion acadReg2d in ArReg)
                {
                    AcadRegion reg = acadReg2d;
                    reg.Delete();
                }
                Program.AcadApp.Update();
                //To Delete the tempory objects

                polyLinePath.Delete();
                // Removes the sweep path, after the picked polyline, since nothing later in this
                // row uses either.
                entity.Delete();

                // Optional points table, built from the 18 PLines4Table slots and the label count
                // of this culvert.
                if (XMessageBox.Show("Do you want to display the points table in AutoCAd", "AEC Culverts 2009", XMessageBoxButtons.YesNo, XMessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    //To Draw the Points Value in the Table

                    //To take the points value

                    ManagerLayer("Report", GetAcadAcCmColor(255, 0, 0));

                    object PickedObj = null;
                    XMessageBox.Show("Select a Point in the Autocad Application", "AEC Culverts 2009", XMessageBoxButtons.OK, XMessageBoxIcon.Warning);

                    // The picked point comes back as a variant holding three doubles, used as the
                    // table's insertion point.
                    PickedObj = Program.AcadApp.ActiveDocument.Utility.GetPoint(Missing.Value, "Select Point");

                    double[] PickedPt = (double[])(PickedObj);

                    myModelSpace = (IAcadModelSpace2)Program.AcadApp.ActiveDocument.ModelSpace;

                    // One row for each label, one heading row for each of the 18 outlines, and two
                    // more. For example, 80 labels give 80 + 18 + 2 = 100 rows.
                    int noRows = intNumbering + PLines4Table.Length + 2;
                    // Four columns, row height 1 and column width 2. Row 0 holds the title.
                    tableObj = myModelSpace.AddTable(PickedPt, noRows, 4, 1, 2);
                    tableObj.SetCellAlignment(0, 0, AcCellAlignment.acMiddleCenter);
                    tableObj.SetText(0, 0, "Slab Culvert");

                    // Names match the slots by position only: 0 to 10 come from DrawSlab's
                    // abutment outlines, 11 is the deck slab, 12 and 13 the crash barriers, 14 to
                    // 17 the wings.
                    string[] tableName = new string[18];

                    int rIndex = 0;
                    tableName[rIndex++] = "Abutment Pcc Foundation";
                    tableName[rIndex++] = "Abutment LPcc Top Level";
                    tableName[rIndex++] = "Abutment RPcc Top Level";
                    tableName[rIndex++] = "Abutment LStep1 Bottom Level";
                    tableName[rIndex++] = "Abutment RStep1 Bottom Level";
                    tableName[rIndex++] = "Abutment LStep1 Top Level";
                    tableName[rIndex++] = "Abutment RStep1 Top Level";
                    tableName[rIndex++] = "Abutment LStep2 Bottom Level";
                    tableName[rIndex++] = "Abutment RStep2 Bottom Level";
                    tableName[rIndex++] = "Abutment LStep2 Top Level";
                    tableName[rIndex++] = "Abutment RStep2 Top Level";
                    tableName[rIndex++] = "Deck Slab Top Level";
                    tableName[rIndex++] = "UpStream Crash Barrier";
                    tableName[rIndex++] = "DownStream Crash Barrier";
                    tableName[rIndex++] = "UpStream WingWall1";
                    tableName[rIndex++] = "UpStream WingWall2";
                    tableName[rIndex++] = "DownStream WingWall1";
                    tableName[rIndex++] = "DownStream WingWall2";

                    int rowNumb = 1;
                    // Restarting at 0 lets the running number handed to WriteData2Table begin
                    // again at the first label, matching the order in which labels were drawn.
                    intNumbering = 0;

                    for (int n = 0; n < PLines4Table.Length; n++)
                    {
                        tableObj.SetCellAlignment(rowNumb, 0, AcCellAlignment.acMiddleCenter);

                        // Merges the heading row across all four columns before its name is
                        // written.
                        tableObj.MergeCells(rowNumb, rowNumb, 0, 3);

                        tableObj.SetText(rowNumb, 0, tableName[n]);

                        // rowNumb and intNumbering are passed by ref, so WriteData2Table advances
                        // both for the next outline.
                        WriteData2Table(ref tableObj, ref PLines4Table[n], ref rowNumb, ref intNumbering);
                    }
                }

                //Terrian Data
                if (FrmCulvertsMain.strChkTerrian == "Terrian")
                {
                    // Terrain pass, run only when the main form's terrain flag string matches. It
                    // first bubble-sorts the five outlines by ascending elevation, repeating until
                    // a full pass makes no swap.
                    bool Continuelopp = false;

                    while (Continuelopp == false)
                    {
                        Continuelopp = true;
                        for (int o = 0; o < PLinesTerrian.Length - 1; o++)
                        {
                            // Each swap stores a fresh copy of the lower-index outline in the
                            // array, so a swap adds an extra polyline entity to the drawing.
                            if (PLinesTerrian[o].Elevation > PLinesTerrian[o + 1].Elevation)
                            {
                                //HoldingVariable
                                AcadLWPolyline Holder = (AcadLWPolyline)PLinesTerrian[o].Copy();

                                PLinesTerrian[o] = PLinesTerrian[o + 1];
                                PLinesTerrian[o + 1] = Holder;

                                Continuelopp = false;
                            }
                        }
                    }

                    // Copies in reverse order, so index 0 holds the highest elevation and index 4
                    // the lowest; the copies are coloured yellow.
                    AcadLWPolyline[] tempPLinesTerrian = new AcadLWPolyline[PLinesTerrian.Length];
                    int t1 = 0;

                    for (int t = (PLinesTerrian.Length - 1); t >= 0; t--)
                    {
                        tempPLinesTerrian[t1] = (AcadLWPolyline)PLinesTerrian[t].Copy();

                        tempPLinesTerrian[t1].color = ACAD_COLOR.acYellow;

                        t1++;
                    }

                    // Names are assigned by sorted position only, so "Abutment Base" always goes
                    // to the lowest outline, whatever its origin.
                    string[] plineName = new string[tempPLinesTerrian.Length];

                    plineName[0] = "DownStream Wing1";
                    plineName[1] = "DownStream Wing2";
                    plineName[2] = "UpStream Wing1";
                    plineName[3] = "UpStream Wing2";
                    plineName[4] = "Abutment Base";

                    // Clearing first makes the boundary table hold only this culvert's five
                    // outlines.
                    FrmCulvertsMain.dsTerrain.Boundary.Rows.Clear();

                    // Each row gets the outline's handle, the lowest and highest elevations of the
                    // set, its own elevation, 0.5, Fill and its area.
                    for (int numPline = 0; numPline < tempPLinesTerrian.Length; numPline++)
                    {
                        //Insert Rows Into Boundary Table 
                        FrmCulvertsMain.dsTerrain.Boundary.AddBoundaryRow(plineName[numPline], tempPLinesTerrian[numPline].Handle, tempPLinesTerrian[tempPLinesTerrian.Length - 1].Elevation, tempPLinesTerrian[0].Elevation, tempPLinesTerrian[numPline].Elevation, 0.5, Fill, tempPLinesTerrian[numPline].Area);
                    }

                    double Volume, Area;
                    Volume = 0.0;
                    Area = 0.0;

                    TerrainLib.BL.ManagerLayer("CrossSections", TerrainLib.BL.GetAcadAcCmColor(150, 190, 0));
                    AcadLWPolyline objLWPolyline = null;
                    // Each boundary row is processed in turn: its polyline is found by handle,
                    // levelled into the terrain, and the volume change is recorded.
                    foreach (TerrainLib.TerrainData.BoundaryRow boundaryRow in FrmCulvertsMain.dsTerrain.Boundary.Rows)
                    {
                        // Finds the polyline again by the handle stored in the boundary row, in
                        // TerrainLib's AutoCAD document.
                        objLWPolyline = (AcadLWPolyline)TerrainLib.BL.objACAD.ActiveDocument.HandleToObject(boundaryRow.H);
                        // Keeps a reference to the triangle list from before LevelPad, so the
                        // volume step can compare the two surfaces.
                        TerrainLib.BL.ListOLDTriangles = TerrainLib.BL.TriangleList;
                        TerrainLib.BL.LevelPad(ref TerrainLib.BL.TriangleList, ref TerrainLib.BL.PointsList, boundaryRow, ref objLWPolyline, boundaryRow.Level, 0.5, 1.0, 6.0, 0.5, false);
                        TerrainLib.BL.LevelPadSurface = TerrainLib.BL.GetAcadAcCmColor(250, 200, 12);

                        //Calculates the Volume & Xsection Area between 2 grids - FOR AECC ONLY
                        Area = 0.0;
                        Volume = 0.0;
                        // Volume and area are reset before each call so one boundary's result does
                        // not carry into the next.
                        MathFunctions.GetVolumebetweenTwoTerrains(ref  TerrainLib.BL.ListOLDTriangles, ref  TerrainLib.BL.TriangleList, TerrainLib.BL.ScanRadius, out  Volume, out  Area);

                        // Records one excavation line per boundary, with the culvert length and
                        // volume formatted to 4 decimals; the constant 1 is written as "1.0000".
                        FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Slab Culvert", "Wing Wall", "Excavation of " + boundaryRow.Boundary, "", "1", 1, string.Format("{0:0.0000}", CulLen), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", Volume));
                    }

                    // Builds the new terrain model from the points list after all boundaries are
                    // levelled.
                    TerrainLib.BL.TerrainModal(TerrainLib.BL.PointsList, TerrainLib.BL.ScanRadius, false, TerrainLib.BL.LevelPadSurface, "NewTerrain", 2);
                }

            }
        }

        /// <summary>
        /// Abutment footing: drops AbutH2 from the head wall's inner base corner, runs
        /// AbutBaseWidth outward, and returns to the head wall's outer base corner. With AbutH2 1.2
        /// and width 1.5: (98,52.3), (98,51.1), (96.5,51.1), (97.3,52.3).
        /// </summary>
        private void DrawAbutmentFootingxShape4()
        {
            //SHAPE1
            //FOOTING BEFORE REMOVING THE Abutment cap which is exposed     
            HighFootingPts = new double[12];

            // Shares its first vertex with the head wall, so the two regions meet along the head
            // wall base.
            HighFootingPts[0] = HighHeadWallPts[0];
            HighFootingPts[1] = HighHeadWallPts[1];
            HighFootingPts[2] = HighHeadWallPts[2];

            HighFootingPts[3] = HighFootingPts[0];
            HighFootingPts[4] = HighFootingPts[1];
            HighFootingPts[5] = HighFootingPts[2] - AbutH2;

            HighFootingPts[6] = HighFootingPts[3] - AbutBaseWidth;
            HighFootingPts[7] = HighFootingPts[4];
            HighFootingPts[8] = HighFootingPts[5];

            HighFootingPts[9] = HighHeadWallPts[3];
            HighFootingPts[10] = HighHeadWallPts[4];
            HighFootingPts[11] = HighHeadWallPts[5];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighFootingPts);
            polyAbutment.Closed = true;
            regOBJECT[1] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Abutment stepped block below the footing, seven 0.2 drops and six 0.1 moves inward,
        /// stored as regOBJECT[2]. Its corners later place the Pcc base, the bed block outline and
        /// the step table outlines.
        /// </summary>
        private void DrawAbutmentRectangle()
        {
            //Step1+Step2

            AbutStepPts = new double[48];

            // Needs HighFootingPts, so DrawAbutmentFootingxShape4 must run first.
            AbutStepPts[0] = HighFootingPts[3] + 0.1;
            AbutStepPts[1] = HighFootingPts[4];
            AbutStepPts[2] = HighFootingPts[5];

            AbutStepPts[3] = AbutStepPts[0];
            AbutStepPts[4] = AbutStepPts[1];
            AbutStepPts[5] = AbutStepPts[2] - 0.2;

            AbutStepPts[6] = AbutStepPts[3] + 0.1;
            AbutStepPts[7] = AbutStepPts[4];
            AbutStepPts[8] = AbutStepPts[5];

            AbutStepPts[9] = AbutStepPts[6];
            AbutStepPts[10] = AbutStepPts[7];
            AbutStepPts[11] = AbutStepPts[8] - 0.2;

            AbutStepPts[12] = AbutStepPts[9] + 0.1;
            AbutStepPts[13] = AbutStepPts[10];
            AbutStepPts[14] = AbutStepPts[11];

            AbutStepPts[15] = AbutStepPts[12];
            AbutStepPts[16] = AbutStepPts[13];
            AbutStepPts[17] = AbutStepPts[14] - 0.2;

            AbutStepPts[18] = AbutStepPts[15] + 0.1;
            AbutStepPts[19] = AbutStepPts[16];
            AbutStepPts[20] = AbutStepPts[17];

            AbutStepPts[21] = AbutStepPts[18];
            AbutStepPts[22] = AbutStepPts[19];
            AbutStepPts[23] = AbutStepPts[20] - 0.2;

            AbutStepPts[24] = AbutStepPts[21] + 0.1;
            AbutStepPts[25] = AbutStepPts[22];
            AbutStepPts[26] = AbutStepPts[23];

            AbutStepPts[27] = AbutStepPts[24];
            AbutStepPts[28] = AbutStepPts[25];
            AbutStepPts[29] = AbutStepPts[26] - 0.2;

            AbutStepPts[30] = AbutStepPts[27] + 0.1;
            AbutStepPts[31] = AbutStepPts[28];
            AbutStepPts[32] = AbutStepPts[29];

            AbutStepPts[33] = AbutStepPts[30];
            AbutStepPts[34] = AbutStepPts[31];
            AbutStepPts[35] = AbutStepPts[32] - 0.2;

            AbutStepPts[36] = AbutStepPts[33] + 0.1;
            AbutStepPts[37] = AbutStepPts[34];
            AbutStepPts[38] = AbutStepPts[35];

            AbutStepPts[39] = AbutStepPts[36];
            AbutStepPts[40] = AbutStepPts[37];
            AbutStepPts[41] = AbutStepPts[38] - 0.2;

            // Back edge 0.7 + AbutBaseWidth + 0.1 behind the last step. With the last step at 98.7
            // and width 1.5 it reaches 96.4.
            AbutStepPts[42] = AbutStepPts[39] - 0.7 - AbutBaseWidth - 0.1;
            AbutStepPts[43] = AbutStepPts[40];
            AbutStepPts[44] = AbutStepPts[41];

            AbutStepPts[45] = AbutStepPts[42];
            AbutStepPts[46] = AbutStepPts[43];
            // Rising 1.4 brings the outline back to the footing's bottom level and closes it.
            AbutStepPts[47] = AbutStepPts[44] + 1.4;

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(AbutStepPts);
            polyAbutment.Closed = true;
            regOBJECT[2] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Abutment Pcc base, 0.2 thick, stored as regOBJECT[3]. Its corners feed the terrain base
        /// outline, the first table outlines and its bottom level.
        /// </summary>
        private void DrawAbutmentPcc()
        {
            //PCC
            HighPccPts = new double[12];

            // Starts 0.1 past the lowest step. With that step at 98.7 the base runs from 98.8 back
            // to 98.8 - 0.8 - 1.5 - 0.2 = 96.3 for width 1.5.
            HighPccPts[0] = AbutStepPts[39] + 0.1;
            HighPccPts[1] = AbutStepPts[40];
            HighPccPts[2] = AbutStepPts[41];

            HighPccPts[3] = HighPccPts[0];
            HighPccPts[4] = HighPccPts[1];
            HighPccPts[5] = HighPccPts[2] - 0.2;

            // The width is 1.0 + AbutBaseWidth, so it does not use AbutPccWidth.
            HighPccPts[6] = HighPccPts[0] - 0.8 - AbutBaseWidth - 0.2;
            HighPccPts[7] = HighPccPts[4];
            HighPccPts[8] = HighPccPts[5];

            HighPccPts[9] = HighPccPts[6];
            HighPccPts[10] = HighPccPts[1];
            HighPccPts[11] = HighPccPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(HighPccPts);
            polyAbutment.Closed = true;
            regOBJECT[3] = AddRegionFrmClosedPolyLine(polyAbutment);
        }

        /// <summary>
        /// Completes the abutments. It adds the deck slab region, mirrors, rotates and sweeps all
        /// five profiles along lineCulvertPath, draws the terrain base outline, and fills
        /// PLines4Table slots 0 to 11 with labelled outlines.
        /// </summary>
        private void DrawSlab()
        {
            //Slab
            slabPts = new double[12];

            // Starts at the head wall's inner top corner. With the example head wall that is x
            // 97.7, z 53.0.
            slabPts[0] = HighHeadWallPts[9];
            slabPts[1] = HighHeadWallPts[10];
            slabPts[2] = HighHeadWallPts[11];

            slabPts[3] = slabPts[0];
            slabPts[4] = slabPts[1];
            slabPts[5] = slabPts[2] - SlabDepth;

            // The far edge mirrors the near one about pt1: 100 + (100 - 97.7) = 102.3, giving a
            // width of Span + 0.6.
            slabPts[6] = pt1[0] + (pt1[0] - slabPts[0]);
            slabPts[7] = slabPts[4];
            slabPts[8] = slabPts[5];

            slabPts[9] = slabPts[6];
            slabPts[10] = slabPts[7];
            slabPts[11] = slabPts[2];

            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(slabPts);
            polyAbutment.Closed = true;
            regOBJECT[4] = AddRegionFrmClosedPolyLine(polyAbutment);

            //To Mirror the Abutment to left
            MirrorPt1[0] = pt1[0];
            // Mirror line: vertical through pt1 in the unrotated layout. The fields set here are
            // also used by the rail helpers and the table outlines.
            MirrorPt1[1] = pt1[1];
            MirrorPt1[2] = baseZ;

            MirrorPt2[0] = MirrorPt1[0];
            MirrorPt2[1] = MirrorPt1[1] + 1;
            MirrorPt2[2] = MirrorPt1[2];

            //Mirror the Abutment Shape to left
            for (int i = 0; i < regOBJECT.Length; i++)
            {
                // Mirroring happens before rotation, while the profiles still lie in the X-Z
                // layout. The slab is symmetric about this line, so its mirror coincides with it.
                regMrOBJECT[i] = (AcadRegion)regOBJECT[i].Mirror(MirrorPt1, MirrorPt2);
            }

            //Rotate the Abut and slab to polyline angle
            foreach (AcadRegion acadReg2d in regOBJECT)
            {
                // Rotates about PLStPoint by PLStAngle - π/2, so the +Y culvert direction of the
                // layout follows the start direction of the path.
                acadReg2d.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            }

            foreach (AcadRegion acadReg2d in regMrOBJECT)
            {
                acadReg2d.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            }
            //Draw the Abutment and Slab
            for (int j = 0; j < regOBJECT.Length; j++)
            {
                if (j == 0) { ManagerLayer("Slab_AbutmentHeadWall", GetAcadAcCmColor(255, 255, 255)); }
                if (j == 1) { ManagerLayer("Slab_AbutmentStep1", GetAcadAcCmColor(255, 255, 255)); }
                if (j == 2) { ManagerLayer("Slab_AbutmentStep2", GetAcadAcCmColor(255, 255, 255)); }
                if (j == 3) { ManagerLayer("Slab_AbutmentPcc", GetAcadAcCmColor(255, 255, 255)); }
                if (j == 4) { ManagerLayer("Slab_DeckSlab", GetAcadAcCmColor(255, 255, 255)); }
                if (j == 5) { ManagerLayer("Slab_BedBlock", GetAcadAcCmColor(255, 255, 255)); }

                // Each region is swept along the sloped path line. The current layer is switched
                // first, so each solid lands on its own layer.
                solidAbutment[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regOBJECT[j], lineCulvertPath);
                solidMrAbutment[j] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(regMrOBJECT[j], lineCulvertPath);
            }

            //To Delete the tempory objects
            foreach (AcadRegion acadReg2d in regOBJECT)
            {
                // The regions are deleted after the sweeps; the solids remain.
                acadReg2d.Delete();
            }
            // After these deletes, the mirrored slab solid is removed, because it overlaps the
            // unmirrored slab exactly.
            foreach (AcadRegion acadReg2d in regMrOBJECT)
            {
                acadReg2d.Delete();
            }

            //TO DELETE THE FOOTING OF ABUTMENT WHICH IS CUAUSING THE MIXING OF COLOR ZONES
            solidMrAbutment[4].Delete();


            //To Draw the AutoCAD Polylines as Grade Levels
            double[] polyLinePts = new double[8];
            // Local rectangle, hiding the field of the same name: from the Pcc's inner to outer
            // edge across, and CulLen along +Y, as x,y pairs.
            polyLinePts[0] = HighPccPts[0];
            polyLinePts[1] = HighPccPts[1];
            polyLinePts[2] = HighPccPts[6];
            polyLinePts[3] = polyLinePts[1];
            polyLinePts[4] = polyLinePts[2];
            polyLinePts[5] = polyLinePts[3] + CulLen;
            polyLinePts[6] = polyLinePts[0];
            polyLinePts[7] = polyLinePts[5];

            // The temporary outline and its mirror exist only to give rotated corner coordinates;
            // both are deleted at the end of the method.
            AcadLWPolyline PolyTemporary = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(polyLinePts);
            PolyTemporary.Closed = true;
            PolyTemporary.color = ACAD_COLOR.acBlue;


            // Mirrored before rotation, like the solids, so both rectangles share the same
            // rotation about PLStPoint.
            AcadLWPolyline PolyTemporary1 = (AcadLWPolyline)PolyTemporary.Mirror(MirrorPt1, MirrorPt2);

            // After rotation the rectangles run CulLen along the start direction of the path in a
            // straight line, not along any bends.
            PolyTemporary.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PolyTemporary1.Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            //Left Final polyline
            double[] Vertices = (double[])PolyTemporary.Coordinates;
            double[] Vertices1 = (double[])PolyTemporary1.Coordinates;

            // Takes the two outer corners of each rotated rectangle, so the new outline spans from
            // one abutment's outer Pcc edge to the other's.
            polyLinePts[0] = Vertices[2];
            polyLinePts[1] = Vertices[3];
            polyLinePts[2] = Vertices[4];
            polyLinePts[3] = Vertices[5];
            polyLinePts[4] = Vertices1[4];
            polyLinePts[5] = Vertices1[5];
            polyLinePts[6] = Vertices1[2];
            polyLinePts[7] = Vertices1[3];

            // The abutment base outline goes in slot 0 of the terrain set.
            PLinesTerrian[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddLightWeightPolyline(polyLinePts);
            PLinesTerrian[0].Closed = true;
            PLinesTerrian[0].color = ACAD_COLOR.acBlue;
            // Sits at the Pcc underside, the elevation the terrain sort uses.
            PLinesTerrian[0].Elevation = HighPccPts[5];

            //Left Base lines near to program 1
            Points3D[0] = polyLinePts[0];
            // Slot 0: the base outline at UpStreamLevel - 1.6 on its first two vertices and
            // DownStreamLevel - 1.6 on the far two, which gives the outline the slope of the
            // culvert.
            Points3D[1] = polyLinePts[1];
            Points3D[2] = UpStreamLevel - 1.6;

            Points3D[3] = polyLinePts[2];
            Points3D[4] = polyLinePts[3];
            Points3D[5] = Points3D[2];

            Points3D[6] = polyLinePts[4];
            Points3D[7] = polyLinePts[5];
            Points3D[8] = DownStreamLevel - 1.6;

            Points3D[9] = polyLinePts[6];
            Points3D[10] = polyLinePts[7];
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;
            PLines4Table[int3Dnumbering].Closed = true;
            double[] PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;
            ////For Numbering
            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                // One "Pt" label per vertex triple, numbered in the order of the slots.
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }
            // Moves to the next slot.
            int3Dnumbering++;
            //Left Base lines near to Cannal
            polyLinePts = (double[])PolyTemporary.Coordinates;

            // Slot 1 reuses the near rotated rectangle at 1.4 below each stream level, 0.2 above
            // slot 0.
            Points3D[0] = polyLinePts[0];
            Points3D[1] = polyLinePts[1];
            Points3D[2] = UpStreamLevel - 1.4;

            Points3D[3] = polyLinePts[2];
            Points3D[4] = polyLinePts[3];
            Points3D[5] = Points3D[2];

            Points3D[6] = polyLinePts[4];
            Points3D[7] = polyLinePts[5];
            Points3D[8] = DownStreamLevel - 1.4;

            Points3D[9] = polyLinePts[6];
            Points3D[10] = polyLinePts[7];
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            ////For Numbering
            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }
            int3Dnumbering++;
            //For Right Side in the Cut Portion
            //Right Base lines near to program1
            polyLinePts = (double[])PolyTemporary1.Coordinates;

            // Slot 2 is the mirrored rectangle at the same 1.4 offset.
            Points3D[0] = polyLinePts[0];
            Points3D[1] = polyLinePts[1];
            Points3D[2] = UpStreamLevel - 1.4;

            Points3D[3] = polyLinePts[2];
            Points3D[4] = polyLinePts[3];
            Points3D[5] = Points3D[2];

            Points3D[6] = polyLinePts[4];
            Points3D[7] = polyLinePts[5];
            Points3D[8] = DownStreamLevel - 1.4;

            Points3D[9] = polyLinePts[6];
            Points3D[10] = polyLinePts[7];
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;

            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            ////For Numbering
            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }
            int3Dnumbering++;
            //For Right Side in the Cut Portion
            //Right Base lines near to Cannal
            Points3D[0] = AbutStepPts[39];
            // Slot 3 is built from the unrotated step corners, so it is mirrored into slot 4 and
            // both are rotated afterwards. The same pattern repeats for slots 5 and 6, 7 and 8,
            // and 9 and 10.
            Points3D[1] = AbutStepPts[40];
            Points3D[2] = UpStreamLevel - 1.4;

            Points3D[3] = AbutStepPts[42];
            Points3D[4] = AbutStepPts[43];
            Points3D[5] = Points3D[2];

            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + CulLen;
            Points3D[8] = DownStreamLevel - 1.4;

            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + CulLen;
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;

            int3Dnumbering++;
            // The mirror is taken before either is rotated, so both share the same rotation about
            // PLStPoint.
            PLines4Table[int3Dnumbering] = (Acad3DPolyline)PLines4Table[int3Dnumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            // Both the mirror and its source turn by the start rotation rule before they are
            // labelled.
            PLines4Table[int3Dnumbering].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PLines4Table[int3Dnumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering - 1].Coordinates;

            // Labels are added after rotation, so each label stands at a final vertex position.
            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
            }

            //Below is Bedblock
            int3Dnumbering++;


            // Bed block outline at the stream levels. It starts at the top-back corner of the
            // stepped block, which in the example is x 96.4.
            Points3D[0] = AbutStepPts[45];
            Points3D[1] = AbutStepPts[46];
            Points3D[2] = UpStreamLevel;

            // Width 0.2 + AbutBaseWidth reaches the stepped block's first vertex: 96.4 + 1.7 =
            // 98.1.
            Points3D[3] = Points3D[0] + 0.2 + AbutBaseWidth;
            Points3D[4] = Points3D[1];
            Points3D[5] = Points3D[2];

            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + CulLen;
            Points3D[8] = DownStreamLevel;

            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + CulLen;
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;

            int3Dnumbering++;
            PLines4Table[int3Dnumbering] = (Acad3DPolyline)PLines4Table[int3Dnumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            PLines4Table[int3Dnumbering].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PLines4Table[int3Dnumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering - 1].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
            }

            //lEFT BOTTOM
            int3Dnumbering++;
            // Footing bottom edge from the inner corner to AbutBaseWidth outward, placed at the
            // stream levels themselves.
            Points3D[0] = HighFootingPts[3];
            Points3D[1] = HighFootingPts[4];
            Points3D[2] = UpStreamLevel;

            Points3D[3] = HighFootingPts[6];
            Points3D[4] = HighFootingPts[7];
            Points3D[5] = Points3D[2];

            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + CulLen;
            Points3D[8] = DownStreamLevel;

            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + CulLen;
            Points3D[11] = Points3D[8];

            //Left bottom
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;

            //Right Bottom
            int3Dnumbering++;
            PLines4Table[int3Dnumbering] = (Acad3DPolyline)PLines4Table[int3Dnumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            PLines4Table[int3Dnumbering].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PLines4Table[int3Dnumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering - 1].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;
            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            //LeftTop
            int3Dnumbering++;
            // Head wall base band, at the same level as the first head wall vertex at each end.
            Points3D[0] = HighHeadWallPts[0];
            Points3D[1] = HighHeadWallPts[1];
            Points3D[2] = UpStreamLevel + AbutH1 - SlabDepth - 0.2;

            Points3D[3] = HighHeadWallPts[3];
            Points3D[4] = HighHeadWallPts[4];
            Points3D[5] = Points3D[2];

            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + CulLen;
            Points3D[8] = DownStreamLevel + AbutH1 - SlabDepth - 0.2;

            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + CulLen;
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;

            int3Dnumbering++;
            PLines4Table[int3Dnumbering] = (Acad3DPolyline)PLines4Table[int3Dnumbering - 1].Mirror(MirrorPt1, MirrorPt2);

            PLines4Table[int3Dnumbering].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PLines4Table[int3Dnumbering - 1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            //////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering - 1].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            //////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
            }

            //Deck Slab
            int3Dnumbering++;
            // Deck slab top at the stream level plus AbutH1. It spans Span/2 + 0.7 on both sides
            // of PLStPoint, from 97.3 to 102.7 in the example, the outer faces of both head walls.
            Points3D[0] = PLStPoint[0] - Span / 2 - 0.7;
            Points3D[1] = HighHeadWallPts[1];
            Points3D[2] = UpStreamLevel + AbutH1;

            // This outline spans both sides, so unlike the others it is not mirrored.
            Points3D[3] = PLStPoint[0] + Span / 2 + 0.7;
            Points3D[4] = HighHeadWallPts[4];
            Points3D[5] = Points3D[2];

            Points3D[6] = Points3D[3];
            Points3D[7] = Points3D[4] + CulLen;
            Points3D[8] = DownStreamLevel + AbutH1;

            Points3D[9] = Points3D[0];
            Points3D[10] = Points3D[1] + CulLen;
            Points3D[11] = Points3D[8];

            //To Create Array of 3DPolyLines
            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Points3D);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acRed;
            // Rotated alone, and labelled afterwards.
            PLines4Table[int3Dnumbering].Rotate(PLStPoint, PLStAngle - Math.PI / 2);

            ////For Numbering
            PLinePoints = (double[])PLines4Table[int3Dnumbering].Coordinates;

            for (int j = 0; j < PLinePoints.Length; j = j + 3)
            {
                InsertPt[0] = PLinePoints[j];
                InsertPt[1] = PLinePoints[j + 1];
                InsertPt[2] = PLinePoints[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);

            }

            //To Delete the tempory objects
            PolyTemporary.Delete();
            PolyTemporary1.Delete();
        }

        /// <summary>
        /// Kerb across the deck: a rectangle from the head wall's outer top corner, kerbHeight
        /// tall, mirrored in width about pt1, and swept kerbWidth along +Y. A copy goes to the path
        /// end. Slots 12 and 13 get its top face.
        /// </summary>
        private void DrawCrashBarrier() //8
        {
            CrashPts = new double[12];

            // Starts at x 97.3 and the top level 53.0 in the example. The far edge is 100 + 2.7 =
            // 102.7.
            CrashPts[0] = HighHeadWallPts[6];
            CrashPts[1] = HighHeadWallPts[10];
            CrashPts[2] = HighHeadWallPts[11];

            CrashPts[3] = CrashPts[0];
            CrashPts[4] = CrashPts[1];
            CrashPts[5] = CrashPts[2] + kerbHeight;

            CrashPts[6] = pt1[0] + (pt1[0] - CrashPts[0]);
            CrashPts[7] = CrashPts[4];
            CrashPts[8] = CrashPts[5];

            CrashPts[9] = CrashPts[6];
            CrashPts[10] = CrashPts[7];
            CrashPts[11] = CrashPts[2];
            
            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
            polyAbutment.Closed = true;
            // The profile becomes a region for the sweep and is deleted after it.
            AcadRegion crashAbutmentRegion = AddRegionFrmClosedPolyLine(polyAbutment);

            
            StartPt[0] = HighHeadWallPts[0];
            StartPt[1] = HighHeadWallPts[1];
            StartPt[2] = HighHeadWallPts[2];

            EndPt[0] = StartPt[0];
            // Sweep line of length kerbWidth along +Y, which after rotation runs along the start
            // direction.
            EndPt[1] = StartPt[1] + kerbWidth;
            EndPt[2] = StartPt[2];

            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            // The copy below is taken before the rotation, so start and end can each get their own
            // angle.
            Acad3DSolid crashUSSolid = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(crashAbutmentRegion, lineObj);
            Acad3DSolid crashUSSolid1 = (Acad3DSolid)crashUSSolid.Copy();
            
            // The copy moves by the start-to-end vector of the converted path line.
            crashUSSolid1.Move(PLStPoint, PLEndPoint);
           
            crashUSSolid.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            // The end copy turns about PLEndPoint by PLEndAngle - π/2, the same rule used for the
            // end wings.
            crashUSSolid1.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);

            crashAbutmentRegion.Delete();
            lineObj.Delete();

            // Advances past slot 11, the last slot DrawSlab filled.
            int3Dnumbering++;
            double[] cbObj = new double[12];

            // Top face of the kerb: its two top corners, then the same corners kerbWidth along +Y,
            // all at the kerb top level.
            cbObj[0] = CrashPts[3];
            cbObj[1] = CrashPts[4];
            cbObj[2] = CrashPts[5];

            cbObj[3] = CrashPts[6];
            cbObj[4] = CrashPts[7];
            cbObj[5] = CrashPts[8];

            cbObj[6] = cbObj[3];
            cbObj[7] = cbObj[4] + kerbWidth;
            cbObj[8] = cbObj[2];

            cbObj[9] = cbObj[0];
            cbObj[10] = cbObj[7];
            cbObj[11] = cbObj[8];

            PLines4Table[int3Dnumbering] = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(cbObj);
            PLines4Table[int3Dnumbering].Closed = true;
            PLines4Table[int3Dnumbering].color = ACAD_COLOR.acBlue;

            int3Dnumbering++;
            // The copy is taken and moved before any rotation, so slot 13 carries only the end
            // rotation.
            PLines4Table[int3Dnumbering] = (Acad3DPolyline)PLines4Table[int3Dnumbering - 1].Copy();

            PLines4Table[int3Dnumbering].Move(PLStPoint, PLEndPoint);

            // The start face turns about the start, and the end face about the end.
            PLines4Table[int3Dnumbering-1].Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            PLines4Table[int3Dnumbering].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);

            ////For Numbering
            cbObj = (double[])PLines4Table[int3Dnumbering - 1].Coordinates;

            // Labels continue the running number from the slab outlines.
            for (int j = 0; j < cbObj.Length; j = j + 3)
            {
                InsertPt[0] = cbObj[j];
                InsertPt[1] = cbObj[j + 1];
                InsertPt[2] = cbObj[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
            }

            ////For Numbering
            cbObj = (double[])PLines4Table[int3Dnumbering].Coordinates;

            for (int j = 0; j < cbObj.Length; j = j + 3)
            {
                InsertPt[0] = cbObj[j];
                InsertPt[1] = cbObj[j + 1];
                InsertPt[2] = cbObj[j + 2];

                textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + (intNumbering++), InsertPt, 0.1);
            }
        }

        /// <summary>
        /// Three square posts, 0.3 by 0.3, standing 1.0 high on the kerb top. The mirrored set goes
        /// to the path end. Railing reads the post solids, so this must run first.
        /// </summary>
        private void DrawRailPost() //Rail post Provided for the safety of public by
        {
            solidRailPipe = new Acad3DSolid[3];
            solidMrRailPipe = new Acad3DSolid[3];
            railPostPts = new double[12];

            // The first post sits on the kerb's outer top corner, at kerb top level.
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
            AcadRegion railPostRegion = AddRegionFrmClosedPolyLine(polyAbutment);


            StartPt[0] = railPostPts[0];
            StartPt[1] = railPostPts[1];
            StartPt[2] = railPostPts[2];

            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] ;
            // The sweep line is vertical, so the post rises 1.0 from the kerb top.
            EndPt[2] = StartPt[2] + 1.0;

            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            solidRailPipe[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(railPostRegion, lineObj);

            // Half the kerb width. With a width of 5.4 the copies go 2.4 and 5.1 along x, so the
            // posts span 97.3 to 97.6, 99.7 to 100.0 and 102.4 to 102.7.
            double spacePipe = CrashPts[6] - CrashPts[3];
            double gapBetPipe = spacePipe / 2.0;

            MovePt1[0] = railPostPts[0];
            MovePt1[1] = railPostPts[1];
            MovePt1[2] = railPostPts[2];
            
                       
            for (int i = 1; i < solidRailPipe.Length; i++)
            {
                // Subtracting 0.3 keeps the last post flush with the far kerb edge.
                MovePt2[0] = MovePt1[0] + i * gapBetPipe-0.3;
                MovePt2[1] = MovePt1[1];
                MovePt2[2] = MovePt1[2];

                solidRailPipe[i] = (Acad3DSolid)solidRailPipe[0].Copy();
                solidRailPipe[i].Move(MovePt1, MovePt2);
            }

            //To Move the Pipes to Left Junciton
            for (int i = 0; i < solidRailPipe.Length; i++)
            {
                // Mirrored about the line set in DrawSlab, before any rotation.
                solidMrRailPipe[i] = (Acad3DSolid)solidRailPipe[i].Mirror(MirrorPt1, MirrorPt2);
            }

            Acad3DSolid eachRailPipe;
            foreach (Acad3DSolid eachRailPipeObj in solidRailPipe)
            {
                eachRailPipe = eachRailPipeObj;
                eachRailPipe.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            }

            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];

            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];

            foreach (Acad3DSolid eachRailPipeObj in solidMrRailPipe)
            {
                eachRailPipe = eachRailPipeObj;

                // Mirrored posts move from the path start to the path end, then turn by the end
                // angle.
                eachRailPipe.Move(PLStPoint, PLEndPoint);
                eachRailPipe.Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
            }            

            railPostRegion.Delete();
            lineObj.Delete();
        }

        /// <summary>
        /// Two rails of section 0.25 high, 0.25 and 0.75 above the kerb top, each swept 0.3 along
        /// +Y. Copies go to the path end. Each rail then has copies of the matching posts
        /// subtracted.
        /// </summary>
        private void Railing() //CBC Rail
        {
            solidRailing1 = new Acad3DSolid[2];
            solidMrRailing1 = new Acad3DSolid[2];
            railingPts = new double[12];

            railingPts[0] = CrashPts[3];
            railingPts[1] = CrashPts[4];
            // Starts 0.25 above the kerb top at the kerb's outer edge. The second rail is the same
            // profile 0.5 higher.
            railingPts[2] = CrashPts[5] + 0.25;

            railingPts[3] = railingPts[0];
            railingPts[4] = railingPts[1];
            railingPts[5] = railingPts[2] + 0.25;

            // The far edge mirrors the near one about pt1, so the rail spans the whole kerb top.
            railingPts[6] = pt1[0] + (pt1[0] - railingPts[0]);
            railingPts[7] = railingPts[4];
            railingPts[8] = railingPts[5];

            railingPts[9] = railingPts[6];
            railingPts[10] = railingPts[7];
            railingPts[11] = railingPts[2];
            
            polyAbutment = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(railingPts);
            polyAbutment.Closed = true;
            AcadRegion railingRegion = AddRegionFrmClosedPolyLine(polyAbutment);


            StartPt[0] = HighHeadWallPts[0];
            StartPt[1] = HighHeadWallPts[1];
            StartPt[2] = HighHeadWallPts[2];

            EndPt[0] = StartPt[0];
            EndPt[1] = StartPt[1] + 0.3;
            EndPt[2] = StartPt[2];

            lineObj = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);

            // The sweep line runs 0.3 along +Y from the head wall base corner, the same length as
            // the post size.
            solidRailing1[0] = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(railingRegion, lineObj);

            MovePt1[0] = railingPts[0];
            MovePt1[1] = railingPts[1];
            MovePt1[2] = railingPts[2];

            MovePt2[0] = railingPts[0];
            MovePt2[1] = railingPts[1];
            MovePt2[2] = railingPts[2]+0.5;

            // The upper rail is a copy shifted 0.5 upward.
            solidRailing1[1] = (Acad3DSolid)solidRailing1[0].Copy();
            solidRailing1[1].Move(MovePt1, MovePt2);


            MovePt1[0] = BasePt[0];
            MovePt1[1] = BasePt[1];
            MovePt1[2] = BasePt[2];

            MovePt2[0] = RtBasePt[0];
            MovePt2[1] = RtBasePt[1];
            MovePt2[2] = RtBasePt[2];

            for (int i = 0; i < solidRailing1.Length; i++)
            {
                // The end rails are copied before the start rails are rotated, then moved and
                // rotated with the end rule, so they meet the mirrored posts.
                solidMrRailing1[i] = (Acad3DSolid)solidRailing1[i].Copy();

                solidMrRailing1[i].Move(PLStPoint, PLEndPoint);
                
                solidMrRailing1[i].Rotate(PLEndPoint, PLEndAngle - Math.PI / 2);
            }
            Acad3DSolid eachRailPipe;

            foreach (Acad3DSolid eachRailPipeObj in solidRailing1)
            {
                eachRailPipe = eachRailPipeObj;
                
                eachRailPipe.Rotate(PLStPoint, PLStAngle - Math.PI / 2);
            }

            // Copies of the posts are subtracted so the posts themselves remain. This needs the
            // posts already rotated, which DrawRailPost does.
            for (int i = 0; i < solidRailPipe.Length; i++)
            {
                Acad3DSolid temp = (Acad3DSolid)solidRailPipe[i].Copy();
                solidRailing1[0].Boolean(AcBooleanType.acSubtraction, temp);
                
            }

            for (int i = 0; i < solidRailPipe.Length; i++)
            {
                Acad3DSolid temp = (Acad3DSolid)solidRailPipe[i].Copy();
                solidRailing1[1].Boolean(AcBooleanType.acSubtraction, temp);
            }

            // End rails are cut with the mirrored posts, which were moved and rotated to the same
            // end position.
            for (int i = 0; i < solidMrRailPipe.Length; i++)
            {
                Acad3DSolid temp = (Acad3DSolid)solidMrRailPipe[i].Copy();
                solidMrRailing1[1].Boolean(AcBooleanType.acSubtraction, temp);
            }
            for (int i = 0; i < solidMrRailPipe.Length; i++)
            {
                Acad3DSolid temp = (Acad3DSolid)solidMrRailPipe[i].Copy();
                solidMrRailing1[0].Boolean(AcBooleanType.acSubtraction, temp);
            }

            railingRegion.Delete();
            lineObj.Delete();
        }
    }
}
