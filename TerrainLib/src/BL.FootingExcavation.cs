/*
 * Builds excavation slopes around footing outlines, adds them to the terrain point set and
 * rebuilds the terrain triangulation. It also splits triangles along break lines, wraps
 * crossing-window selection with entity filters, and runs an interactive profile-drawing loop that
 * writes a coordinates file. For each foundation row, FootingExcavation lowers the outline corners
 * to a base elevation and pushes each corner along its bisector to where a cut line meets a
 * section taken from the terrain. It then computes and labels a volume, replaces PointsList
 * through RemovePointsOnSelectedArea, adds the corner points back and runs BreakLines on the base
 * and top rings. BreakLines replaces the shared static TriangleList, so the next foundation
 * samples the triangulation it left behind, which already holds the previous footing's points.
 * Progress and cancellation go through the BackgroundWorker: 10 to 70 percent is spread across
 * foundations, then 80 to 100 covers the final triangulation and TerrainModal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.IO;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using System.ComponentModel;
using System.Collections;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Generates footings on different levels.
        /// </summary>
        /// <param name="bw"></param>
        public static void FootingExcavation(BackgroundWorker bw)
        {
            //Declaring variables
            double Cut = 0.50;
            double Level = 1;
            double[] FoundationBoundaryPoints = null;
            double[] ExcavationPoints = new double[3];
            double[] ExcavationLines = new double[3];
            double[] NewSlopePoint = new double[3];
            int index = 0;
            double MinLevel = Double.MaxValue;
            AcadLWPolyline NewPLine = null;
            short[] FilterType = new short[1];
            object[] FilterData = new object[1];
            AEC.DelaunayTriangulator.DelaunayTriangulation2d dn = new AEC.DelaunayTriangulator.DelaunayTriangulation2d();
            double[] Coords = new double[3];
            List<Point> NewFndSurfPts = null;
            List<Point> FndSurfPts = null;
            List<Triangle> NewLstTris = new List<Triangle>();
            List<Triangle> LstTris = new List<Triangle>();
            List<double[]> lstFoundationCoords = new List<double[]>();
            List<double[]> lstExcavationCoords = new List<double[]>();
            List<double[]> lstPlaneSlopeIntersectLines = new List<double[]>();
            double[] Coord = new double[6];
            ArrayList lstBreakLine = new ArrayList();
            double ExistingVol = 0, ProposedVol = 0;
            System.Collections.Generic.List<double> lstFndCoords;

            // With no foundation rows nothing runs and no progress is reported; the method simply
            // returns.
            if (dsTerrainData.FoundationBoundary.Rows.Count != 0)
            {
                Int32 TaskCount = 0;
                // Share of the progress bar per foundation, 60 points spread over the rows on top
                // of a starting 10; with 3 rows each finished foundation adds 20, giving 30, 50
                // and 70 before the final 80 to 100 steps.
                double PrgCount = 60 / (Convert.ToDouble(dsTerrainData.FoundationBoundary.Rows.Count));
                int PercentageCompleted = 10;
                AcadLWPolyline PolyLine = null;
                dn = new AEC.DelaunayTriangulator.DelaunayTriangulation2d();
                TriangleList = new List<Triangle>();
                //Checking for bw cancellation
                if (bw.CancellationPending)
                {
                    // Cancellation checks inside the foundation pass report 0 and return at once;
                    // Vol values, text and PointsList changes already made for earlier rows stay
                    // in place.
                    bw.ReportProgress(0, "Cancelling process...");
                    return;
                }
                //Get all foundations triangulation
                TriangleList = dn.Triangulate(PointsList, "202019042007");             

                //Reading foundatn layer
                foreach (TerrainData.FoundationBoundaryRow dr in dsTerrainData.FoundationBoundary.Rows)
                {
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }
                    //Get all polyline from all foundations
                    PolyLine = (AcadLWPolyline) objACAD.ActiveDocument.HandleToObject(dr.H);
                    
                    // Volumes are reset per row so the value written to dr.Vol belongs only to
                    // this footing.
                    ExistingVol = 0;
                    ProposedVol = 0;

                    //Get cut and level
                    Cut = dr.Cut;
                    Level = dr.Level;

                    // Fresh lists per foundation: NewFndSurfPts gets both base and top points of
                    // each corner, FndSurfPts only the top points, and the two are triangulated
                    // separately for the volume step.
                    NewFndSurfPts = new List<Point>();
                    FndSurfPts = new List<Point>();
                    NewLstTris = new List<Triangle>();
                    LstTris = new List<Triangle>();
                    MinLevel= dr.MinLevel;
                    // The outline comes from the result of Copy and is reordered through
                    // PolyLineToCounterClockWise by ref. The corner math below measures the turn
                    // from the incoming to the outgoing edge as a counter-clockwise angle, so the
                    // winding feeds straight into TopPos.
                    NewPLine = (AcadLWPolyline) PolyLine.Copy();
                    PolyLineToCounterClockWise(ref NewPLine);                    
                    // A lightweight polyline returns its vertices as a flat x,y array, two values
                    // per vertex and no z.
                    FoundationBoundaryPoints = (double[])NewPLine.Coordinates;

                    //Removing last points if they are same as first
                    FoundationBoundaryPoints = MathFunctions.RemovingDuplicatePoints(FoundationBoundaryPoints, false, 4);
                    // A closing vertex equal to the first one at 4 decimals is dropped, e.g. [0,0,
                    // 10,0, 10,10, 0,0] becomes [0,0, 10,0, 10,10], so the corner loops see each
                    // vertex once.
                    if (Math.Round(FoundationBoundaryPoints[0], 4) == Math.Round(FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 2], 4) &&
                        Math.Round(FoundationBoundaryPoints[1], 4) == Math.Round(FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 1], 4))
                    {
                         lstFndCoords = new List<double>();
                        lstFndCoords.AddRange(FoundationBoundaryPoints);
                        lstFndCoords.RemoveRange(FoundationBoundaryPoints.Length - 2, 2);
                        FoundationBoundaryPoints = lstFndCoords.ToArray();
                    }

                    // One x,y,z triple per 2D vertex: 6 coordinates (3 vertices) give arrays of 9.
                    // ExcavationLines, parallel to ExcavationPoints, holds the top point of each
                    // corner.
                    ExcavationPoints = new double[FoundationBoundaryPoints.Length * 3 / 2];
                    ExcavationLines = new double[FoundationBoundaryPoints.Length * 3 / 2];
                    index = 0;
                    //Get z elevations or height
                    for (int i = 0; i < FoundationBoundaryPoints.Length - 1; i += 2)
                    {
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        //Calculate excavation lines
                        Coords[0] = FoundationBoundaryPoints[i];
                        Coords[1] = FoundationBoundaryPoints[i + 1];
                        Coords[2] = 0;

                        // GetPlaneInnerPoint receives Coords with z set to 0 together with
                        // TriangleList and fills it by ref. The triple is copied out at once
                        // because Coords is one array reused for every vertex.
                        MathFunctions.GetPlaneInnerPoint(ref Coords, TriangleList, ScanRadius);
                        ExcavationPoints[index++] = Coords[0];
                        ExcavationPoints[index++] = Coords[1];
                        ExcavationPoints[index++] = Coords[2];
                    }

                    //Cut the from the top of triangle using slope radius method
                    double TCount = (FoundationBoundaryPoints.Length - 1);
                    double[] p1 = new double[2];
                    double[] p2 = new double[2];
                    double[] p3 = new double[2];
                    double[] p4 = new double[2];
                    double slope = 0; //in radians
                    double slope1 = 0; //in radians
                    double slope2 = 0; //in radians
                    // If the outline still closes on itself after the trim above, the repeated
                    // last vertex is kept out of the corner loop and the vertex before it becomes
                    // the first corner's predecessor.
                    if (Math.Round(FoundationBoundaryPoints[0], 4) == Math.Round(FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 2], 4) &&
                        Math.Round(FoundationBoundaryPoints[1], 4) == Math.Round(FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 1], 4))
                    {
                        TCount = (FoundationBoundaryPoints.Length - 3);
                        p1[0] = FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 4];
                        p1[1] = FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 3];
                    }
                    else
                    {
                        // Otherwise the last vertex is the predecessor of vertex 0, so the first
                        // corner's angle wraps around the outline.
                        p1[0] = FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 2];
                        p1[1] = FoundationBoundaryPoints[FoundationBoundaryPoints.Length - 1];
                    }
                    // index walks ExcavationPoints and ExcavationLines three values per corner.
                    // pt1 to pt4 capture the top points of at most the first four corners.
                    index = 0;
                    double[] pt1 = null;
                    double[] pt2 = null;
                    double[] pt3 = null;
                    double[] pt4 = null;
                    for (int i = 0; i < TCount; i += 2)
                    {
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        // index is advanced first, so index - 3, index - 2 and index - 1 address
                        // this corner's x, y and z.
                        index += 3;
                        // The footing base elevation replaces the z sampled in the first pass; for
                        // example MinLevel 102.0 and Level 1.5 put the corner at 100.5.
                        ExcavationPoints[index - 1] = MinLevel - Level;
                        // p1 is the previous vertex, p2 and p3 the current one, p4 the next. Only
                        // the first corner keeps the predecessor chosen before the loop.
                        if (i != 0)
                        {
                            p1[0] = FoundationBoundaryPoints[i - 2];
                            p1[1] = FoundationBoundaryPoints[i - 1];
                        }
                        p2[0] = FoundationBoundaryPoints[i];
                        p2[1] = FoundationBoundaryPoints[i + 1];
                        p3[0] = FoundationBoundaryPoints[i];
                        p3[1] = FoundationBoundaryPoints[i + 1];
                        // Reading past the last vertex throws IndexOutOfRangeException. The catch
                        // turns that into a wrap to vertex 0 as the last corner's successor.
                        try
                        {
                            p4[0] = FoundationBoundaryPoints[i + 2];
                            p4[1] = FoundationBoundaryPoints[i + 3];
                        }
                        catch (Exception)
                        {
                            p4[0] = FoundationBoundaryPoints[0];
                            p4[1] = FoundationBoundaryPoints[1];
                        }

                        // Directions of the incoming edge p1 to p2 and the outgoing edge p3 to p4,
                        // treated as degrees since they are multiplied by PI/180 below.
                        slope1 = MathFunctions.GetSlopeOfLine2D(p1, p2);
                        slope2 = MathFunctions.GetSlopeOfLine2D(p3, p4);

                        // BAngle, in radians, is the direction along which this corner's offset
                        // and its section line are laid out.
                        double BAngle = MathFunctions.GetBisectionAngleofTwoLines((slope1 * Math.PI / 180), (slope2 * Math.PI / 180));

                        // Adding 360 when the outgoing direction is smaller keeps the turn
                        // non-negative before it is halved. Example: 0° in and 90° out at a
                        // rectangle corner gives a half turn of 45°, i.e. 0.785 rad.
                        if (slope2 < slope1) slope2 += 360;
                        slope = (slope2 - slope1) * Math.PI / 180;
                        slope /= 2;
                        double[] Excavation_Point1 = new double[3];
                        double[] Excavation_Point2 = new double[3];
                        double[] Excav_Line1 = new double[3];
                        double[] Excav_Line2 = new double[3];
                        // TopPos is the horizontal run along the bisector per metre of rise
                        // (Height). It is divided by the cosine of the half turn so the run
                        // measured square to either edge stays Cut: with Cut 0.5 and a 90° turn,
                        // TopPos = 0.5 / cos 45° ≈ 0.707.
                        double TopPos = (Cut / Math.Cos(slope));
                        double Height = 1; //1mtr

                        Excav_Line1[0] = ExcavationPoints[index - 3];
                        Excav_Line1[1] = ExcavationPoints[index - 2];
                        Excav_Line1[2] = ExcavationPoints[index - 1];

                        double[] DstPts = new double[3];
                        // DstPts lies along BAngle from the corner at the length of the vector
                        // (10·TopPos, 10·Height), at the base elevation. With TopPos 0.707 that is
                        // 10·√1.5 ≈ 12.25 units.
                        DstPts[0] = ExcavationPoints[index - 3] + (MathFunctions.GetDistTwoPts2D(new double[] { 0, ExcavationPoints[index - 1] }, new double[] { TopPos * 10, ExcavationPoints[index - 1] + Height * 10 }) * Math.Cos(BAngle));
                        DstPts[1] = ExcavationPoints[index - 2] + (MathFunctions.GetDistTwoPts2D(new double[] { 0, ExcavationPoints[index - 1] }, new double[] { TopPos * 10, ExcavationPoints[index - 1] + Height * 10 }) * Math.Sin(BAngle));
                        DstPts[2] = ExcavationPoints[index - 1];

                        double[] PntOfInts = null;
                        double[] SectionedLine = null;

                        double LstX = 0;

                        // CutLine1 is a 2D line starting at first coordinate 0 and the base
                        // elevation and rising 1000 over 1000·TopPos. Its first coordinate is
                        // later read as a horizontal distance along BAngle.
                        double[] CutLine1 = new double[] { 0, ExcavationPoints[index - 1], TopPos * 1000, ExcavationPoints[index - 1] + Height * 1000 };
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        // GetGlineFromTerrain gets the corner, DstPts, TriangleList and Cut and
                        // returns SectionedLine by ref. Of its outputs only SectionedLine is used
                        // afterwards, intersected with CutLine1.
                        GetGlineFromTerrain(ref TriangleList, ref PntOfInts, ref SectionedLine, Excav_Line1, DstPts, 0, 0, ref LstX, 0.5,
                            Excav_Line1[2], Excav_Line1[2], Excav_Line1[2], Cut);

                        double[] NewIntcPt = MathFunctions.PointOfInterSectionOfTwoLWPolylines(SectionedLine, 0, CutLine1, 0);

                        // When the intersection is null or has fewer than two values, the top
                        // point stays on the base corner. That corner then gets no slope and adds
                        // no points to either volume surface.
                        if (NewIntcPt != null && NewIntcPt.Length > 1)
                        {
                            // Because CutLine1 starts at 0, IntDist is the intersection's first
                            // coordinate, applied as a distance from the corner along BAngle. For
                            // example, IntDist 3 at BAngle 45° moves the point by about (2.12,
                            // 2.12).
                            double IntDist = NewIntcPt[0] - CutLine1[0];
                            Excavation_Point1[0] = ExcavationPoints[index - 3];
                            Excavation_Point1[1] = ExcavationPoints[index - 2];
                            Excavation_Point1[2] = ExcavationPoints[index - 1];

                            // The top point starts at the corner's base z and is then passed by
                            // ref to GetPlaneInnerPoint with TriangleList and ScanRadius, as in
                            // the first pass.
                            Excavation_Point2[0] = Excavation_Point1[0] + IntDist * Math.Cos(BAngle);
                            Excavation_Point2[1] = Excavation_Point1[1] + IntDist * Math.Sin(BAngle);
                            Excavation_Point2[2] = ExcavationPoints[index - 1];

                            //Finding contour height
                            MathFunctions.GetPlaneInnerPoint(ref Excavation_Point2, TriangleList, ScanRadius);

                            lstPlaneSlopeIntersectLines.Add(new double[] { Excavation_Point1[0], Excavation_Point1[1], Excavation_Point1[2], Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2]});
                            

                            ExcavationLines[index - 3] = Excavation_Point2[0];
                            ExcavationLines[index - 2] = Excavation_Point2[1];
                            ExcavationLines[index - 1] = Excavation_Point2[2];

                            NewFndSurfPts.Add(new AEC.DelaunayTriangulator.Point(ExcavationPoints[index - 3], ExcavationPoints[index - 2], ExcavationPoints[index - 1],dr.Boundary));
                            NewFndSurfPts.Add(new AEC.DelaunayTriangulator.Point(Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2], dr.Boundary));
                            FndSurfPts.Add(new AEC.DelaunayTriangulator.Point(Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2], dr.Boundary));
                            // Only index values 3, 6, 9 and 12 fill pt1 to pt4; later corners fall
                            // through the switch.
                            switch (index)
                            {
                                case 3:
                                    pt1 = new double[] { Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2] };
                                    break;
                                case 6:
                                    pt2 = new double[] { Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2] };
                                    break;
                                case 9:
                                    pt3 = new double[] { Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2] };
                                    break;
                                case 12:
                                    pt4 = new double[] { Excavation_Point2[0], Excavation_Point2[1], Excavation_Point2[2] };
                                    break;
                            }

                        }
                        else
                        {
                            ExcavationLines[index - 3] = ExcavationPoints[index - 3];
                            ExcavationLines[index - 2] = ExcavationPoints[index - 2];
                            ExcavationLines[index - 1] = ExcavationPoints[index - 1];
                        }
                    }

                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }
                    
                    // PointsList is replaced by what RemovePointsOnSelectedArea returns for the
                    // top outline before the footing's own points are added back below. Later
                    // foundations and the final triangulation all see this changed set.
                    PointsList = RemovePointsOnSelectedArea(PointsList, ExcavationLines, true, true);

                    System.GC.Collect();

                    double[] CenterPt = new double[3];
                    double[] ContourPt = new double[] { 0, 0, 0 };

                    double[] Dist = new double[3];

                    lstFoundationCoords.Add(ExcavationLines);
                    lstExcavationCoords.Add(ExcavationPoints);
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }
                    // The top outline alone and the base-plus-top set are triangulated as two
                    // surfaces and handed to GetVolumebetweenTwoTerrains. Only ExistingVol is
                    // kept, in dr.Vol and in the label.
                    LstTris = dn.Triangulate(FndSurfPts, "202019042007");
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }
                    NewLstTris = dn.Triangulate(NewFndSurfPts, "202019042007");
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                        return;
                    }

                    //Getting new volume of foundation  slopes surfaces
                    MathFunctions.GetVolumebetweenTwoTerrains(ref LstTris, ref NewLstTris, ScanRadius, out ExistingVol, out ProposedVol);
                    // The label sits midway between the first two base corners at the first
                    // corner's top elevation, e.g. corners (0,0) and (10,0) place it at (5,0); a
                    // volume of 1234.5 prints as "Vol: 1,234.500".
                    CenterPt[0] = (ExcavationPoints[0] + ExcavationPoints[3]) / 2;
                    CenterPt[1] = (ExcavationPoints[1] + ExcavationPoints[4]) / 2;
                    CenterPt[2] = ExcavationLines[2];
                    dr.Vol = ExistingVol;
                    objACAD.ActiveDocument.ModelSpace.AddText("Vol: " + ExistingVol.ToString("#,#.000"), CenterPt, TextHeight);
                    Coord = new double[3];
                    Dist = new double[3];
                    for (int i = 0; i < ExcavationPoints.Length - 2; i += 3)
                    {
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        if (i == 0)
                        {
                            Dist[0] = ExcavationPoints[ExcavationPoints.Length - 3];
                            Dist[1] = ExcavationPoints[ExcavationPoints.Length - 2];
                            Dist[2] = ExcavationPoints[ExcavationPoints.Length - 1];
                        }
                        else
                        {
                            Dist[0] = ExcavationPoints[i - 3];
                            Dist[1] = ExcavationPoints[i - 2];
                            Dist[2] = ExcavationPoints[i - 1];
                        }
                        Coord[0] = ExcavationPoints[i];
                        Coord[1] = ExcavationPoints[i + 1];
                        Coord[2] = ExcavationPoints[i + 2];

                        Point TmpPt = new Point(ExcavationPoints[i], ExcavationPoints[i + 1], ExcavationPoints[i + 2], dr.Boundary);
                        // Each corner's base point and top point join PointsList only when
                        // Contains finds no equal Point. dr.Boundary travels with each point as
                        // its description string.
                        if (!PointsList.Contains(TmpPt))
                            PointsList.Add(TmpPt);

                        TmpPt = new Point(ExcavationLines[i], ExcavationLines[i + 1], ExcavationLines[i + 2], dr.Boundary);
                        if (!PointsList.Contains(TmpPt))
                            PointsList.Add(TmpPt);

                        double[] exPts, dstPts;
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        // The base ring is closed by repeating its first triple at the end,
                        // because BreakLines only walks consecutive triples and would otherwise
                        // skip the closing edge. This sits inside the per-corner loop, so the same
                        // two rings go to BreakLines once per corner, each time after that
                        // corner's points were added.
                        exPts = new double[ExcavationPoints.Length+3];
                        ExcavationPoints.CopyTo(exPts, 0);
                        exPts[exPts.Length-3]=ExcavationPoints[0];
                        exPts[exPts.Length-2]=ExcavationPoints[1];
                        exPts[exPts.Length-1]=ExcavationPoints[2];

                        BreakLines(exPts, ref PointsList, false, "");
                        lstBreakLine.Add(exPts);
                        if (bw.CancellationPending)
                        {
                            bw.ReportProgress(0, "Cancelling process...");
                            return;
                        }
                        dstPts = new double[ExcavationLines.Length+3];
                        ExcavationLines.CopyTo(dstPts, 0);
                        dstPts[dstPts.Length - 3] = ExcavationLines[0];
                        dstPts[dstPts.Length - 2] = ExcavationLines[1];
                        dstPts[dstPts.Length - 1] = ExcavationLines[2];
                        BreakLines(dstPts, ref PointsList, false, "");
                        lstBreakLine.Add(dstPts);
                    }

                    TaskCount++;
                    PercentageCompleted = 10 + (int)(TaskCount * PrgCount);
                    bw.ReportProgress(PercentageCompleted, (TaskCount).ToString() + " Foundation out of " + dsTerrainData.FoundationBoundary.Rows.Count.ToString() + " generated");
                }

                // The triangulator and TriangleList are reset, then the whole updated PointsList
                // is triangulated once for the final surface.
                dn = new AEC.DelaunayTriangulator.DelaunayTriangulation2d();
                TriangleList = new List<Triangle>();
                if (bw.CancellationPending)
                {
                    bw.ReportProgress(0, "Cancelling process...");
                }
                else
                {
                    bw.ReportProgress(80, "Total " + TriangleList.Count.ToString() + " Triangles generated");
                    TriangleList = dn.Triangulate(PointsList, "202019042007");

                    bw.ReportProgress(90, "Total " + TriangleList.Count.ToString() + " Triangles generated");

                    bw.ReportProgress(95, "Total " + TriangleList.Count.ToString() + " Triangles generated");

                    // The Foundations layer is handled only when GetAcadStatus returns true.
                    // TerrainModal then receives the final TriangleList, ScanRadius and the same
                    // worker.
                    if (GetAcadStatus()) ManagerLayer("Foundations", FoundationsSurface);
                    TerrainModal(TriangleList, ScanRadius, bw);
                    // Cancellation at this point reports 0 instead of 100; nothing else follows
                    // either way.
                    if (bw.CancellationPending)
                    {
                        bw.ReportProgress(0, "Cancelling process...");
                    }
                    else bw.ReportProgress(100, "Done!");
                }
            }
        }

        /// <summary>
        /// Splits the terrain along a polyline given as flat x,y,z triples. For each pair of
        /// consecutive triples it adds to NewTeraainPts the points where that segment crosses edges
        /// of the current triangulation, then retriangulates so the next segment is tested against
        /// the new edges. It sorts the caller's list in place and leaves the shared TriangleList
        /// set to its last triangulation. A ring is not closed here, so callers append the first
        /// triple to get the closing segment.
        /// </summary>
        public static void BreakLines(double[] BreakLineCoodrs, ref List<Point> NewTeraainPts, bool InsertPointOnCAD,string PointDesc)
        {
          int Count=  NewTeraainPts.Count;
            AEC.DelaunayTriangulator.DelaunayTriangulation2d objDT = new AEC.DelaunayTriangulator.DelaunayTriangulation2d();
            TriangleList = new List<Triangle>();
            // The caller's list is sorted in place with XplusYComparison before the first
            // triangulation.
            NewTeraainPts.Sort(Point.XplusYComparison);
            TriangleList = objDT.Triangulate(NewTeraainPts, "202019042007");

            double[] pt1Arr = new double[3];
            double[] pt2Arr = new double[3];
            double[] Pt = null;
            for (int i = 0; i < BreakLineCoodrs.Length - 2; i += 3)
            {
                pt1Arr[0] = BreakLineCoodrs[i];
                pt1Arr[1] = BreakLineCoodrs[i + 1];
                pt1Arr[2] = BreakLineCoodrs[i + 2];
                
                // Every triple is visited, but for the last one reading i + 3 throws and the empty
                // catch ends that pass, so n triples give n - 1 segments; 5 triples of a closed
                // four-corner ring give 4. The same catch also ends the triangle scan for a
                // segment if any step inside it throws.
                try
                {
                    pt2Arr[0] = BreakLineCoodrs[i + 3];
                    pt2Arr[1] = BreakLineCoodrs[i + 4];
                    pt2Arr[2] = BreakLineCoodrs[i + 5];
                    foreach (Triangle tr in TriangleList)
                    {
                        double[] Tr1 = new double[] { tr.Vertex1.X, tr.Vertex1.Y, tr.Vertex1.Z };
                        double[] Tr2 = new double[] { tr.Vertex2.X, tr.Vertex2.Y, tr.Vertex2.Z };
                        double[] Tr3 = new double[] { tr.Vertex3.X, tr.Vertex3.Y, tr.Vertex3.Z };
                        // Each of the triangle's three edges is tested in 2D against the segment.
                        // An edge shared by two triangles is met twice, and the Contains test
                        // keeps the second hit out as far as Point equality matches.
                        Pt = MathFunctions.GetIntersectPointTwoLines2D(Tr1, Tr2, pt1Arr, pt2Arr, false);

                        if (Pt != null)
                        {
                            // GetInterSected3DPoint gets the segment's two 3D end points and the
                            // 2D crossing; its result is the point stored and, if asked, drawn.
                            Pt = MathFunctions.GetInterSected3DPoint(pt1Arr, pt2Arr, Pt);
                            // The shared tmpDeluancyPoint only serves the Contains test; a
                            // separate Point with the same values is what gets added.
                            BL.tmpDeluancyPoint = new Point(Pt[0], Pt[1], Pt[2], PointDesc);
                            if (!NewTeraainPts.Contains(tmpDeluancyPoint))
                                NewTeraainPts.Add(new Point(Pt[0], Pt[1], Pt[2], PointDesc));
                            if (InsertPointOnCAD)
                                objACAD.ActiveDocument.ModelSpace.AddPoint(Pt).Layer = "0";
                        }
                        Pt = MathFunctions.GetIntersectPointTwoLines2D(Tr2, Tr3, pt1Arr, pt2Arr, false);

                        if (Pt != null)
                        {
                            Pt = MathFunctions.GetInterSected3DPoint(pt1Arr, pt2Arr, Pt);
                            BL.tmpDeluancyPoint = new Point(Pt[0], Pt[1], Pt[2], PointDesc);
                            if (!NewTeraainPts.Contains(tmpDeluancyPoint))
                                NewTeraainPts.Add(new Point(Pt[0], Pt[1], Pt[2], PointDesc));
                            if (InsertPointOnCAD)
                                objACAD.ActiveDocument.ModelSpace.AddPoint(Pt).Layer = "0";
                        }
                        Pt = MathFunctions.GetIntersectPointTwoLines2D(Tr3, Tr1, pt1Arr, pt2Arr, false);

                        if (Pt != null)
                        {
                            Pt = MathFunctions.GetInterSected3DPoint(pt1Arr, pt2Arr, Pt);
                            BL.tmpDeluancyPoint = new Point(Pt[0], Pt[1], Pt[2], PointDesc);
                            if (!NewTeraainPts.Contains(tmpDeluancyPoint))
                                NewTeraainPts.Add(new Point(Pt[0], Pt[1], Pt[2], PointDesc));
                            if (InsertPointOnCAD)
                                objACAD.ActiveDocument.ModelSpace.AddPoint(Pt).Layer = "0";
                        }
                    }
                }
                catch
                { }
                // Retriangulating after each segment, including the final pass where the catch
                // fired, lets the next segment be tested against edges this one created.
                TriangleList = objDT.Triangulate(NewTeraainPts, "202019042007");
            }
        }

        /// <summary>
        /// Selects the entities on the screen.
        /// </summary>
        /// <param name="objACAD">The obj acad.</param>
        /// <param name="SelSet">The sel set.</param>
        /// <param name="SelectionSetName">Name of the selection set.</param>
        /// <param name="FilterName">Name of the filter.</param>
        /// <param name="TLPoint">The TL point.</param>
        /// <param name="BRPoint">The BR point.</param>
        public static void SelectEntitiesOnScreen(ref Autodesk.AutoCAD.Interop.IAcadApplication objACAD,
             ref Autodesk.AutoCAD.Interop.AcadSelectionSet SelSet, string SelectionSetName, string FilterName,
             object TLPoint, object BRPoint)
        {
            try
            {
                object FilterType = null;
                object FilterData = null;
                // Group code 0 filters on entity type, so FilterName is an entity type name such
                // as LWPOLYLINE. The code array and the value array must have the same length, and
                // both are passed to Select as object values.
                short[] FilterTypes = new short[1];
                object[] Filterdatas = new object[1];
                FilterTypes[0] = 0;
                Filterdatas[0] = FilterName;
                FilterType = FilterTypes;
                FilterData = Filterdatas;
                SelSet = CreateSelectionSet(SelectionSetName);
                Top_View();
                // A crossing selection takes entities inside the rectangle and those crossing its
                // border. BRPoint is passed as the first corner and TLPoint as the second.
                SelSet.Select(Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetCrossing, BRPoint, TLPoint, FilterType, FilterData);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Selects the entities on screen_ multiple filter.
        /// </summary>
        /// <param name="SelSet">The sel set.</param>
        /// <param name="SelectionSetName">Name of the selection set.</param>
        /// <param name="FilterType">Type of the filter.</param>
        /// <param name="FilterData">The filter data.</param>
        /// <param name="TopLeftPoint">The top left point.</param>
        /// <param name="BottomRightPoint">The bottom right point.</param>
        /// <param name="AcadSelectionType">Type of the acad selection.</param>
        public static void SelectEntitiesOnScreen_MultipleFilter(
             ref Autodesk.AutoCAD.Interop.AcadSelectionSet SelSet,
             string SelectionSetName, short[] FilterType, object[] FilterData,
             object TopLeftPoint, object BottomRightPoint, Autodesk.AutoCAD.Interop.Common.AcSelect AcadSelectionType)
        {
            try
            {

                Top_View();
                SelSet = CreateSelectionSet(SelectionSetName);
                object Filter_Type = null;
                object Filter_Data = null;

                // FilterType and FilterData are parallel arrays of group codes and values, passed
                // through unchanged. AcadSelectionType lets the caller choose the selection mode,
                // with TopLeftPoint passed first.
                Filter_Type = FilterType;
                Filter_Data = FilterData;
                SelSet.Select(AcadSelectionType, TopLeftPoint, BottomRightPoint, Filter_Type, Filter_Data);
                objACAD.Update();
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Generates the profiles.
        /// </summary>
        /// <param name="bw">The bw.</param>
        /// <param name="CoordinatesFilePath">The coordinates file path.</param>
        public static List<object> GetProfiles(BackgroundWorker bw, string CoordinatesFilePath)
        {
            // LockMem drives the retry loop and is set only when the outer catch gets Retry from
            // the user.
            bool LockMem = false;
            List<object> lstDidntGetPolylines = new List<object>();
            object[] lstDidntGetPolylinesArr = new object[2];
            do
            {
                try
                {
                    LockMem = false;
                    // Each attempt starts with an empty result list, so a retry does not carry
                    // over results from the failed attempt.
                    lstDidntGetPolylines.Clear();
                    // The coordinates file is deleted at the start of each attempt, so a retry
                    // rewrites it from the first profile. A file held open elsewhere makes Delete
                    // or WriteFile throw into the outer catch.
                    FileInfo fi = new FileInfo(CoordinatesFilePath);
                    if (fi.Exists) fi.Delete();
                    // For each profile row, its Boundary text is written to the file before the
                    // row's settings are read and its profile is drawn.
                    foreach (TerrainData.ProfilesBoundaryRow prows in dsTerrainData.ProfilesBoundary.Rows)
                    {
                        //Getting value from Profile table.
                        WriteFile(CoordinatesFilePath, prows.Boundary);
                        double PlanarHeight = 0, SpacebetweenProfiles = 0, VDisplay = 0, HDisplay = 0, VMultiple = 0;
                        MathFunctions.PointsMode PtMode = MathFunctions.PointsMode.Nodes;
                        object GLHandle;

                        double[] Coords = new double[3];
                        double[] SelectedPt = new double[3];
                        double GLevels = double.MaxValue;

                        // The sign of prows.I becomes VDisplay and its magnitude becomes
                        // PlanarHeight: -2.5 gives -1 and 2.5, while 0 counts as positive and
                        // gives +1.
                        if (prows.I >= 0.0)
                            VDisplay = 1;

                        else
                            VDisplay = -1;

                        //Planar value.
                        PlanarHeight = Math.Abs(prows.I);
                        //Interval value.
                        SpacebetweenProfiles = prows.SC;

                        //Scale Value
                        VMultiple = prows.VM;

                        HDisplay = prows.SF;
                        string Model = prows.PMode;
                        // Two spellings map to NodesInterval; any other PMode text leaves the
                        // Nodes default in place.
                        switch (Model)
                        {
                            case "Interval":
                                PtMode = MathFunctions.PointsMode.Interval;
                                break;
                            case "Nodes":
                                PtMode = MathFunctions.PointsMode.Nodes;
                                break;
                            case "Nodes & Interval":
                                PtMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                            case "NodesInterval":
                                PtMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                        }

                        // Failures for one row, such as an error from the point pick or a failed
                        // cast of the handle lookup, are swallowed. The loop moves on to the next
                        // profile with nothing added for that row.
                        try
                        {
                            iMsgBox("Pick up profile draw position.");

                            // GetPoint returns an object holding a three-value point array, which
                            // is cast straight to double[].
                            GLHandle = objACAD.ActiveDocument.Utility.GetPoint(Coords, "Pick up Profile draw position");
                            SelectedPt = (double[])GLHandle;
                            AcadLWPolyline polyline = (AcadLWPolyline)objACAD.ActiveDocument.HandleToObject(prows.H);
                            lstDidntGetPolylinesArr = new object[2];
                            //Calling function to draw profile
                            lstDidntGetPolylinesArr = DrawProfile(polyline, PlanarHeight, PtMode, SpacebetweenProfiles, VDisplay, VMultiple, HDisplay, SelectedPt, CoordinatesFilePath);

                            // One DrawProfile result, an object array, is added per row that
                            // completes.
                            lstDidntGetPolylines.Add(lstDidntGetPolylinesArr);

                        }
                        catch
                        { }
                    }

                    iMsgBox(CoordinatesFilePath + " file created in Northing, Easting, Elevation format.");

                }
                catch (System.Exception)
                {
                    // Retry restarts the whole do-while: the file is deleted again and every
                    // profile row asks for a new pick. Any other answer ends the loop and returns
                    // the partial results gathered in the failed attempt.
                    if (ariMsgBox(CoordinatesFilePath + " File already in use. close and retry") == System.Windows.Forms.DialogResult.Retry)
                        LockMem = true;
                    else LockMem = false;

                }
            }
            while (LockMem);
            return lstDidntGetPolylines;
        }
    }
}
