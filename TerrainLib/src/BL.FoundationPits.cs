/*
 * Builds foundation excavation pits over shared static point and triangle lists, imports survey
 * points from text files, and adds a Ctrl+D fill-down to grids. ImportPoints erases the drawing's
 * AutoCAD point entities, reads each file into PointsList and per-group lists, draws each point,
 * and triangulates PointsList into TriangleList. FootingExcavation1 then walks each
 * FoundationBoundary row. It lowers the boundary polyline to a pit floor and pushes each corner
 * out along a bisector angle until a cut slope meets a ground profile, taking elevations from
 * GetPlaneInnerPoint on TriangleList. It draws both outlines, stores the excavated volume and adds
 * floor, top and edge points to PointsList. It then retriangulates, breaks the triangulation along
 * the pit lines, triangulates again and hands PointsList to TerrainModal, so it needs TriangleList
 * and PointsList filled first, as ImportPoints leaves them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

using System.IO;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace TerrainLib
{
    public static partial class BL
    {
        public enum CarriagewaySide { left, right, both };
        /// <summary>
        /// Shared point set: ImportPoints rebuilds it from files, while FootingExcavation1 removes
        /// points inside each pit's top outline and adds the pit's own points; both then
        /// triangulate it into TriangleList.
        /// </summary>
        public static System.Collections.Generic.List<Point> PointsList = new System.Collections.Generic.List<Point>();
        public static System.Collections.Generic.List<Point> PointsListOrderRetained = new System.Collections.Generic.List<Point>();
        /// <summary>
        /// Current triangulation of PointsList; FootingExcavation1 reads elevations from it through
        /// GetPlaneInnerPoint before replacing it with a triangulation that includes the pits.
        /// </summary>
        public static System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle> TriangleList = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
        public static System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle> ListOLDTriangles = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
        public static System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle> ListNewTriangles = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
        public static double TextHeight = 0.3;
        public static double CrossectionIntervel = 3;
        public static double BermConstant = 6;
        /// <summary>
        /// Passed to every GetPlaneInnerPoint call, to the volume calculation and to TerrainModal
        /// in FootingExcavation1.
        /// </summary>
        public static double ScanRadius = 100;
        public static int DecimalPrecision = 1;
        public static string App_Name = "AEC ERP";
        public static System.Collections.Hashtable htBoundaries = new System.Collections.Hashtable();
        
        private struct CrossSectionObjects
        {
            internal double[] GLine3DCoords;
            internal double LowestZLevel, HighestZLevel;
            internal string ProfileGraphLabel;
            internal double RoadChainageNo;
        }

        /// <summary>
        /// Supplies the FoundationBoundary rows that drive FootingExcavation1; ImportPoints swaps
        /// in a fresh instance when it finishes.
        /// </summary>
        public static TerrainData dsTerrainData = new TerrainData();

        #region Level Pad

        

        /// <summary>
        /// Built from Application.StartupPath when the static fields are first initialised.
        /// </summary>
        public static string LevelPad_File_Path = Application.StartupPath + "\\LevelPad_Coordinates.csv";

        #endregion

        #region Foundation

        /// <summary>
        /// FootingExcavation1 takes depth and slope from each FoundationBoundary row (Level and
        /// Cut) and does not read these two fields.
        /// </summary>
        public static double ExcavationDepth = 1;
        public static double Found_Cut_Slope = 0.5;
        public static string Found_File_Path = Application.StartupPath + "\\Found_Coordinates.csv";
        /// <summary>
        /// Runs on a BackgroundWorker and reports progress from 10 to 100, but when
        /// FoundationBoundary has no rows it does nothing and reports nothing. Each row's H is
        /// resolved with HandleToObject and cast to AcadLWPolyline, so a handle that is missing or
        /// names another entity type throws.
        /// </summary>
        public static void FootingExcavation1(BackgroundWorker bw)
        {
            // Placeholders, overwritten from each row before use.
            double cutslope = 0.5;
            double ExcacationDepth = 1;
            double[] AfterExcavated3DCoords = null;
            double[] stPointsArray = null;
            double[] TempInitial3DArray = new double[3];
            double[] TempOffset3DArray = new double[3];
            int ppoint = 0;
            double minLVL = double.MaxValue;
            AcadLWPolyline Obj0_WVPoly = null;
            //Excavating
            DelaunayTriangulation2d PV = new DelaunayTriangulation2d();
            double AExcVol = 0.0;
            double ABackFillVol = 0.0;
            System.Collections.Generic.List<Point> poly1 = null;
            System.Collections.Generic.List<Point> poly2 = null;
            System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle> triangles1 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
            System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle> triangles2 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
            // Kept across pits until all are done: Initial holds floor rings, CutedPoints holds
            // top rings, Lines holds every slope segment of every pit, and LineEnds holds the
            // running Lines count after each pit so the later loop can slice Lines per pit.
            System.Collections.Generic.List<double[]> Initial = new System.Collections.Generic.List<double[]>();
            System.Collections.Generic.List<double[]> CutedPoints = new System.Collections.Generic.List<double[]>();
            System.Collections.Generic.List<double[]> Lines = new System.Collections.Generic.List<double[]>();
            System.Collections.Generic.List<int> LineEnds = new System.Collections.Generic.List<int>();
            if (dsTerrainData.FoundationBoundary.Rows.Count != 0)
            {
                int p1 = 0;
                // The progress step per processed boundary is 60 / rows. For example, 30 rows give
                // 2 per row, and the int cast below truncates the sum.
                double iprograss = (60.0 / dsTerrainData.FoundationBoundary.Rows.Count);
                // Progress starts from a base of 10 before any pit is done.
                int i = 10;
                AcadLWPolyline curPolyLineObj = null;
                // One pass per boundary row; the volumes, depth, slope, floor reference and point
                // lists are reset from or for each row.
                foreach (TerrainData.FoundationBoundaryRow drExcavB in dsTerrainData.FoundationBoundary.Rows)
                {
                    curPolyLineObj = (AcadLWPolyline)(objACAD.ActiveDocument.HandleToObject(drExcavB.H));
                    AExcVol = 0;
                    ABackFillVol = 0;

                    // Cut acts as horizontal run per unit of depth on a straight edge, and Level
                    // as the depth below the row's MinLevel, so the floor sits at MinLevel -
                    // Level.
                    cutslope = drExcavB.Cut;
                    ExcacationDepth = drExcavB.Level;

                    poly2 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Point>();
                    poly1 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Point>();
                    triangles2 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
                    triangles1 = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();

                    minLVL = drExcavB.MinLevel;

                    Obj0_WVPoly = curPolyLineObj;
                    BL.PolyLineToCounterClockWise(ref Obj0_WVPoly);
                    // Lightweight polyline coordinates are flat x,y pairs with no z, so a
                    // four-corner outline gives 8 doubles.
                    stPointsArray = (double[])Obj0_WVPoly.Coordinates;
                    stPointsArray = MathFunctions.RemovingDuplicatePoints(stPointsArray, false, 4);
                    // A closing vertex repeated at the end (equal to the first at 4 decimals) is
                    // dropped so each corner appears once, e.g. 5 pairs with pair 5 equal to pair
                    // 1 become 4 pairs.
                    if (Math.Round(stPointsArray[0], 4) == Math.Round(stPointsArray[stPointsArray.Length - 2], 4) &&
                        Math.Round(stPointsArray[1], 4) == Math.Round(stPointsArray[stPointsArray.Length - 1], 4))
                    {
                        System.Collections.Generic.List<double> tmpVar = new System.Collections.Generic.List<double>();
                        tmpVar.AddRange(stPointsArray);
                        tmpVar.RemoveRange(stPointsArray.Length - 2, 2);
                        stPointsArray = tmpVar.ToArray();
                    }
                    // Three doubles per vertex: 8 doubles in stPointsArray give 12 here and 12 in
                    // TempOffset3DArray.
                    AfterExcavated3DCoords = new double[(stPointsArray.Length * 3) / 2]; //to hold 3d coords of original polyline
                    TempOffset3DArray = new double[(stPointsArray.Length * 3) / 2]; //to hold 3d coords of the cut slope outline
                    ppoint = 0;
                    // The coordinates written here are what the next loop reads, after it replaces
                    // each z with the floor level.
                    for (int j = 0; j < stPointsArray.Length - 1; j += 2)
                    {
                        TempInitial3DArray[0] = stPointsArray[j];
                        TempInitial3DArray[1] = stPointsArray[j + 1];
                        TempInitial3DArray[2] = 0.0;

                        MathFunctions.GetPlaneInnerPoint(ref TempInitial3DArray, TriangleList, ScanRadius);

                        AfterExcavated3DCoords[ppoint++] = TempInitial3DArray[0];
                        AfterExcavated3DCoords[ppoint++] = TempInitial3DArray[1];
                        AfterExcavated3DCoords[ppoint++] = TempInitial3DArray[2];
                    }
                    // Limits the pair index j; with no repeated closing pair every vertex is
                    // visited.
                    double ptcount = stPointsArray.Length - 1;
                    double[] pt1 = new double[2];
                    double[] pt2 = new double[2];
                    double[] pt3 = new double[2];
                    double[] pt4 = new double[2];
                    double angL1 = 0.0;
                    double angL2 = 0.0;
                    double ang = 0.0;
                    // pt1 seeds the previous vertex for j = 0, so the first corner is taken
                    // between the last edge and the first edge of the ring.
                    if (Math.Round(stPointsArray[0], 4) == Math.Round(stPointsArray[stPointsArray.Length - 2], 4) &&
                        Math.Round(stPointsArray[1], 4) == Math.Round(stPointsArray[stPointsArray.Length - 1], 4))
                    {
                        ptcount = stPointsArray.Length - 3;
                        pt1[0] = stPointsArray[stPointsArray.Length - 4];
                        pt1[1] = stPointsArray[stPointsArray.Length - 3];
                    }
                    else
                    {
                        pt1[0] = stPointsArray[stPointsArray.Length - 2];
                        pt1[1] = stPointsArray[stPointsArray.Length - 1];
                    }
                    ppoint = 0;
                    for (int j = 0; j < ptcount; j += 2)
                    {
                        ppoint += 3;
                        // Floor level is written before ip1 copies it, e.g. MinLevel 10 and Level
                        // 1 give z = 9 for every floor vertex.
                        AfterExcavated3DCoords[ppoint - 1] = minLVL - ExcacationDepth;
                        if (j != 0)
                        {
                            pt1[0] = stPointsArray[j - 2];
                            pt1[1] = stPointsArray[j - 1];
                        }
                        pt2[0] = stPointsArray[j];
                        pt2[1] = stPointsArray[j + 1];
                        pt3[0] = stPointsArray[j];
                        pt3[1] = stPointsArray[j + 1];
                        // At the last vertex j + 2 runs past the array; the caught exception wraps
                        // the next vertex to the first one, closing the ring.
                        try
                        {
                            pt4[0] = stPointsArray[j + 2];
                            pt4[1] = stPointsArray[j + 3];
                        }
                        catch (Exception ex)
                        {
                            pt4[0] = stPointsArray[0];
                            pt4[1] = stPointsArray[1];
                        }

                        // Edge directions are in degrees here and are converted to radians for the
                        // bisector call.
                        angL1 = MathFunctions.GetSlopeOfLine2D(pt1, pt2);//previouse
                        angL2 = MathFunctions.GetSlopeOfLine2D(pt3, pt4);//Next


                        ang = MathFunctions.GetBisectionAngleofTwoLines(angL1 * Math.PI / 180, angL2 * Math.PI / 180);



                        // Adding 360 keeps the turn positive, e.g. 350° to 80° becomes 350 to 440,
                        // a 90° turn, giving interouterAngle = 45° in radians.
                        if (angL2 < angL1)
                            angL2 += 360;
                        double interouterAngle = (angL2 - angL1) * Math.PI / 180;
                        interouterAngle = interouterAngle / 2;


                        double[] PrjPt = new double[3];
                        double[] ip1 = new double[3];
                        double[] ip2 = new double[3];
                        double[] vector2 = new double[3];

                        ip1[0] = AfterExcavated3DCoords[ppoint - 3];
                        ip1[1] = AfterExcavated3DCoords[ppoint - 2];
                        ip1[2] = AfterExcavated3DCoords[ppoint - 1];
                        //after apply Cut slop
                        ip2[0] = AfterExcavated3DCoords[ppoint - 3] + 4 * cutslope * ExcacationDepth * Math.Cos(ang);
                        ip2[1] = AfterExcavated3DCoords[ppoint - 2] + 4 * cutslope * ExcacationDepth * Math.Sin(ang);
                        ip2[2] = AfterExcavated3DCoords[ppoint - 1];


                        // Both probes go through GetPlaneInnerPoint, so pA and pE below take the z
                        // values that call writes rather than the floor level.
                        MathFunctions.GetPlaneInnerPoint(ref ip1, TriangleList, ScanRadius);
                        MathFunctions.GetPlaneInnerPoint(ref ip2, TriangleList, ScanRadius);


                        // Widens the run at corners so each edge keeps Cut per unit of depth: Cut
                        // 0.5 with a 90° turn (half-angle 45°) gives 0.5 / 0.707 ≈ 0.707, while a
                        // straight edge keeps 0.5.
                        double distAB = cutslope / System.Math.Cos(interouterAngle);
                        double slopeEF = 1.0;

                        // Vertical section along the bisector with x as distance from the corner
                        // and y as elevation: pA to pE is the ground line, and pB (floor) to pC is
                        // the cut slope rising 1 per distAB of run.
                        double[] pA = new double[3]; pA[1] = ip1[2];
                        double[] pE = new double[3]; pE[0] = MathFunctions.GetDistTwoPts2D(ip1, ip2); pE[1] = ip2[2];
                        // pB takes the floor level from AfterExcavated3DCoords, not from ip1,
                        // whose z was just overwritten.
                        double[] pB = new double[3]; pB[1] = AfterExcavated3DCoords[ppoint - 1];
                        double[] pC = new double[3]; pC[0] = pB[0] + distAB * 1000.0; pC[1] = pB[1] + slopeEF * 1000.0;
                        // Worked case: ground flat at 10, floor at 9, Cut 0.5 on a straight edge;
                        // the ground y = 10 and the slope y = 9 + 2x meet at x = 0.5, so the top
                        // corner lies 0.5 out from the floor corner.
                        var InterSectPtOfTwoLines = MathFunctions.GetIntersectPointTwoLines2D(pA, pE, pB, pC, false);
                        // When no intersection is returned, this corner adds no slope line and no
                        // points, and its three slots in TempOffset3DArray keep their initial
                        // zeros.
                        if (InterSectPtOfTwoLines != null)
                        {
                            double h1Arrow = InterSectPtOfTwoLines[0] - pB[0];
                            //after apply Cut slop
                            PrjPt[0] = AfterExcavated3DCoords[ppoint - 3];
                            PrjPt[1] = AfterExcavated3DCoords[ppoint - 2];
                            PrjPt[2] = AfterExcavated3DCoords[ppoint - 1];

                            // The top corner sits at the intersection's horizontal distance along
                            // ang; its z then comes from GetPlaneInnerPoint.
                            vector2[0] = PrjPt[0] + h1Arrow * Math.Cos(ang);
                            vector2[1] = PrjPt[1] + h1Arrow * Math.Sin(ang);
                            vector2[2] = AfterExcavated3DCoords[ppoint - 1];

                            MathFunctions.GetPlaneInnerPoint(ref vector2, TriangleList, ScanRadius);

                            // Each slope line runs from floor corner to top corner as six doubles
                            // and is later drawn and passed to BreakLines.
                            Lines.Add(new double[] { PrjPt[0], PrjPt[1], PrjPt[2], vector2[0], vector2[1], vector2[2] });

                            TempOffset3DArray[ppoint - 3] = vector2[0];
                            TempOffset3DArray[ppoint - 2] = vector2[1];
                            TempOffset3DArray[ppoint - 1] = vector2[2];
                            // poly1 gets floor and top corners, poly2 only top corners; their two
                            // triangulations are what GetVolumebetweenTwoTerrains compares.
                            poly1.Add(new AEC.DelaunayTriangulator.Point(AfterExcavated3DCoords[ppoint - 3], AfterExcavated3DCoords[ppoint - 2], AfterExcavated3DCoords[ppoint - 1], drExcavB.Boundary));
                            poly1.Add(new AEC.DelaunayTriangulator.Point(vector2[0], vector2[1], vector2[2], drExcavB.Boundary));

                            poly2.Add(new AEC.DelaunayTriangulator.Point(vector2[0], vector2[1], vector2[2], drExcavB.Boundary));
                        }
                    }

                    //this will delete if any of the exisiting points are inside the cut outline
                    PointsList = RemovePointsOnSelectedArea(PointsList, TempOffset3DArray, true, true);

                    //create Foundation Boundary In AutoCAD
                    objACAD.ActiveDocument.ModelSpace.Add3DPoly(TempOffset3DArray);
                    // Both rings are drawn open here; closed copies are drawn after all pits are
                    // processed.
                    objACAD.ActiveDocument.ModelSpace.Add3DPoly(AfterExcavated3DCoords);

                    System.GC.Collect();

                    double[] MidPointOfSlopeLine = null;
                    double[] Plane1Pt = new double[3];
                    double[] Plane2Pt = new double[3];
                    double[] TextPosition = new double[3];
                    // Saved for the pass after the loop, which runs once the surface has been
                    // retriangulated; LineEnds marks where this pit's slope lines end in Lines.
                    Initial.Add(AfterExcavated3DCoords);
                    CutedPoints.Add(TempOffset3DArray);
                    LineEnds.Add(Lines.Count);

                    // The same string argument is passed to every Triangulate call in this file.
                    triangles2 = PV.Triangulate(poly2, "202019042007");
                    triangles1 = PV.Triangulate(poly1, "202019042007");
                    MathFunctions.GetVolumebetweenTwoTerrains(ref triangles2, ref triangles1, ScanRadius, out AExcVol, out ABackFillVol);
                    // Label at the midpoint of the first floor edge (vertices 0 and 1), raised to
                    // the first top corner's elevation.
                    TextPosition[0] = (AfterExcavated3DCoords[0] + AfterExcavated3DCoords[3]) / 2.0;
                    TextPosition[1] = (AfterExcavated3DCoords[1] + AfterExcavated3DCoords[4]) / 2.0;
                    TextPosition[2] = TempOffset3DArray[2];
                    drExcavB.Vol = AExcVol;
                    // "#,#.000" groups thousands with three decimals, e.g. 1234.5 prints
                    // "1,234.500" and 0.5 prints ".500".
                    objACAD.ActiveDocument.ModelSpace.AddText("Vol: " + AExcVol.ToString("#,#.000"), TextPosition, TextHeight);

                    //Initial=3d points of Excavated Soil
                    for (int l = 0; l < AfterExcavated3DCoords.Length - 2; l += 3)
                    {
                        // Plane1Pt is the previous floor vertex, wrapping to the last one at l =
                        // 0, so each pass covers the edge ending at vertex l.
                        if (l == 0)
                        {
                            Plane1Pt[0] = AfterExcavated3DCoords[AfterExcavated3DCoords.Length - 3];
                            Plane1Pt[1] = AfterExcavated3DCoords[AfterExcavated3DCoords.Length - 2];
                            Plane1Pt[2] = AfterExcavated3DCoords[AfterExcavated3DCoords.Length - 1];
                        }
                        else
                        {
                            Plane1Pt[0] = AfterExcavated3DCoords[l - 3];
                            Plane1Pt[1] = AfterExcavated3DCoords[l - 2];
                            Plane1Pt[2] = AfterExcavated3DCoords[l - 1];
                        }
                        Plane2Pt[0] = AfterExcavated3DCoords[l];
                        Plane2Pt[1] = AfterExcavated3DCoords[l + 1];
                        Plane2Pt[2] = AfterExcavated3DCoords[l + 2];
                        Point oev;
                        oev = new AEC.DelaunayTriangulator.Point(AfterExcavated3DCoords[l], AfterExcavated3DCoords[l + 1], AfterExcavated3DCoords[l + 2], drExcavB.Boundary);
                        // Contains relies on Point's equality, so a point equal to one already in
                        // PointsList is not added again.
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                        oev = new AEC.DelaunayTriangulator.Point(TempOffset3DArray[l], TempOffset3DArray[l + 1], TempOffset3DArray[l + 2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);

                        // Points at ratios 0.25, 0.5 and 0.75 between the previous and current
                        // floor vertex add extra points along each floor edge.
                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.25);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.5);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.75);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);

                        // Same edge handling for the top outline, wrapping to its last vertex at l
                        // = 0.
                        if (l == 0)
                        {
                            Plane1Pt[0] = TempOffset3DArray[TempOffset3DArray.Length - 3];
                            Plane1Pt[1] = TempOffset3DArray[TempOffset3DArray.Length - 2];
                            Plane1Pt[2] = TempOffset3DArray[TempOffset3DArray.Length - 1];
                        }
                        else
                        {
                            Plane1Pt[0] = TempOffset3DArray[l - 3];
                            Plane1Pt[1] = TempOffset3DArray[l - 2];
                            Plane1Pt[2] = TempOffset3DArray[l - 1];
                        }
                        Plane2Pt[0] = TempOffset3DArray[l];
                        Plane2Pt[1] = TempOffset3DArray[l + 1];
                        Plane2Pt[2] = TempOffset3DArray[l + 2];

                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.25);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.5);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                        MidPointOfSlopeLine = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Plane1Pt, Plane2Pt, 0.75);

                        oev = new AEC.DelaunayTriangulator.Point(MidPointOfSlopeLine[0], MidPointOfSlopeLine[1], MidPointOfSlopeLine[2], drExcavB.Boundary);
                        if (!PointsList.Contains(oev))
                            PointsList.Add(oev);
                    }

                    // After each pit progress is 10 plus the truncated p1 × step, so the last pit
                    // reports 70; 3 rows give a step of 20 and reports of 30, 50 and 70.
                    p1 += 1;
                    i = 10 + (int)(p1 * iprograss);
                    bw.ReportProgress(i, p1.ToString() + " Foundation out of " + dsTerrainData.FoundationBoundary.Rows.Count.ToString() + " generated");
                }
                // New triangulation over all points including the pits, replacing the surface that
                // the elevation lookups above used.
                PV = new DelaunayTriangulation2d();
                TriangleList = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
                TriangleList = PV.Triangulate(PointsList, "202019042007");
                double[] PointSet = null;
                int counterN = 0;
                // For each pit the floor ring, top ring, slope lines and then the top ring again
                // are drawn and passed to BreakLines with TriangleList and PointsList by ref.
                for (int t = 0; t < Initial.Count; t++)
                {
                    PointSet = Initial[t];
                    // Copies the ring and appends its first vertex so the polyline closes, e.g. 12
                    // doubles become 15.
                    PointSet = new double[PointSet.Length + 3];
                    Initial[t].CopyTo(PointSet, 0);
                    PointSet[PointSet.Length - 3] = Initial[t][0];
                    PointSet[PointSet.Length - 2] = Initial[t][1];
                    PointSet[PointSet.Length - 1] = Initial[t][2];
                    ((IAcad3DPolyline)objACAD.ActiveDocument.ModelSpace.Add3DPoly(PointSet)).TrueColor = GetAcadAcCmColor(0, 255, 0);
                    BreakLines(PointSet, ref TriangleList, true, ref PointsList);


                    PointSet = CutedPoints[t];
                    PointSet = new double[PointSet.Length + 3];
                    CutedPoints[t].CopyTo(PointSet, 0);
                    PointSet[PointSet.Length - 3] = CutedPoints[t][0];
                    PointSet[PointSet.Length - 2] = CutedPoints[t][1];
                    PointSet[PointSet.Length - 1] = CutedPoints[t][2];
                    ((IAcad3DPolyline)objACAD.ActiveDocument.ModelSpace.Add3DPoly(PointSet)).TrueColor = GetAcadAcCmColor(0, 255, 0);
                    BreakLines(PointSet, ref TriangleList, true, ref PointsList);


                    // Slope lines are read per pit in the order they were added, up to the count
                    // recorded for that pit.
                    while (counterN < LineEnds[t])
                    {
                        // counterN is not reset between pits, so it continues from where the
                        // previous pit's slope lines ended.
                        PointSet = Lines[counterN++];
                        ((IAcad3DPolyline)objACAD.ActiveDocument.ModelSpace.Add3DPoly(PointSet)).TrueColor = GetAcadAcCmColor(0, 255, 0);
                        BreakLines(PointSet, ref TriangleList, true, ref PointsList);
                    }


                    PointSet = CutedPoints[t];
                    PointSet = new double[PointSet.Length + 3];
                    CutedPoints[t].CopyTo(PointSet, 0);
                    PointSet[PointSet.Length - 3] = CutedPoints[t][0];
                    PointSet[PointSet.Length - 2] = CutedPoints[t][1];
                    PointSet[PointSet.Length - 1] = CutedPoints[t][2];
                    ((IAcad3DPolyline)objACAD.ActiveDocument.ModelSpace.Add3DPoly(PointSet)).TrueColor = GetAcadAcCmColor(0, 255, 0);
                    BreakLines(PointSet, ref TriangleList, true, ref PointsList);
                }

                bw.ReportProgress(80, "Total " + TriangleList.Count.ToString() + " Triangles generated");
                bw.ReportProgress(90, "Total " + TriangleList.Count.ToString() + " Triangles generated");

                // Triangulates PointsList again after the break lines, then passes it to
                // TerrainModal with the "Foundation" name.
                TriangleList = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
                TriangleList = PV.Triangulate(PointsList, "202019042007");
                bw.ReportProgress(95, "Total " + TriangleList.Count.ToString() + " Triangles generated");
                TerrainModal(PointsList, ScanRadius, false, FoundationsSurface, "Foundation", 1.0);

                bw.ReportProgress(100, "Done!");
            }
        }
        #endregion

        public static double SectionInterval = 1;
        public static double RowSpan = 10;
        public static double ColSapn = 10;
        public static double TextLeftOffset = 10;
        public static double TextBottomOffset = 10;
        public static string Profile_File_Path = Application.StartupPath + "\\Profile_Coordinates.csv";
        public static string Path_Name_Local = "";
        public static string FName = "";


        // Data Grid View KeyPress Event Handler
        public static void DataGridView_FillDown(DataGridView DataGridViewObject,KeyPressEventArgs e)
        {
            if (e.KeyChar == 4) // Ctrl + D
            {
                DataGridView_FillDown(DataGridViewObject);
            }

        }
        /// <summary>
        /// Sets every selected writable cell to the value of the selected cell with the lowest row
        /// index, including cells that already hold values; an empty selection changes nothing.
        /// </summary>
        private static void DataGridView_FillDown(DataGridView DataGridViewObject)
        {
            // DataGridView_FillDown method fills empty cells with the value of the upper cell in selected column
            DataGridViewSelectedCellCollection SelectedCells = DataGridViewObject.SelectedCells;

            try
            {
                int TopRow = int.MaxValue;
                object TopRowValue = null;

                foreach (DataGridViewCell Cell in SelectedCells)
                {
                    if (TopRow > Cell.RowIndex)
                    {
                        TopRow = Cell.RowIndex;
                        TopRowValue = Cell.Value;
                    }

                    // A cell from another column ends the method before any write, since all
                    // writes happen in the second loop.
                    if (Cell.ColumnIndex != SelectedCells[0].ColumnIndex) return; // allow fill down only for one column
                }

                foreach (DataGridViewCell Cell in SelectedCells)
                {
                    if (!Cell.ReadOnly) Cell.Value = TopRowValue;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Forwards with group "Points", the same default group that ImportPoints gives lines
        /// without a group column.
        /// </summary>
        public static void AddAECPoint(ref System.Collections.Generic.List<Point> SourcePointsList, double x, double y, double z)
        {
            AddAECPoint(ref SourcePointsList, x, y, z, "Points");
        }

        #region Import Topo Points
        /// <summary>
        /// Replaces the current point set: erases AutoCAD point entities, reads each file, draws
        /// each parsed point on a layer named for its group, and fills alPointGroups with group
        /// names in first-seen order.
        /// </summary>
        public static void ImportPoints(ref System.Collections.ArrayList alPointGroups, string PointFormat, string[] FileNames, BackgroundWorker bw)
        {
            // DXF group code 0 filters by entity type, so the selection below picks up every POINT
            // entity in the drawing for erasing.
            short[] FilterDX = new short[1];
            object[] FilterValue = new object[1];
            FilterDX[0] = 0;
            FilterValue[0] = "Point";

            Autodesk.AutoCAD.Interop.AcadSelectionSet ssetObj = null;
            try
            {
                // Deleting a "remobjects" set left from an earlier run lets Add reuse the name;
                // the exception when none exists is ignored.
                objACAD.ActiveDocument.SelectionSets.Item("remobjects").Delete();
            }
            catch
            {
            }
            ssetObj = objACAD.ActiveDocument.SelectionSets.Add("remobjects");
            ssetObj.Select(Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetAll, Type.Missing, Type.Missing, FilterDX, FilterValue);
            ssetObj.Erase();
            PointsList = new System.Collections.Generic.List<Point>();

            alPointGroups = new System.Collections.ArrayList();
            // Column indices: tempZ is the column used as x, tempY as y, tempZz as elevation and
            // tempD as group, where tempD = 5 means no group column; a format not listed keeps
            // these defaults, which read like NEZ.
            int tempX = 3, tempY = 0, tempZ = 1, tempZz = 2, tempD = 5;
            #region Code formats
            //this part is determining file formats
            switch (PointFormat)
            {
                case "NEZ":
                    tempY = 0;
                    tempZ = 1;
                    tempZz = 2;
                    break;
                case "ENZ":
                    tempY = 1;
                    tempZ = 0;
                    tempZz = 2;
                    break;
                case "PNEZ":
                    tempX = 0;
                    tempY = 1;
                    tempZ = 2;
                    tempZz = 3;
                    break;
                case "PENZ":
                    tempX = 0;
                    tempY = 2;
                    tempZ = 1;
                    tempZz = 3;
                    break;
                case "PNEZD":
                    tempX = 0;
                    tempY = 1;
                    tempZ = 2;
                    tempZz = 3;
                    tempD = 4;
                    break;
                case "NEZD":
                    tempY = 0;
                    tempZ = 1;
                    tempZz = 2;
                    tempD = 3;
                    break;
                case "ENZD":
                    tempY = 1;
                    tempZ = 0;
                    tempZz = 2;
                    tempD = 3;
                    break;
                // Formats without Z still point tempZz just past the coordinates, where the ",0"
                // appended during parsing lands.
                case "NE":
                    tempY = 0;
                    tempZ = 1;
                    tempZz = 2;
                    tempD = 5;
                    break;
                case "EN":
                    tempY = 1;
                    tempZ = 0;
                    tempZz = 2;
                    tempD = 5;
                    break;
                case "PNE":
                    tempX = 0;
                    tempY = 1;
                    tempZ = 2;
                    tempZz = 3;
                    tempD = 5;
                    break;
                case "PEN":
                    tempX = 0;
                    tempY = 2;
                    tempZ = 1;
                    tempZz = 3;
                    tempD = 5;
                    break;
                case "PENZD":
                    tempX = 0;
                    tempY = 2;
                    tempZ = 1;
                    tempZz = 3;
                    tempD = 4;
                    break;
            }
            #endregion
            htPointsGroup = new System.Collections.Hashtable();
            string childLine = "", wholeLine = "";
            string[] splittedLine;
            string ptGroup = "Points";
            System.Collections.Generic.List<Point> olPoints = new System.Collections.Generic.List<Point>();
            // Started at int extremes so the first elevation read replaces both.
            MinLevel = int.MaxValue;
            MaxLevel = int.MinValue;
            bool exc = false;
            bw.ReportProgress(15, "Points Initialized.");
                // Integer share of the remaining 85 progress points per file, e.g. 2 files give 42
                // and 3 give 28.
                int increment = 85 / FileNames.Length;
                int counterC = 0;
                foreach (string sFilePath in FileNames)
                {
                StreamReader objReader = null;
                    // Opening is retried while the user picks Retry; Cancel leaves objReader null,
                    // and the file is skipped but still counted for progress.
                    do
                    {
                        try
                        {
                        // Midway report per file: with 2 files it is 15 + 0 + 21 + 2 = 38 for the
                        // first and 80 for the second.
                        bw.ReportProgress(System.Convert.ToInt32(15 + (counterC * increment) + ((increment / 2) + (System.Convert.ToInt32(increment % 10)))), "Reading points from '" + sFilePath + "'.");


                        objReader = new StreamReader(sFilePath);
                        exc = false;

                        }
                        catch
                        {
                        if (DraveLin.XMessageBox.Show("Points file may be in use. please close and retry", BL.App_Name, DraveLin.XMessageBoxButtons.RetryCancel, DraveLin.XMessageBoxIcon.Question) == DialogResult.Retry)
                        {
                            exc = true;
                        }
                        else
                        {
                            exc = false;
                        }
                        }
                    } while (exc);

                    if (objReader == null)
                    {
                        counterC += 1;
                        continue;
                    }

                    try
                    {
                        while ((childLine = objReader.ReadLine()) != null)
                        {
                            // Any failure on a line, such as too few fields or a non-numeric
                            // value, skips just that line.
                            try
                            {
                                wholeLine += childLine + System.Environment.NewLine;//Seperating lines of text file.

                                    // E.g. format PNE turns "7,100,200" into "7,100,200,0", so
                                    // tempZz = 3 reads 0; RemoveEmptyEntries drops empty fields,
                                    // so "1,,2" shifts later columns left.
                                    splittedLine = (PointFormat.Contains("Z") ? childLine : childLine + ",0").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                    // ptGroup carries over between lines and files; without a
                                    // group column it stays "Points".
                                    if (tempD < 5)
                                        ptGroup = splittedLine[tempD];
                                    // The level range is updated as soon as the elevation parses,
                                    // before the point itself is created.
                                    if (MinLevel > System.Convert.ToDouble(splittedLine[tempZz]))
                                        MinLevel = System.Convert.ToDouble(splittedLine[tempZz]);
                                    if (MaxLevel < System.Convert.ToDouble(splittedLine[tempZz]))
                                        MaxLevel = System.Convert.ToDouble(splittedLine[tempZz]);

                                    try
                                    {
                                        // First use of a group creates its list, records the name
                                        // in alPointGroups and adds a layer of that name; errors
                                        // here are swallowed and the point still goes to whichever
                                        // list olPoints holds.
                                        if (!htPointsGroup.Contains(ptGroup))
                                        {
                                            olPoints = new System.Collections.Generic.List<Point>();
                                            alPointGroups.Add(ptGroup);
                                            htPointsGroup.Add(ptGroup, olPoints);
                                            objACAD.ActiveDocument.Layers.Add(ptGroup);
                                        }
                                        else
                                        {
                                            olPoints = (System.Collections.Generic.List<Point>)(htPointsGroup[ptGroup]);
                                        }
                                    }
                                    catch { }
                                    // AutoCAD point x comes from the tempZ column, y from tempY
                                    // and z from tempZz, matching the Point built below.
                                    AcadPoint objAcadPts = objACAD.ActiveDocument.ModelSpace.AddPoint(new double[]
                                    { System.Convert.ToDouble(splittedLine[tempZ]), 
                                        System.Convert.ToDouble(splittedLine[tempY]), 
                                        System.Convert.ToDouble(splittedLine[tempZz]) });

                                    objAcadPts.Layer = ptGroup;
                                    Point objPt = new Point(System.Convert.ToDouble(splittedLine[tempZ]), System.Convert.ToDouble(splittedLine[tempY]), System.Convert.ToDouble(splittedLine[tempZz]), ptGroup);
                                    olPoints.Add(objPt);
                                    PointsList.Add(objPt);
                            }
                            catch { }
                        }
                    }
                    catch//To read the file EOF
                    {


                    }
                    finally
                    {
                        // Runs whether reading finished or threw, so each opened file is closed.
                        objReader.Close();//Clossing the file
                    }
                counterC += 1;
            }

                // Triangulates all imported points so TriangleList matches PointsList before the
                // view is set.
                DelaunayTriangulation2d PV = new DelaunayTriangulation2d();
                TriangleList = new System.Collections.Generic.List<AEC.DelaunayTriangulator.Triangle>();
                TriangleList = PV.Triangulate(PointsList, "202019042007");
                Top_View();
                bw.ReportProgress(100, "Done");
                // Rows held by the previous instance, FoundationBoundary included, are no longer
                // reachable through dsTerrainData.
                dsTerrainData = new TerrainData();
        }
        #endregion
        public static int ComID = 0, GComID = 0, FileID = 0;
    }
}
