/*
 * Builds terrain geometry on a triangulated surface and turns polylines into long sections.
 * GetSlopedLine casts a probe from a guide polyline, measures how far along X it reaches, and lays
 * that distance off at a given angle to find a toe point whose level is read from the triangles.
 * BreakLines splits every triangle crossed by a 3D break polyline into smaller triangles; the ref
 * overload then swaps those pieces into the caller's triangle list. GetProfiles2 and
 * GetProfiles_Mod walk the ProfilesBoundary rows of the shared dsTerrainData, delete and rewrite a
 * coordinates file, and draw each profile and its grid into the AutoCAD document held in objACAD.
 * Most of this relies on shared static state set elsewhere: TriangleList, ScanRadius, RowSpan,
 * TextHeight and arSlopedLines.
 */
using System;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.Collections;
using AEC.DelaunayTriangulator;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace TerrainLib
{
    /// <summary>
    /// The `BL` static class contains a library of utility functions and variables that may be used throughout the project. The class includes methods for performing various calculations such as line, profile, and triangle computations, as well as handling file operations and interacting with AutoCAD.
    /// 
    /// Variables:
    /// - `MinLevel`: Minimum level value used for comparisons.
    /// - `objACAD`: Instance of AutoCAD application for interacting with drawing objects.
    /// - `arSlopedLines`: ArrayList for storing sloped lines.
    /// - `TriangleList`: List of Delaunay triangles representing the terrain.
    /// - `TextHeight`: Height of text for annotations.
    /// - `ScanRadius`: Radius for scanning points.
    /// - `dsTerrainData`: Terrain data used for calculations.
    /// - `RowSpan`: Span of rows in terrain data.
    /// 
    /// Methods:
    /// - `GetSlopedLine`: Calculates a sloped line within the terrain.
    /// - `BreakLines`: Breaks lines and updates triangles in the terrain data.
    /// - `GetProfiles2`: Generates profiles based on provided coordinates and background worker.
    /// - `GetProfiles_Mod`: Modified method for generating profiles considering additional parameters.
    /// </summary>
    public static partial class BL
    {
        /// <summary>
        /// Calculates the sloped line within the terrain based on the provided parameters.
        /// </summary>
        public static void GetSlopedLine(ref List<Triangle> Triangles, ref Double[] Fline2DCrds, double[] ActGline3DCrds, double[] Gline2DCrds, double GlineElevation, double[] StartPoint, double HDelta, double VDelta, double LocX, double LocY, ref double CSNo, double CSDispIntervel, double Level, ref List<double> ToePoints, double Angle, bool isSlopeLine, string Boundary)
        {
            double[] curPoint = new double[3];
            double[] perpPoint = new double[3];
            double[] arrPoints = null;

            curPoint[0] = StartPoint[0];
            curPoint[1] = StartPoint[1];
            curPoint[2] = StartPoint[2];

            double[] tempPoint = new double[3];
            try
            {
                // arrPoints first holds a private copy of the 2D guide coordinates, which is used
                // only for the bounding box below. After that, the variable is reused for
                // intersection results.
                arrPoints = new double[Gline2DCrds.Length];
                for (int i = 0; i < Gline2DCrds.Length; i++)
                {
                    arrPoints[i] = Gline2DCrds[i];
                }

                // The probe starts at the X of the first guide coordinate, at a Y of Level + LocY
                // + CSNo * CSDispIntervel, and at the guide elevation. For example, Level 100,
                // LocY 5, CSNo 2 and interval 10 give Y = 125.
                curPoint = new double[] { arrPoints[0], Level + LocY + CSNo * CSDispIntervel, GlineElevation };

                // Delta X
                perpPoint[0] = curPoint[0] + System.Math.Abs(HDelta);

                // Delta Y
                perpPoint[1] = curPoint[1] + VDelta;
                perpPoint[2] = curPoint[2];

                // The direction comes from the start point to a point offset by |HDelta| in X and
                // VDelta in Y. Because Math.Abs is applied, the X offset is never negative.
                double angle = MathFunctions.GetAngleinRadiansOfLine2D(curPoint, perpPoint);

                double[] min = null, max = null;
                MathFunctions.GetBoundingBox(arrPoints, false, out min, out max);

                // Five times the bounding-box diagonal makes the probe segment much longer than
                // the guide's own extent, so a crossing further along the guide can still be
                // found.
                double ArbDist = MathFunctions.GetDistTwoPts2D(min, max) * 5;

                perpPoint[0] = perpPoint[0] + Math.Cos(angle) * ArbDist;

                perpPoint[1] = perpPoint[1] + Math.Sin(angle) * ArbDist;

                // Keeps the probe start so that its Y is still available for the level fallback
                // after curPoint is overwritten.
                tempPoint[0] = curPoint[0];

                tempPoint[1] = curPoint[1];

                tempPoint[2] = curPoint[2];

                // X, Y, Z cut CL
                arrPoints = MathFunctions.PointOfInterSectionOfTwoLWPolylines(Gline2DCrds, GlineElevation, new double[] { curPoint[0], curPoint[1], perpPoint[0], perpPoint[1] }, curPoint[2]);
                double[] l = null;
                // With no crossing, Fline2DCrds becomes a zero-length segment at the probe start,
                // so defDist below is 0 and the toe candidate sits on the first actual guide
                // point.
                if (arrPoints.Length > 0)
                    l = new double[] { curPoint[0], curPoint[1], arrPoints[arrPoints.Length - 3], arrPoints[arrPoints.Length - 2] };
                else
                    l = new double[] { curPoint[0], curPoint[1], curPoint[0], curPoint[1] };

                // A new four-element array replaces the caller's Fline2DCrds through the ref
                // parameter: start X, start Y, end X, end Y.
                Fline2DCrds = new double[l.Length];
                for (int i = 0; i < l.Length; i++)
                {
                    Fline2DCrds[i] = l[i];
                }

                // Only the X difference is kept, not the slanted length. For example, a start X of
                // 10 and a crossing at X 35 give defDist = 25, whatever the Y values are.
                double defDist = l[2] - l[0];

                // Only the first two values of this copy of ActGline3DCrds are read. They anchor
                // the toe candidate at the actual guide's first point.
                l = new double[ActGline3DCrds.Length];
                for (int i = 0; i < ActGline3DCrds.Length; i++)
                {
                    l[i] = ActGline3DCrds[i];
                }

                curPoint[0] = l[0];
                curPoint[1] = l[1];
                curPoint[2] = Level;

                // The toe candidate lies defDist away along Angle, in radians. For example, Angle
                // 0 and defDist 25 put it 25 units further along +X.
                perpPoint[0] = l[0] + defDist * System.Math.Cos(Angle);
                perpPoint[1] = l[1] + defDist * System.Math.Sin(Angle);
                perpPoint[2] = 0.0;
                // The code treats a Z still equal to 0 after the surface lookup as "no triangle
                // found within ScanRadius", so a real surface level of exactly 0 also takes the
                // fallback.
                MathFunctions.GetPlaneInnerPoint(ref perpPoint, Triangles, ScanRadius);
                if (perpPoint[2] == 0)
                {
                    if (arrPoints.Length > 0)
                    {
                        // The fallback level is the crossing's Y rise over the probe start, added
                        // to Level. For example, a crossing at Y 130, a start at Y 125 and Level
                        // 100 give Z = 105.
                        perpPoint[2] = (arrPoints[arrPoints.Length - 2] - tempPoint[1]) + curPoint[2];
                    }
                    else
                    {
                        // With no crossing at all, the last value of the actual guide coordinates
                        // is used as the level.
                        perpPoint[2] = ActGline3DCrds[ActGline3DCrds.Length - 1];
                    }
                }
                // For ordinary lines, the candidate is dropped if the segment from the anchor to
                // it crosses any segment stored in arSlopedLines. Each stored entry is an object[]
                // whose first two items are the segment's end points. The loop checks every entry
                // rather than stopping at the first hit.
                bool isInnerPoint = true;
                if (!isSlopeLine)
                {
                    IEnumerator ie = arSlopedLines.GetEnumerator();
                    while (ie.MoveNext())
                    {

                        object[] crd = ie.Current as object[];
                        double[] arrtemp1 = (double[])crd[0];
                        double[] arrtemp2 = (double[])crd[1];
                        arrPoints = MathFunctions.GetIntersectPointTwoLines2D(
                            arrtemp1, arrtemp2, curPoint, perpPoint, false);

                        if (arrPoints != null)
                            isInnerPoint = false;
                    }
                }
                // ToePoints grows by one flat x, y, z triple per accepted toe, so callers read it
                // in steps of 3.
                if (isInnerPoint)
                {
                    ToePoints.Add(perpPoint[0]);
                    ToePoints.Add(perpPoint[1]);
                    ToePoints.Add(perpPoint[2]);
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Breaks lines and updates triangles in the terrain data.
        /// </summary>
        /// <param name="BreakLineCrds">The coordinates of the break line.</param>
        /// <param name="OriginalTriangleList">The original list of triangles.</param>
        /// <param name="RemoveTrianglesIndices">The indices of triangles to be removed.</param>
        /// <returns>The updated list of triangles after breaking lines and updating terrain data.</returns>
        public static List<Triangle> BreakLines(double[] BreakLineCrds, List<Triangle> OriginalTriangleList, ref List<int> RemoveTrianglesIndices, out List<Point> AddedPoints)
        {
            // Only the replacement triangles are returned. The crossed originals stay in
            // OriginalTriangleList, and their positions are reported through
            // RemoveTrianglesIndices.
            List<Triangle> TrianglesList = new List<Triangle>();
            AddedPoints = new List<Point>();

            // Crossings are compared with vertices to one decimal place. For example, 12.34 and
            // 12.26 both round to 12.3, so a hit that close to an edge's end vertex is discarded
            // rather than creating a sliver triangle.
            int PrecisionVal = 1;
            double[] LineSP = new double[3], LineEP = new double[3];
            double[] Triangle1_Point = null, Triangle2_Point = null, Triangle3_Point = null;

            // Line given b'ween two points
            for (int i = 0; i < BreakLineCrds.Length - 2; i += 3)
            {

                // Every point created here gets an empty description.
                string PointDesc = "";
                LineSP[0] = BreakLineCrds[i];
                LineSP[1] = BreakLineCrds[i + 1];
                LineSP[2] = BreakLineCrds[i + 2];
                // to get the line end point.

                try
                {
                    LineEP[0] = BreakLineCrds[i + 3];
                    LineEP[1] = BreakLineCrds[i + 4];
                    LineEP[2] = BreakLineCrds[i + 5];

                    // to find out the triangles
                    for (int j = 0; j < OriginalTriangleList.Count; j++)
                    {

                        double[] P1 = new double[3] { OriginalTriangleList[j].Vertex1.X, OriginalTriangleList[j].Vertex1.Y, OriginalTriangleList[j].Vertex1.Z };
                        double[] P2 = new double[3] { OriginalTriangleList[j].Vertex2.X, OriginalTriangleList[j].Vertex2.Y, OriginalTriangleList[j].Vertex2.Z };
                        double[] P3 = new double[3] { OriginalTriangleList[j].Vertex3.X, OriginalTriangleList[j].Vertex3.Y, OriginalTriangleList[j].Vertex3.Z };

                        // The three results test edges P1–P2, P2–P3 and P3–P1 in plan against the
                        // current break segment; null means that edge is not crossed.
                        Triangle1_Point = MathFunctions.GetIntersectPointTwoLines2D(P1, P2, LineSP, LineEP, false);
                        Triangle2_Point = MathFunctions.GetIntersectPointTwoLines2D(P2, P3, LineSP, LineEP, false);
                        Triangle3_Point = MathFunctions.GetIntersectPointTwoLines2D(P3, P1, LineSP, LineEP, false);
                        if (Triangle1_Point != null)
                        {
                            //to reduce the problems when the intersection point and traingle X,Y is same
                            if ((System.Math.Round(Triangle1_Point[0], PrecisionVal) == System.Math.Round(P1[0], PrecisionVal)
                                && System.Math.Round(Triangle1_Point[1], PrecisionVal) == System.Math.Round(P1[1], PrecisionVal))
                                || (System.Math.Round(Triangle1_Point[0], PrecisionVal) == System.Math.Round(P2[0], PrecisionVal)
                                && System.Math.Round(Triangle1_Point[1], PrecisionVal) == System.Math.Round(P2[1], PrecisionVal)))
                            {
                                Triangle1_Point = null;
                            }
                            else
                            {
                                // The plan hit is turned into a 3D point using the break segment.
                                // The triangle is then recorded for removal once, however many of
                                // its edges are crossed.
                                Triangle1_Point = MathFunctions.GetInterSected3DPoint(LineSP, LineEP, Triangle1_Point);
                                if (!RemoveTrianglesIndices.Contains(j))
                                    RemoveTrianglesIndices.Add(j);
                            }
                        }
                        // For edge P2–P3, hits at P3 or P2, its own end vertices, are discarded.
                        if (Triangle2_Point != null)
                        {
                            if ((System.Math.Round(Triangle2_Point[0], PrecisionVal) == System.Math.Round(P3[0], PrecisionVal)
                                && System.Math.Round(Triangle2_Point[1], PrecisionVal) == System.Math.Round(P3[1], PrecisionVal))
                                || (System.Math.Round(Triangle2_Point[0], PrecisionVal) == System.Math.Round(P2[0], PrecisionVal)
                                && System.Math.Round(Triangle2_Point[1], PrecisionVal) == System.Math.Round(P2[1], PrecisionVal)))
                            {
                                Triangle2_Point = null;
                            }
                            else
                            {
                                Triangle2_Point = MathFunctions.GetInterSected3DPoint(LineSP, LineEP, Triangle2_Point);
                                if (!RemoveTrianglesIndices.Contains(j))
                                    RemoveTrianglesIndices.Add(j);
                            }
                        }
                        if (Triangle3_Point != null)
                        {
                            // For edge P3–P1, hits at P1 or P3, its own end vertices, are
                            // discarded.
                            if ((System.Math.Round(Triangle3_Point[0], PrecisionVal) == System.Math.Round(P1[0], PrecisionVal)
                                && System.Math.Round(Triangle3_Point[1], PrecisionVal) == System.Math.Round(P1[1], PrecisionVal))
                                 || (System.Math.Round(Triangle3_Point[0], PrecisionVal) == System.Math.Round(P3[0], PrecisionVal)
                                && System.Math.Round(Triangle3_Point[1], PrecisionVal) == System.Math.Round(P3[1], PrecisionVal)))
                            {
                                Triangle3_Point = null;
                            }
                            else
                            {
                                Triangle3_Point = MathFunctions.GetInterSected3DPoint(LineSP, LineEP, Triangle3_Point);
                                if (!RemoveTrianglesIndices.Contains(j))
                                    RemoveTrianglesIndices.Add(j);
                            }
                        }

                        // When two edges are crossed, the triangle becomes three. The vertices are
                        // rotated so that the vertex shared by the two crossed edges is passed as
                        // the middle point. If all three edges report hits, only this first pair
                        // is used.
                        if (Triangle1_Point != null && Triangle2_Point != null)
                        {
                            AddNewTraingles(TrianglesList, Triangle1_Point, Triangle2_Point, PointDesc, P1, P2, P3);
                            AddedPoints.Add(new Point(Triangle1_Point[0], Triangle1_Point[1], Triangle1_Point[2], PointDesc));
                            AddedPoints.Add(new Point(Triangle2_Point[0], Triangle2_Point[1], Triangle2_Point[2], PointDesc));
                        }
                        else
                        {
                            // In this branch, edges P2–P3 and P3–P1 are crossed, so they share P3,
                            // and P3 is passed in the middle position.
                            if (Triangle2_Point != null && Triangle3_Point != null)
                            {
                                AddNewTraingles(TrianglesList, Triangle2_Point, Triangle3_Point, PointDesc, P2, P3, P1);
                                AddedPoints.Add(new Point(Triangle2_Point[0], Triangle2_Point[1], Triangle2_Point[2], PointDesc));
                                AddedPoints.Add(new Point(Triangle3_Point[0], Triangle3_Point[1], Triangle3_Point[2], PointDesc));
                            }
                            else
                            {
                                // In this branch, edges P3–P1 and P1–P2 are crossed, so they share
                                // P1, and P1 is passed in the middle position.
                                if (Triangle3_Point != null && Triangle1_Point != null)
                                {
                                    AddNewTraingles(TrianglesList, Triangle3_Point, Triangle1_Point, PointDesc, P3, P1, P2);
                                    AddedPoints.Add(new Point(Triangle3_Point[0], Triangle3_Point[1], Triangle3_Point[2], PointDesc));
                                    AddedPoints.Add(new Point(Triangle1_Point[0], Triangle1_Point[1], Triangle1_Point[2], PointDesc));
                                }
                                else
                                {
                                    // With a single crossed edge, the segment ends inside the
                                    // triangle. The triangle is split in two from the hit point
                                    // toward the vertex opposite that edge.
                                    if (Triangle1_Point != null)
                                    {
                                        AddNewTraingles(TrianglesList, Triangle1_Point, PointDesc, P1, P2, P3);
                                        AddedPoints.Add(new Point(Triangle1_Point[0], Triangle1_Point[1], Triangle1_Point[2], PointDesc));
                                    }
                                    else
                                    {
                                        if (Triangle2_Point != null)
                                        {
                                            AddNewTraingles(TrianglesList, Triangle2_Point, PointDesc, P2, P3, P1);
                                            AddedPoints.Add(new Point(Triangle2_Point[0], Triangle2_Point[1], Triangle2_Point[2], PointDesc));
                                        }
                                        else
                                        {
                                            if (Triangle3_Point != null)
                                            {
                                                AddNewTraingles(TrianglesList, Triangle3_Point, PointDesc, P3, P1, P2);
                                                AddedPoints.Add(new Point(Triangle3_Point[0], Triangle3_Point[1], Triangle3_Point[2], PointDesc));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            return TrianglesList;
        }
        /// <summary>
        /// NewPoint lies on edge p1–p2. The two triangles fan from it to the opposite vertex p3,
        /// covering the original triangle.
        /// </summary>
        private static void AddNewTraingles(List<Triangle> TrianglesList, double[] NewPoint, string PointDesc, double[] p1, double[] p2, double[] p3)
        {
            TrianglesList.Add(new Triangle(new Point(NewPoint[0], NewPoint[1], NewPoint[2], PointDesc), new Point(p1[0], p1[1], p1[2], PointDesc), new Point(p3[0], p3[1], p3[2], PointDesc)));
            TrianglesList.Add(new Triangle(new Point(NewPoint[0], NewPoint[1], NewPoint[2], PointDesc), new Point(p2[0], p2[1], p2[2], PointDesc), new Point(p3[0], p3[1], p3[2], PointDesc)));

        }
        /// <summary>
        /// Point1 lies on p1–p2 and Point2 on p2–p3. The triangles are the corner (Point1, Point2,
        /// p2) and the remaining quadrilateral p1–Point1–Point2–p3, split along p1–Point2.
        /// </summary>
        private static void AddNewTraingles(List<Triangle> TrianglesList, double[] Point1, double[] Point2, string PointDesc, double[] p1, double[] p2, double[] p3)
        {
            TrianglesList.Add(new Triangle(new Point(Point1[0], Point1[1], Point1[2], PointDesc), new Point(Point2[0], Point2[1], Point2[2], PointDesc), new Point(p1[0], p1[1], p1[2], PointDesc)));
            TrianglesList.Add(new Triangle(new Point(Point1[0], Point1[1], Point1[2], PointDesc), new Point(Point2[0], Point2[1], Point2[2], PointDesc), new Point(p2[0], p2[1], p2[2], PointDesc)));
            TrianglesList.Add(new Triangle(new Point(p1[0], p1[1], p1[2], PointDesc), new Point(Point2[0], Point2[1], Point2[2], PointDesc), new Point(p3[0], p3[1], p3[2], PointDesc)));
        }
        /// <summary>
        /// Overload function for BreakLines
        /// </summary>
        /// <param name="BreakLineCrds"></param>
        /// <param name="OriginalTriangleList"></param>
        /// <param name="RemoveTrianglesIndices"></param>
        /// <returns></returns>
        public static List<Triangle> BreakLines(double[] BreakLineCrds, List<Triangle> OriginalTriangleList, ref List<int> RemoveTrianglesIndices)
        {
            // The added points from the full overload are discarded here.
            List<Point> AddedPoints = new List<Point>();
            return BreakLines(BreakLineCrds, OriginalTriangleList, ref RemoveTrianglesIndices, out AddedPoints);
        }
        /// <summary>
        /// Overload function for BreakLines
        /// </summary>
        /// <param name="BreakLineCrds"></param>
        /// <param name="OriginalTriangleList"></param>
        /// <param name="AddNewPoints"></param>
        public static void BreakLines(double[] BreakLineCrds, ref List<Triangle> OriginalTriangleList, bool AddNewPoints, ref List<Point> OriginalPointsList)
        {
            // This overload applies the split in place: crossed triangles are removed, the pieces
            // are appended, and optionally the new vertices are added to the caller's point list.
            List<Triangle> TrianglesList = new List<Triangle>();
            List<int> RemoveTrianglesIndices = new List<int>();
            List<Point> AddedPoints = new List<Point>();
            TrianglesList = BreakLines(BreakLineCrds, OriginalTriangleList, ref RemoveTrianglesIndices, out AddedPoints);

            // Sorting ascending lets each removal subtract the number already removed. For
            // example, indices 2, 5 and 9 are removed at 2, 4 and 7. The Contains check in
            // BreakLines keeps duplicates out, which this arithmetic depends on.
            RemoveTrianglesIndices.Sort();
            for (int i = 0; i < RemoveTrianglesIndices.Count; i++)
                OriginalTriangleList.RemoveAt(RemoveTrianglesIndices[i] - i);
            // The replacement triangles go to the end of the list, so they take new positions
            // rather than the removed ones.
            OriginalTriangleList.AddRange(TrianglesList.ToArray());
            if (AddNewPoints)
                foreach (Point AddedPoint in AddedPoints)
                    if (!OriginalPointsList.Contains(AddedPoint)) OriginalPointsList.Add(AddedPoint);
        }
        /// <summary>
        /// Builds one profile per ProfilesBoundary row, asking the user for each drawing position.
        /// The whole pass is retried if a file error reaches the outer catch, and Profiles is
        /// cleared and the file deleted again on each retry.
        /// </summary>
        public static List<object> GetProfiles2(BackgroundWorker bw, string CoordinatesFilePath)
        {
            bool reTry = false;
            List<object> Profiles = new List<object>();
            object[] Profile = new object[2];
            do
            {
                try
                {
                    reTry = false;
                    Profiles.Clear();

                    // The coordinates file is deleted at the start of each pass, so its contents
                    // come only from this run.
                    FileInfo coFile = new FileInfo(CoordinatesFilePath);
                    if (coFile.Exists)
                        coFile.Delete();

                    foreach (TerrainData.ProfilesBoundaryRow row in BL.dsTerrainData.ProfilesBoundary.Rows)
                    {

                        // Each row's Boundary text is passed to WriteFile before that row's point
                        // lines. This call sits outside the inner try, so a failure here goes to
                        // the retry prompt.
                        WriteFile(CoordinatesFilePath, row.Boundary);

                        double Interval = 0, StratingChainage = 0, Direction = 0, Vertivalfactor = 0, ScaleFactor = 0;

                        MathFunctions.PointsMode PMode = MathFunctions.PointsMode.Nodes;
                        object oPickPoint = null;
                        double[] PickPoint = new double[3];
                        double[] Dp = new double[3];
                        double dist = double.MaxValue;
                        // The sign of row.I gives the chainage direction and its magnitude gives
                        // the sampling interval. For example, I = −20 gives Direction −1 and
                        // Interval 20.
                        if (row.I >= 0)
                            Direction = 1;
                        else
                            Direction = -1;

                        Interval = Math.Abs(row.I);
                        StratingChainage = row.SC;
                        Vertivalfactor = row.VM;
                        ScaleFactor = row.SF;
                        // Any PMode text other than the four listed keeps the default, Nodes.
                        switch (row.PMode)
                        {
                            case "Interval":
                                PMode = MathFunctions.PointsMode.Interval;
                                break;
                            case "Nodes":
                                PMode = MathFunctions.PointsMode.Nodes;
                                break;
                            case "Nodes & Interval":
                                PMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                            case "NodesInterval":
                                PMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                        }

                        try
                        {
                            // If picking the point or drawing the profile fails, the empty catch
                            // skips only this row, and the loop carries on with the next one.
                            iMsgBox("Pick up profile draw position.");
                            oPickPoint = objACAD.ActiveDocument.Utility.GetPoint(PickPoint, "Pick up Profile draw position");
                            Dp = (double[])oPickPoint;

                            // row.H is treated as the handle of a lightweight polyline. If the
                            // entity is of another type, the cast throws and the row is skipped.
                            AcadLWPolyline poly = (AcadLWPolyline)objACAD.ActiveDocument.HandleToObject(row.H);
                            Profile = new object[2];
                            // Each profile entry is a two-item array: the drawn profile polyline
                            // and the level of the first sample.
                            Profile = DrawProfile2(poly, Interval, PMode, StratingChainage, Direction, Vertivalfactor, ScaleFactor, Dp, CoordinatesFilePath);
                            Profiles.Add(Profile);

                        }
                        catch
                        {
                        }
                    }
                    iMsgBox(CoordinatesFilePath + " file created in Northing, Easting, Elevation format.");

                }
                catch (Exception)
                {
                    // Choosing Retry repeats the whole pass; any other answer ends the method with
                    // whatever Profiles held when the error hit.
                    if (ariMsgBox(CoordinatesFilePath + " File already in use. close and retry")
                           == System.Windows.Forms.DialogResult.Retry)
                        reTry = true;
                    else
                        reTry = false;
                }
            } while (reTry);
            return Profiles;
        }

        /// <summary>
        /// Modified method for generating profiles with additional parameters.
        /// </summary>
        public static List<object> GetProfiles_Mod(BackgroundWorker bw, string CoordinatesFilePath, ref AcadBlock AcBlk, string BlkName, object pt, string ProfileLabel)
        {
            bool reTry = false;
            List<object> Profiles = new List<object>();
            object[] Profile = new object[2];
            do
            {
                try
                {
                    reTry = false;
                    Profiles.Clear();

                    FileInfo coFile = new FileInfo(CoordinatesFilePath);
                    if (coFile.Exists)
                        coFile.Delete();

                    // The same pt is used as the draw position for every row.
                    foreach (TerrainData.ProfilesBoundaryRow row in BL.dsTerrainData.ProfilesBoundary.Rows)
                    {

                        double Interval = 0, StratingChainage = 0, Direction = 0, Vertivalfactor = 0, ScaleFactor = 0;

                        MathFunctions.PointsMode PMode = MathFunctions.PointsMode.Nodes;
                        double[] PickPoint = new double[3];
                        double[] Dp = new double[3];
                        double dist = double.MaxValue;
                        if (row.I >= 0)
                            Direction = 1;
                        else
                            Direction = -1;

                        Interval = Math.Abs(row.I);
                        StratingChainage = row.SC;
                        Vertivalfactor = row.VM;
                        ScaleFactor = row.SF;
                        switch (row.PMode)
                        {
                            case "Interval":
                                PMode = MathFunctions.PointsMode.Interval;
                                break;
                            case "Nodes":
                                PMode = MathFunctions.PointsMode.Nodes;
                                break;
                            case "Nodes & Interval":
                                PMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                            case "NodesInterval":
                                PMode = MathFunctions.PointsMode.NodesInterval;
                                break;
                        }

                        try
                        {
                            // pt must box a double[]; otherwise the cast throws and the row is
                            // skipped.
                            Dp = (double[])pt;

                            AcBlk = CreateBlockIfNone(Dp, BlkName);

                            AcadLWPolyline poly = (AcadLWPolyline)objACAD.ActiveDocument.HandleToObject(row.H);
                            Profile = new object[4];
                            Profile = DrawProfile_Mod(poly, Interval, PMode, StratingChainage, Direction, Vertivalfactor, ScaleFactor, Dp, CoordinatesFilePath
                                , ref AcBlk, bw, ProfileLabel);
                            Profiles.Add(Profile);
                            // TextHeight is set to 0.3 after each row, whether it succeeded or
                            // failed, and again after an outer failure.
                            TextHeight = 0.3;
                        }
                        catch
                        {
                            TextHeight = 0.3;
                        }
                    }
                    // This message is shown once, after all rows have been processed.
                    iMsgBox(CoordinatesFilePath + " file created in Point No. ,Northing, Easting, Elevation, and Description (PNEZD) format.");

                }
                catch (Exception)
                {
                    if (ariMsgBox(CoordinatesFilePath + " File already in use. close and retry")
                           == System.Windows.Forms.DialogResult.Retry)
                        reTry = true;
                    else
                        reTry = false;
                    TextHeight = 0.3;
                }
            } while (reTry);
            return Profiles;
        }

        /// <summary>
        /// Samples the polyline, reads each sample's level from TriangleList, writes one CSV line
        /// per sample, draws the profile polyline in drawing units, and adds a level and chainage
        /// grid beneath it.
        /// </summary>
        private static object[] DrawProfile2(AcadLWPolyline poly, double Interval, MathFunctions.PointsMode PMode, double StartingChainage, double Direction, double VerticalFactor, double ScaleFactor, double[] ProfileDrawPoint, string CoordinatesFilePath)
        {
            double[] Points = null;
            double[] pt = new double[3];
            // The return value........
            object[] o = new object[2];

            double maxX = 0, minX = 0, z = 0, PreviousDistance = 0, MinLevel = Double.MaxValue;

            List<double> newPoints = new List<double>();
            List<double> points = new List<double>();
            List<double> distances = new List<double>();
            List<double> Levels = new List<double>();
            List<double> zVals = new List<double>();

            Points = (double[])poly.Coordinates;
            // There is one bulge per segment. For example, 4 vertices give 8 coordinates and (8 −
            // 2) / 2 = 3 bulges. The zVals list holds bulges, not levels.
            for (int i = 0; i < (Points.Length - 2) / 2; i++)
            {
                zVals.Add(poly.GetBulge(i));
            }

            // Segmentation using the polyline geometry bends
            List<object> o_Points = LWPolylineSegmentation(Points, zVals.ToArray(), Math.Abs(Interval), PMode);

            // The segmentation result holds a flat X, Y list of samples and the matching distance
            // along the path for each sample.
            points = (List<double>)o_Points[0];
            distances = (List<double>)o_Points[1];

            // In every line of this file, the Y coordinate is written in the Northing column and
            // the X coordinate in the Easting column.
            WriteFile(CoordinatesFilePath, "Point,Northing,Easting,Level,Chainage");
            int Id = 1;
            // innerPoint stays false until the first sample lands on the surface. Until then,
            // samples are held back rather than written.
            bool innerPoint = false;
            for (int i = 0; i < distances.Count; i++)
            {
                pt = new double[] { points[i * 2], points[i * 2 + 1], 0 };

                if (MathFunctions.GetPlaneInnerPoint(ref pt, TriangleList, ScanRadius))
                {
                    // The first sample's level is the reference z, so the profile's drawing Y is
                    // measured relative to it.
                    if (i == 0)
                        z = pt[2];
                    if (pt[2] < MinLevel && pt[2] != 0)
                        MinLevel = pt[2];


                    // X = draw X + distance × ScaleFactor, and Y = draw Y + (level − z) ×
                    // VerticalFactor × ScaleFactor. For example, distance 40, level 103, z 100,
                    // VerticalFactor 10 and ScaleFactor 0.5 give an X offset of 20 and a Y offset
                    // of 15.
                    newPoints.Add(ProfileDrawPoint[0] + distances[i] * ScaleFactor);
                    newPoints.Add(ProfileDrawPoint[1] + (pt[2] - z) * VerticalFactor * ScaleFactor);
                    Levels.Add(pt[2]);

                    // On the first surface hit, that level becomes the new reference. Every sample
                    // so far, including this one, is given that level and drawn at the draw
                    // point's Y. All of them are then written with their own path coordinates,
                    // which numbers them in order.
                    if (!innerPoint)
                    {
                        z = pt[2];
                        MinLevel = pt[2];
                        for (int j = 0; j < Levels.Count; j++)
                        {
                            newPoints[2 * j + 1] = ProfileDrawPoint[1] + (pt[2] - z) * VerticalFactor * ScaleFactor;
                            Levels[j] = pt[2];
                            WriteFile(CoordinatesFilePath, Id.ToString() + "," + points[2 * j + 1].ToString() + "," + points[2 * j] + "," + Levels[j] + "," + (StartingChainage + Direction * distances[j]).ToString("#0.000"));
                            Id++;
                        }
                    }
                    else
                    {
                        WriteFile(CoordinatesFilePath, Id.ToString() + "," + pt[1].ToString() + "," + pt[0] + "," + pt[2] + "," + (StartingChainage + Direction * distances[i]).ToString("#0.000"));
                        Id++;
                    }

                    innerPoint = true;
                }
                else
                {
                    // A miss carries the last known level forward. Before any level is known, the
                    // Z left in pt is used instead.
                    if (Levels.Count != 0)
                        pt[2] = Levels[Levels.Count - 1];
                    if (i == 0)
                        z = pt[2];
                    newPoints.Add(ProfileDrawPoint[0] + distances[i] * ScaleFactor);
                    newPoints.Add(ProfileDrawPoint[1] + (pt[2] - z) * VerticalFactor * ScaleFactor);
                    Levels.Add(pt[2]);
                    // Misses after the first hit are written right away with the carried level.
                    // Earlier misses wait for the back-fill on the first hit or the block after
                    // the loop.
                    if (innerPoint)
                    {
                        WriteFile(CoordinatesFilePath, Id.ToString() + "," + pt[1].ToString() + "," + pt[0] + "," + pt[2] + "," + (StartingChainage + Direction * distances[i]).ToString("#0.000"));
                        Id++;
                    }

                }

            }
            // If no sample hit the surface, all points are written at the end with their path
            // coordinates and levels.
            if (!innerPoint)
            {
                for (int i = 0; i < Levels.Count; i++)
                {
                    WriteFile(CoordinatesFilePath, Id.ToString() + "," + points[2 * i + 1].ToString() + "," + points[2 * i] + "," + Levels[i] + "," + (StartingChainage + Direction * distances[i]).ToString("#0.000"));
                    Id++;
                }
            }

            // The profile polyline is added to model space in yellow, and its bounding box then
            // drives the grid layout.
            AcadLWPolyline p = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(newPoints.ToArray());

            p.color = ACAD_COLOR.acYellow;

            object minX_, maxX_;
            p.GetBoundingBox(out minX_, out maxX_);
            double[] p1 = (double[])minX_, p2 = (double[])maxX_;
            // This gives the number of grid rows. It takes the profile height in level units, h =
            // (top − bottom) / (VerticalFactor × ScaleFactor), rounds it to the next multiple of
            // RowSpan above it, divides by RowSpan and adds 1. For example, h = 7.3 and RowSpan 2
            // give (7.3 − 1.3 + 2) / 2 + 1 = 5.
            double MaxLoopNoV = ((p2[1] - p1[1]) / (VerticalFactor * ScaleFactor) - ((p2[1] - p1[1]) / (VerticalFactor * ScaleFactor)) % RowSpan + RowSpan) / RowSpan + 1;
            double MaxLoopNoH = distances.Count + 2;
            // With no non-zero surface level found, the level labels start from 0.
            if (MinLevel == Double.MaxValue)
                MinLevel = 0;
            // The fractional part of MinLevel is split off so that grid labels fall on whole
            // levels. For example, 101.37 becomes 101, and the grid base moves down by 0.37 ×
            // VerticalFactor × ScaleFactor.
            double LevelDecPlace = MinLevel - Math.Floor(MinLevel);

            double[] P1 = new double[3], P2 = new double[3];

            //Now get the row span Level Fraction and include it in V_Grid lines
            MinLevel -= LevelDecPlace;
            LevelDecPlace = LevelDecPlace * VerticalFactor * ScaleFactor;

            p1[1] -= LevelDecPlace;
            // The grid top is a whole number of row spans above the lowered base.
            p2[1] = p1[1] + (int)MaxLoopNoV * (RowSpan * VerticalFactor * ScaleFactor);

            //Vertical Lines 
            double[] temp = new double[3];


            // MaxLoopNoV + 1 horizontal lines are drawn, one RowSpan apart in level terms. Each is
            // labelled with MinLevel plus its scaled height above the base, rounded to 2 places.
            // For example, the fourth line with RowSpan 2 reads MinLevel + 6.
            for (int i = 0; i <= MaxLoopNoV; i++)
            {
                P1[0] = p1[0];
                P1[1] = p1[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                P1[2] = p1[2];

                P2[0] = p2[0];
                P2[1] = p1[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                P2[2] = p1[2];
                temp[0] = P1[0];
                temp[1] = P1[1] - RowSpan * VerticalFactor * ScaleFactor - 10;
                temp[2] = P1[2];

                objACAD.ActiveDocument.ModelSpace.AddLine(P1, P2).color = ACAD_COLOR.acBlue;
                objACAD.ActiveDocument.ModelSpace.AddText(Math.Round(MinLevel + MathFunctions.GetDistTwoPts2D(p1, P1) / (VerticalFactor * ScaleFactor), 2).ToString(), P1, TextHeight).Rotate(P1, 0);
            }
            // The "Chainage" and "Level" captions are rotated 90° and placed left of the grid.
            // They sit 20 and 10 text heights below the base, matching the rows of per-sample
            // labels drawn below.
            temp[0] = p1[0] - 5 * TextHeight;
            temp[2] = 0;
            temp[1] = p1[1] - 20 * TextHeight;
            objACAD.ActiveDocument.ModelSpace.AddText("Chainage", temp, TextHeight).Rotate(temp, Math.PI / 2);
            temp[1] = p1[1] - 10 * TextHeight;
            objACAD.ActiveDocument.ModelSpace.AddText("Level", temp, TextHeight).Rotate(temp, Math.PI / 2);

            //Chainages
            for (int i = 0; i < distances.Count; i++)
            {
                temp[1] = p1[1] - 20 * TextHeight;
                P1[0] = p1[0] + distances[i] * ScaleFactor;
                P1[1] = p1[1];
                P1[2] = p1[2];

                P2[0] = p1[0] + distances[i] * ScaleFactor;
                if (MaxLoopNoV == 1)
                {
                    P2[1] = p2[1] + RowSpan * VerticalFactor * ScaleFactor;
                    MaxLoopNoV++;
                }
                else
                    P2[1] = p2[1];
                P2[2] = p1[2];

                temp[0] = P1[0];
                temp[2] = P1[2];
                objACAD.ActiveDocument.ModelSpace.AddLine(P1, P2).color = ACAD_COLOR.acBlue;
                // The chainage is StartingChainage + Direction × distance. For example, start
                // 1000, Direction −1 and distance 40 give 960.000.
                objACAD.ActiveDocument.ModelSpace.AddText((StartingChainage + Direction * distances[i]).ToString("#0.000"), temp, TextHeight).Rotate(temp, Math.PI / 2);
                temp[1] = p1[1] - 10 * TextHeight;
                try
                {
                    objACAD.ActiveDocument.ModelSpace.AddText(Convert.ToDouble(Levels[i]).ToString("#0.000"), temp, TextHeight).Rotate(temp, Math.PI / 2);
                }
                catch { }
            }

            // The result holds the drawn polyline and the first sample's level. After the
            // first-hit back-fill, that level equals the first surface level found.
            o[0] = p;
            o[1] = Levels[0];
            return o;
        }
    }
}
