/*
 * Levels a building pad at a chosen excavation level and rebuilds the terrain triangulation around
 * it, drawing optional cross-sections in AutoCAD along the way. It first sweeps horizontal lines
 * across the pad boundary and compares the terrain profile on each inside chord with the flat pad
 * level. Each result is recorded as a cross-section row and, when asked, drawn and labelled above
 * a picked base point. It then walks every vertex of a resegmented, counter-clockwise boundary,
 * projects a line outward along the corner bisector and builds a cut or fill slope from it,
 * collecting toe points. Finally it merges pad, toe and slope points into the shared PointsList,
 * retriangulates into TriangleList, and applies the pad outline and toe loop as break lines that
 * are also appended to LevelPadBreakLines.
 */
namespace TerrainLib
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using AEC.DelaunayTriangulator;
    using Autodesk.AutoCAD.Interop;
    using Autodesk.AutoCAD.Interop.Common;
    using System.Collections.Generic;

    ///<summary>
    /// Description:BL class file contains all business logic. 
    /// </summary>
    public static partial class BL
    {

        ///<summary>
        ///Function Name: LevelPad() 
        ///Function Purpose:To level terrain surface within the building pad boundary
        ///Inputs:
        ///     1) ListNewTriangles: triangles of the terrain surface
        ///     2) drBoundary: boundary row with cut/fill slopes and levels of the pad
        ///     3) plTerrainBoundary: AutoCAD Polyline, external boundary of building pad 
        ///     4) ExcavationLevel: Double, level at which the pad is levelled
        ///     5) CSIntervels: Double, cross section interval
        ///     6) DrawCSsonCAD: Boolean, draw cross sections on the drawing
        ///     7) bw: BackgroundWorker, used for progress and cancellation
        ///Outputs:
        ///      1) LevelPadBreakLines is appended with the break lines of the level pad
        ///</summary>
        public static void LevelPad(ref List<Triangle> ListNewTriangles, ref List<Point> NewTrPoints, TerrainData.BoundaryRow drBoundary, 
            ref AcadLWPolyline plTerrainBoundary, double ExcavationLevel, 
            double SlopeDef_Cut, double SlopeDef_Fill, 
            double BermConst, double CSIntervels, bool DrawCSsonCAD, 
            BackgroundWorker bw, ref ArrayList LevelPadBreakLines)
        {
            try
            {
                DelaunayTriangulation2d dt = new DelaunayTriangulation2d();

                // The cut slope comes from the boundary row rather than the parameter, while the
                // fill slope keeps the passed value; either one falls back to 0.1 when it is zero.
                SlopeDef_Cut = drBoundary.Cut; 	          //Setting 10% strip of Cut slope
                if (SlopeDef_Cut == 0)
                    SlopeDef_Cut = 0.1;

                if (SlopeDef_Fill == 0)
                    SlopeDef_Fill = 0.1;

                List<Point> NewDeluancyPoints = new List<Point>();
                ListNewTriangles = new List<Triangle>();

                // The caller's ListNewTriangles is replaced by a fresh triangulation of the shared
                // PointsList, so terrain heights are sampled from the surface as it stands before
                // this pad changes it.
                ListNewTriangles = dt.Triangulate(PointsList, "202019042007");

                AcadEntity entObj = null;

                objACAD.ZoomExtents();

                double[] arrCoordinates;
                double[] arrExBoundaryCoordinates = (double[])plTerrainBoundary.Coordinates;
                double[] arrExBoundaryCoordinates3d;
                object MinPt = null, MaxPt = null;
                double[] p1, p2, p3 = null, p4 = null, TextPtl = null;
                double[] pMinPt = new double[3];
                double[] CrossSection_Base_Pt = null;
                double[] Xline_Minpt, Xline_Maxpt;
                double[] Xline_StartPt = new double[3];
                double[] Xline_EndPt = new double[3];
                double[] NodesArray;
                double[] intptsArray = null;

                arrExBoundaryCoordinates3d = new double[arrExBoundaryCoordinates.Length * 3 / 2];
                double counter = 0;

                double intVar;
                double theta = 0, AntiDepthOfTerrain = 0;
                double[] CrossSection0_StartPoint = new double[3];
                double[] CrossSection0_EndPoint = new double[3];
                double[] CrossSection1_StartPoint = null;
                double[] CrossSection1_EndPoint = null;
                double CrossSectionRise = 0, CrossSectionRun = 0;
                List<double> sorted_arExBoundaryCoordinates = new List<double>();
                double[] SlopeLineStartPt = new double[3];
                double[] SlopeLineEndPt = new double[3];

                double csGap = 10;

                List<ArrayList[]> HashTbl_CrossSections = new List<ArrayList[]>();
                List<double> sortedLevelPadSlopeArea = new List<double>();
                ArrayList CS = new ArrayList();


                //Pickup Cross Section base point on the drawing
                if (DrawCSsonCAD)
                {
                    // The user picks where the cross-section drawings go; when drawing is off, the
                    // base point is the origin, so the section coordinates are still computed but
                    // offset from (0,0,0).
                    iMsgBox("Pickup cross-section base point on the drawing.");
                    if (GetAcadStatus())
                        CrossSection_Base_Pt = (double[])objACAD.ActiveDocument.Utility.GetPoint(Missing.Value, "Pickup Cross Section base point on the drawing");
                }
                else
                    CrossSection_Base_Pt = new double[3];


                // Each AutoCAD call below is guarded by GetAcadStatus() and skipped when it
                // returns false; entities added afterwards go onto the "CrossSections" layer.
                if (GetAcadStatus())
                {
                    objACAD.ActiveDocument.ActiveLayer = objACAD.ActiveDocument.Layers.Item("CrossSections");
                }

                // The boundary is moved to the excavation level so that it and the xlines created
                // below, whose points have Z = ExcavationLevel, lie at the same height for
                // IntersectWith.
                if (GetAcadStatus())
                    plTerrainBoundary.Elevation = ExcavationLevel;

                if (GetAcadStatus())
                    plTerrainBoundary.Layer = "0";

                // The bounding box sets the sweep range: xlines run from its minimum Y to its
                // maximum Y.
                if (GetAcadStatus())
                    plTerrainBoundary.GetBoundingBox(out MinPt, out MaxPt);

                // The check below compares the list's last (x,y) pair with the first vertex,
                // rounded to 0.1, and drops that pair while they match, then appends the first
                // vertex once. For example, (0,0),(10,0),(10,10),(0,10),(0,0) loses its trailing
                // (0,0) and gets it back, giving exactly one closing duplicate.
                arrCoordinates = (double[])plTerrainBoundary.Coordinates;
                sorted_arExBoundaryCoordinates = new List<double>();
                sorted_arExBoundaryCoordinates.AddRange(arrCoordinates);
                bool duplication_flag = true;
                do
                {
                    if (System.Math.Round(arrCoordinates[0], 1) == System.Math.Round(arrCoordinates[sorted_arExBoundaryCoordinates.Count - 2], 1) &&
                        System.Math.Round(arrCoordinates[1], 1) == System.Math.Round(arrCoordinates[sorted_arExBoundaryCoordinates.Count - 1], 1))
                    {
                        sorted_arExBoundaryCoordinates.RemoveAt(sorted_arExBoundaryCoordinates.Count - 1);
                        sorted_arExBoundaryCoordinates.RemoveAt(sorted_arExBoundaryCoordinates.Count - 1);
                    }
                    else
                        duplication_flag = false;
                } while (duplication_flag == true);
                sorted_arExBoundaryCoordinates.Add(arrCoordinates[0]);
                sorted_arExBoundaryCoordinates.Add(arrCoordinates[1]);

                arrCoordinates = sorted_arExBoundaryCoordinates.ToArray();

                Xline_Minpt = (double[])MinPt;
                Xline_Maxpt = (double[])MaxPt;

                // Horizontal section lines are spaced CSIntervels apart, and the last one is
                // clamped to the top of the box. With Y from 0 to 25 and an interval of 10, the
                // levels are 0, 10, 20 and 25. With Y from 0 to 20, they are 0, 10 and 20, since
                // 30 fails the loop test.
                for (double XlineLevel = Xline_Minpt[1]; XlineLevel < Xline_Maxpt[1] + CSIntervels; XlineLevel += CSIntervels)
                {
                    // Cancelling returns at once; no cross-section totals are written for this
                    // line or any later one.
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }


                    if (XlineLevel > Xline_Maxpt[1])
                        XlineLevel = Xline_Maxpt[1];

                    Xline_StartPt[0] = Xline_Minpt[0];
                    Xline_EndPt[0] = Xline_Maxpt[0];
                    Xline_StartPt[1] = XlineLevel;
                    Xline_EndPt[1] = XlineLevel;
                    Xline_StartPt[2] = ExcavationLevel;
                    Xline_EndPt[2] = ExcavationLevel;

                    if (GetAcadStatus())
                        plTerrainBoundary.Elevation = ExcavationLevel;

                    AcadXline lnXline = null;

                    // The temporary xline exists only to find where this Y level crosses the
                    // boundary, and it is deleted right after the intersection.
                    if (GetAcadStatus())
                        lnXline = objACAD.ActiveDocument.ModelSpace.AddXline(Xline_StartPt, Xline_EndPt);

                    if (GetAcadStatus())
                        intptsArray = (double[])plTerrainBoundary.IntersectWith(lnXline, Autodesk.AutoCAD.Interop.Common.AcExtendOption.acExtendNone);

                    if (GetAcadStatus())
                        lnXline.Delete();

                    //Setting text point of the Cross Section label
                    TextPtl = new double[] { CrossSection_Base_Pt[0] - 3, CrossSection_Base_Pt[1] + ExcavationLevel + (counter * csGap), ExcavationLevel };

                    CrossSectionRise = 0;
                    CrossSectionRun = 0;
                    NodesArray = intptsArray;

                    // IntersectWith returns a flat x,y,z array, and points are keyed by x+y. Every
                    // point here shares the xline's Y, so an equal key means an equal X and the
                    // point is skipped as a duplicate, and sorting the keys orders the points by X
                    // along the line.
                    Hashtable AllAxisPts = new Hashtable();
                    ArrayList Arkeys = new ArrayList();

                    for (int i = 0; i < NodesArray.Length - 2; i = i + 3)
                    {
                        if (AllAxisPts.ContainsKey((double)NodesArray[i] + (double)NodesArray[i + 1]))
                            continue;
                        Arkeys.Add((double)NodesArray[i] + (double)NodesArray[i + 1]);
                        AllAxisPts.Add((double)NodesArray[i] + (double)NodesArray[i + 1],
                            new double[3] { (double)NodesArray[i], (double)NodesArray[i + 1], (double)NodesArray[i + 2] });
                    }
                    Arkeys.Sort();

                    // Sorted crossings are taken in pairs as entry and exit points of the
                    // boundary, so each pair is one chord inside the pad; an odd last crossing is
                    // left unpaired and ignored.
                    for (int i = 0; i < Arkeys.Count - 1; i = i + 2)
                    {
                        TextPtl = new double[] { CrossSection_Base_Pt[0] - 3, CrossSection_Base_Pt[1] + ExcavationLevel + (counter * csGap), ExcavationLevel };

                        CrossSection0_StartPoint = (double[])AllAxisPts[Arkeys[i]];
                        CrossSection0_EndPoint = (double[])AllAxisPts[Arkeys[i + 1]];

                        if (DrawCSsonCAD)
                            if (GetAcadStatus())
                            {
                                AcadLine tempVar = objACAD.ActiveDocument.ModelSpace.AddLine(CrossSection0_StartPoint, CrossSection0_EndPoint);
                                // The section label is rotated to the chord's angle so it reads
                                // along the drawn chord.
                                objACAD.ActiveDocument.ModelSpace.AddText("CS " + counter, CrossSection0_StartPoint, TextHeight).Rotate(CrossSection0_StartPoint, tempVar.Angle);
                            }

                        // The flat pad line of the section drawing as two 2D points: from the base
                        // X to base X plus the chord length, both at ExcavationLevel + base Y +
                        // counter * csGap.
                        double[] arFillHieghtValues = new double[] { 0 + CrossSection_Base_Pt[0], ExcavationLevel + CrossSection_Base_Pt[1] +
                            (double)counter * csGap, MathFunctions.GetDistTwoPts2D(CrossSection0_StartPoint, CrossSection0_EndPoint) + 
                            CrossSection_Base_Pt[0], ExcavationLevel + CrossSection_Base_Pt[1] + (double)counter * csGap };

                        CrossSection1_StartPoint = new double[arFillHieghtValues.Length];

                        for (int l = 0; l < arFillHieghtValues.Length; l++)
                            CrossSection1_StartPoint[l] = arFillHieghtValues[l];

                        intVar = ExcavationLevel;

                        // theta is the chord direction in radians, used below to step sample
                        // points along the chord from its start.
                        theta = MathFunctions.GetAngleinDegreesOfLine2D(CrossSection0_StartPoint, CrossSection0_EndPoint) *
                            System.Math.PI / 180; //Converting angle into radians
                        AntiDepthOfTerrain = MathFunctions.GetDistTwoPts2D(CrossSection0_StartPoint, CrossSection0_EndPoint);

                        pMinPt[0] = CrossSection0_StartPoint[0];
                        pMinPt[1] = CrossSection0_StartPoint[1];
                        pMinPt[2] = CrossSection0_StartPoint[2];

                        List<double> CS_X = new List<double>();
                        List<double> CS_Y = new List<double>();

                        // Samples are spaced CSIntervels along the chord, and any k at or past the
                        // chord length is clamped to the chord end. With length 19 and interval
                        // 10, k takes 0, 10 and 20, and the 20 sample lands on the end at 19. With
                        // length 25, k stops at 20, because 30 exceeds 25 + 2.
                        for (double k = 0; k <= AntiDepthOfTerrain + 2; k = k + CSIntervels)
                        {
                            if (k >= AntiDepthOfTerrain)
                            {
                                pMinPt[0] = CrossSection0_StartPoint[0] + AntiDepthOfTerrain * System.Math.Cos(theta);
                                pMinPt[1] = CrossSection0_StartPoint[1] + AntiDepthOfTerrain * System.Math.Sin(theta);
                            }
                            else
                            {
                                pMinPt[0] = CrossSection0_StartPoint[0] + k * System.Math.Cos(theta);
                                pMinPt[1] = CrossSection0_StartPoint[1] + k * System.Math.Sin(theta);
                            }
                            pMinPt[2] = ExcavationLevel;

                            // Strictly interior samples become new points at the excavation level;
                            // they later join PointsList as the flat surface of the pad. Chord
                            // ends are left out because the boundary vertices are added
                            // separately.
                            if (k > 0 && k < AntiDepthOfTerrain)
                            {
                                tmpDeluancyPoint = new Point(pMinPt[0], pMinPt[1], pMinPt[2], drBoundary.Boundary);
                                if (NewDeluancyPoints.Contains(tmpDeluancyPoint) == false)
                                    NewDeluancyPoints.Add(new Point(pMinPt[0], pMinPt[1], pMinPt[2], drBoundary.Boundary));
                            }

                            // pMinPt goes in by ref, so the profile records whatever Z the call
                            // leaves in it. The horizontal distance from the chord start becomes
                            // the drawing X, and Z plus the base offset becomes the drawing Y.
                            if (MathFunctions.GetPlaneInnerPoint(ref pMinPt, ListNewTriangles, ScanRadius))
                            {
                                CS_Y.Add(pMinPt[1]);
                                CS_Y.Add(pMinPt[2]);
                                double tmpHorDist = MathFunctions.GetDistTwoPts2D(CrossSection0_StartPoint, pMinPt);
                                CS_X.Add(tmpHorDist + CrossSection_Base_Pt[0]);
                                CS_X.Add(pMinPt[2] + CrossSection_Base_Pt[1] + (double)counter * csGap);
                            }
                            else
                            {
                                double tmpHorDist = MathFunctions.GetDistTwoPts2D(CrossSection0_StartPoint, pMinPt);
                                CS_X.Add(tmpHorDist + CrossSection_Base_Pt[0]);
                                CS_X.Add(pMinPt[2] + CrossSection_Base_Pt[1] + (double)counter * csGap);
                            }
                        }

                        try
                        {
                            NodesArray = CS_X.ToArray();
                            p4 = CS_X.ToArray();
                            double[] ini_terrain = new double[p4.Length];
                            double[] sorted_terrain = new double[CrossSection1_StartPoint.Length];
                            for (int l = 0; l < p4.Length; l++)
                                ini_terrain[l] = p4[l];
                            for (int l = 0; l < CrossSection1_StartPoint.Length; l++)
                                sorted_terrain[l] = CrossSection1_StartPoint[l];

                            CrossSection1_EndPoint = new double[2];
                            CS = new ArrayList();
                            double ChordRise = 0, ChordRun = 0;

                            try
                            {
                                // The terrain profile is compared with the flat pad line.
                                // ChordRise and ChordRun come back as the two areas, later
                                // labelled Cut and Fill, and CS holds the closed polylines
                                // outlining them.
                                CS = MathFunctions.CrossSectionsOfTwoLines_Mod(p4, CrossSection1_StartPoint, 0, 0, 0, 0, 3, out ChordRise, out ChordRun, MathFunctions.CutandFillSlopes.Both, out CrossSection0_EndPoint, out CrossSection1_EndPoint);
                            }
                            catch
                            {
                                throw;
                            }

                            CrossSectionRise += ChordRise;
                            CrossSectionRun += ChordRun;
                            // Each chord's label, areas and area outlines are kept in
                            // HashTbl_CrossSections, while the totals below are summed over all
                            // chords of this xline.
                            HashTbl_CrossSections.Add(new ArrayList[] { new ArrayList { "CS " + counter, ChordRise, ChordRun },  CS });

                            if (DrawCSsonCAD)
                                foreach (object CS_Polyline in CS)
                                {
                                    objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((double[])CS_Polyline).Closed = true;
                                }
                        }
                        catch
                        {
                        }

                    }

                    try
                    {
                        // One row per xline stores the summed areas as text with three decimals
                        // and thousands separators, for example 1234.5 becomes "1,234.500"; a
                        // failing insert is ignored.
                        dsTerrainData.CrossSection.AddCrossSectionRow(drBoundary, "CS " + counter, CrossSectionRise.ToString("#,#0.000"), CrossSectionRun.ToString("#,#0.000"));
                    }
                    catch
                    {
                    }

                    if (DrawCSsonCAD)
                        objACAD.ActiveDocument.ModelSpace.AddText("CS " + counter + ": Cut Area-" +
                            CrossSectionRise.ToString("#,#0.000") + ": Fill Area-" + CrossSectionRun.ToString("#,#0.000"),
                            TextPtl, TextHeight);

                    // The totals are reset and counter advanced so the next xline gets its own
                    // label and vertical slot in the drawing.
                    CrossSectionRise = 0;
                    CrossSectionRun = 0;

                    counter++;
                }

                try
                {
                    // The boundary is made counter-clockwise before its coordinates and bulges are
                    // read, since the corner walk below visits the vertices in this order.
                    PolyLineToCounterClockWise(ref plTerrainBoundary);

                    double[] plTerrainBoundaryCoordinates = (double[])plTerrainBoundary.Coordinates;
                    object[] OffsetObjs = (object[])plTerrainBoundary.Offset(0.2);
                    AcadLWPolyline plOffsetedLevelPad = (AcadLWPolyline)OffsetObjs[0];

                    double[] offsetCoordinates = (double[])plOffsetedLevelPad.Coordinates;

                    sortedLevelPadSlopeArea = new List<double>();
                    List<double> bulges = new List<double>();
                    // One bulge is read per vertex, since the LW polyline coordinates are flat x,y
                    // pairs.
                    for (int b = 0; b < plTerrainBoundaryCoordinates.Length/2; b++)
                    {
                        bulges.Add(plTerrainBoundary.GetBulge(b));
                    }

                    // The boundary is split into points about CSIntervels apart, following arcs
                    // through their bulges. Item 0 holds the new flat x,y coordinates, and item 2
                    // lists the indices that are checked against the coordinate index i further
                    // down to mark arc segments.
                    List<object> tmpobjlist = MathFunctions.PolylineSegmentation(
                        System.Math.Abs(CSIntervels), plTerrainBoundary.Elevation, bulges, 
                        MathFunctions.PointsMode.NodesInterval, plTerrainBoundaryCoordinates);

                    List<double> plTBsegmentedCoordinates = (List<double>)tmpobjlist[0];
                    List<double> Tole_PolyLine_PtsArray = (List<double>)tmpobjlist[1];
                    List<int> bulgePolyLineSegments = (List<int>)tmpobjlist[2];

                    plTerrainBoundaryCoordinates = plTBsegmentedCoordinates.ToArray();

                    GetCornerSlopeLines2(plTerrainBoundaryCoordinates
                        , bulgePolyLineSegments.ToArray()
                        , drBoundary, ExcavationLevel);
        

                    double[] tmpP2_line_seg1 = new double[2];
                    double[] tmpP2_line_seg2 = new double[2];
                    double[] tmpP1_line_seg1 = new double[2];
                    double[] tmpP1_line_seg2 = new double[2];

                    double dblBisectionAngle = 0;
                    double dblAngle;
                    double dblAngle_line_seg1;
                    double dblAngle_line_seg2;
                    plOffsetedLevelPad.Delete();

                    // The resegmented outline is drawn only to be offset and then deleted. The
                    // offset copy is kept as plOffsetedLevelPad and deleted on cancel and at the
                    // end.
                    plOffsetedLevelPad = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(plTerrainBoundaryCoordinates);
                    OffsetObjs = (object[])plOffsetedLevelPad.Offset(0.2);
                    plOffsetedLevelPad.Delete();

                    plOffsetedLevelPad = (AcadLWPolyline)OffsetObjs[0];
                    offsetCoordinates = (double[])plOffsetedLevelPad.Coordinates;
                    // When the last vertex repeats the first (to 4 decimals), it is excluded from
                    // the walk. The vertex before it then serves as the initial previous
                    // neighbour, so the closing point is not treated as a corner of zero length.
                    int limit = plTerrainBoundaryCoordinates.Length - 1;

                    if (System.Math.Round(plTerrainBoundaryCoordinates[0], 4) == System.Math.Round(plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 2], 4) &&
                        System.Math.Round(plTerrainBoundaryCoordinates[1], 4) == System.Math.Round(plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 1], 4))
                    {
                        limit = plTerrainBoundaryCoordinates.Length - 3;
                        tmpP2_line_seg1[0] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 4];
                        tmpP2_line_seg1[1] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 3];
                    }
                    else
                    {
                        tmpP2_line_seg1[0] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 2];
                        tmpP2_line_seg1[1] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 1];
                    }

        			// Each boundary vertex is treated as a corner, with i indexing its x in the
        			// flat x,y array.
        			for(int i=0; i<limit;i=i+2)
                    {
						if (bw.CancellationPending)
						{
							bw.ReportProgress(0, "Cancelling process...");
							plOffsetedLevelPad.Delete();
							return;
						}

                        // The walk goes back from vertex i to the nearest earlier vertex at a
                        // different position (to 0.01). A negative index throws, and the catch
                        // wraps to the end of the array; for i = 0 this tries index -2 and falls
                        // back to Length - 2.
                        int j = 0;
                        do
                        {
                            try
                            {
                                tmpP2_line_seg1[0] = plTerrainBoundaryCoordinates[i - 2 + j];
                                tmpP2_line_seg1[1] = plTerrainBoundaryCoordinates[i - 1 + j];
                            }
                            catch
                            {
                                tmpP2_line_seg1[0] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 2 + j];
                                tmpP2_line_seg1[1] = plTerrainBoundaryCoordinates[plTerrainBoundaryCoordinates.Length - 1 + j];
                            }
                            tmpP1_line_seg1[0] = plTerrainBoundaryCoordinates[i];
                            tmpP1_line_seg1[1] = plTerrainBoundaryCoordinates[i + 1];

                            tmpP2_line_seg2[0] = plTerrainBoundaryCoordinates[i];
                            tmpP2_line_seg2[1] = plTerrainBoundaryCoordinates[i + 1];
                            j = j - 2;
                        } while (System.Math.Round(MathFunctions.GetDistTwoPts2D(tmpP2_line_seg1, tmpP1_line_seg1), 2) == 0);

                        // The walk goes forward to the next vertex at a different position. Past
                        // the end it wraps to the first vertex, and it stops if that is the
                        // current vertex itself, which leaves a zero-length segment that the check
                        // below rejects.
                        j = 0;
                        do
                        {
                            try
                            {
                                tmpP1_line_seg2[0] = plTerrainBoundaryCoordinates[i + 2 + j];
                                tmpP1_line_seg2[1] = plTerrainBoundaryCoordinates[i + 3 + j];
                            }
							catch (Exception)
							{
								tmpP1_line_seg2[0] = plTerrainBoundaryCoordinates[0];
								tmpP1_line_seg2[1] = plTerrainBoundaryCoordinates[1];
                                if(MathFunctions.GetDistTwoPts2D(tmpP2_line_seg2, tmpP1_line_seg2)==0)
                                {
                                    break;
                                }
							}
							j = j + 2;
                        } while (System.Math.Round(MathFunctions.GetDistTwoPts2D(tmpP2_line_seg2, tmpP1_line_seg2), 2) == 0);

                        // Only corners where both neighbouring segments have nonzero length get a
                        // slope line.
                        if (MathFunctions.GetDistTwoPts2D(tmpP2_line_seg1, tmpP1_line_seg1) != 0 &&
                            MathFunctions.GetDistTwoPts2D(tmpP2_line_seg2, tmpP1_line_seg2) != 0)
                        {

                            dblAngle_line_seg1 = MathFunctions.GetSlopeOfLine2D(tmpP2_line_seg1, tmpP1_line_seg1);
                            dblAngle_line_seg2 = MathFunctions.GetSlopeOfLine2D(tmpP2_line_seg2, tmpP1_line_seg2);


                            // The outgoing slope line follows the bisector of the two segment
                            // directions.
                            dblBisectionAngle = MathFunctions.GetBisectionAngleofTwoLines(dblAngle_line_seg1 * System.Math.PI / 180, dblAngle_line_seg2 * System.Math.PI / 180);

                            // Adding 360 to the second direction keeps the difference
                            // non-negative. With 350° in and 10° out, 370 - 350 gives 20°, so the
                            // half-angle dblAngle is 10°, or about 0.1745 rad.
                            if (dblAngle_line_seg2 < dblAngle_line_seg1)
                                dblAngle_line_seg2 = dblAngle_line_seg2 + 360;

                            dblAngle = ((dblAngle_line_seg2 - dblAngle_line_seg1) / 2) * System.Math.PI / 180;

                            p1 = new double[] { plTerrainBoundaryCoordinates[i], plTerrainBoundaryCoordinates[i + 1], ExcavationLevel };

                            double tmpOffsetPointHieght = 0;
                            // The height range to cover is picked by where the excavation level
                            // sits. Inside [MinLevel, MaxLevel] it is the full range; below, it is
                            // MaxLevel minus the excavation; above, it is the excavation minus
                            // MinLevel. The result is at least 10.
                            if (ExcavationLevel >= drBoundary.MinLevel && ExcavationLevel <= drBoundary.MaxLevel)
                                tmpOffsetPointHieght = drBoundary.MaxLevel - drBoundary.MinLevel;
                            else if (ExcavationLevel < drBoundary.MinLevel)
                                tmpOffsetPointHieght = drBoundary.MaxLevel - ExcavationLevel;
                            else if (ExcavationLevel > drBoundary.MaxLevel)
                                tmpOffsetPointHieght = ExcavationLevel - drBoundary.MinLevel;

                            if (tmpOffsetPointHieght < 10)
                                tmpOffsetPointHieght = 10;

                            // The height is scaled by the larger of Cut and Fill and by 1/cos of
                            // the half-angle, rounded, then increased by 50% and rounded again.
                            // With height 10, Cut 2, Fill 1.5 and half-angle 0, the result is 20,
                            // then 30, so p2 lies 30 units from the vertex along the bisector.
                            tmpOffsetPointHieght = System.Math.Abs(System.Math.Round((tmpOffsetPointHieght * (drBoundary.Cut > drBoundary.Fill ? drBoundary.Cut : drBoundary.Fill)) / System.Math.Cos(dblAngle), 0));
                            tmpOffsetPointHieght = tmpOffsetPointHieght + (0.5 * tmpOffsetPointHieght);
                            tmpOffsetPointHieght = System.Math.Round(tmpOffsetPointHieght, 0);
                            p2 = new double[] { (double)p1[0] + (tmpOffsetPointHieght * System.Math.Cos(dblBisectionAngle)),
                                (double)p1[1] + (tmpOffsetPointHieght * System.Math.Sin(dblBisectionAngle)), ExcavationLevel };

                            AntiDepthOfTerrain = MathFunctions.GetDistTwoPts2D(p1, p2);

                            theta = MathFunctions.GetAngleinDegreesOfLine2D(p1, p2) *
                                System.Math.PI / 180; //Converting angle into radians

                            intVar = MathFunctions.GetDistTwoPts2D(p1, p2);

                            GC.Collect();

                            // The k == 0 branch adds CSIntervels to k, and the loop step adds it
                            // again. With a positive interval, the body therefore runs a single
                            // time per corner.
                            for (double k = 0; k <= CSIntervels; k = k + CSIntervels)
                            {
                                if (bw.CancellationPending)
                                {
                                    bw.ReportProgress(0, "Cancelling process...");
                                    plOffsetedLevelPad.Delete();
                                    return;
                                }

                                if (k == 0)
                                {
                                    //IF k==0 then cut and fill of Cross Section parallel to Boundary slope will be calculated
                                    //It is calculated once

                                    double minSlope_inverse_Length;

                                    if (drBoundary.Cut > drBoundary.Fill)
                                        minSlope_inverse_Length = drBoundary.Cut;
                                    else
                                        minSlope_inverse_Length = drBoundary.Fill;

                                    // p3 and p4 are filled by ref with the terrain line from p1 to
                                    // p2: p3 is read as 3D points, and p4 is used as the drawing
                                    // profile. counter is passed by ref as well.
                                    GetGlineFromTerrain(ref ListNewTriangles, ref p3, ref p4, p1, p2, CrossSection_Base_Pt[0], CrossSection_Base_Pt[1], ref counter, csGap,
                                        ExcavationLevel, drBoundary.MinLevel, drBoundary.MaxLevel, minSlope_inverse_Length);

                                    CrossSection0_StartPoint = new double[p4.Length];
                                    p4.CopyTo(CrossSection0_StartPoint, 0);
                                    // A flat line at the pad level is built at the profile's first
                                    // X, and only its first point is used later as LevelLine.
                                    CrossSection0_EndPoint = new double[] { CrossSection0_StartPoint[0], ExcavationLevel + CrossSection_Base_Pt[1] + (counter * csGap), CrossSection0_StartPoint[0], ExcavationLevel + CrossSection_Base_Pt[1] + (counter * csGap) };
                                    CrossSection0_StartPoint = new double[p3.Length];
                                    p3.CopyTo(CrossSection0_StartPoint, 0);

                                    // The exact comparison of the first terrain point's Z with the
                                    // excavation level decides whether a slope is needed. When
                                    // they are equal, the corner point itself goes straight into
                                    // the toe list.
                                    if (CrossSection0_StartPoint[2] != ExcavationLevel)
                                    {
                                        double SlopeDirection;

                                        // Terrain above the pad needs a cut slope and terrain
                                        // below needs a fill slope. Either slope is divided by cos
                                        // of the half-angle because the line runs along the
                                        // bisector rather than square to the edge.
                                        if (CrossSection0_StartPoint[2] > ExcavationLevel)
                                        {
                                            minSlope_inverse_Length = SlopeDef_Cut / System.Math.Cos(dblAngle);
                                            SlopeDirection = 1;
                                        }
                                        else
                                        {
                                            minSlope_inverse_Length = (drBoundary.Fill != 0 ? drBoundary.Fill : SlopeDef_Fill) / System.Math.Cos(dblAngle);
                                            SlopeDirection = -1;
                                        }

                                        // Arc-segment corners are flagged to GetSlopedLine through
                                        // the bool argument. Its results feed
                                        // sortedLevelPadSlopeArea, the toe points used after this
                                        // loop.
                                        if (bulgePolyLineSegments.Contains(i))
                                            GetSlopedLine(ref ListNewTriangles, ref CrossSection1_StartPoint, p3, p4, 0.0, p1,
                                                minSlope_inverse_Length, SlopeDirection, CrossSection_Base_Pt[0], CrossSection_Base_Pt[1], ref counter, csGap,
                                                ExcavationLevel, ref sortedLevelPadSlopeArea, theta, true, drBoundary.Boundary);
                                        else
                                            GetSlopedLine(ref ListNewTriangles, ref CrossSection1_StartPoint, p3, p4, 0.0, p1,
                                                minSlope_inverse_Length, SlopeDirection, CrossSection_Base_Pt[0], CrossSection_Base_Pt[1], ref counter, csGap,
                                                ExcavationLevel, ref sortedLevelPadSlopeArea, theta, false, drBoundary.Boundary);

                                        CrossSection1_StartPoint = new double[CrossSection0_EndPoint.Length];
                                        CrossSection0_EndPoint.CopyTo(CrossSection1_StartPoint, 0);
                                        CrossSection0_EndPoint = new double[p3.Length];
                                        p3.CopyTo(CrossSection0_EndPoint, 0);

                                        SlopeLineStartPt[0] = CrossSection0_EndPoint[0];
                                        SlopeLineEndPt[0] = CrossSection0_EndPoint[3];
                                        SlopeLineStartPt[1] = CrossSection0_EndPoint[1];
                                        SlopeLineEndPt[1] = CrossSection0_EndPoint[4];
                                        SlopeLineStartPt[2] = CrossSection0_EndPoint[2];
                                        SlopeLineEndPt[2] = CrossSection0_EndPoint[5];

                                        double[] LevelLine = new double[] { CrossSection1_StartPoint[0], CrossSection1_StartPoint[1] };

                                        try
                                        {
                                            // This time the profile is compared with the pad line
                                            // using the slope ratio on both sides, so the areas
                                            // include the slope from the pad edge.
                                            CS = MathFunctions.CrossSectionsOfTwoLines_Mod(p4, LevelLine, 0, 0, minSlope_inverse_Length, minSlope_inverse_Length, 3, out CrossSectionRise, out CrossSectionRun, MathFunctions.CutandFillSlopes.Both, out CrossSection0_EndPoint, out CrossSection1_EndPoint);
                                        }
                                        catch
                                        {
                                            throw;
                                        }

                                        HashTbl_CrossSections.Add(new ArrayList[] { new ArrayList { "CS " + counter, CrossSectionRise, CrossSectionRun }, CS });

                                        if (DrawCSsonCAD)
                                            foreach (object CS_Polyline in CS)
                                            {
                                                objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((double[])CS_Polyline).Closed = true;
                                            }

                                        // A cut corner reports its whole area as cut and a fill
                                        // corner reports it as fill, by folding the other figure
                                        // into it and zeroing it.
                                        if (SlopeDirection == 1)
                                        {
                                            CrossSectionRise += CrossSectionRun;
                                            CrossSectionRun = 0;
                                        }
                                        else
                                        {
                                            CrossSectionRun += CrossSectionRise;
                                            CrossSectionRise = 0;
                                        }

                                        TextPtl = new double[] { CrossSection_Base_Pt[0] - 3, CrossSection_Base_Pt[1] + ExcavationLevel + (counter * csGap), ExcavationLevel };

                                        try
                                        {
                                            // Corner sections are stored as "CS_Slope n" rows,
                                            // next to the "CS n" rows from the sweep; a failing
                                            // insert is ignored.
                                            dsTerrainData.CrossSection.AddCrossSectionRow(drBoundary, "CS_Slope " + counter, CrossSectionRise.ToString("#,#0.000"), CrossSectionRun.ToString("#,#0.000"));
                                        }
                                        catch
                                        {
                                        }

                                        if (DrawCSsonCAD)
                                            objACAD.ActiveDocument.ModelSpace.AddText("CS_Slope " + counter + ": Cut Area-" +
                                                CrossSectionRise.ToString("#,#0.000") + ": Fill Area-" + CrossSectionRun.ToString("#,#0.000"),
                                                TextPtl, TextHeight);

                                        CrossSectionRise = 0;
                                        CrossSectionRun = 0;
                                        TextPtl = new double[3];
                                    }
                                    else
                                    {
                                        sortedLevelPadSlopeArea.Add((double)CrossSection0_StartPoint[0]);
                                        sortedLevelPadSlopeArea.Add((double)CrossSection0_StartPoint[1]);
                                        sortedLevelPadSlopeArea.Add((double)CrossSection0_StartPoint[2]);
                                    }
                                    k = k + CSIntervels;
                                }
								// counter advances once per corner, so corner sections take their
								// own vertical slots after the sweep's sections.
								CrossSectionRise = 0;
								CrossSectionRun = 0;
								counter++;
                            }
                        }
                    }

                    // Toe points are a flat x,y,z array in corner order, and they form the closed
                    // outer loop of the cut and fill area.
                    double[] sortedLevelPadSlopeAreadblArr = sortedLevelPadSlopeArea.ToArray();

                    // Existing terrain points inside the toe area are removed from PointsList
                    // before the pad and slope points replace them.
                    PointsList = RemovePointsOnSelectedArea(PointsList, 
                        sortedLevelPadSlopeAreadblArr, true, true);

                    List<AcadEntity> ToBevisibleEntList = new List<AcadEntity>();
                    double[] tmpLevelPadSlopeArea = new double[3];
					// Toe points are added with the boundary name plus " Toe". The Contains check
					// keeps a point from being added twice as far as Point's equality decides.
					for (int i = 0; i < sortedLevelPadSlopeAreadblArr.Length - 2; i = i + 3)
					{
						tmpDeluancyPoint = new Point(sortedLevelPadSlopeAreadblArr[i], sortedLevelPadSlopeAreadblArr[i + 1],
							sortedLevelPadSlopeAreadblArr[i + 2], drBoundary.Boundary + " Toe");
						if (!PointsList.Contains(tmpDeluancyPoint))
							PointsList.Add(new Point(sortedLevelPadSlopeAreadblArr[i], sortedLevelPadSlopeAreadblArr[i + 1], sortedLevelPadSlopeAreadblArr[i + 2], 
							drBoundary.Boundary + " Toe"));
					}



                    // The grid of interior pad points from the section sweep is added, giving the
                    // pad its flat surface.
                    foreach (Point tmpNewDpt in NewDeluancyPoints)
                    {
                        if (!PointsList.Contains(tmpNewDpt))
                            PointsList.Add(tmpNewDpt);
                    }

                    double[] dblLevelPadSlopePoint = new double[3];
                    Point tmpPt = null;
                    ArrayList SegmentedPoints = new ArrayList();
                    double[] tmpptary = null;

                    // The closed boundary outline as x,y,z triples at drBoundary.Level, used as
                    // the pad break line when no segment is an arc.
                    tmpptary = new double[arrCoordinates.Length * 3 / 2];
                    int ptCounter = 0;

                    for (int i = 0; i < arrCoordinates.Length; i = i + 2)
                    {
                        tmpptary[ptCounter++] = arrCoordinates[i];
                        tmpptary[ptCounter++] = arrCoordinates[i + 1];
                        tmpptary[ptCounter++] = drBoundary.Level;
                    }

                    // Every resegmented boundary vertex goes into PointsList at drBoundary.Level,
                    // which is not necessarily ExcavationLevel.
                    for (int i = 0; i < plTerrainBoundaryCoordinates.Length; i = i + 2)
                    {
                        tmpDeluancyPoint = new Point(plTerrainBoundaryCoordinates[i], plTerrainBoundaryCoordinates[i + 1],
                            drBoundary.Level, drBoundary.Boundary);
						if (!PointsList.Contains(tmpDeluancyPoint))
							PointsList.Add(tmpDeluancyPoint);
                    }
                    // A single nonzero bulge is enough to switch the pad break line to a finely
                    // segmented version of the arcs.
                    bool isBulge = false;

                    foreach (double tmpArrayValue in bulges)
                    {
                        if (tmpArrayValue != 0)
                        {
                            isBulge = true;
                            break;
                        }
                    }

                    if (isBulge)
                    {
                        List<double> tmpPlBoundarySegPoints = new List<double>();
                        List<double> tmpPlBoundaryBulges = new List<double>();
						List<double> tmpplTerrainBoundarydblArr = new List<double>();

                        // A closed polyline does not repeat its first vertex, so the first vertex
                        // is appended with a zero bulge to make segmentation cover the closing
                        // edge.
                        tmpplTerrainBoundarydblArr.AddRange((double[])plTerrainBoundary.Coordinates);
						for (int i = 0; i < tmpplTerrainBoundarydblArr.Count / 2; i++)
						{
							tmpPlBoundaryBulges.Add(plTerrainBoundary.GetBulge(i));
						}
						if (plTerrainBoundary.Closed)
						{
                            tmpPlBoundaryBulges.Add(0);
                            tmpplTerrainBoundarydblArr.AddRange(new double[] { tmpplTerrainBoundarydblArr[0], tmpplTerrainBoundarydblArr[1] });
						}

                        // Arcs are split at about 1 unit so the break line follows curves closely;
                        // the segmented outline is also drawn in the drawing.
                        tmpobjlist = MathFunctions.PolylineSegmentation(1,
                            drBoundary.Level, tmpPlBoundaryBulges, MathFunctions.PointsMode.NodesInterval, tmpplTerrainBoundarydblArr.ToArray());
                        objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(((List<double>)tmpobjlist[0]).ToArray());
                        for (int d = 0; d < ((List<double>)tmpobjlist[0]).Count; d = d + 2)
                        {
                            tmpPlBoundarySegPoints.AddRange(new double[] { ((List<double>)tmpobjlist[0])[d], ((List<double>)tmpobjlist[0])[d + 1], drBoundary.Level });
                        }
                        SegmentedPoints.Add(tmpPlBoundarySegPoints.ToArray());
                    }
                    else
                        SegmentedPoints.Add(tmpptary);

                    // The toe loop is closed by repeating its first point, so at least one toe
                    // point must exist here.
                    tmpptary = new double[sortedLevelPadSlopeAreadblArr.Length + 3];
					sortedLevelPadSlopeAreadblArr.CopyTo(tmpptary, 0);
					tmpptary[tmpptary.Length - 3] = sortedLevelPadSlopeAreadblArr[0];
					tmpptary[tmpptary.Length - 2] = sortedLevelPadSlopeAreadblArr[1];
					tmpptary[tmpptary.Length - 1] = sortedLevelPadSlopeAreadblArr[2];

                    SegmentedPoints.Add(tmpptary);
                    
                    dblLevelPadSlopePoint = new double[3];

                    //Points added on each slope line at these ratios of its length
                    double[] SlopeRatios = new double[] { 0.02, 0.05, 0.1, 0.2, 0.3, 0.6, 0.8, 0.9, 0.95 };

                    // Each entry holds a slope line as start and end 3D points; points on it are
                    // added with the boundary name plus " Slope".
                    foreach (object[] tmpLevelPadSlopeAreaArr in arSlopedLines)
                    {
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            plOffsetedLevelPad.Delete();
                            return;
                        }

                        foreach (double SlopeRatio in SlopeRatios)
                        {
                            double[] tmpSlopeLineStart = new double[] { ((double[])tmpLevelPadSlopeAreaArr[0])[0], ((double[])tmpLevelPadSlopeAreaArr[0])[1], ((double[])tmpLevelPadSlopeAreaArr[0])[2] };
                            double[] tmpSlopeLineEnd = new double[] { ((double[])tmpLevelPadSlopeAreaArr[1])[0], ((double[])tmpLevelPadSlopeAreaArr[1])[1], ((double[])tmpLevelPadSlopeAreaArr[1])[2] };

                            dblLevelPadSlopePoint = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(tmpSlopeLineStart, tmpSlopeLineEnd, SlopeRatio);
                            tmpPt = new Point(dblLevelPadSlopePoint[0], dblLevelPadSlopePoint[1], dblLevelPadSlopePoint[2], drBoundary.Boundary + " Slope");
                            if (!PointsList.Contains(tmpPt))
                                PointsList.Add(tmpPt);
                        }
                    }

                    
					tmpPt = null;

					DelaunayTriangulation2d dt2 = new DelaunayTriangulation2d();

					TriangleList = new List<Triangle>();
					// The whole updated point set is triangulated again into TriangleList, which
					// now holds the pad, slopes and surrounding terrain.
					TriangleList = dt2.Triangulate(PointsList, "202019042007");

                    List<Triangle> TriangleListSlope = new List<Triangle>();
                    List<int> sortedCorners = new List<int>();

                    double[] tmpPtsArray;
                    // Each break line, first the pad outline and then the toe loop, is forced into
                    // the new triangulation and recorded in LevelPadBreakLines for the caller.
                    foreach (double[] tmpArray in SegmentedPoints)
                    {
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            plOffsetedLevelPad.Delete();
                            return;
                        }

                        tmpPtsArray = (double[])tmpArray;

                        BreakLines(tmpPtsArray, ref TriangleList, true, ref PointsList);

                        LevelPadBreakLines.Add(tmpPtsArray);
                    }
                    ((AcadLWPolyline)plOffsetedLevelPad).Delete();

                }
                catch
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
