/*
 * Levels a pad boundary to an excavation level in the open AutoCAD drawing, measures cut and fill
 * along sections, builds side slopes and retriangulates the terrain. LevelPad first triangulates
 * the shared PointsList. It then cuts horizontal sections across the boundary every CSIntervels
 * units and compares the ground profile sampled from those triangles with the level line,
 * recording each section's areas in dsTerrainData.CrossSection. Next it walks the segmented,
 * counter-clockwise boundary, builds a slope section at each vertex and collects toe points into a
 * 3D toe line, then adds pad, toe, boundary and slope points back into PointsList. Finally the
 * boundary and toe rings go to BreakLines and TriangleList is rebuilt, using shared members of BL
 * (objACAD, PointsList, TriangleList, arSlopedLines, dsTerrainData, TextHeight) and a
 * "CrossSections" layer in the drawing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Drawing;
using AEC.DelaunayTriangulator;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Leveling of Remaining Terrain
        /// </summary>
        public static void LevelPad(ref List<AEC.DelaunayTriangulator.Triangle> ListNewTriangles,ref List<AEC.DelaunayTriangulator.Point> NewTrPoints,TerrainData.BoundaryRow drBoundary, ref AcadLWPolyline plTerrainBoundary, double ExcavationLevel, double SlopeDef_Cut, double SlopeDef_Fill, double BermConst, double CSIntervels, bool DrawCSsonCAD)
        {
            // A failure at any point (COM call, cast, missing layer) ends leveling and goes to the
            // caller.
            try
            {
                // The SlopeDef_Cut argument is replaced by the boundary row's Cut value. Either
                // slope value falls back to 0.1 when zero, so the slope distance computed later is
                // never built from a zero value.
                SlopeDef_Cut = drBoundary.Cut;
                if (SlopeDef_Cut == 0)
                    SlopeDef_Cut = 0.1;

                if (SlopeDef_Fill == 0)
                    SlopeDef_Fill = 0.1;
                // Pad points sampled at ExcavationLevel inside each section span; they are added
                // to PointsList after the slopes are built.
                List<AEC.DelaunayTriangulator.Point> PDelauny = new List<AEC.DelaunayTriangulator.Point>();
                object vr = null;
               
                object objMin = null;
                object objMax = null;

                AcadLWPolyline objPolyline = null;
                AcadEntity plSlopeLine = null;
                double[] P_min = new double[3];
                double[] P_max = new double[3];
                double[] Ps = null;
                double[] Pmin = null;
                double[] Pmax = null;
                double[] Pr = null;
                double[] P1 = null;
                double[] P2 = null;
                double[] P3 = new double[3];
                double[] P4 = new double[3];
                double[] P5 = null;
                double[] P6 = new double[4];
                double[] P7 = null;

                AcadXline xlTmp = null;
                double vol_cut = 0;
                double vol_fill = 0;
                double j = 0;
                // Vertical gap between section drawings: section j is drawn on the row y = Pg[1] +
                // ExcavationLevel + j * 10.
                double csSpacing = 10;
                bool flag1 = true;
                double[] pt = null;
                double[] P11 = null;
                double[] P1s = new double[3];
                double[] P2s = new double[3];
                double[] ptSlopeStart = new double[3];
                double[] ptSlopeEnd = new double[3];

                AcadLWPolyline CrossSection1 = null;
                AcadLWPolyline CrossSection2 = null;
                AcadLine tmpLine = null;
                AcadRay objRay = null;
                object[] o = null;

                double[] pt5d = null;
                double[] pt4d = null;
                double[] pt3d = null;

                List<double> coordSlope5 = new List<double>();
                double dist = 0.001;
                double rotation = 0.001;
                Acad3DPolyline plCrossSectionLine = null;
                Acad3DPolyline plSlope5 = null;
                double dist1 = 0;
                double dist2 = 0;
                double angle1 = 0;
                double slopeIn = 0;
                double slopeOut = 0;
                double bisector = 0;
                double[] pt1 = null;
                double[] pt2d = null;
                double[] pt_3d = new double[3];
                double[] pt5d_tmp = null;

                // Each entry pairs a [name, cut area, fill area] list with the list of area
                // polygons returned for that section.
                List<ArrayList[]> retCSData = new List<ArrayList[]>();
                ArrayList alCSTmpData = new ArrayList();
                ArrayList alCSTmpData1 = new ArrayList();
                ArrayList[] csData = new ArrayList[2];

                DelaunayTriangulation2d dt2 = new DelaunayTriangulation2d();

                // The existing ground is triangulated from the shared PointsList. Every ground
                // elevation sampled below comes from these triangles, so this must run before
                // PointsList is edited further down.
                ListNewTriangles = new List<AEC.DelaunayTriangulator.Triangle>();
                ListNewTriangles = dt2.Triangulate(PointsList, "202019042007");
                plSlopeLine = null;
                objACAD.ZoomExtents();
                Pr = (double[])plTerrainBoundary.Coordinates;
                Ps = new double[Pr.Length * 3 / 2];

                int jx = 0;

                #region "Cutting of Cross-Sections Clip"
                double[] pc;
                List<double> pcs;
                bool tmp = true;

                double vol_cut_tmp = 0;
                double vol_fill_tmp = 0;
                double csAngle = 0;
                double rotation1 = 0;
                double distError = 0;
                List<double> csCoordsTtmp = new List<double>();
                #endregion "Cutting of Cross-Sections Clip"

                if (DrawCSsonCAD)
                    iMsgBox("Pickup cross-section base point on the drawing.");
                // Base point of the area where sections are drawn; when sections are not drawn the
                // origin is used, so the same offsets still apply.
                double[] Pg = DrawCSsonCAD==true ? (double[])objACAD.ActiveDocument.Utility.GetPoint(Type.Missing, "Pickup Cross Section base point on the drawing") : new double[3];
                // This throws if the drawing has no "CrossSections" layer, which ends the whole
                // routine.
                objACAD.ActiveDocument.ActiveLayer = objACAD.ActiveDocument.Layers.Item("CrossSections");
                // The boundary is moved to the excavation level, and its bounding box gives the
                // range that the horizontal sections sweep.
                plTerrainBoundary.Elevation = ExcavationLevel;
                 plTerrainBoundary.Layer = "0";
                plTerrainBoundary.GetBoundingBox(out objMin, out objMax);
                // pc is the boundary's flat x,y list.
                pc = (double[])plTerrainBoundary.Coordinates;
                pcs = new List<double>();
                pcs.AddRange(pc);
                tmp = true;

                //Remove Duplicated Points
                do
                {
                    // Trailing vertices that match the first vertex to 0.1 unit are stripped, then
                    // one copy of the first vertex is appended, so pc ends as a ring closed
                    // exactly once. Example: (0,0),(5,0),(5,5),(0,0.04) loses (0,0.04) and gains
                    // (0,0).
                    if (Math.Round(pc[0], 1) == Math.Round(pc[pcs.Count - 2], 1)
                        && Math.Round(pc[1], 1) == Math.Round(pc[pcs.Count - 1], 1))
                    {
                        pcs.RemoveAt(pcs.Count - 1);
                        pcs.RemoveAt(pcs.Count - 1);
                    }
                    else
                        tmp = false;
                } while (tmp);

                pcs.Add(pc[0]);
                pcs.Add(pc[1]);
                pc = pcs.ToArray();

                // Bounding box corners as x,y,z arrays; only their x and y bound the section
                // sweep.
                Pmin = (double[])objMin;
                Pmax = (double[])objMax;
                CrossSection1 = null;
                CrossSection2 = null;
                csAngle = 0;
                dist1 = 0;
                rotation1 = 0;
                P3 = new double[3];

                List<double> csCoordsTtmpy = new List<double>();
                List<double> csCoordsTtmpx = new List<double>();

                // One section per horizontal line from the bottom of the box upward, stepping
                // CSIntervels, with the last step clamped to the top edge. Example: a y range of
                // 0..25 with interval 10 gives lines at 0, 10, 20 and 25; after the clamp the next
                // value, 35, ends the loop.
                for (double i = Pmin[1]; i < Pmax[1] + CSIntervels; i = i + CSIntervels)
                {
                    if (i > Pmax[1])
                        i = Pmax[1];
                    P1s[0] = Pmin[0];
                    P2s[0] = Pmax[0];
                    P1s[1] = i;
                    P2s[1] = i;
                    P1s[2] = ExcavationLevel;
                    P2s[2] = ExcavationLevel;

                    // The xline is built at z = ExcavationLevel, so the boundary is kept at the
                    // same elevation and both lie in one plane for the intersection. The xline is
                    // needed only for that and is deleted at once.
                    plTerrainBoundary.Elevation = ExcavationLevel;
                    xlTmp = objACAD.ActiveDocument.ModelSpace.AddXline(P1s, P2s);

                    // P5 is a flat list of x,y,z triples, one per crossing of the line with the
                    // boundary.
                    P5 = (double[])plTerrainBoundary.IntersectWith(xlTmp, AcExtendOption.acExtendNone);
                    xlTmp.Delete();

                    // Label position for the section: 3 units left of the base point, on section
                    // j's drawing row.
                    P11 = new double[3];
                    P11[0] = Pg[0] - 3;
                    P11[1] = Pg[1] + ExcavationLevel + j * csSpacing;
                    P11[2] = ExcavationLevel;
                    vol_cut_tmp = 0;
                    vol_fill_tmp = 0;

                    double[] P8 = P5;

                    #region "Selection Sorting"

                    // Crossings are keyed and sorted by x+y. On a horizontal line this gives the
                    // same order as sorting by x, so consecutive pairs are the entry and exit of
                    // each inside span. A crossing whose x+y is already keyed is skipped, so a
                    // crossing reported twice is counted once.
                    // An odd count leaves the last crossing unpaired.
                    Hashtable SortedTable = new Hashtable();
                    List<double> aryList = new List<double>();
                    for (int ij = 0; ij < P8.Length - 2; ij = ij + 3)
                    {
                        if (SortedTable.ContainsKey(P8[ij] + P8[ij + 1]))
                            continue;
                        aryList.Add(P8[ij] + P8[ij + 1]);
                        SortedTable.Add(P8[ij] + P8[ij + 1], new double[] { P8[ij], P8[ij + 1], P8[ij + 2] });
                    }
                    aryList.Sort();
                    double secCut = 0;
                    double secFill = 0;
                    for (int jr = 0; jr < aryList.Count - 1; jr = jr + 2)
                    {
                        // All spans on one horizontal line share section number j and its drawing
                        // row.
                        P11 = new double[3];
                        P11[0] = Pg[0] - 3;
                        P11[1] = Pg[1] + ExcavationLevel + j * csSpacing;
                        P11[2] = ExcavationLevel;
                        P_min = (double[])SortedTable[aryList[jr]];
                        P_max = (double[])SortedTable[aryList[jr + 1]];
                      
                        if (DrawCSsonCAD)
                        {
                            AcadLine ln = (AcadLine)objACAD.ActiveDocument.ModelSpace.AddLine(P_min, P_max);
                            objACAD.ActiveDocument.ModelSpace.AddText("CS " + j.ToString(), P_min, TextHeight).Rotate(P_min, ln.Angle);
                        }
                        // Datum line in drawing coordinates, running the span's length from the
                        // base point x along the section row. Example: base (100,200), level 50, j
                        // = 2 and a 30-unit span give (100,270) to (130,270).
                        P6 = new double[4];
                        P6[0] = 0 + Pg[0];
                        P6[1] = (ExcavationLevel + Pg[1] + j * csSpacing);
                        P6[2] = MathFunctions.GetDistTwoPts2D(P_min, P_max) + Pg[0];
                        P6[3] = (ExcavationLevel + Pg[1] + j * csSpacing);

                        CrossSection2 = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(P6);

                        CrossSection2.Elevation = ExcavationLevel;

                        // Direction of the span in radians, used to step sample points along it.
                        csAngle = MathFunctions.GetAngleinDegreesOfLine2D(P_min, P_max) * Math.PI / 180;
                        dist1 = MathFunctions.GetDistTwoPts2D(P_min, P_max);
                        P3[0] = P_min[0];
                        P3[1] = P_min[1];
                        P3[2] = P_min[2];
                        csCoordsTtmpy = new List<double>();
                        csCoordsTtmpx = new List<double>();
                        // Samples every CSIntervels along the span. A step that passes the span
                        // length by at most 2 units is clamped to the span's end point.
                        for (double di = 0; di <= dist1 + 2; di = di + CSIntervels)
                        {
                            if (di >= dist1)
                            {
                                P3[0] = P_min[0] + dist1 * Math.Cos(csAngle);
                                P3[1] = P_min[1] + dist1 * Math.Sin(csAngle);
                            }
                            else
                            {
                                P3[0] = P_min[0] + di * Math.Cos(csAngle);
                                P3[1] = P_min[1] + di * Math.Sin(csAngle);
                            }
                            P3[2] = ExcavationLevel;

                            // Only interior samples become pad points; the two ends are the
                            // boundary crossings. The shared tmpDeluancyPoint is used only for the
                            // Contains test, and a new point with the same values is stored.
                            if (di > 0 && di < dist1)
                            {
                                tmpDeluancyPoint = new AEC.DelaunayTriangulator.Point(P3[0], P3[1], P3[2], drBoundary.Boundary);

                                if (!PDelauny.Contains(tmpDeluancyPoint))
                                    PDelauny.Add(new AEC.DelaunayTriangulator.Point(P3[0], P3[1], P3[2], drBoundary.Boundary));
                            }

                            // P3 goes by ref to GetPlaneInnerPoint together with the ground
                            // triangles, and P3[2] is reset to ExcavationLevel before each call.
                            // In both branches the sample is plotted as (distance from span start
                            // + Pg[0], elevation + Pg[1] + j * csSpacing), so a point at
                            // excavation level falls on the datum row.
                            if (MathFunctions.GetPlaneInnerPoint(ref P3, ListNewTriangles, 50))
                            {

                                csCoordsTtmpx.Add(P3[1]);
                                csCoordsTtmpx.Add(P3[2]);

                                distError = MathFunctions.GetDistTwoPts2D(P_min, P3);
                                csCoordsTtmpy.Add(distError + Pg[0]);
                                csCoordsTtmpy.Add(P3[2] + Pg[1] + j * csSpacing);
                            }
                            else
                            {
                                distError = MathFunctions.GetDistTwoPts2D(P_min, P3);
                                csCoordsTtmpy.Add(distError + Pg[0]);
                                csCoordsTtmpy.Add(P3[2] + Pg[1] + j * csSpacing);
                            }

                        }
                        try
                        {
                            // The ground profile is compared with the datum. The helper returns
                            // cut and fill areas through its out parameters and a list of area
                            // polygons, each drawn closed when sections are shown. A failure here
                            // skips only this span.
                            P7 = csCoordsTtmpy.ToArray();
                            CrossSection1 = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(P7);

                            //Polyline Created 
                            pt = (double[])CrossSection1.Coordinates;
                            pt5d_tmp = (double[])CrossSection2.Coordinates;

                            pt2d = new double[2];

                            alCSTmpData1 = new ArrayList();

                            alCSTmpData = MathFunctions.CrossSectionsOfTwoLines((double[])CrossSection1.Coordinates, (double[])CrossSection2.Coordinates, 0, 0, 3, out vol_cut_tmp, out vol_fill_tmp, MathFunctions.CutandFillSlopes.Both);
                            secCut += vol_cut_tmp;
                            secFill += vol_fill_tmp;
                            alCSTmpData1.Add("CS " + j.ToString());
                            alCSTmpData1.Add(vol_cut_tmp);
                            alCSTmpData1.Add(vol_fill_tmp);
                            csData = new ArrayList[2];
                            csData[0] = alCSTmpData1;
                            csData[1] = alCSTmpData;
                            retCSData.Add(csData);
                            
                            if (DrawCSsonCAD)
                            {
                                foreach (double[] csd in alCSTmpData)
                                {
                                    pt_3d = (double[])csd;
                                    objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(pt_3d).Closed = true;
                                }
                            }

                        }
                        catch { }
                        try
                        {
                            // Temporary profile and datum are kept in the drawing only when
                            // sections are drawn.
                            if (!DrawCSsonCAD)
                            {
                                CrossSection2.Delete();
                                CrossSection1.Delete();
                            }
                        }
                        catch { }
                    }
                    try
                    {
                        // The areas of all spans are summed for the section. A duplicate row
                        // error is ignored.
                        dsTerrainData.CrossSection.AddCrossSectionRow(drBoundary, "CS " + j.ToString(), secCut.ToString("#,#0.000"), secFill.ToString("#,#0.000"));
                    }
                    catch { }
                    // The "#,#0.000" format groups thousands and keeps three decimals, e.g. 1234.5
                    // becomes "1,234.500".
                    if (DrawCSsonCAD)
                    {
                        objACAD.ActiveDocument.ModelSpace.AddText("CS " + j.ToString() + ": Cut Area-" + secCut.ToString("#,#0.000") + ": Fill Area-" + secFill.ToString("#,#0.000"), P11, TextHeight);
                    }

                    #endregion "Selection Sorting"


                    vol_cut_tmp = 0;
                    vol_fill_tmp = 0;
                    // j advances once per horizontal line, so the next section is drawn one row
                    // (10 units) higher.
                    j++;

                    // These deletes repeat those of the last span; deleting an object that is
                    // already gone, or null when the line had no span, throws and is ignored.
                    try
                    {
                        if (!DrawCSsonCAD)
                        {
                            CrossSection1.Delete();


                            CrossSection2.Delete();
                        }
                    }
                    catch { }

                }

                try
                {
                    #region "Slope Calculation"


                    // The boundary is made counter-clockwise so that every vertex sees its
                    // neighbours in the same order when its bisector and half-angle are computed.
                    PolyLineToCounterClockWise(ref plTerrainBoundary);

                    pt5d = (double[])plTerrainBoundary.Coordinates;
                    // objPolyline is a temporary offset copy; it is deleted before being rebuilt
                    // from the segmented points.
                    o = (object[])plTerrainBoundary.Offset(0.2);
                    objPolyline = (AcadLWPolyline)o[0];
                    pt4d = (double[])objPolyline.Coordinates;
                    jx = 0;

                    coordSlope5 = new List<double>();
                    List<double> dBulges = new List<double>();
                    // One bulge per segment: n vertices (2n values) give (2n - 2) / 2 = n - 1
                    // bulges, e.g. 5 vertices give 4.
                    for (int ji3 = 0; ji3 < (pt5d.Length - 2) / 2; ji3++)
                    {
                        dBulges.Add(plTerrainBoundary.GetBulge(ji3));
                    }

                    // The boundary is resampled using CSIntervels as interval. Item 0 is the new
                    // flat x,y list, and item 2 holds positions in it that are compared with the x
                    // index i of the vertex loop below.
                    List<object> obj = MathFunctions.PolylineSegmentation(Math.Abs(CSIntervels), plTerrainBoundary.Elevation, dBulges, MathFunctions.PointsMode.NodesInterval, pt5d);

                    pcs = (List<double>)obj[0];
                    csCoordsTtmp = (List<double>)obj[1];
                    List<int> NodePointsIndex = (List<int>)obj[2];

                    pt5d = pcs.ToArray();
                    GetCornerSlopeLines(pt5d, NodePointsIndex.ToArray(), drBoundary, ExcavationLevel);
                    
                    P1 = new double[2];
                    P2 = new double[2];
                    P3 = new double[2];
                    P4 = new double[2];
                    slopeIn = 0;
                    angle1 = 0;
                    slopeOut = 0;

                    objPolyline.Delete();
                    // The segmented points are drawn, offset by 0.2 and the drawn copy removed;
                    // the offset copy stays in objPolyline until it is deleted after the final
                    // triangulation.
                    objPolyline = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(pt5d);
                    o = (object[])objPolyline.Offset(0.2);
                    objPolyline.Delete();
                    objPolyline = (AcadLWPolyline)o[0];
                    pt4d = (double[])objPolyline.Coordinates;
                    // iff bounds the vertex loop. When the list ends with a copy of its first
                    // point (to 4 decimals), that copy is left out and P1 starts at the vertex
                    // before it; otherwise P1 starts at the last vertex.
                    int iff = pt5d.Length - 1;
                    if (Math.Round(pt5d[0], 4) == Math.Round(pt5d[pt5d.Length - 2], 4)
                    && Math.Round(pt5d[1], 4) == Math.Round(pt5d[pt5d.Length - 1], 4))
                    {
                        iff = pt5d.Length - 3;
                        P1[0] = pt5d[pt5d.Length - 4];
                        P1[1] = pt5d[pt5d.Length - 3];
                    }
                    else
                    {
                        P1[0] = pt5d[pt5d.Length - 2];
                        P1[1] = pt5d[pt5d.Length - 1];
                    }

                    // For each vertex, P1 becomes the nearest preceding point and P4 the nearest
                    // following point whose distance from the vertex does not round to 0.00, so
                    // repeated points do not produce a zero-length edge.
                    for (int i = 0; i < iff; i = i + 2)
                    {
                        int k = 0;
                        do
                        {
                            // An index before the start throws, and the catch wraps to the end of
                            // the list with the same offset. Example at i = 0 with a closing copy:
                            // k = 0 gives the last point, equal to the vertex, so k becomes -2 and
                            // the wrap gives the second-to-last point.
                            try
                            {
                                P1[0] = pt5d[i - 2 + k];
                                P1[1] = pt5d[i - 1 + k];
                            }
                            catch
                            {
                                P1[0] = pt5d[pt5d.Length - 2 + k];
                                P1[1] = pt5d[pt5d.Length - 1 + k];
                            }
                            P2[0] = pt5d[i];
                            P2[1] = pt5d[i + 1];

                            P3[0] = pt5d[i];
                            P3[1] = pt5d[i + 1];

                            k = k - 2;
                        } while (Math.Round(MathFunctions.GetDistTwoPts2D(P1, P2),2) == 0);

                        //Get P4
                        k = 0;
                        do
                        {
                            // Past the end the catch wraps to the first point. If that point is
                            // exactly the vertex the search stops, leaving a zero-length outgoing
                            // edge that the check below rejects.
                            try
                            {
                                P4[0] = pt5d[i + 2 + k];
                                P4[1] = pt5d[i + 3 + k];
                            }
                            catch (Exception)
                            {
                                P4[0] = pt5d[0];
                                P4[1] = pt5d[1];
                                if (MathFunctions.GetDistTwoPts2D(P3, P4) == 0)
                                    break;
                            }
                            k = k + 2;
                        } while (Math.Round(MathFunctions.GetDistTwoPts2D(P3, P4),2) == 0);

                        //Get P2P0==P1P2 angle
                        if (MathFunctions.GetDistTwoPts2D(P1, P2) != 0 && MathFunctions.GetDistTwoPts2D(P3, P4) != 0)
                        {
                            // Edge directions come back in degrees. Adding 360 when the outgoing
                            // direction is smaller keeps the turn within 0..360, and angle1 is
                            // half the turn in radians. Example: in 350° and out 10° becomes 370°,
                            // a 20° turn, so angle1 is 10°.
                            slopeIn = MathFunctions.GetSlopeOfLine2D(P1, P2);
                            slopeOut = MathFunctions.GetSlopeOfLine2D(P3, P4);
                            bisector = MathFunctions.GetBisectionAngleofTwoLines(slopeIn * Math.PI / 180, slopeOut * Math.PI / 180);

                            if (Math.Round(slopeOut, 4) < Math.Round(slopeIn, 4))
                                slopeOut = slopeOut + 360;
                            angle1 = (slopeOut - slopeIn) / 2 * Math.PI / 180;
                            // P_min is the vertex at excavation level and P_max the point 20 units
                            // from it along the bisector; this pair is passed to
                            // GetGlineFromTerrain as the section line.
                            P_min[0] = pt5d[i];
                            P_min[1] = pt5d[i + 1];
                            P_min[2] = ExcavationLevel;

                            P_max[0] = P_min[0] + 20 * Math.Cos(bisector);
                            P_max[1] = P_min[1] + 20 * Math.Sin(bisector);
                            P_max[2] = ExcavationLevel;

                            dist1 = MathFunctions.GetDistTwoPts2D(P_min, P_max);
                            csAngle = MathFunctions.GetAngleinDegreesOfLine2D(P_min, P_max) * Math.PI / 180;
                            dist2 = MathFunctions.GetDistTwoPts2D(P_min, P_max);

                            GC.Collect();

                            // The di == 0 block adds CSIntervels to di and the loop step adds it
                            // again, so the body runs once per vertex. Example: interval 10 gives
                            // di = 0, then 10 inside the block, then 20 > 10 ends the loop.
                            for (double di = 0; di <= CSIntervels; di = di + CSIntervels)
                            {
                                #region "Slope Calculation Logic"

                                if (di == 0)
                                {
                                    double tm_getGLine = 0;


                                    // The larger of the boundary's Cut and Fill values is passed
                                    // to GetGlineFromTerrain.
                                    if (drBoundary.Cut > drBoundary.Fill)
                                        tm_getGLine = drBoundary.Cut;
                                    else
                                        tm_getGLine = drBoundary.Fill;

                                    // j goes by ref, so the section number and drawing row used
                                    // below are read after this call.
                                    GetGlineFromTerrain(ref ListNewTriangles, ref plCrossSectionLine, ref CrossSection1, P_min, P_max, Pg[0], Pg[1], ref j, csSpacing, ExcavationLevel, drBoundary.MinLevel, drBoundary.MaxLevel, tm_getGLine);

                                    pt = (double[])CrossSection1.Coordinates;
                                    // pt2d is a zero-length line at the profile's first x on the
                                    // section's datum row; it becomes the datum for the slope
                                    // area.
                                    pt2d = new double[] { pt[0], ExcavationLevel + Pg[1] + j * csSpacing, pt[0], ExcavationLevel + Pg[1] + j * csSpacing };

                                    pt = (double[])plCrossSectionLine.Coordinates;
                                    // The first vertex of the ground line decides the case: above
                                    // the excavation level is cut, below is fill. The slope value
                                    // is divided by cos(angle1): a 90° corner gives angle1 = 45°
                                    // and dist ≈ 1.414 × the value, while a straight vertex keeps
                                    // the value. Fill uses the boundary's Fill unless it is zero.
                                    if (pt[2] != ExcavationLevel)
                                    {
                                        if (pt[2] > ExcavationLevel)
                                        {
                                            dist = SlopeDef_Cut / Math.Cos(angle1);
                                            rotation = 1;
                                        }
                                        else
                                        {
                                            dist = (drBoundary.Fill != 0 ? drBoundary.Fill : SlopeDef_Fill) / Math.Cos(angle1);
                                            rotation = -1;
                                        }

                                        // The last argument tells GetSlopedLine whether this
                                        // position is one of the corner nodes from the
                                        // segmentation; coordSlope5 and PDelauny are passed to it
                                        // by ref.
                                        if (NodePointsIndex.Contains(i))
                                            GetSlopedLine(ref ListNewTriangles, ref CrossSection2, ref plCrossSectionLine, ref CrossSection1, P_min, dist, rotation, Pg[0], Pg[1], ref j, csSpacing, ExcavationLevel, ref coordSlope5, ref PDelauny, csAngle, true, drBoundary.Boundary);
                                        else
                                            GetSlopedLine(ref ListNewTriangles, ref CrossSection2, ref plCrossSectionLine, ref CrossSection1, P_min, dist, rotation, Pg[0], Pg[1], ref j, csSpacing, ExcavationLevel, ref coordSlope5, ref PDelauny, csAngle, false, drBoundary.Boundary);

                                        // CrossSection2 is replaced by the zero-length pt2d line,
                                        // and only its first point is passed on as the datum.
                                        CrossSection2.Delete();

                                        CrossSection2 = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(pt2d);
                                        objACAD.Update();

                                        pt2d = (double[])plCrossSectionLine.Coordinates;
                                        ptSlopeStart[0] = pt2d[0];
                                        ptSlopeEnd[0] = pt2d[3];
                                        ptSlopeStart[1] = pt2d[1];
                                        ptSlopeEnd[1] = pt2d[4];
                                        ptSlopeStart[2] = pt2d[2];
                                        ptSlopeEnd[2] = pt2d[5];
                                        alCSTmpData1 = new ArrayList();
                                        pt1 = (double[])CrossSection2.Coordinates;
                                        pt1 = new double[] { pt1[0], pt1[1] };

                                        // The area between the profile and that single datum point
                                        // is measured with the slope distance on both sides, in
                                        // CutandFillSlopes.Right mode.
                                        alCSTmpData = MathFunctions.CrossSectionsOfTwoLines((double[])CrossSection1.Coordinates, pt1, dist, dist, 3, out vol_cut, out vol_fill, MathFunctions.CutandFillSlopes.Right);

                                        alCSTmpData1.Add("CS " + j.ToString());
                                        alCSTmpData1.Add(vol_cut);
                                        alCSTmpData1.Add(vol_fill);
                                        csData = new ArrayList[2];
                                        csData[0] = alCSTmpData1;
                                        csData[1] = alCSTmpData;
                                        retCSData.Add(csData);

                                        if (DrawCSsonCAD)
                                        {
                                            foreach (double[] csd in alCSTmpData)
                                            {
                                                pt_3d = (double[])csd;
                                                objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(pt_3d).Closed = true;
                                            }
                                        }

                                        // On a cut slope all area is reported as cut, and on a
                                        // fill slope all as fill; the row and label use the name
                                        // CS_Slope with the section number.
                                        if (rotation == 1)
                                        {
                                            vol_cut = vol_cut + vol_fill;
                                            vol_fill = 0;
                                        }
                                        else
                                        {
                                            vol_fill = vol_fill + vol_cut;
                                            vol_cut = 0;
                                        }
                                        P11 = new double[3];
                                        P11[0] = Pg[0] - 3;
                                        P11[1] = Pg[1] + ExcavationLevel + j * csSpacing;
                                        P11[2] = ExcavationLevel;
                                        try
                                        {
                                            dsTerrainData.CrossSection.AddCrossSectionRow(drBoundary, "CS_Slope " + j.ToString(), vol_cut.ToString("#,#0.000"), vol_fill.ToString("#,#0.000"));
                                        }
                                        catch { }
                                        if (DrawCSsonCAD)
                                        {
                                            objACAD.ActiveDocument.ModelSpace.AddText("CS_Slope " + j.ToString() + ": Cut Area-" + vol_cut.ToString("#,#0.000") + ": Fill Area-" + vol_fill.ToString("#,#0.000"), P11, TextHeight);

                                        }
                                        // plCrossSectionLine is deleted whether or not sections
                                        // are drawn; the profile and datum stay only when they
                                        // are.
                                        try
                                        {
                                            if (!DrawCSsonCAD)
                                            {
                                                CrossSection1.Delete();


                                                CrossSection2.Delete();
                                            }
                                            plCrossSectionLine.Delete();
                                            
                                        }
                                        catch { }
                                        vol_cut = 0;
                                        vol_fill = 0;
                                        P11 = new double[3];
                                    }
                                    else
                                    {
                                        // When the ground already lies at the excavation level,
                                        // the ground line's first vertex is added to the toe
                                        // points directly, with no slope line built.
                                        coordSlope5.Add(pt[0]);
                                        coordSlope5.Add(pt[1]);
                                        coordSlope5.Add(pt[2]);
                                    }
                                    di = di + CSIntervels;
                                }

                                #endregion "Slope Calculation Logic"
                                vol_cut = 0;
                                vol_fill = 0;
                                // j advances once for each vertex that reached this loop.
                                j++;
                            }
                        }
                    }
                    #endregion "Slope Calculation"

                    // The toe points form the red 3D polyline, and the list that
                    // RemovePointsOnSelectedArea returns for that outline replaces PointsList.
                    double[] ptToe = coordSlope5.ToArray();
                    plSlope5 = objACAD.ActiveDocument.ModelSpace.Add3DPoly(ptToe);
                    plSlope5.color = ACAD_COLOR.acRed;
                    PointsList = RemovePointsOnSelectedArea(PointsList, ptToe, true, true);

                    List<AcadEntity> tmpPoints = new List<AcadEntity>();
                    AcadPoint tmpPoint = null;
                    double[] P10t = new double[3];
                    double ang = 0;

                    double dist_t = 0;
                    for (int ix = 0; ix < ptToe.Length - 2; ix = ix + 3)
                    {
                        // Toe points are tagged with the boundary name plus " Toe"; a point that
                        // PointsList already contains is not added again.
                        tmpDeluancyPoint = new AEC.DelaunayTriangulator.Point(ptToe[ix], ptToe[ix + 1], ptToe[ix + 2], drBoundary.Boundary + " Toe");
                        if (!PointsList.Contains(tmpDeluancyPoint))
                            PointsList.Add(new AEC.DelaunayTriangulator.Point(ptToe[ix], ptToe[ix + 1], ptToe[ix + 2], drBoundary.Boundary + " Toe"));

                    }


                    // Pad points sampled inside the sections are added the same way.
                    foreach (AEC.DelaunayTriangulator.Point p in PDelauny)
                    {
                        if (!PointsList.Contains(p))
                            PointsList.Add(p);
                    }

                    #region "Other Points"

                    double[] pPt = new double[3];
                    double dPt2 = 0;
                    AEC.DelaunayTriangulator.Point ptv = null;
                    List<object> ListFile = new List<object>();

                    // pt becomes the closed boundary ring pc as x,y,z triples at the boundary's
                    // Level, e.g. 5 pairs (10 values) give 15 values.
                    pt = new double[pc.Length * 3 / 2];
                    int j1 = 0;
                    for (int i = 0; i < pc.Length; i += 2)
                    {
                        pt[j1++] = pc[i];
                        pt[j1++] = pc[i + 1];
                        pt[j1++] = drBoundary.Level;
                    }
                    // Each segmented boundary point is added at the boundary's Level, so the pad
                    // edge sits at that elevation in the new surface.
                    for (int i = 0; i < pt5d.Length; i += 2)
                    {
                        tmpDeluancyPoint = new AEC.DelaunayTriangulator.Point(pt5d[i], pt5d[i + 1], drBoundary.Level , drBoundary.Boundary);
                        if (!PointsList.Contains(tmpDeluancyPoint))
                            PointsList.Add(tmpDeluancyPoint);
                    }
                    ListFile.Add(pt);
                    // The toe ring is closed by repeating its first point at the end.
                    pt = new double[ptToe.Length + 3];
                    ptToe.CopyTo(pt, 0);
                    pt[pt.Length - 3] = ptToe[0];
                    pt[pt.Length - 2] = ptToe[1];
                    pt[pt.Length - 1] = ptToe[2];
                    ListFile.Add(pt);
                    pPt = new double[3];
                    // For each entry of arSlopedLines, items 0 and 1 are read as 3D points, and
                    // for each of the nine ratios the point the helper returns between them is
                    // added, tagged " Slope".
                    double[] slopeRatios = new double[] { 0.02, 0.05, 0.1, 0.2, 0.3, 0.6, 0.8, 0.9, 0.95 };
                    foreach (object[] slopeLine in arSlopedLines)
                    {
                        foreach (double percentage in slopeRatios)
                        {
                            double[] P0 = new double[] { ((double[])slopeLine[0])[0], ((double[])slopeLine[0])[1], ((double[])slopeLine[0])[2] };
                            double[] P10 = new double[] { ((double[])slopeLine[1])[0], ((double[])slopeLine[1])[1], ((double[])slopeLine[1])[2] };

                            pPt = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(P0, P10, percentage);
                            #region "Add Points on Road Berm"

                            ptv = new AEC.DelaunayTriangulator.Point(pPt[0], pPt[1], pPt[2], drBoundary.Boundary + " Slope"); 
                            if (!PointsList.Contains(ptv))
                                PointsList.Add(ptv);

                            #endregion "Add Points on Road Berm"
                        }
                    }

                    ptv = null;
                    // First triangulation of the enlarged list with pad, toe, boundary and slope
                    // points.
                    dt2 = new DelaunayTriangulation2d();
                    TriangleList = new List<AEC.DelaunayTriangulator.Triangle>();
                    TriangleList = dt2.Triangulate(PointsList, "202019042007");
                    // Both rings are drawn green and passed to BreakLines, which receives
                    // PointsList by ref; TriangleList is rebuilt afterwards from the list as
                    // BreakLines leaves it.
                    foreach (object t in ListFile)
                    {
                        pt = (double[])t;
                        objACAD.ActiveDocument.ModelSpace.Add3DPoly(pt).TrueColor = GetAcadAcCmColor(0, 255, 0);
                        BreakLines(pt, ref PointsList, false, drBoundary.Boundary);
                    }
                    foreach (object t in ListFile)
                    {
                        pt = (double[])t;
                        objACAD.ActiveDocument.ModelSpace.Add3DPoly(pt).TrueColor = GetAcadAcCmColor(0, 255, 0);
                        BreakLines(pt, ref PointsList, false, drBoundary.Boundary);
                    }
                    TriangleList = dt2.Triangulate(PointsList, "202019042007");
                    // The offset copy made from the segmented boundary is removed last.
                    objPolyline.Delete();

                    #endregion "Other Points"
                }
                catch { throw; }
        }
            catch { throw; }
        }
    }
}
