/*
 * Builds ground-line profiles by sampling a triangulated terrain surface along straight lines,
 * draws them in the active AutoCAD drawing, finds toe points for sloped lines, and splits drawn
 * lines at given points. Each sampling loop steps along a line, asks
 * MathFunctions.GetPlaneInnerPoint for the surface level, and falls back to MinLevel or the
 * previous level when none is found. Shared static state includes CrossectionIntervel, MinLevel,
 * ScanRadius, objACAD and arSlopedLines. The formation-line methods set CrossectionIntervel to 0.5
 * or less, which changes the step of any later GetGlineFromTerrain call. GetSlopedLine reads the
 * two polylines that GetGlineFromTerrain draws.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using AEC.DelaunayTriangulator;

namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Samples the terrain between two points and draws the ground line
        /// as a cross-section polyline and as a 3D polyline.
        /// </summary>
        public static void GetGlineFromTerrain(ref List<Triangle> Triangles, ref Acad3DPolyline ActGline,
                                        ref AcadLWPolyline Gline, double[] Point1, double[] Point2,
                                        double LocX, double LocY,
                                        ref double  CSNo, double CSDispIntervel,
                                        double Level, double MinLevel, double MaxLevel, double Slope)
        {
            // Each sample becomes one 3D vertex in ptScol (x, y, z) and one 2D vertex in lwcol
            // (chainage, offset level), so both lists always describe the same samples in the same
            // order.
            List<double> lwcol = new List<double>();
            List<double> ptScol = new List<double>();
            double[] lwpoly;
            double[] _3DPolyPts;
            double[] actualPoint = new double[3];
            double angle = MathFunctions.GetAngleinDegreesOfLine2D(Point1, Point2) * Math.PI / 180;
            double Dist = MathFunctions.GetDistTwoPts2D(Point1, Point2);
            double tIntervel = CrossectionIntervel;
            // The step comes from the shared CrossectionIntervel and shrinks to the line length
            // when the line is shorter. With zero length it stays unchanged. It is fixed here,
            // before Dist may be replaced below.
            if (tIntervel > Dist && Dist > 0) tIntervel = Dist;
            ///Get PointVertices for slope line

            if (Dist < 1) 
            {
                // calculate new distance
                if (Math.Abs(MaxLevel - Level) > Math.Abs(MinLevel - Level))
                {
                    // When the two points are under one unit apart, the sampled length comes from
                    // the larger level gap times Slope, plus one. Example: Level 100, MaxLevel
                    // 105, MinLevel 98 and Slope 1.5 give gaps of 5 and 2, so Dist = 5 × 1.5 + 1 =
                    // 8.5.
                    Dist = Math.Abs(MaxLevel - Level) * Slope + 1;
                }
                else
                {
                    // The lower gap is used whenever it is at least as large as the upper one,
                    // ties included.
                    Dist = Math.Abs(MinLevel - Level) * Slope + 1;
                }
            }


            // Z is copied only to start the working point; each sample overwrites it with Level
            // before the surface query.
            actualPoint[0] = Point1[0];
            actualPoint[1] = Point1[1];
            actualPoint[2] = Point1[2];
            // Steps go by half the interval up to Dist + 1, so the last one or more steps pass
            // Dist and are clamped to the far end. Example: Dist 10 and interval 2 give steps 0,
            // 1, …, 11, and step 11 repeats the point at distance 10.
            for (double step = 0; step <= Dist + 1; step = step + (tIntervel / 2))
            {
                if (step > Dist)
                {
                    actualPoint[0] = Point1[0] + Dist * Math.Cos(angle);
                    actualPoint[1] = Point1[1] + Dist * Math.Sin(angle);
                }
                else
                {
                    actualPoint[0] = Point1[0] + step * Math.Cos(angle);
                    actualPoint[1] = Point1[1] + step * Math.Sin(angle);
                }
                // Level is the seed value; GetPlaneInnerPoint receives the point by reference and
                // may replace its Z.
                actualPoint[2] = Level;
                // Only a true result with Z exactly 0 counts as no level. In that case the first
                // sample takes MinLevel and later ones reuse the previous sample's Z, which is the
                // last entry in ptScol. Any other outcome keeps whatever Z the call left.
                if ((MathFunctions.GetPlaneInnerPoint(ref actualPoint, Triangles, ScanRadius) == true) && actualPoint[2] == 0)
                {
                    if (ptScol.Count == 0)
                    {
                        actualPoint[2] = MinLevel;
                    }
                    else
                    {
                        actualPoint[2] = ptScol[ptScol.Count - 1];
                    }
                }
                ptScol.Add(actualPoint[0]);
                ptScol.Add(actualPoint[1]);
                ptScol.Add(actualPoint[2]);
                // The section X is the plan distance from Point1 plus LocX. The Y adds LocY and
                // CSNo × CSDispIntervel, so each section number is drawn in its own band. Example:
                // Z 102, LocY 0, CSNo 3 and interval 50 give 252.
                lwcol.Add(MathFunctions.GetDistTwoPts2D(Point1, actualPoint) + LocX);
                lwcol.Add(actualPoint[2] + LocY + (CSNo * CSDispIntervel));
            }
            lwpoly = lwcol.ToArray();

            ///Draw slopeLine
            Gline = (AcadLWPolyline)objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline((object) lwpoly);

            // The 3D copy keeps real plan coordinates and levels and is drawn yellow. Both new
            // entities are handed back through the ref parameters.
            _3DPolyPts = ptScol.ToArray();
            ActGline = objACAD.ActiveDocument.ModelSpace.Add3DPoly(_3DPolyPts);
            ((Acad3DPolyline)ActGline).color = ACAD_COLOR.acYellow;

        }

        /// <summary>
        /// Reads the 3D polyline's vertices into a two-values-per-vertex formation list. It then
        /// samples the terrain along the straight line through the first and last vertices,
        /// extended by one length before and one after. Throws DataException when that plan length
        /// rounds to 0.0 at one decimal.
        /// </summary>
        public static void GetGlineAlongtheFLine1(ref List<Triangle> Triangles, Acad3DPolyline ac3DPoly,
                                                    out double[] Gline, out double[] Fline)
        {
            double[] point1 = new double[3];
            double[] point2 = new double[3];

            List<double> gLineCol = new List<double>();
            List<double> fLineCol = new List<double>();

            // The coordinate array is flat x, y, z triples; its first and last triples give the
            // ends of the sampled line.
            double[] _3DPolyPts = (double[])ac3DPoly.Coordinates;
            // calculate GLine
            point1[0] = _3DPolyPts[0];
            point1[1] = _3DPolyPts[1];
            point1[2] = _3DPolyPts[2];
            point2[0] = _3DPolyPts[_3DPolyPts.Length - 3];
            point2[1] = _3DPolyPts[_3DPolyPts.Length - 2];
            point2[2] = _3DPolyPts[_3DPolyPts.Length - 1];

            // Every vertex, including the last one, goes into the formation list here.
            for (int i = 0; i < _3DPolyPts.Length; i = i + 3)
            {
                // Each vertex adds two values, the second being its Z.
                fLineCol.Add(_3DPolyPts[i] + _3DPolyPts[i + 1]);
                fLineCol.Add(_3DPolyPts[i + 2]);
            }


            double[] cacPt = null;
            double[] lwpoly = null;

            double[] actPt = new double[3];
            double angle = MathFunctions.GetAngleinDegreesOfLine2D(point1, point2) * Math.PI / 180;
            double Dist = MathFunctions.GetDistTwoPts2D(point1, point2);
            // Rounding to one decimal rejects very short plan lengths. For example, 0.04 rounds to
            // 0.0 and throws, while 0.06 rounds to 0.1 and proceeds.
            if (Math.Round(Dist,1) > 0)
            {
                // Point2 moves to twice the length beyond point1, and point1 moves back one
                // length, so the span is three times the original. Example: length 10 gives a span
                // from −10 to +20, 30 in all. Point2 must be set first because it is computed from
                // the unshifted point1.
                point2[0] = point1[0] + 2 * Dist * Math.Cos(angle);
                point2[1] = point1[1] + 2 * Dist * Math.Sin(angle);
                point1[0] = point1[0] - (Dist * Math.Cos(angle));
                point1[1] = point1[1] - (Dist * Math.Sin(angle));
                Dist = MathFunctions.GetDistTwoPts2D(point1, point2);

                // This writes the shared static interval, so it also changes the step
                // GetGlineFromTerrain uses afterwards. Spans shorter than 0.5 are sampled in one
                // step.
                CrossectionIntervel = 0.5;
                if (CrossectionIntervel > Dist) CrossectionIntervel = Dist;
                actPt[0] = point1[0];
                actPt[1] = point1[1];
                actPt[2] = point1[2];
                // Steps past Dist are clamped to the far end. Example: Dist 30 with a 0.5 step
                // makes steps 30.5 and 31 both repeat the point at 30.
                for (double step = 0; step <= Dist + 1; step = step + CrossectionIntervel)
                {
                    if (step > Dist)
                    {
                        actPt[0] = point1[0] + Dist * Math.Cos(angle);
                        actPt[1] = point1[1] + Dist * Math.Sin(angle);
                    }
                    else
                    {
                        actPt[0] = point1[0] + step * Math.Cos(angle);
                        actPt[1] = point1[1] + step * Math.Sin(angle);
                    }
                    // MinLevel here is the class's static field, not a parameter. Each sample
                    // starts at it; when the surface query returns false, the first sample keeps
                    // MinLevel and later ones copy the previous Z, the last entry in gLineCol.
                    actPt[2] = MinLevel;
                    if (MathFunctions.GetPlaneInnerPoint(ref actPt, Triangles, ScanRadius) == false)
                    {
                        if (gLineCol.Count == 0)
                        {
                            actPt[2] = MinLevel;
                        }
                        else
                        {
                            actPt[2] = gLineCol[gLineCol.Count - 1];
                        }
                    }
                    // Each sample adds two values, the second being its Z, matching the layout of
                    // the formation list.
                    gLineCol.Add(actPt[0] + actPt[1]);
                    gLineCol.Add(actPt[2]);
                }

                Gline = gLineCol.ToArray();
                Fline = fLineCol.ToArray();
            }
            else
            {
                // On this path nothing is written to Gline or Fline.
                throw new DataException("Length of formation line is very less.");
            }
            
        }

        /// <summary>
        /// Works like GetGlineAlongtheFLine1 but takes raw flat coordinates. When the terrain is
        /// first found, it back-fills the earlier samples with that level.
        /// </summary>
        public static void GetGlineAlongtheFLine2(ref List<Triangle> Triangles, double[] Poly3DCoords,
                                                            out double[] Gline, out double[] Fline)
        {
            double[] point1 = new double[3];
            double[] point2 = new double[3];

            List<double> gLineCol = new List<double>();
            List<double> fLineCol = new List<double>();

            // This assigns the caller's array by reference; it is only read here.
            double[] _3DPolyPts = Poly3DCoords;
            // calculate GLine
            point1[0] = _3DPolyPts[0];
            point1[1] = _3DPolyPts[1];
            point1[2] = _3DPolyPts[2];
            point2[0] = _3DPolyPts[_3DPolyPts.Length - 3];
            point2[1] = _3DPolyPts[_3DPolyPts.Length - 2];
            point2[2] = _3DPolyPts[_3DPolyPts.Length - 1];

            // This loop keeps every vertex, including the last one.
            for (int i = 0; i < _3DPolyPts.Length; i = i + 3)
            {
                fLineCol.Add(_3DPolyPts[i] + _3DPolyPts[i + 1]);
                fLineCol.Add(_3DPolyPts[i + 2]);
            }


            double[] cacPt = null;
            double[] lwpoly = null;

            double[] actPt = new double[3];
            double angle = MathFunctions.GetAngleinDegreesOfLine2D(point1, point2) * Math.PI / 180;
            double Dist = MathFunctions.GetDistTwoPts2D(point1, point2);

            // Uses the same one-decimal length check and three-times extension as
            // GetGlineAlongtheFLine1; the shared interval is again set to 0.5.
            if (Math.Round(Dist, 1) > 0)
            {
                point2[0] = point1[0] + 2 * Dist * Math.Cos(angle);
                point2[1] = point1[1] + 2 * Dist * Math.Sin(angle);
                point1[0] = point1[0] - (Dist * Math.Cos(angle));
                point1[1] = point1[1] - (Dist * Math.Sin(angle));
                Dist = MathFunctions.GetDistTwoPts2D(point1, point2);

                CrossectionIntervel = 0.5;
                if (CrossectionIntervel > Dist) CrossectionIntervel = Dist;
                actPt[0] = point1[0];
                actPt[1] = point1[1];
                actPt[2] = point1[2];

                // isShift records whether any sample has hit the surface yet; it flips once and
                // stays true.
                bool isShift = false;
                for (double step = 0; step <= Dist + 1; step = step + CrossectionIntervel)
                {
                    if (step > Dist)
                    {
                        actPt[0] = point1[0] + Dist * Math.Cos(angle);
                        actPt[1] = point1[1] + Dist * Math.Sin(angle);
                    }
                    else
                    {
                        actPt[0] = point1[0] + step * Math.Cos(angle);
                        actPt[1] = point1[1] + step * Math.Sin(angle);
                    }
                    actPt[2] = MinLevel;
                    // On the first hit, every earlier Z (the odd indices of gLineCol) is
                    // overwritten with the hit's level, so leading off-surface samples carry the
                    // first ground level found instead of MinLevel. Example: three misses at
                    // MinLevel followed by a hit at 102.3 leave all four samples at 102.3. Later
                    // hits leave earlier samples alone.
                    if (MathFunctions.GetPlaneInnerPoint(ref actPt, Triangles, ScanRadius) == true)
                    {
                        if (isShift == false)
                        {
                            for (int i = 0; i < gLineCol.Count / 2; i++)
                            {
                                gLineCol[(2 * i) + 1] = actPt[2];
                            }
                            isShift = true;
                        }
                    }
                    else
                    {
                        // Misses after the first hit copy the previous sample's Z, which by then
                        // is either a surface level or a back-filled one.
                        if (gLineCol.Count == 0)
                        {
                            actPt[2] = MinLevel;
                        }
                        else
                        {
                            actPt[2] = gLineCol[gLineCol.Count - 1];
                        }
                    }

                    gLineCol.Add(actPt[0] + actPt[1]);
                    gLineCol.Add(actPt[2]);
                }

                Gline = gLineCol.ToArray();
                Fline = fLineCol.ToArray();
            }
            else
            {
                throw new DataException("Length of formation line is very less.");
            }
        }

        /// <summary>
        /// Expresses both profiles in signed chainage: the horizontal value is a plan distance
        /// times Direction, so a Direction of −1 mirrors the profile. The line is extended only
        /// past its last vertex, and both outputs are cleared before throwing on a too-short line.
        /// </summary>
        public static void GetGlineAlongtheFLine2(ref List<Triangle> Triangles, double[] Poly3DCoords,
                                                            out double[] Gline, out double[] Fline, double Direction)
        {
            double[] point1 = new double[3];
            double[] point2 = new double[3];

            List<double> gLineCol = new List<double>();
            List<double> fLineCol = new List<double>();

            double[] _3DPolyPts = Poly3DCoords;
            // calculate GLine
            point1[0] = _3DPolyPts[0];
            point1[1] = _3DPolyPts[1];
            point1[2] = _3DPolyPts[2];
            point2[0] = _3DPolyPts[_3DPolyPts.Length - 3];
            point2[1] = _3DPolyPts[_3DPolyPts.Length - 2];
            point2[2] = _3DPolyPts[_3DPolyPts.Length - 1];

            for (int i = 0; i < _3DPolyPts.Length; i = i + 3)
            {
                double dist = 0;
                if (i > 0)
                {
                    // Each vertex's chainage is its straight plan distance from the first vertex,
                    // not the length along the polyline; the first vertex gets 0. Example:
                    // vertices (0,0,5) and (3,4,6) with Direction −1 give (0, 5) and (−5, 6).
                    dist = MathFunctions.GetDistTwoPts2D(new double[] { _3DPolyPts[i], _3DPolyPts[i + 1] }, 
                                            new double[] { _3DPolyPts[0], _3DPolyPts[1] }
                                            );
                }
                fLineCol.Add(dist * Direction);
                fLineCol.Add(_3DPolyPts[i + 2]);
            }


            double[] actPt = new double[3];
            double Dist = MathFunctions.GetDistTwoPts2D(point1, point2);
            double angle;
            if (Math.Round(Dist, 1) > 0)
            {
                angle = MathFunctions.GetAngleinDegreesOfLine2D(point1, point2) * Math.PI / 180;
                // Only point2 moves, one more length past the last vertex, so sampling starts at
                // the first vertex and covers twice the original length. Example: length 10 gives
                // samples from chainage 0 to 20.
                point2[0] = point2[0] + Dist * Math.Cos(angle);
                point2[1] = point2[1] + Dist * Math.Sin(angle);
                Dist = MathFunctions.GetDistTwoPts2D(point1, point2);

                CrossectionIntervel = 0.5;
                if (CrossectionIntervel > Dist) CrossectionIntervel = Dist;
                actPt[0] = point1[0];
                actPt[1] = point1[1];
                actPt[2] = point1[2];

                bool isShift = false;
                for (double step = 0; step <= Dist + 1; step = step + CrossectionIntervel)
                {
                    if (step > Dist)
                    {
                        actPt[0] = point1[0] + Dist * Math.Cos(angle);
                        actPt[1] = point1[1] + Dist * Math.Sin(angle);
                    }
                    else
                    {
                        actPt[0] = point1[0] + step * Math.Cos(angle);
                        actPt[1] = point1[1] + step * Math.Sin(angle);
                    }
                    actPt[2] = MinLevel;
                    // Uses the same first-hit back-fill and previous-level fallback as the other
                    // overload.
                    if (MathFunctions.GetPlaneInnerPoint(ref actPt, Triangles, ScanRadius) == true)
                    {
                        if (isShift == false)
                        {
                            for (int i = 0; i < gLineCol.Count / 2; i++)
                            {
                                gLineCol[(2 * i) + 1] = actPt[2];
                            }
                            isShift = true;
                        }
                    }
                    else
                    {
                        if (gLineCol.Count == 0)
                        {
                            actPt[2] = MinLevel;
                        }
                        else
                        {
                            actPt[2] = gLineCol[gLineCol.Count - 1];
                        }
                    }
                    // The chainage recorded is the step times Direction. It is measured from the
                    // same first vertex as the formation chainage, so the two profiles share one
                    // origin.
                    gLineCol.Add(step * Direction);
                    gLineCol.Add(actPt[2]);
                }

                Gline = gLineCol.ToArray();
                Fline = fLineCol.ToArray();
            }
            else
            {
                // Both outputs are set to null before the exception is thrown.
                Gline = null;
                Fline = null;
                throw new DataException("Length of formation line is very less.");
            }
        }

        /// <summary>
        /// Casts a sloped line across a cross-section and measures how far it runs horizontally
        /// before meeting the ground line. It then carries that distance onto the plan to find a
        /// toe point. Gline and ActGline must already hold the drawn section and the 3D ground
        /// line. Fline receives the new sloped segment, and accepted toe points are appended to
        /// ToePoints as x, y, z.
        /// </summary>
        public static void GetSlopedLine(ref List<Triangle> Triangles,
                                            ref AcadLWPolyline Fline, ref Acad3DPolyline ActGline, ref AcadLWPolyline Gline,
                                            double[] StartPoint, double HDelta, double VDelta,
                                            double LocX, double LocY,
                                            ref double CSNo, double CSDispIntervel,
                                            double Level, ref List<double> ToePoints,
                                            ref List<AEC.DelaunayTriangulator.Point> NewTrPoints, double Angle, bool isSlopeLine,string Boundary)
        {
            AcadRay ray = null;
            double[] actPt1 = new double[3];
            double[] actPt2 = new double[3];
            double[] _3DPolyPts = null;

            actPt1[0] = StartPoint[0];
            actPt1[1] = StartPoint[1];
            actPt1[2] = StartPoint[2];
            try
            {
                // The start point is the first vertex of the drawn section, with its Y rebuilt
                // from Level using the same offset formula as GetGlineFromTerrain. That places it
                // at design level on this section's own band. StartPoint's copied values are
                // replaced here.
                double[] GlinePts = (double[])Gline.Coordinates;
                ///Calculating new points for GLine in the floating point distance
                // To make the GLine in xy format
                double[] locPoint = new double[] { GlinePts[0], Level + LocY + (CSNo * CSDispIntervel), Gline.Elevation };
                actPt1 = locPoint;

                ///To define the 2DPointZ of the line from point
                actPt2[0] = actPt1[0] + Math.Abs(HDelta);
                // The ray always points towards increasing X because HDelta is taken as absolute,
                // while VDelta keeps its sign. Example: HDelta −2 and VDelta −1 give a direction
                // of (2, −1), falling one unit per two across.
                actPt2[1] = actPt1[1] + VDelta;
                actPt2[2] = actPt1[2];
                ray = objACAD.ActiveDocument.ModelSpace.AddRay(actPt1, actPt2);
                // IntersectWith returns a flat array of x, y, z triples, and the last triple is
                // taken as the meeting point.
                _3DPolyPts = (double[])ray.IntersectWith(Gline, AcExtendOption.acExtendNone);
                double[] flinePts = null;

                // Adding art to FLine

                if (_3DPolyPts.Length > 0)
                {
                    // FLineCoords for Lightweight Polyline
                    flinePts = new double[] { actPt1[0], actPt1[1], _3DPolyPts[_3DPolyPts.Length - 3], _3DPolyPts[_3DPolyPts.Length - 2] };
                }
                else
                {
                    // With no intersection, the sloped segment collapses to its start point,
                    // giving a horizontal distance of zero.
                    flinePts = new double[] { actPt1[0], actPt1[1], actPt1[0], actPt1[1] };
                }
                Fline = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(flinePts);
                // The ray only serves as a construction entity and is removed once the
                // intersection is known.
                ray.Delete();

                // hdist is the horizontal reach of the sloped segment in section units; below it
                // is reused as a plan distance.
                double hdist = flinePts[2] - flinePts[0];

                // calculate actual intersection point .. (ray & act gline
                _3DPolyPts = (double[])ActGline.Coordinates;
                actPt1[0] = _3DPolyPts[0];
                actPt1[1] = _3DPolyPts[1];
                actPt1[2] = Level;
                // The plan point lies hdist from the 3D ground line's first vertex along Angle.
                // Math.Cos and Math.Sin take radians, so Angle must be in radians. Z starts at 0,
                // and the surface query below fills it using a radius of 50 rather than
                // ScanRadius; its result is not checked.
                actPt2[0] = _3DPolyPts[0] + hdist * Math.Cos(Angle);
                actPt2[1] = _3DPolyPts[1] + hdist * Math.Sin(Angle);
                actPt2[2] = 0;


                // Get Plane Actualpoint(acrpt2);
                MathFunctions.GetPlaneInnerPoint(ref actPt2, Triangles,50);

                // Slopepoint
                bool FLineFlag = true;
                
                if (!isSlopeLine)
                {
                    // For non-slope lines, the plan segment from the start vertex to the new point
                    // is tested against each entry in arSlopedLines. Each entry is an object array
                    // whose first two items are end points, and any intersection drops the toe
                    // point.
                    foreach (object[] item in arSlopedLines)
                    {
                        double[] sLineFPt1 = (double[])item[0];
                        double[] sLineFPt2 = (double[])item[1];
                        double[] intPt = MathFunctions.GetIntersectPointTwoLines2D(sLineFPt1, sLineFPt2, actPt1, actPt2, false);
                        if (intPt != null) FLineFlag = false;

                    }
                }

                if (FLineFlag == true)
                {
                    // Each accepted toe point adds three values, so ToePoints stays a flat x, y, z
                    // list.
                    ToePoints.Add(actPt2[0]);
                    ToePoints.Add(actPt2[1]);
                    ToePoints.Add(actPt2[2]);
                }
            }
            catch (Exception) 
            {                
            }
            // Any exception inside the try block is discarded, so ToePoints and the ref parameters
            // are left as far as they got and the caller gets no exception.
            return;
                    
        }

        #region BreakLineFunction
        /// <summary>
        /// Breaks the lines crossing at the given intersection points.
        /// </summary>
        public static void BreakIntersectingLines(Hashtable htSsetAll, int j, double[] intPtL, object groupCode, object dataCode)
        {
            // Splits drawn lines at points read from intPtL starting at offset j. It keeps
            // htSsetAll, a table of lines keyed by handle, in step with the drawing.
            int i, count;
            AcadLine txtlayer, txtlayer1;
            double[] pickPtsC = new double[3];
            double[] pt1 = null;
            double[] pt2 = null;
            double[] ptBtn = new double[12];
            double[] cr1 = null, cr2 = null;
            double[] box = null;
            AcadSelectionSet acadSSetLine = null;

            // One selection set is created up front and cleared before and after each use, so each
            // point's selection starts empty.
            acadSSetLine = CreateSelectionSet("SsetLName");

            // The loop header adds 1 and the body adds 2 more to i, so each pass consumes one x,
            // y, z triple. j advances by 3 in step and is the index actually read.
            for (i = 0; i < intPtL.Length; i++) // to break all the intersecting lines
            {
                //To get the 2 crossing coordinates   
                GetCrossingWindowCoords(j, pickPtsC, intPtL, out cr1, out cr2);
                //Selection Set

                objACAD.ZoomCenter(pickPtsC, 1);
                // The view is centred on the point and refreshed before selecting, so the tiny
                // crossing window lies on screen; AutoCAD's crossing selection acts on the visible
                // area. Zoom extents afterwards restores the full view.
                objACAD.Update();
                acadSSetLine.Clear();
                // groupCode and dataCode act as the selection filter. Every selected item is cast
                // to AcadLine below, so the filter must admit lines only or the cast throws
                // InvalidCastException.
                acadSSetLine.Select(AcSelect.acSelectionSetCrossing, cr1, cr2, groupCode, dataCode);
                count = acadSSetLine.Count;
                //zoom extents
                objACAD.ZoomExtents();
                AcadEntity[] TxtsSnCL = new AcadEntity[count];
                //get the property and set the properties
                AcadLine Line1 = null;
                double[] Coord = new double[3];
                double[] Coord_1 = new double[3];

                for (int k = 0; k < count; k++)
                {
                    Line1 = (AcadLine)acadSSetLine.Item(k);
                    Coord = (double[])Line1.StartPoint;
                    Coord_1 = (double[])Line1.EndPoint;
                    // Every selected line is coloured green, whether or not it is split.
                    Line1.color = ACAD_COLOR.acGreen;
                    //////////break the lines
                    box = new double[3] { pickPtsC[0], pickPtsC[1], pickPtsC[2] };
                    // A line is split only when the point differs from both its start and its end
                    // in X or Y after rounding to four decimals. Example: a point at (10.00001, 5)
                    // and an end at (10, 5) both round to (10.0000, 5.0000), so that line stays
                    // whole.
                    if ((Math.Round(pickPtsC[0], 4) != Math.Round(Coord[0], 4) || Math.Round(pickPtsC[1], 4) != Math.Round(Coord[1], 4)) && (Math.Round(pickPtsC[0], 4) != Math.Round(Coord_1[0], 4) || Math.Round(pickPtsC[1], 4) != Math.Round(Coord_1[1], 4)))
                    {
                        // The two new lines meet at the pick point, whose Z comes from the
                        // intersection triple.
                        txtlayer = objACAD.ActiveDocument.ModelSpace.AddLine(Line1.StartPoint, box);
                        txtlayer1 = objACAD.ActiveDocument.ModelSpace.AddLine(box, Line1.EndPoint);
                        // The table gains both new handles and drops the old one before the old
                        // line is deleted, so it names the two pieces instead. Hashtable.Add
                        // throws if a key is already present.
                        htSsetAll.Add(txtlayer.Handle, txtlayer);
                        htSsetAll.Add(txtlayer1.Handle, txtlayer1);
                        htSsetAll.Remove(Line1.Handle);
                        Line1.Delete();
                    }
                }
                acadSSetLine.Clear();
                j = j + 3;
                i = i + 2;
            }
        }

        /// <summary>
        /// To get the cooridnates to make the crossingwindow
        /// </summary>
        public static void GetCrossingWindowCoords(int j, double[] PickPtsC, double[] IntPts, 
                                            out double[] Pt1, out double[] Pt2)
        {
            // Copies the triple at index j into the caller's PickPtsC and builds a square window
            // of ±0.0001 in X and Y around it, keeping Z. Example: (100, 200, 0) gives corners
            // (99.9999, 199.9999, 0) and (100.0001, 200.0001, 0). IntPts must hold at least j + 3
            // values.
            Pt1 = new double[3];
            Pt2 = new double[3];
            PickPtsC[0] = IntPts[j];
            PickPtsC[1] = IntPts[j + 1];
            PickPtsC[2] = IntPts[j + 2];
            Pt1[0] = IntPts[j] - 0.0001;
            Pt1[1] = IntPts[j + 1] - 0.0001;
            Pt1[2] = IntPts[j + 2];
            Pt2[0] = IntPts[j] + 0.0001;
            Pt2[1] = IntPts[j + 1] + 0.0001;
            Pt2[2] = IntPts[j + 2];
        }
        #endregion
    }
}
