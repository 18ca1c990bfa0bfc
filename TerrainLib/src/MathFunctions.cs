/*
 * Geometry helpers for terrain and road design, all static, working on points passed as double
 * arrays (X, Y and optionally Z) or as flat X,Y lists. Low-level routines give distances,
 * direction angles in [0, 360) degrees, line and plane equations, and segment intersections
 * computed from parametric fractions, and the larger routines are built from them. Polyline
 * segmentation walks straight and bulge-arc segments, carrying a remainder from one segment to the
 * next so interval points stay evenly spaced along chainage. The volume routines look up existing
 * elevations under each vertex of a new triangulated surface through GetPlaneInnerPoint and split
 * triangles where the two surfaces cross. The cross-section routines run side slopes from a final
 * line down or up to a ground line and cut the space between them into cut and fill polygons. No
 * state is kept between calls, but several methods replace or modify arrays and lists that callers
 * pass in.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AEC.DelaunayTriangulator;
using System.Windows.Forms;
using PolygonCuttingEar;


namespace TerrainLib
{
    /// <summary>
    /// The class holds no fields. Points use [0] for X, [1] for Y and, where read, [2] for Z, and
    /// polylines are consecutive X,Y (or X,Y,Z) values in one array or list.
    /// </summary>
    public static class MathFunctions
    {
        /*
         Returns the Mid Point of given Two Points.
         Input Parameters:
         p1, p2: Input Points
         */
        public static double[] GetMidPoint2D(double[] p1, double[] p2)
        {
            // The result takes p1's length, so a three-value p1 gets an averaged Z and a two-value
            // p1 gives a 2D midpoint; any entries past index 2 stay 0.
            double[] MidPt = new double[p1.Length];
            try
            {
                MidPt[0] = (p1[0] + p2[0]) / 2;
                MidPt[1] = (p1[1] + p2[1]) / 2;
                // Z is averaged only when p1 has exactly three values, and p2 must then have a Z
                // too, or the index error is rethrown from the catch. Example: (0,0,2) and (4,2,6)
                // give (2,1,4).
                if (p1.Length == 3)
                    MidPt[2] = (p1[2] + p2[2]) / 2;

            }
            catch (Exception ex)
            {

                throw ex;
            }

            return MidPt;

        }
        /// <summary>
        /// In the cross-section methods, Left or Both applies the cut or fill slope at the left end
        /// of the final line, and Right or Both at the right end. A side that is not named gets a
        /// horizontal run of 0, which makes its side line vertical; None leaves both sides
        /// vertical.
        /// </summary>
        public enum CutandFillSlopes
        {
            None = 0,
            Left = 1,
            Right = 2,
            Both = 3
        }
        /// <summary>
        /// In the segmentation methods, Nodes returns only the input vertices and Interval only the
        /// points at interval chainages (plus the end vertex when a remainder is left).
        /// NodesInterval returns both the vertices and the interval points.
        /// </summary>
        public enum PointsMode
        {
            Nodes = 0,
            Interval = 1,
            NodesInterval = 2,
        }
        /// <summary>
        /// GetPolyArc_Parameters with this argument adds each value whose word appears in the
        /// member's name, always in the order centre, length, angle, radius. So LengthRadius yields
        /// [length, radius] and CentreAngleRadius yields [centre, angle, radius]. The test is a
        /// substring check on ToString, so the member names carry the meaning and must keep these
        /// words.
        /// </summary>
        public enum ArcParameters
        {
            OnlyCentre = 0,
            OnlyLength = 1,
            OnlyAngle = 2,
            OnlyRadius = 3,
            CentreLength = 4,
            CentreAngle = 5,
            CentreRadius = 6,
            LengthAngle = 7,
            LengthRadius = 8,
            AngleRadius = 9,
            LengthAngleRadius = 10,
            CentreAngleRadius = 11,
            CentreLengthRadius = 12,
            CentreLengthAngle = 13,
            CentreLengthAngleRadius = 14,
        }
        /*
        Returns the Distance Between Two Points.
        Input Parameters:
        p1, p2: Input Points
        */
        public static double GetDistTwoPts2D(double[] p1, double[] p2)
        {
            // Only X and Y are read, so 3D points are measured in plan. Example: (0,0) to (3,4)
            // gives 5.
            double dist = 0;
            try
            {
                dist = Math.Sqrt(Math.Pow((p1[0] - p2[0]), 2) + Math.Pow((p1[1] - p2[1]), 2));

            }
            catch (Exception ex)
            {

                throw ex;
            }

            return dist;
        }

        /*
        Returns the Ratio of Point Dividing the Point Pmn (that is the road centre point) between two Points (P1 and P2)
           Input Parameters:
         p1, p2, pmn: Input Points
         */
        public static double GetRatioOfPointDividing_aLine_2D(double[] P1, double[] P2, double[] Pmn)
        {
            // The projection of P1-Pmn on P1-P2 over the squared length. For example, P1=(0,0),
            // P2=(10,10) and Pmn=(5,5) give 100/200 = 0.5.
            return ((Pmn[0] - P1[0]) * (P2[0] - P1[0]) + (Pmn[1] - P1[1]) * (P2[1] - P1[1])) / ((P2[0] - P1[0]) * (P2[0] - P1[0]) + (P2[1] - P1[1]) * (P2[1] - P1[1]));
        }


        /*
        Returns the Angle in Degrees of Line Joining Two Points with respect to Horizontal axis (i,e X-Axis).
           Input Parameters:
         p1, p2: Input Points
         */

        public static double GetAngleinDegreesOfLine2D(double[] p1, double[] p2)
        {
            // Gives the direction from p1 to p2 in degrees, counterclockwise from +X, in the range
            // [0, 360). The quadrant cases below correct Math.Atan, whose result lies only between
            // −90 and 90 degrees.
            double slope = 0;
            // Atan is used only when both differences are nonzero at 4 decimals. A difference
            // under 0.00005 counts as zero and sends the line to one of the axis cases, so nearly
            // vertical or horizontal lines snap to 90, 270, 180 or 0.
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    // First quadrant: Atan is already right. Example: (0,0) to (1,1) gives 45.
                    slope = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    // Second quadrant: Atan is negative here and 180 is added. Example: (0,0) to
                    // (−1,1) gives −45 + 180 = 135.
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    // Third quadrant: Atan is positive and 180 is added. Example: (0,0) to (−1,−1)
                    // gives 45 + 180 = 225.
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    // Fourth quadrant: 360 is added to the negative Atan. Example: (0,0) to (1,−1)
                    // gives −45 + 360 = 315.
                    slope = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
            }
            else if (Math.Round((p1[1] - p2[1]), 4) < 0)
            {
                // Reached only when one difference rounds to zero. Here p2 is above p1 on the same
                // X, which gives 90 degrees.
                slope = Math.PI / 2;
                slope = slope * 180 / Math.PI;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) > 0)
            {
                // p2 is below p1 on the same X, which gives 270 degrees.
                slope = 3 * Math.PI / 2;
                slope = slope * 180 / Math.PI;

            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
            {
                // Same level with p2 to the left gives 180 degrees; the radian value set first is
                // overwritten.
                slope = Math.PI;

                slope = 180;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
            {
                // Same level with p2 to the right gives 0 degrees.
                slope = 0;
                slope = 0;
            }
            else
            {
            }
            // Coincident points (both differences 0 at 4 decimals) reach the empty else and return
            // 0, so 0 can mean either due east or no direction at all.
            return slope;
        }


        /*
        Returns the Angle in Radians of Line Joining Two Points with respect to Horizontal axis (i,e X-Axis).
        Input Parameters:
        p1, p2: Input Points
        */

        public static double GetAngleinRadiansOfLine2D(double[] p1, double[] p2)
        {
            // Uses the same case analysis as the degree version, but the result stays in radians
            // within [0, 2π). Example: (0,0) to (1,−1) gives −π/4 + 2π = 7π/4.
            double slope = 0;
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    slope = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                }
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    slope = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                }
            }
            else if (Math.Round((p1[1] - p2[1]), 4) < 0)
            {
                slope = Math.PI / 2;

            }
            else if (Math.Round((p1[1] - p2[1]), 4) > 0)
            {
                slope = 3 * Math.PI / 2;

            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
            {
                slope = Math.PI;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
            {
                slope = 0;
            }
            else
            {
                // Unlike the degree versions, coincident points throw here. LineSegmentation
                // catches this, while GetPolyArc_Parameters and the public ArcSegmentation let it
                // reach their callers.
                throw new Exception("Same Point or undefined");

            }
            return slope;

        }

        /*  
             Returns the equation of the Line Joining Two Points (in AX+BY+C=0). The Return value are index based.
           Index[0] for A
           Index[1] for B
           Index[2] for C
           Input Parameters:
         p1, p2: Input Points
         */
        public static double[] GetEquationOfLineAXBYC2D(double[] p1, double[] p2)
        {
            // A = y1 − y2, B = x2 − x1 and C = x1·y2 − x2·y1, so both points satisfy Ax + By + C =
            // 0. Example: (0,0) and (2,2) give −2x + 2y + 0 = 0, the line y = x. Identical points
            // give all zeros.
            double[] equation = new double[3];
            equation[0] = (p1[1] - p2[1]);
            equation[1] = (p2[0] - p1[0]);
            equation[2] = (p1[0] * p2[1] - p2[0] * p1[1]);
            return equation;
        }


        /*
         Returns the 2D Intersection Point of given two lines \
            The Equations of lines as defined as follows.
       y  = C + xm
         C = y - mx
         m = (y1-y2)/(x1-x2)
         */
        /*
        ua = x4(y1-y3) + x3(y4-y1) + x1(y3-y4)/ y4(x2-x1) - x2(y1-y3) - x1(y4-y3)
        ub = x3(y1-y2) + x2(y3-y1) + x1(y2-y3)/ y4(x2-x1) - x2(y1-y3) - x1(y4-y3)
        ux = (x4-x3)(y1-y2)(y2-y4)y1 + ((y1-y3)(x4-x3)(x1-x2)x2)/(y4-y3)(x2-x1) - (y2-y1)(x4-x3)
        uy = (y2-y1)(y3-y1)(x4-x3)x3 - (y4-y3)(y2-y1)(x2-x1)x1 + (y2-y1)(y4-y3)(x2-x1)y3)/(y2-y1)(x4-x3) - (y4-y3)(x2-x1)
        x0 = x1 + ua(x2-x1)
        y0 = y1 + ua(y2-y1)
         */

        public static double[] GetIntersectPointTwoLines2D(double[] p1, double[] p2, double[] p3, double[] p4, bool Extend)
        {
            double ua, ub, uc, ud, ue, uf, ug;
            double angle = 0;
            // Three slots are allocated even for 2D input. Index 2 is filled only when p1 and p2
            // both have a Z; otherwise it stays 0, because the inner catch swallows the index
            // error.
            double[] IntPt = new double[3];
            try
            {
                // den is the cross product of the two direction vectors. It is 0 for parallel or
                // collinear lines, and also when either segment has zero length; the method then
                // returns null instead of a point.
                Double den = (p2[0] - p1[0]) * (p4[1] - p3[1]) - (p2[1] - p1[1]) * (p4[0] - p3[0]);
                if (den == 0)
                {
                    IntPt = null;
                }
                else
                {
                    // Apply the simplified equation for finding the intersection of two lines.
                    Double Numerator = (p1[1] - p3[1]) * (p4[0] - p3[0]) - (p1[0] - p3[0]) * (p4[1] - p3[1]);
                    // UA is the fraction along p1→p2 where the lines meet, and UB the fraction
                    // along p3→p4. Example: p1=(0,0), p2=(2,2), p3=(0,2), p4=(2,0) give den −8 and
                    // both numerators −4, so UA = UB = 0.5 and the point is (1,1).
                    Double UA = Numerator / den;
                    Double Numerator2 = (p1[1] - p3[1]) * (p2[0] - p1[0]) - (p1[0] - p3[0]) * (p2[1] - p1[1]);
                    Double UB = Numerator2 / den;
                    // UA and UB outside [0,1] mean the intersection lies beyond the segments.
                    if (UA < 0 || UA > 1 || UB < 0 || UB > 1)
                    {
                        // With Extend set, the crossing of the infinite lines is returned even
                        // when it lies outside one or both segments; without it the result is
                        // null. The bounds are inclusive, so segments that only touch at an
                        // endpoint still intersect.
                        if (Extend)
                        {
                            IntPt[0] = p1[0] + UA * (p2[0] - p1[0]);
                            IntPt[1] = p1[1] + UA * (p2[1] - p1[1]);
                            try
                            {
                                // Z is interpolated along the first segment only; the Z values of
                                // p3 and p4 play no part.
                                IntPt[2] = p1[2] + UA * (p2[2] - p1[2]);
                            }
                            catch { }
                        }
                        else
                        {
                            IntPt = null;
                        }

                    }
                    else
                    {
                        IntPt[0] = p1[0] + UA * (p2[0] - p1[0]);
                        IntPt[1] = p1[1] + UA * (p2[1] - p1[1]);
                        try
                        {
                            IntPt[2] = p1[2] + UA * (p2[2] - p1[2]);
                        }
                        catch { }
                    }

                }

            }
            catch
            {
                // Any other failure, such as a point with fewer than two values, also ends in
                // null, so callers cannot tell it apart from parallel lines.
                IntPt = null;
            }
            return IntPt;
        }

        /*
        Returns the slope of Line Joining Two Points
      Input Parameters:
       p1, p2: Input Points
        */
        public static double GetSlopeOfLine2D(double[] p1, double[] p2)
        {
            // Despite the name, this returns a direction angle in degrees in [0, 360), computed
            // exactly as GetAngleinDegreesOfLine2D, not rise over run. Most callers here convert
            // it to radians by multiplying by π/180. Coincident points return 0.
            double slope = 0;
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    slope = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    slope = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    slope = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    slope = slope * 180 / Math.PI;
                }
            }
            else if (Math.Round((p1[1] - p2[1]), 4) < 0)
            {
                slope = Math.PI / 2;
                slope = slope * 180 / Math.PI;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) > 0)
            {
                slope = 3 * Math.PI / 2;
                slope = slope * 180 / Math.PI;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
            {
                slope = Math.PI;

                slope = 180;
            }
            else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
            {
                slope = 0;
                slope = 0;
            }
            else
            {
            }
            return slope;

        }



        /*
        Returns the  Coordinates of a Point divinding a line joining/in between Two Points
         Input Parameters:
         P1, P2: Input Points
         */
        public static double[] GetPointDividing_aLine_in_MN_Ratio2D(double[] p1, double[] p2)
        {
            // With M fixed at 0 and N at 1, the weighted sum reduces to p1's X and Y. p2 does not
            // change the result, and no Z is returned.
            double M = 0;
            double N = 1 - M;
            return new double[] { (M * p2[0] + N * p1[0]) / (M + N), (M * p2[1] + N * p1[1]) / (M + N) };


        }


        /* Returns the Area of a Triangle 
           Inpute Parameters
           Vertx1,2 and 3: Input Points
         */
        public static double GetAreaofTriangle(double[] Vertex1, double[] Vertex2, double[] Vertex3)
        {

            // Half the absolute shoelace sum over X and Y only, so a 3D triangle is measured in
            // plan and vertex order does not matter. Example: (0,0), (4,0), (0,3) give 0.5·|0 + 12
            // + 0| = 6. Collinear vertices give 0.
            return (0.5) * Math.Abs(Vertex1[0] * (Vertex2[1] - Vertex3[1]) + (Vertex2[0] * (Vertex3[1] - Vertex1[1])) + (Vertex3[0] * (Vertex1[1] - Vertex2[1])));

        }
        /// <summary>
        /// Heron's formula on the three 3D edge lengths gives the true sloped area, unlike the plan
        /// area above. Example: edges 3, 4 and 5 give S = 6 and √(6·3·2·1) = 6.
        /// </summary>
        public static double GetAreaofTriangle3D(double[] Vertex1, double[] Vertex2, double[] Vertex3)
        {
            double P1P1 = 0;
            double P1P2 = 0;
            double P1P3 = 0;
            double S = 0;
            P1P1 = GetDistanceBetweenTwo3DPoints(Vertex1, Vertex2);
            P1P2 = GetDistanceBetweenTwo3DPoints(Vertex2, Vertex3);
            P1P3 = GetDistanceBetweenTwo3DPoints(Vertex3, Vertex1);
            S = (P1P1 + P1P2 + P1P3) * 0.5;
            // For collinear vertices the product is 0 or, through rounding, slightly below 0, in
            // which case Math.Sqrt returns NaN.
            return Math.Sqrt((S * (S - P1P1) * (S - P1P2) * (S - P1P3)));
        }


        /*
        DPOLYLINE SEGMENTATION : Returns the polyline of coordinates with respect to specified interval (used to generare the new coordinates list by computing the exact point at the desired interval )
       Input Parameters:
         Interval: Segmentation interval length
         Level: Elevation of Polyline
         Bulge: Bulge List corresponding to each Vertex
         PolylineCoordinates: Coordinates of the Polyline
         Pmode: Used to Specify Segmentation Option for All Vertices as CSM/CenterLineProfiler Uses the same
        */
        public static List<object> DPolylineSegmentation(double interval, double Level, List<double> Bulge, PointsMode Pmode, double[] PolylineCoordinates)
        {
            // Result holds three lists in fixed order. First the new X,Y values rounded to 2
            // decimals, then the chainages, then for each input segment the index in the flat
            // coordinate list where its points begin. The third list stays empty in Nodes mode.
            List<object> Result = new List<object>();
            List<double> NewCoords = new List<double>();
            List<double> dNodeDistances = new List<double>();
            List<int> NewCoordIncdies = new List<int>();
            // arc_centerpnt, arc_radius, arc_angle and Theta1 are only written by the arc helper
            // through ref parameters, and are not read back in this method.
            double[] arc_centerpnt = new double[3];
            double[] pt1 = new double[2];
            double[] pt2 = new double[2];
            // LastDist is the in-segment distance of the last interval point placed. RemDist is
            // the length walked since that point; it is carried from segment to segment so the
            // spacing continues across vertices.
            double LastDist = 0;
            double Angle = 0;
            double RemDist = 0;
            double Dist;
            double ci = 0;
            double arc_radius = 0;
            double arc_angle = 0;
            double Theta1 = 0;
            // TotalDist is the chainage at the start of the current segment. Only
            // GetCumulativeDistanceForNodes advances it, one finished segment at a time.
            double TotalDist = 0;
            // Nodes mode copies every vertex, rounded to 2 decimals, together with its chainage;
            // the first vertex gets 0.
            if (Pmode == PointsMode.Nodes)
            {
                // Coordinates come as X,Y pairs, so the length must be even. Bulge needs one entry
                // per segment, indexed by the segment's start vertex.
                for (int i = 0; i < PolylineCoordinates.Length; i = i + 2)
                {

                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    if (i == 0)
                    {
                        pt1[0] = PolylineCoordinates[i];
                        pt1[1] = PolylineCoordinates[i + 1];
                    }
                    else
                    {
                        pt1[0] = PolylineCoordinates[i - 2];
                        pt1[1] = PolylineCoordinates[i - 1];

                    }
                    NewCoords.Add(Math.Round(pt2[0], 2));
                    NewCoords.Add(Math.Round(pt2[1], 2));

                    // From the second vertex on, the segment from the previous vertex (pt1) to
                    // this one (pt2) is measured with the previous vertex's bulge, so an arc adds
                    // its arc length rather than its chord.
                    if (i != 0)

                        GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(i - 2) / 2], ref TotalDist);
                    else
                        dNodeDistances.Add(0);


                }
            }
            else
            {
                // Each segment is visited by its start index i. The loop stops before the last
                // vertex, which starts no segment.
                for (int i = 0; i < PolylineCoordinates.Length - 2; i = i + 2)
                {
                    // Records where this segment's output starts, as an index into the flat X,Y
                    // list (two entries per point).
                    NewCoordIncdies.Add(NewCoords.Count);
                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    pt1[0] = PolylineCoordinates[i + 2];
                    pt1[1] = PolylineCoordinates[i + 3];
                    // From the second segment on, the previous segment is closed first. pt2 and
                    // pt1 are pointed at it so its length is added to TotalDist and its end
                    // chainage is pushed; the current segment is then loaded again below.
                    if (i != 0)
                    {
                        pt2[0] = PolylineCoordinates[i - 2];
                        pt2[1] = PolylineCoordinates[i - 1];
                        pt1[0] = PolylineCoordinates[i];
                        pt1[1] = PolylineCoordinates[i + 1];
                        GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(i - 2) / 2], ref TotalDist);
                    }
                    // From here on, pt2 holds the segment start and pt1 its end.
                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    pt1[0] = PolylineCoordinates[i + 2];
                    pt1[1] = PolylineCoordinates[i + 3];
                    if (i != 0)
                    {
                        // NodesInterval also outputs the start vertex itself. Interval mode
                        // instead removes the vertex chainage just pushed, so the chainage list
                        // keeps only interval points.
                        if (Pmode == PointsMode.NodesInterval)
                        {
                            NewCoords.Add(Math.Round(pt2[0], 2));
                            NewCoords.Add(Math.Round(pt2[1], 2));
                        }
                        else
                        {
                            dNodeDistances.RemoveAt(dNodeDistances.Count - 1);
                        }
                    }

                    // Angle is the chord direction from start to end, in radians; the arc helper
                    // uses it to place the centre.
                    Angle = GetSlopeOfLine2D(pt2, pt1) * Math.PI / 180;

                    // Chord length rounded to 2 decimals; for arcs the helper replaces it with the
                    // arc length through ref.
                    Dist = Math.Round(GetDistTwoPts2D(pt2, pt1), 2);


                    // A bulge of 0 marks a straight segment. Index i/2 is the bulge of the start
                    // vertex.
                    if (Bulge[(i) / 2] == 0)//Straight Line Segmentation
                    {
                        double x;
                        double y;
                        try
                        {
                            // Points are placed only when this segment plus the carried remainder
                            // reaches one interval. Example: interval 10, RemDist 3 and Dist 12
                            // give a first ci of 10 − 3 = 7, so one point lands 7 along. The next
                            // ci, 17, ends the loop, and RemDist becomes 12 − 7 = 5.
                            if (Math.Round(Dist + RemDist, 2) >= Math.Round(interval, 2))
                            {
                                try
                                {

                                    LastDist = 0;


                                    // Without a remainder, the first point sits at the segment
                                    // start.
                                    ci = 0;
                                    if (RemDist != 0)
                                        ci = Math.Round(interval - RemDist, 2);


                                    // The test ci < Dist keeps the segment end out. That point is
                                    // either the next segment's start or is appended after the
                                    // loop.
                                    for (; ci < Dist; ci += interval)
                                    {



                                        x = Math.Round(pt2[0] + ci * Math.Cos(Angle), 2);
                                        y = Math.Round(pt2[1] + ci * Math.Sin(Angle), 2);
                                        // A point is added unless it repeats the last kept point;
                                        // the first point is always kept.
                                        if (NewCoords.Count < 2 || Math.Round(NewCoords[NewCoords.Count - 2], 2) != Math.Round(x, 2) || Math.Round(NewCoords[NewCoords.Count - 1], 2) != Math.Round(y, 2))
                                        {
                                            NewCoords.Add(x);
                                            NewCoords.Add(y);
                                            dNodeDistances.Add(Math.Round(TotalDist + ci, 2));
                                        }
                                        LastDist = ci;
                                    }
                                }
                                catch { }
                                // LastDist stays 0 only when the one point placed was at the
                                // segment start. RemDist is then cleared when the segment exactly
                                // fills one interval, and otherwise kept as it was.
                                if (LastDist != 0)
                                    RemDist = Dist - LastDist;
                                else
                                {
                                    if (Math.Round(Dist + RemDist, 2) == Math.Round(interval, 2))
                                        RemDist = 0;

                                }
                            }
                            else
                            {
                                // A segment too short for an interval adds its whole length to the
                                // remainder. With interval 10, RemDist 3 and Dist 4, RemDist
                                // becomes 7 and no point is placed.
                                RemDist = Dist + RemDist;
                            }


                        }
                        catch { }
                    }
                    else {

                        // The arc helper adds its points and updates Dist, RemDist and LastDist
                        // through ref. Its return value, the end angle, is stored in ci, which is
                        // reset before it is read again.
                        ci = ArcSegmentation(interval, Level, Bulge, NewCoords, dNodeDistances, ref arc_centerpnt, pt2, pt1, ref LastDist, ref Theta1, ref RemDist, Angle, ref Dist, ref ci, ref arc_radius, ref arc_angle, TotalDist, i);
                    }

                }

                // When a remainder is left after the last segment, the end vertex is appended. pt2
                // and pt1 still hold the last segment, whose length is then added to the chainages
                // with that segment's bulge. When the remainder is 0, the end vertex is not
                // appended here.
                if ((Pmode == PointsMode.NodesInterval || Pmode == PointsMode.Interval) && RemDist != 0)
                {
                    NewCoords.Add(Math.Round(PolylineCoordinates[PolylineCoordinates.Length - 2], 2));
                    NewCoords.Add(Math.Round(PolylineCoordinates[PolylineCoordinates.Length - 1], 2));

                    GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(PolylineCoordinates.Length - 4) / 2], ref TotalDist);
                }

            }
            // The three entries are positional, so callers must cast them in this order.
            Result.Add(NewCoords);
            Result.Add(dNodeDistances);
            Result.Add(NewCoordIncdies);
            return Result;
        }

        /*
        POLYLINE SEGMENTATION : Returns the polyline of coordinates with respect to specified interval (used to generare the new coordinates list by computing the exact point at the desired interval )
       Input Parameters:
         Interval: Segmentation interval length
         Level: Elevation of Polyline
         Bulge: Bulge List corresponding to each Vertex
         PolylineCoordinates: Coordinates of the Polyline
         Pmode: Used to Specify Segmentation Option for All Vertices as CSM/CenterLineProfiler Uses the same
        */
        public static List<object> PolylineSegmentation(double interval, double Level, List<double> Bulge, PointsMode Pmode, double[] PolylineCoordinates)
        {
            // Uses the same segment walk and result layout as DPolylineSegmentation. The
            // differences are that coordinates stay unrounded, the chord is rounded to 4 decimals,
            // the first point of a short first segment is added up front, and interval points are
            // kept by different filters.
            List<object> Result = new List<object>();
            List<double> NewCoords = new List<double>();
            List<double> dNodeDistances = new List<double>();
            List<int> NewCoordIncdies = new List<int>();
            double[] arc_centerpnt = new double[3];
            double[] pt1 = new double[2];
            double[] pt2 = new double[2];
            double LastDist = 0;
            double Angle = 0;
            double RemDist = 0;
            double Dist;
            double ci = 0;
            double arc_radius = 0;
            double arc_angle = 0;
            double Theta1 = 0;
            double TotalDist = 0;
            if (Pmode == PointsMode.Nodes)
            {
                for (int i = 0; i < PolylineCoordinates.Length; i = i + 2)
                {
                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    if (i == 0)
                    {
                        pt1[0] = PolylineCoordinates[i];
                        pt1[1] = PolylineCoordinates[i + 1];
                    }
                    else
                    {
                        pt1[0] = PolylineCoordinates[i - 2];
                        pt1[1] = PolylineCoordinates[i - 1];

                    }
                    NewCoords.Add((pt2[0]));
                    NewCoords.Add((pt2[1]));

                    if (i != 0)

                        GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(i - 2) / 2], ref TotalDist);
                    else
                        dNodeDistances.Add(0);


                }
            }
            else
            {
                for (int i = 0; i < PolylineCoordinates.Length - 2; i = i + 2)
                {
                    NewCoordIncdies.Add(NewCoords.Count);
                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    pt1[0] = PolylineCoordinates[i + 2];
                    pt1[1] = PolylineCoordinates[i + 3];
                    if (i != 0)
                    {
                        pt2[0] = PolylineCoordinates[i - 2];
                        pt2[1] = PolylineCoordinates[i - 1];
                        pt1[0] = PolylineCoordinates[i];
                        pt1[1] = PolylineCoordinates[i + 1];
                        GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(i - 2) / 2], ref TotalDist);
                    }
                    pt2[0] = PolylineCoordinates[i];
                    pt2[1] = PolylineCoordinates[i + 1];
                    pt1[0] = PolylineCoordinates[i + 2];
                    pt1[1] = PolylineCoordinates[i + 3];
                    Angle = GetSlopeOfLine2D(pt2, pt1) * Math.PI / 180;

                    // The chord is rounded to 4 decimals, while the interval comparison below
                    // still rounds to 2.
                    Dist = Math.Round(GetDistTwoPts2D(pt2, pt1), 4);

                    if (i != 0)
                    {
                        if (Pmode == PointsMode.NodesInterval)
                        {
                            NewCoords.Add((pt2[0]));
                            NewCoords.Add((pt2[1]));
                        }
                        else
                        {
                            dNodeDistances.RemoveAt(dNodeDistances.Count - 1);
                        }
                    }

                    // When the first segment is shorter than one interval, its start point is
                    // added here, because the straight-line loop places nothing on such a segment
                    // when there is no remainder. No chainage is pushed with this point.
                    if (Dist < Math.Round(interval, 4) && i == 0)
                    {
                        NewCoords.Add((pt2[0]));
                        NewCoords.Add((pt2[1]));
                    }
                    double x;
                    double y;

                    if (Bulge[(i) / 2] == 0)//Straight Line Segmentation
                    {

                        try
                        {

                            if (Math.Round(Dist + RemDist, 2) >= Math.Round(interval, 2))
                            {
                                try
                                {

                                    LastDist = 0;


                                    ci = 0;
                                    if (RemDist != 0)
                                        ci = Math.Round(interval - RemDist, 2);


                                    for (; ci < Dist; ci += interval)
                                    {



                                        x = (pt2[0] + ci * Math.Cos(Angle));
                                        y = (pt2[1] + ci * Math.Sin(Angle));
                                        // The very first point is always kept. After that, a point
                                        // is kept only when more than half an interval of the
                                        // segment lies beyond it, though LastDist still advances.
                                        // Example: interval 10 and Dist 12 keep the point at 0,
                                        // skip the one at 10 (2 ≤ 5), and leave RemDist at 2.
                                        if (NewCoords.Count > 1)
                                        {
                                            if (((Dist - ci) > (interval / 2)))
                                            {


                                                NewCoords.Add(x);
                                                NewCoords.Add(y);
                                                dNodeDistances.Add(Math.Round(TotalDist + ci, 2));
                                            }
                                        }
                                        else
                                        {
                                            NewCoords.Add(x);
                                            NewCoords.Add(y);
                                            dNodeDistances.Add(Math.Round(TotalDist + ci, 2));
                                        }
                                        LastDist = ci;
                                    }
                                }
                                catch { }
                                // Same remainder update as in DPolylineSegmentation, measured from
                                // the last ci reached rather than from the last point kept.
                                if (LastDist != 0)
                                    RemDist = Dist - LastDist;
                                else
                                {
                                    if (Math.Round(Dist + RemDist, 2) == Math.Round(interval, 2))
                                        RemDist = 0;

                                }
                            }
                            else
                            {
                                RemDist = Dist + RemDist;
                            }


                        }
                        catch { }

                    }
                    else {

                        // ArcSegmentation2 differs from ArcSegmentation only in how it drops
                        // repeated points.
                        ci = ArcSegmentation2(interval, Level, Bulge, NewCoords, dNodeDistances, ref arc_centerpnt, pt2, pt1, ref LastDist, ref Theta1, ref RemDist, Angle, ref Dist, ref ci, ref arc_radius, ref arc_angle, TotalDist, i);
                    }

                }

                // As in DPolylineSegmentation, the unrounded end vertex and the last segment's
                // length are added only when a remainder is left.
                if ((Pmode == PointsMode.NodesInterval || Pmode == PointsMode.Interval) && RemDist != 0)
                {
                    NewCoords.Add(PolylineCoordinates[PolylineCoordinates.Length - 2]);
                    NewCoords.Add(PolylineCoordinates[PolylineCoordinates.Length - 1]);

                    GetCumulativeDistanceForNodes(ref dNodeDistances, pt2, pt1, Bulge[(PolylineCoordinates.Length - 4) / 2], ref TotalDist);
                }

            }
            Result.Add(NewCoords);
            Result.Add(dNodeDistances);
            Result.Add(NewCoordIncdies);
            return Result;
        }
        /// <summary>
        /// Places interval points along one bulged segment from Pt1 (start) to Pt2 (end), keeping
        /// the caller's running state in the ref parameters. It turns the bulge into an included
        /// angle, a radius and an arc length, finds the centre from the start point and the chord
        /// direction Angle, then steps ci along the arc by interval, starting from the carried
        /// remainder.
        /// </summary>
        private static double ArcSegmentation(double interval, double Level, List<double> Bulge, List<double> NewCoords, List<double> NodeDistances, ref double[] arc_centerpnt, double[] Pt1, double[] Pt2, ref double LastDist, ref double Theta1, ref double RemDist, double Angle, ref double Dist, ref double ci, ref double arc_radius, ref double arc_angle, double TotalDist, int index1)
        {
            //Arc Radius and Angle Definition
            arc_angle = GetArcAngle(Bulge[index1 / 2]);
            // Dist arrives as the chord and leaves as the arc length, which the caller then uses
            // for remainders. Example: bulge 1 gives angle π, so a chord of 10 gives radius 5 and
            // Dist 5π ≈ 15.71. Bulge −1 gives radius −5 and the same positive length.
            arc_radius = GetArcRadius(Dist, arc_angle);
            Dist = GetArcLength(arc_radius, arc_angle);
            //Arc Centre Point Calculation
            double d1 = Pt1[0] + arc_radius * Math.Cos(Angle + ((Math.PI / 2) - (arc_angle / 2)));
            // The centre lies radius away from the start, in direction Angle + π/2 − angle/2.
            // Example: start (0,0), end (10,0) and bulge 1 give direction 0 and centre (5,0). With
            // bulge −1, the negative radius and the direction π land on (5,0) as well.
            double d2 = Pt1[1] + arc_radius * Math.Sin(Angle + ((Math.PI / 2) - (arc_angle / 2)));
            arc_centerpnt = new double[3] { d1, d2, Level };

            // Theta1 is the start point's angle about the centre, in radians.
            Theta1 = GetSlopeOfLine2D(arc_centerpnt, Pt1) * Math.PI / 180;
            double Theta2 = GetSlopeOfLine2D(arc_centerpnt, Pt2) * Math.PI / 180;


            double xc = 0;
            double yc = 0;

            try
            {
                if (Math.Round(Dist + RemDist, 2) >= Math.Round(interval, 2))//if rem dist is 0 then can be added directly
                {
                    try
                    {

                        LastDist = 0;


                        ci = 0;
                        if (RemDist != 0)
                            ci = Math.Round(interval - RemDist, 2);//If Rem Dist is left from last polyline Segment/This segment is not its 1st segment then the first interval should be (interval-remDist)

                        // Each point sits at angle Theta1 + ci/radius. A positive radius turns
                        // counterclockwise and a negative one clockwise, while Math.Abs keeps the
                        // point one radius from the centre. Example: for bulge 1 from (0,0) to
                        // (10,0), Theta1 is π, and at ci = 5π/2 the angle is 3π/2, giving (5,−5).
                        for (; ci < Dist; ci = ci + interval)
                        {

                            //  Xi = Xc + R.cos((L/R) + B) > Where B = Theta11(Tangent Ankle of Line2)  ie  (Theta+(Pi/2)) + (Pi+...)
                            //  Yi = Yc + R.sin((L/R) + B)

                            xc = arc_centerpnt[0] + Math.Abs(arc_radius) * Math.Cos(Theta1 + (ci / arc_radius));
                            yc = arc_centerpnt[1] + Math.Abs(arc_radius) * Math.Sin(Theta1 + (ci / arc_radius));
                            // The first point is always added. After that, a point is dropped only
                            // when both its X and its Y equal the previous point's at 4 decimals,
                            // whereas straight segments compare at 2 decimals.
                            if (NewCoords.Count < 2 || Math.Round(NewCoords[NewCoords.Count - 2], 4) != Math.Round(xc, 4) || Math.Round(NewCoords[NewCoords.Count - 1], 4) != Math.Round(yc, 4))
                            {
                                NewCoords.Add(xc);
                                NewCoords.Add(yc);
                                NodeDistances.Add(Math.Round(TotalDist + ci, 2));
                            }
                            LastDist = ci;
                        }
                    }
                    catch { }
                    // Same remainder rules as on straight segments, now measured in arc length.
                    if (LastDist != 0)
                        RemDist = Dist - LastDist;
                    else
                    {
                        if (Math.Round(Dist + RemDist, 2) == Math.Round(interval, 2))
                            RemDist = 0;

                    }
                }
                else
                {
                    RemDist = Dist + RemDist;
                }


            }
            catch { }


            // Theta2 is the end point's angle about the centre; callers store it in ci.
            return Theta2;
        }
        /// <summary>
        /// Same arc walk as ArcSegmentation, used by PolylineSegmentation. Only the rule for
        /// dropping repeated points differs.
        /// </summary>
        private static double ArcSegmentation2(double interval, double Level, List<double> Bulge, List<double> NewCoords, List<double> NodeDistances, ref double[] arc_centerpnt, double[] Pt1, double[] Pt2, ref double LastDist, ref double Theta1, ref double RemDist, double Angle, ref double Dist, ref double ci, ref double arc_radius, ref double arc_angle, double TotalDist, int index1)
        {
            //Arc Radius and Angle Definition
            arc_angle = GetArcAngle(Bulge[index1 / 2]);
            arc_radius = GetArcRadius(Dist, arc_angle);
            Dist = GetArcLength(arc_radius, arc_angle);
            //Arc Centre Point Calculation
            double d1 = Pt1[0] + arc_radius * Math.Cos(Angle + ((Math.PI / 2) - (arc_angle / 2)));
            double d2 = Pt1[1] + arc_radius * Math.Sin(Angle + ((Math.PI / 2) - (arc_angle / 2)));
            arc_centerpnt = new double[3] { d1, d2, Level };

            Theta1 = GetSlopeOfLine2D(arc_centerpnt, Pt1) * Math.PI / 180;
            double Theta2 = GetSlopeOfLine2D(arc_centerpnt, Pt2) * Math.PI / 180;


            double xc = 0;
            double yc = 0;

            try
            {
                if (Math.Round(Dist + RemDist, 2) >= Math.Round(interval, 2))//if rem dist is 0 then can be added directly
                {
                    try
                    {

                        LastDist = 0;


                        ci = 0;
                        if (RemDist != 0)
                            ci = Math.Round(interval - RemDist, 2);//If Rem Dist is left from last polyline Segment/This segment is not its 1st segment then the first interval should be (interval-remDist)

                        for (; ci < Dist; ci = ci + interval)
                        {

                            //  Xi = Xc + R.cos((L/R) + B) > Where B = Theta11(Tangent Ankle of Line2)  ie  (Theta+(Pi/2)) + (Pi+...)
                            //  Yi = Yc + R.sin((L/R) + B)

                            xc = arc_centerpnt[0] + Math.Abs(arc_radius) * Math.Cos(Theta1 + (ci / arc_radius));
                            yc = arc_centerpnt[1] + Math.Abs(arc_radius) * Math.Sin(Theta1 + (ci / arc_radius));
                            // The first point is always added. After that, a point is added only
                            // when both its X and its Y differ from the previous point's at 4
                            // decimals, so a point sharing just one coordinate with the previous
                            // point is skipped as well.
                            if (NewCoords.Count > 1)
                            {
                                if ((Math.Round(NewCoords[NewCoords.Count - 2], 4) != Math.Round(xc, 4) && Math.Round(NewCoords[NewCoords.Count - 1], 4) != Math.Round(yc, 4)))
                                {
                                    NewCoords.Add(xc);
                                    NewCoords.Add(yc);
                                    NodeDistances.Add(Math.Round(TotalDist + ci, 2));
                                }
                            }
                            else
                            {
                                NewCoords.Add(xc);
                                NewCoords.Add(yc);
                                NodeDistances.Add(Math.Round(TotalDist + ci, 2));
                            }
                            LastDist = ci;
                        }
                    }
                    catch { }
                    if (LastDist != 0)
                        RemDist = Dist - LastDist;
                    else
                    {
                        if (Math.Round(Dist + RemDist, 2) == Math.Round(interval, 2))
                            RemDist = 0;

                    }
                }
                else
                {
                    RemDist = Dist + RemDist;
                }


            }
            catch { }


            return Theta2;
        }
        /// <summary>
        /// Adds the length of the segment Pt1–Pt2 to TotalDist and appends the new total to
        /// NodeDistances. The chord is rounded to 3 decimals. With a bulge, the chord is turned
        /// into the arc length and the total is rounded to 2 decimals. Example: a chord of 10 with
        /// bulge 1 adds 15.71.
        /// </summary>
        private static void GetCumulativeDistanceForNodes(ref List<double> NodeDistances, double[] Pt1, double[] Pt2, double Bulge, ref double TotalDist)
        {
            double Length;
            Length = Math.Round(GetDistTwoPts2D(Pt1, Pt2), 3);

            // Straight segments add the 3-decimal chord without further rounding, so totals can
            // carry 3 decimals.
            if (Bulge == 0)
            {
                TotalDist = TotalDist + Length;
                NodeDistances.Add(TotalDist);
            }
            else
            {
                double arc_angle;
                double arc_radius;
                arc_angle = GetArcAngle(Bulge);
                arc_radius = GetArcRadius(Length, arc_angle);
                Length = GetArcLength(arc_radius, arc_angle);
                TotalDist = Math.Round(TotalDist, 2);
                TotalDist = TotalDist + Math.Round(Length, 2);
                NodeDistances.Add(Math.Round(TotalDist, 2));

            }



        }

        /// <summary>
        /// Radius times included angle. GetArcRadius and GetArcAngle give these the same sign, so
        /// the length is positive for either bulge direction: 5·π and (−5)·(−π) both give 15.71.
        /// </summary>
        private static double GetArcLength(double arc_radius, double arc_angle)
        {
            double Len = 0;
            Len = arc_radius * arc_angle;
            return Len;

        }
        /// <summary>
        /// Half the chord divided by the sine of half the included angle. Example: chord 10 and
        /// angle π/2 give 5 / sin(π/4) ≈ 7.07. A zero angle divides by zero, so every caller shown
        /// reaches this only for a nonzero bulge.
        /// </summary>
        private static double GetArcRadius(double StraightDistance, double arc_angle)
        {
            double rad = 0;
            rad = StraightDistance / 2 * 1 / Math.Sin(arc_angle / 2);
            return rad;

        }

        /// <summary>
        /// A bulge is the tangent of a quarter of the included angle, so the angle is
        /// 4·atan(bulge). Bulge 1 gives π (a half circle), 0 gives 0, and the sign gives the
        /// turning direction.
        /// </summary>
        private static double GetArcAngle(double dBulge)
        {
            double angle = 0;
            angle = 4 * Math.Atan(dBulge);
            return angle;
        }
        /*
     Returns the distance between two Points in 3D.
      Input Parameters:
       p1, p2: Input Points
        */
        public static double GetDistanceBetweenTwo3DPoints(double[] p1, double[] p2)
        {
            // All three coordinates are read, so both points need a Z.
            double dist = Math.Sqrt(Math.Pow((p1[0] - p2[0]), 2) + Math.Pow((p1[1] - p2[1]), 2) + Math.Pow((p1[2] - p2[2]), 2));
            return dist;
        }
        /*
      Returns the inner point of the plane (using equation of plane ax+by+cz+d=0); that is derived from the given parameters.
      Input Parameters:
       Coords: The point at which elevation is to be found;
       triangles: the triangles from which the equation of  plane was derived.
        */
        public static bool GetPlaneInnerPoint(ref double[] cPoint, List<Triangle> triangles, double ConvexRadius)
        {
            // Fills cPoint[2] with the elevation of the first usable triangle under cPoint's X,Y,
            // and reports whether one was found. Triangles are tried in list order. Degenerate
            // triangles are skipped, as are those with any plan edge longer than ConvexRadius. If
            // none qualifies, cPoint keeps its own Z.
            bool bCheck = false;
            double[] p1 = null;
            double[] p2 = null;
            double[] p3 = null;
            double[] PlaneParameter = null;

            foreach (Triangle DT in triangles)
            {
                p1 = new double[3] { DT.Vertex1.X, DT.Vertex1.Y, DT.Vertex1.Z };
                p2 = new double[3] { DT.Vertex2.X, DT.Vertex2.Y, DT.Vertex2.Z };
                p3 = new double[3] { DT.Vertex3.X, DT.Vertex3.Y, DT.Vertex3.Z };

                // Area is tested at 4 decimals, so slivers smaller than 0.00005 are skipped. The
                // edge limit uses plan distances.
                if (Math.Round(MathFunctions.GetAreaofTriangle(p1, p2, p3), 4) > 0)
                    if (MathFunctions.GetDistTwoPts2D(p1, p2) <= ConvexRadius && MathFunctions.GetDistTwoPts2D(p2, p3) <= ConvexRadius && MathFunctions.GetDistTwoPts2D(p1, p3) <= ConvexRadius)
                    {
                        // A vertex hit is matched exactly, without rounding, and takes that
                        // vertex's Z directly.
                        if (p1[0] == cPoint[0] && p1[1] == cPoint[1])
                        {
                            cPoint[2] = p1[2];
                            bCheck = true;
                            break;
                        }
                        if (p2[0] == cPoint[0] && p2[1] == cPoint[1])
                        {
                            cPoint[2] = p2[2];
                            bCheck = true;
                            break;
                        }
                        if (p3[0] == cPoint[0] && p3[1] == cPoint[1])
                        {
                            cPoint[2] = p3[2];
                            bCheck = true;
                            break;
                        }
                        // bCheck is reassigned for every triangle tested. So after the loop it is
                        // true only when the loop broke on a hit, or when the last triangle tested
                        // contained the point but gave a NaN elevation.
                        if ((bCheck = PointInsideTriangle(p1, p2, p3, cPoint)) == true)
                        {


                            PlaneParameter = GetParametersOfPlane3D(p1, p2, p3);



                            // Solves ax + by + cz + d = 0 for z at the point's X and Y.
                            cPoint[2] = -(PlaneParameter[3] + (PlaneParameter[0] * cPoint[0]) + PlaneParameter[1] * cPoint[1]) / PlaneParameter[2];
                            // A NaN elevation does not stop the search, so a later triangle can
                            // still supply the value.
                            if (cPoint[2].ToString() != "NaN")
                            {
                                break;
                            }
                        }
                    }
            }
            // Callers read cPoint[2] only when this is true; a miss leaves the original Z in
            // place.
            return bCheck;
        }
        /*
      Returns the true/false for a 2D for a point falling under the arear of a triangle;
      Input Parameters:
       p1, p2 and p3: The points of the triangle;
       Pr: the point to be checked.
        */
        public static bool PointInsideTriangle(double[] p1, double[] p2, double[] p3, double[] P)
        {
            // Each value is twice a triangle area, from a cross product. The point is inside or on
            // an edge when the three sub-triangles it forms add up to the whole at 6 decimals.
            // Example: triangle (0,0), (4,0), (0,4) has Area 16, and P = (1,1) gives parts 4, 8
            // and 4, summing to 16, so true. A point outside makes the sum larger.
            double Area = Math.Round(Math.Abs((p1[0] - p2[0]) * (p1[1] - p3[1]) - (p1[1] - p2[1]) * (p1[0] - p3[0])), 6);
            double Area1 = Math.Abs((P[0] - p1[0]) * (P[1] - p2[1]) - (P[1] - p1[1]) * (P[0] - p2[0]));
            double Area2 = Math.Abs((P[0] - p2[0]) * (P[1] - p3[1]) - (P[1] - p2[1]) * (P[0] - p3[0]));
            double Area3 = Math.Abs((P[0] - p3[0]) * (P[1] - p1[1]) - (P[1] - p3[1]) * (P[0] - p1[0]));
            double TotalArea = Math.Round(Area1 + Area2 + Area3, 3);

            // Equality at 6 decimals is the only test, so a point on an edge or vertex also
            // returns true.
            if (Math.Round(Area1 + Area2 + Area3, 6) == Math.Round(Area, 6))
                return true;
            else
                return false;
        }
        /*
      Returns the equations of the plane with ax+by+cz+d=0. That derived for given Three Points
      Input Parameters:
       p1, p2 and p3: Input Points;
        */
        public static double[] GetParametersOfPlane3D(double[] p1, double[] p2, double[] p3)
        {
            // The names do not follow the axes: x1, x2 and x3 hold p1's X, Y and Z, y1 to y3 hold
            // p2's, and z1 to z3 hold p3's.
            double[] PlaneEqParameters = new double[4];
            double x1 = 0;
            double x2 = 0;
            double x3 = 0;
            double y1 = 0;
            double y2 = 0;
            double y3 = 0;
            double z1 = 0;
            double z2 = 0;
            double z3 = 0;
            x1 = p1[0];
            x2 = p1[1];
            x3 = p1[2];
            y1 = p2[0];
            y2 = p2[1];
            y3 = p2[2];
            z1 = p3[0];
            z2 = p3[1];
            z3 = p3[2];

            // a, b and c are the components of the normal (p2 − p1) × (p3 − p1). Example: p1 =
            // (0,0,5), p2 = (1,0,5) and p3 = (0,1,5) give a = 0, b = 0, c = 1, the plane z = 5.
            // Collinear points give all zeros.
            PlaneEqParameters[0] = (y2 * z3) - (y2 * x3) - (x2 * z3) - (z2 * y3) + (x2 * y3) + (z2 * x3);
            PlaneEqParameters[1] = (y3 * z1) - (y3 * x1) - (x3 * z1) - (z3 * y1) + (x3 * y1) + (z3 * x1);
            PlaneEqParameters[2] = (y1 * z2) - (y1 * x2) - (x1 * z2) - (z1 * y2) + (x1 * y2) + (z1 * x2);
            // d is the expanded term that puts the three points on the plane. In the example
            // above, only the −x3·y1·z2 term is nonzero, giving d = −5.
            PlaneEqParameters[3] = (-x1 * y2 * z3) + (x1 * y2 * x3) + (x1 * x2 * z3) + (x1 * z2 * y3) - (x1 * x2 * y3) - (x1 * z2 * x3) - (x2 * y3 * z1) + (x2 * y3 * x1) + (x2 * x3 * z1) + (x2 * z3 * y1) - (x2 * x3 * y1) - (x2 * z3 * x1) - (x3 * y1 * z2) + (x3 * y1 * x2) + (x3 * x1 * z2) + (x3 * z1 * y2) - (x3 * x1 * y2) - (x3 * z1 * x2);
            return PlaneEqParameters;
        }


        /*
        Returns the  Coordinates of a Point divinding a line
        joining/in between Two Points  in 3D
        Input Parameters:
        p1, p2 :Input Point
        Fraction: A specific ratio
        */
        public static double[] GetPointDividing_TwoPoints_in_MN_Ratio3D(double[] p1, double[] p2, double Fraction)
        {
            // M + N is always 1, so the point is p1 + Fraction·(p2 − p1). Fraction 0 gives p1, 1
            // gives p2, and values outside [0,1] extrapolate. Example: p1 = (0,0,0), p2 = (4,0,8)
            // and Fraction 0.25 give (1,0,2).
            double M = 0;
            double N = 0;
            M = Fraction;
            N = 1 - M;

            return new double[] { (M * p2[0] + N * p1[0]) / (M + N), (M * p2[1] + N * p1[1]) / (M + N), (M * p2[2] + N * p1[2]) / (M + N) };

        }
        /*
        Returns the  Coordinates of a intersected Point between Two Points in X,Y or Z in 3D
        h such that Z=height
         Input Parameters:
         Point1, Point2 :Input Point
         IntPoint: Intersctiong point in X,Y or Z direction
         */

        public static double[] GetInterSected3DPoint(double[] Point1, double[] Point2, double[] IntPoint)
        {
            // Finds the point on segment Point1–Point2 that shares IntPoint's X, failing that its
            // Y, and failing that its Z, and returns it with all three coordinates interpolated.
            // Comparisons use values rounded to 4 decimals.
            double r = 0;
            double[] InterSectionPoint = null;
            // When IntPoint matches an endpoint in plan, that endpoint's Z is written into
            // IntPoint itself and the same array is returned, so the caller's array changes.
            if (Math.Round(IntPoint[0], 4) - Math.Round(Point1[0], 4) == 0 && Math.Round(IntPoint[1], 4) - Math.Round(Point1[1], 4) == 0)
            {
                IntPoint[2] = Point1[2];
                return IntPoint;
            }
            if (Math.Round(IntPoint[0], 4) - Math.Round(Point2[0], 4) == 0 && Math.Round(IntPoint[1], 4) - Math.Round(Point2[1], 4) == 0)
            {
                IntPoint[2] = Point2[2];
                return IntPoint;
            }

            // X is used only when IntPoint's X lies strictly between the endpoints' X values. r is
            // the fraction from Point2 back toward Point1. Example: Point1 = (0,0,0), Point2 =
            // (10,0,10) and X = 4 give r = 0.6 and the point (4,0,4).
            if (Math.Round(IntPoint[0], 4) - Math.Round(Point1[0], 4) != 0 && ((Math.Round(Point1[0], 4) < Math.Round(IntPoint[0], 4) && Math.Round(IntPoint[0], 4) < Math.Round(Point2[0], 4)) || (Math.Round(Point2[0], 4) < Math.Round(IntPoint[0], 4) && Math.Round(IntPoint[0], 4) < Math.Round(Point1[0], 4))))
            {
                if (Math.Round(Point1[0], 4) < Math.Round(IntPoint[0], 4) && Math.Round(IntPoint[0], 4) < Math.Round(Point2[0], 4))
                {
                    r = ((Math.Round(Point2[0], 4) - Math.Round(IntPoint[0], 4)) / (Math.Round(Point2[0], 4) - Math.Round(Point1[0], 4)));
                    InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, r);
                }
                else
                {
                    r = ((Math.Round(Point1[0], 4) - Math.Round(IntPoint[0], 4)) / (Math.Round(Point1[0], 4) - Math.Round(Point2[0], 4)));
                    InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, r);
                }
            }
            else if (Math.Round(IntPoint[1], 4) - Math.Round(Point1[1], 4) != 0 && ((Math.Round(Point1[1], 4) < IntPoint[1] && Math.Round(IntPoint[1], 4) < Math.Round(Point2[1], 4)) || (Math.Round(Point2[1], 4) < Math.Round(IntPoint[1], 4) && Math.Round(IntPoint[1], 4) < Math.Round(Point1[1], 4))))
            {
                // When X cannot be used, for example on a segment with constant X, Y is tried the
                // same way.
                if (Math.Round(Point1[1], 4) < Math.Round(IntPoint[1], 4) && Math.Round(IntPoint[1], 4) < Math.Round(Point2[1], 4))
                {
                    r = (Math.Round(Point2[1], 4) - Math.Round(IntPoint[1], 4)) / (Math.Round(Point2[1], 4) - Math.Round(Point1[1], 4));
                    InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, r);
                }
                else
                {
                    r = (Math.Round(Point1[1], 4) - Math.Round(IntPoint[1], 4)) / (Math.Round(Point1[1], 4) - Math.Round(Point2[1], 4));
                    InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, r);
                }
            }
            else if ((Math.Round(IntPoint[2], 4) - Math.Round(Point1[2], 4)) != 0 && ((Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4) && Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4)) || ((Math.Round(Point2[2], 4) < Math.Round(IntPoint[2], 4) && Math.Round(IntPoint[2], 4) < Math.Round(Point1[2], 4)))))
            {
                // Z is tried last, so a point given only by its height can still be located on the
                // segment.
                if (Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4) && Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4) || (Math.Round(Point2[2], 4) < Math.Round(IntPoint[2], 4) && Math.Round(IntPoint[2], 4) < Math.Round(Point1[2], 4)))
                {
                    if (Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4) && Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4))
                    {
                        r = (Math.Round(Point2[2], 4) - Math.Round(IntPoint[2], 4)) / (Math.Round(Point2[2], 4) - Math.Round(Point1[2], 4));
                        InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, r);
                    }
                    else
                    {
                        r = (Math.Round(Point1[2], 4) - Math.Round(IntPoint[2], 4)) / (Math.Round(Point1[2], 4) - Math.Round(Point2[2], 4));
                        InterSectionPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, r);
                    }
                }
            }
            else
                InterSectionPoint = IntPoint;

            // When no coordinate lies strictly between the endpoints, IntPoint comes back
            // unchanged, without interpolation.
            return InterSectionPoint;

        }
        /*
        Returns the  Coordinates of a intersected Point between Two Points in XY or Z in 3D
        h such that Z=height
         Input Parameters:
         Point1, Point2 :Input Point
         IntPoint: Intersctiong point in X,Y or Z direction
         */

        public static double[] GetInterSectedPointinXYZPlane(double[] Point1, double[] Point2, double[] Point3, double[] Point4)
        {
            // Finds where segment Point1–Point2 crosses segment Point3–Point4 by viewing both in
            // two side projections, then returns the point on Point3–Point4 at the crossing
            // height. The volume code passes a new-surface edge as Point1–Point2 and the
            // existing-surface edge under it as Point3–Point4.
            double[] pt1 = new double[3];
            double[] pt2 = new double[3];
            double[] pt3 = new double[3];
            double[] pt4 = new double[3];
            double[] XYPt = null;
            double[] YZPt = null;
            double[] XZPt = null;
            double[] NewPt = new double[3];
            pt1[0] = Point1[0];
            // The first projection pairs each point's X with its Z.
            pt1[1] = Point1[2];
            pt2[0] = Point2[0];
            pt2[1] = Point2[2];
            pt3[0] = Point3[0];
            pt3[1] = Point3[2];
            pt4[0] = Point4[0];
            pt4[1] = Point4[2];
            // The segments are not extended, so a crossing outside either one, or parallel
            // segments, gives null.
            YZPt = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(pt1, pt2, pt3, pt4, false);

            // The second projection pairs Y with Z. It matters when the first finds nothing, for
            // example when the edges have constant X and their X–Z views collapse onto one
            // vertical line.
            pt1[0] = Point1[1];
            pt1[1] = Point1[2];
            pt2[0] = Point2[1];
            pt2[1] = Point2[2];
            pt3[0] = Point3[1];
            pt3[1] = Point3[2];
            pt4[0] = Point4[1];
            pt4[1] = Point4[2];
            XZPt = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(pt1, pt2, pt3, pt4, false);

            double i = 0;
            double r = 0;
            if (YZPt != null || XZPt != null)
            {
                // Index 1 of a 2D result is the crossing's Z. The X–Z result wins when both exist.
                if (YZPt != null)
                    i = YZPt[1];
                else
                    i = XZPt[1];
                // If the crossing Z lies strictly between Point3's and Point4's Z (rising), the
                // point is placed from Point4 back toward Point3. Example: Z values 2 and 6 with a
                // crossing Z of 3 give r = 0.75 from Point4, which lands at Z 3.
                if (Math.Round(Point3[2], 4) < Math.Round(i, 4) && Math.Round(i, 4) < Math.Round(Point4[2], 4))
                {
                    r = ((Math.Round(Point4[2], 4) - Math.Round(i, 4)) / (Math.Round(Point4[2], 4) - Math.Round(Point3[2], 4)));
                    NewPt = TerrainLib.MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point4, Point3, r);
                }
                else
                {
                    // Falling edges and crossings at an end height land here. If Point3 and Point4
                    // have equal heights, the division is by zero.
                    r = ((Math.Round(Point3[2], 4) - Math.Round(i, 4)) / (Math.Round(Point3[2], 4) - Math.Round(Point4[2], 4)));
                    NewPt = TerrainLib.MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point3, Point4, r);
                }
            }
            else
                NewPt = null;
            // The result is null when neither view finds a crossing; the volume code uses that to
            // decide which vertex is isolated.
            return NewPt;
        }

        /*
          Returns the Area of a 2D polygon
         Input Parameters:
         Coordinates: double[] Array containing the polygon points in x,y sequence e.g {Ax1, Ay1, Ax2, Ay2....}
         
         */
        public static double GetAreaOfPolygon2D(double[] Coordinates)
        {
            // Shoelace sum over consecutive vertices, with the else branch closing the ring from
            // the last vertex back to the first. So the ring need not repeat its first vertex, and
            // a repeated one adds only a zero term. Example: square (0,0), (2,0), (2,2), (0,2)
            // gives terms 0, 4, 4 and 0, so area 4.
            double CrossProduct = 0;
            double area = 0;
            for (int i = 0; i < Coordinates.Length - 1; i = i + 2)
            {
                if (i != Coordinates.Length - 2)
                {
                    CrossProduct += Coordinates[i] * Coordinates[i + 3] - Coordinates[i + 1] * Coordinates[i + 2];
                }
                else
                {
                    CrossProduct += Coordinates[i] * Coordinates[1] - Coordinates[i + 1] * Coordinates[0];
                }
            }
            // Taking the absolute value makes the result independent of orientation.
            area = Math.Abs(CrossProduct) / 2;
            return area;
        }



        /// <summary>
        /// Uses the same signed shoelace sum; a positive half-sum means counterclockwise with Y
        /// pointing up. The square above, in that order, gives +4 and so true.
        /// </summary>
        public static bool Is2DPolygoninCCW(double[] Coordinates)
        {
            bool isccw = false;
            double Summation = 0;
            double CrossProduct = 0;
            for (int i = 0; i < Coordinates.Length - 1; i = i + 2)
            {
                if (i != Coordinates.Length - 2)
                {
                    CrossProduct += Coordinates[i] * Coordinates[i + 3] - Coordinates[i + 1] * Coordinates[i + 2];
                }
                else
                {
                    CrossProduct += Coordinates[i] * Coordinates[1] - Coordinates[i + 1] * Coordinates[0];
                }

            }
            Summation = CrossProduct / 2;
            // Zero-area and clockwise rings both return false.
            if (Summation > 0)
                isccw = true;
            return isccw;
        }
        /*
        Returns the  Volume and change in elevation of given Two terrains; 

        The First Terrain (Existing) is Made up By Triangles containing  Points (Without Elevation) falling in numerous regions induvial terrains (In this case they are triangles) 
        The Second Terrain (New) is Made up By Triangles Containing Points (Without Elevation) falling in One(1) region(terrain)(like Central Island) and will estimate the elevation of the Nodes in refrence to the elevations in the first terrain. The Elevation Difference(idividually computed for each Node) is used to compute the volume of the Second Terrain With respect to (in refrence to) to First Terrain (in this case it will be either -ve for CUT or +ve for FILL)
       Input Parameters:
       ExistingTriangles: list of triangles of the First Terrain
       NewTriangles: list of triangles of the Second Terrain
         */

        public static void GetVolumebetweenTwoTerrains(ref List<Triangle> ExistingTriangles, ref List<Triangle> NewTriangles, double ScanRadius, out double CutVolume, out double FillVolume)
        {
            // H1 to H3 hold existing minus new elevation at each vertex, rounded to 3 decimals. A
            // positive value means the existing surface is higher.
            double H1 = 0;
            double H2 = 0;
            double H3 = 0;
            double WeightedAVG = 0;
            double v1 = 0;
            double[] Vertex1 = new double[3];
            // The p-arrays start as copies of the new vertex and receive the existing elevation
            // from GetPlaneInnerPoint. If no existing triangle is found, they keep the new Z, so
            // that vertex counts as lying on the existing surface.
            double[] pVertex1 = new double[3];
            double[] Vertex2 = new double[3];
            double[] pVertex2 = new double[3];
            double[] Vertex3 = new double[3];
            double[] pVertex3 = new double[3];
            CutVolume = 0;
            FillVolume = 0;
            // The six arrays are reused for every triangle, and every slot is reassigned before it
            // is read.
            foreach (Triangle Dt in NewTriangles)
            {
                H1 = 0; H2 = 0; H3 = 0;
                Vertex1[0] = Dt.Vertex1.X;
                Vertex1[1] = Dt.Vertex1.Y;
                Vertex1[2] = Dt.Vertex1.Z;

                pVertex1[0] = Vertex1[0];
                pVertex1[1] = Vertex1[1];
                pVertex1[2] = Vertex1[2];
                // Each vertex is searched with ScanRadius.
                if (MathFunctions.GetPlaneInnerPoint(ref pVertex1, ExistingTriangles, ScanRadius))
                {
                    // Rounding to 3 decimals here matches the 3-decimal comparisons that pick the
                    // case below.
                    H1 = Math.Round(pVertex1[2] - Vertex1[2], 3);

                }
                Vertex2[0] = Dt.Vertex2.X;
                Vertex2[1] = Dt.Vertex2.Y;
                Vertex2[2] = Dt.Vertex2.Z;
                pVertex2[0] = Vertex2[0];
                pVertex2[1] = Vertex2[1];
                pVertex2[2] = Vertex2[2];
                if (MathFunctions.GetPlaneInnerPoint(ref pVertex2, ExistingTriangles, ScanRadius))
                {
                    H2 = Math.Round(pVertex2[2] - Vertex2[2], 3);
                }
                Vertex3[0] = Dt.Vertex3.X;
                Vertex3[1] = Dt.Vertex3.Y;
                Vertex3[2] = Dt.Vertex3.Z;
                pVertex3[0] = Vertex3[0];
                pVertex3[1] = Vertex3[1];
                pVertex3[2] = Vertex3[2];
                if (MathFunctions.GetPlaneInnerPoint(ref pVertex3, ExistingTriangles, ScanRadius))
                {
                    H3 = Math.Round(pVertex3[2] - Vertex3[2], 3);
                }

                // Plan area of the new triangle, rounded to 3 decimals.
                v1 = Math.Round(MathFunctions.GetAreaofTriangle(Vertex1, Vertex2, Vertex3), 3);



                // All three new vertices at or above the existing surface is fill: area times the
                // mean of −H. Example: plan area 6 with new Z 12 over existing Z 10 at each vertex
                // gives H = −2 each and fill = 6·6/3 = 12. A triangle lying on the existing
                // surface lands here and adds 0.
                if (Math.Round(Vertex1[2], 3) >= Math.Round(pVertex1[2], 3) && Math.Round(Vertex2[2], 3) >= Math.Round(pVertex2[2], 3) && Math.Round(Vertex3[2], 3) >= Math.Round(pVertex3[2], 3))
                {
                    WeightedAVG = v1 * -1 * (H1 + H2 + H3) / 3;
                    if (WeightedAVG.ToString() != "NaN")
                        FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                }
                else if (Math.Round(Vertex1[2], 3) <= Math.Round(pVertex1[2], 3) && Math.Round(Vertex2[2], 3) <= Math.Round(pVertex2[2], 3) && Math.Round(Vertex3[2], 3) <= Math.Round(pVertex3[2], 3))
                {
                    // All three at or below is cut: area times the mean of H. Example: new 10
                    // under existing 12 on area 6 gives 12.
                    WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                    if (WeightedAVG.ToString() != "NaN")
                        CutVolume = CutVolume + Math.Round(WeightedAVG, 3);


                }
                else
                {
                    // Mixed triangle: each call finds where a new edge crosses the existing edge
                    // under it. cpt4 lies on edge 1–2, cpt5 on edge 2–3 and cpt6 on edge 3–1, with
                    // null where an edge does not cross. With fewer than two crossings, the
                    // triangle adds nothing.
                    double[] cpt4 = MathFunctions.GetInterSectedPointinXYZPlane(Vertex1, Vertex2, pVertex1, pVertex2);
                    double[] cpt5 = MathFunctions.GetInterSectedPointinXYZPlane(Vertex2, Vertex3, pVertex2, pVertex3);
                    double[] cpt6 = MathFunctions.GetInterSectedPointinXYZPlane(Vertex3, Vertex1, pVertex3, pVertex1);

                    // When the crossings lie on edges 1-2 and 2-3, vertex 2 is isolated. Its
                    // corner triangle is counted with one depth over three, and the rest of the
                    // triangle as a four-sided piece. A vertex on the ground is a crossing of both its
                    // edges, so it is never taken as the isolated vertex, and only one split is counted.
                    if (cpt4 != null && cpt5 != null && Math.Round(Vertex2[2], 3) != Math.Round(pVertex2[2], 3))
                    {
                        // The corner area uses the crossing points and the existing vertex, all
                        // measured in plan. Its depth is the vertical gap at vertex 2 (same X,Y,
                        // so the 3D distance is the height difference), averaged with two zero
                        // depths at the crossings.
                        v1 = Math.Round(MathFunctions.GetAreaofTriangle(cpt4, pVertex2, cpt5), 3);
                        H1 = 0;
                        H2 = 0;
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(Vertex2, pVertex2), 3);

                        // The new vertex above the existing one makes the corner fill; below makes
                        // it cut.
                        if (Vertex2[2] >= pVertex2[2])
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Vertex2[2] <= pVertex2[2])
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        // The rest of the triangle is the ring pVertex1, cpt4, cpt5, pVertex3 on
                        // the other side of the crossing, so its volume goes to the opposite
                        // total. Its depth is the gaps at vertices 1 and 3 over four corners, two
                        // of them crossings of zero depth. Example: area 8 with gaps of 2 and 2
                        // gives 8·4/4 = 8.
                        double[] PolyCoords = new double[] { pVertex1[0], pVertex1[1], cpt4[0], cpt4[1], cpt5[0], cpt5[1], pVertex3[0], pVertex3[1] };
                        v1 = Math.Round(MathFunctions.GetAreaOfPolygon2D(PolyCoords), 3);
                        H1 = 0;
                        H2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex1, Vertex1), 3);
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex3, Vertex3), 3);
                        if (Math.Round(Vertex2[2], 3) >= Math.Round(pVertex2[2], 3))
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Math.Round(Vertex2[2], 3) <= Math.Round(pVertex2[2], 3))
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                    }
                    else if (cpt5 != null && cpt6 != null)
                    {
                        // Crossings on edges 2–3 and 3–1 isolate vertex 3, which is handled like
                        // vertex 2 above.
                        v1 = Math.Round(MathFunctions.GetAreaofTriangle(cpt6, pVertex3, cpt5), 3);
                        H1 = 0;
                        H2 = 0;
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(Vertex3, pVertex3), 3);

                        if (Math.Round(Vertex3[2], 3) >= Math.Round(pVertex3[2], 3))
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Math.Round(Vertex3[2], 3) <= Math.Round(pVertex3[2], 3))
                        {

                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        // The four-sided piece pVertex1, cpt6, cpt5, pVertex2 takes the opposite
                        // total, with depths from the gaps at vertices 1 and 2.
                        double[] PolyCoords = new double[] { pVertex1[0], pVertex1[1], cpt6[0], cpt6[1], cpt5[0], cpt5[1], pVertex2[0], pVertex2[1] };
                        v1 = Math.Round(MathFunctions.GetAreaOfPolygon2D(PolyCoords), 3);
                        H1 = 0;
                        H2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex1, Vertex1), 3);
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex2, Vertex2), 3);
                        if (Math.Round(Vertex3[2], 3) >= Math.Round(pVertex3[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Math.Round(Vertex3[2], 3) <= Math.Round(pVertex3[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                    }
                    else if (cpt4 != null && cpt6 != null)
                    {
                        // Crossings on edges 1–2 and 3–1 isolate vertex 1.
                        v1 = Math.Round(MathFunctions.GetAreaofTriangle(cpt6, pVertex1, cpt4), 3);
                        H1 = 0;
                        H2 = 0;
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(Vertex1, pVertex1), 3);

                        if (Math.Round(Vertex1[2], 3) >= Math.Round(pVertex1[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Math.Round(Vertex1[2], 3) <= Math.Round(pVertex1[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 3;
                            if (WeightedAVG.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        // The four-sided piece pVertex2, cpt4, cpt6, pVertex3 takes the opposite
                        // total, with depths from the gaps at vertices 2 and 3.
                        double[] PolyCoords = new double[] { pVertex2[0], pVertex2[1], cpt4[0], cpt4[1], cpt6[0], cpt6[1], pVertex3[0], pVertex3[1] };
                        v1 = Math.Round(MathFunctions.GetAreaOfPolygon2D(PolyCoords), 3);
                        H1 = 0;
                        H2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex2, Vertex2), 3);
                        H3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(pVertex3, Vertex3), 3);
                        if (Math.Round(Vertex1[2], 3) >= Math.Round(pVertex1[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")

                                CutVolume = CutVolume + Math.Round(WeightedAVG, 3);
                        }
                        else if (Math.Round(Vertex1[2], 3) <= Math.Round(pVertex1[2], 3))
                        {
                            WeightedAVG = v1 * (H1 + H2 + H3) / 4;
                            if (WeightedAVG.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(WeightedAVG, 3);
                        }
                    }

                }
            }
        }

        


        /*
          Returns the Open 2D Cross Sections ie UnClosed Regions in both Cutand Fill of Two 2D Lines
         Input Parameters:
         Gline: Ground line coordinates in x,y sequence
         FLine: Final line coordinates in x,y sequence

         */
        public static ArrayList CrossSectionsOfTwoLines(double[] Gline, double[] FLine, double CutSlope, double FillSlope, int DecimalPrecison, out double CutArea, out double FillArea, CutandFillSlopes CutandFill)
        {

            // Builds the closed regions between a ground line Gline and a final line FLine, both
            // given as X,Y (offset, level) values ordered by increasing offset, as the extensions
            // and side slopes assume. Side lines run from each end of FLine to the ground, then
            // regions are cut off one crossing at a time, and each comes back as a flat X,Y array.
            // Regions whose isCut flag is true are added to FillArea, the others to CutArea.
            ArrayList OCS = new ArrayList();
            // The first probe is a vertical segment at FLine's first X, reaching 1000 below and
            // 1000 above its level.
            double[] ev1 = new double[2] { FLine[0], FLine[1] - 1000 };
            double[] ev2 = new double[2] { FLine[0], FLine[1] + 1000 };
            double[] p1 = new double[2];
            double[] p2 = new double[2];
            double[] p3 = new double[2];
            List<double> PolyLineCoords;
            double anglee1_e2 = 0;
            bool horizontalcheck = true;
            bool isCut = false;
            double[] ToeE1E2 = new double[2];
            List<double[]> GLineArrayDublCordsList = new List<double[]>();
            List<double[]> FLineArrayDublCordsList = new List<double[]>();
            // Each FLine vertex becomes a pair. A single-vertex FLine is entered twice, giving a
            // zero-length segment.
            for (int j = 0; j < FLine.Length - 1; j = j + 2)
            {
                FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                if (FLine.Length == 2)
                {
                    FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                }
            }
            for (int j = 0; j < Gline.Length - 1; j = j + 2)
            {
                GLineArrayDublCordsList.Add(new double[2] { Gline[j], Gline[j + 1] });
            }
            // The ground line is extended 1000 units flat at both ends so that side slopes meet it
            // even beyond the measured points. The right extension takes the height of the last
            // ground point.
            GLineArrayDublCordsList.Insert(0, new double[2] { GLineArrayDublCordsList[0][0] - 1000, GLineArrayDublCordsList[0][1] });
            GLineArrayDublCordsList.Add(new double[2] { GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][0] + 1000, GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][1] });
            List<double[]> LIntPList = new List<double[]>();
            // The first ground segment the probe meets gives the ground point under FLine's start.
            for (int k = 0; k < GLineArrayDublCordsList.Count - 1; k++)
            {
                p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    break;
                }
            }
            // The probe misses only when FLine's start lies more than 1000 beyond the ground's
            // ends, or more than 1000 above or below the ground there.
            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Left Edge.");




            // Both ends start at FLine's rounded start; ev2 is replaced below when a slope is
            // needed.
            ev1 = new double[2] { Math.Round(FLine[0], DecimalPrecison), Math.Round(FLine[1], DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[0], DecimalPrecison), Math.Round(FLine[1], DecimalPrecison) };
            // When the ground passes exactly through FLine's start, no left side line is built and
            // the lists are used as they are.
            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                horizontalcheck = false;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                // Ground above the start means cut. The direction is (−CutSlope, +1), CutSlope
                // units out per unit up, toward the left. Example: CutSlope 2 gives 153.43
                // degrees. Without a left slope the run is 0 and the side line is vertical.
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Left)
                {
                    ev2 = new double[2] { FLine[0] - CutSlope, FLine[1] + 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[0] - 0, FLine[1] + 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            else
            {
                // Ground below the start means fill, with direction (−FillSlope, −1): down and to
                // the left.
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Left)
                {
                    ev2 = new double[2] { FLine[0] - FillSlope, FLine[1] - 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[0] - 0, FLine[1] - 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            // The side line is extended 1000 units along that direction and rounded to
            // DecimalPrecison.
            ev2[0] = Math.Round(ev1[0] + 1000 * Math.Cos(anglee1_e2), DecimalPrecison);
            ev2[1] = Math.Round(ev1[1] + 1000 * Math.Sin(anglee1_e2), DecimalPrecison);

            if (horizontalcheck == true)
            {
                LIntPList = new List<double[]>();
                // The last ground segment, the right extension, is not tested. On each hit, the
                // hit replaces ground point k, the points before it are dropped and k restarts. So
                // the last hit along the ground becomes the toe, which is placed in front of
                // FLine.
                for (int k = 0; k < GLineArrayDublCordsList.Count - 2; k++)
                {
                    p1 = new double[2] { Math.Round(GLineArrayDublCordsList[k][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k][1], DecimalPrecison) };
                    p2 = new double[2] { Math.Round(GLineArrayDublCordsList[k + 1][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k + 1][1], DecimalPrecison) };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != 0)
                        {
                            GLineArrayDublCordsList.RemoveRange(0, k);
                            k = 0;
                        }
                        LIntPList.Add(p3);
                    }
                }
                // The side line must meet the ground at least once here, or indexing the empty hit
                // list throws.
                FLineArrayDublCordsList.Insert(0, LIntPList[LIntPList.Count - 1]);
            }
            LIntPList = new List<double[]>();
            // The right probe mirrors the left one at FLine's last vertex, and walks the ground
            // from its right end.
            ev1 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1] - 1000, DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1] + 1000, DecimalPrecison) };
            for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
            {
                p1 = new double[2] { Math.Round(GLineArrayDublCordsList[k][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k][1], DecimalPrecison) };
                p2 = new double[2] { Math.Round(GLineArrayDublCordsList[k - 1][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k - 1][1], DecimalPrecison) };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    break;
                }
            }
            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Right Edge.");



            ev1 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1], DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1], DecimalPrecison) };
            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                horizontalcheck = false;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Right)
                {
                    // On the right the cut slope points out to the right, as (+CutSlope, +1); fill
                    // uses (+FillSlope, −1).
                    ev2 = new double[2] { FLine[FLine.Length - 2] + CutSlope, FLine[FLine.Length - 1] + 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + 0, FLine[FLine.Length - 1] + 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            else
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Right)
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + FillSlope, FLine[FLine.Length - 1] - 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + 0, FLine[FLine.Length - 1] - 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            // The right side line is extended 1000 units, without rounding.
            ev2[0] = ev1[0] + 1000 * Math.Cos(anglee1_e2);
            ev2[1] = ev1[1] + 1000 * Math.Sin(anglee1_e2);
            if (horizontalcheck == true)
            {
                LIntPList = new List<double[]>();
                // On each hit, the hit replaces ground point k and all ground points after it are
                // dropped, so the ground now ends at the toe. The last hit found walking leftward
                // is appended to FLine.
                for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
                {
                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                    p2 = new double[2] { GLineArrayDublCordsList[k - 1][0], GLineArrayDublCordsList[k - 1][1] };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != GLineArrayDublCordsList.Count - 1)
                        {
                            GLineArrayDublCordsList.RemoveRange(k + 1, GLineArrayDublCordsList.Count - k - 1);
                            k = GLineArrayDublCordsList.Count - 1;
                        }
                        LIntPList.Add(p3);
                    }
                }
                // A right side line that misses the ground leaves FLine without a right toe.
                if (LIntPList.Count != 0)
                    FLineArrayDublCordsList.Add(LIntPList[LIntPList.Count - 1]);
            }

            // Each entry of CutNFillPolyCoords is an object[] holding the region's point list and
            // its isCut flag. lastdpoint is the ground segment on which the current crossing lies.
            ArrayList CutNFillPolyCoords = new ArrayList();
            List<double[]> bb = new List<double[]>();
            int lastdpoint = 0;

            // j walks the FLine segments. After each crossing, both lists are trimmed to start at
            // it and j is set to −1, so the walk restarts at the new first segment.
            for (int j = 0; j < FLineArrayDublCordsList.Count - 1; j++)
            {
                try
                {



                    bb = new List<double[]>();
                    // The flag compares the two lines just past their shared start, stepping
                    // 0.0001 along FLine's first segment and along the ground's first segment.
                    ev1 = new double[2] { FLineArrayDublCordsList[0][0], FLineArrayDublCordsList[0][1] };
                    ev2 = new double[2] { FLineArrayDublCordsList[1][0], FLineArrayDublCordsList[1][1] };
                    double[] v1 = new double[2];
                    double[] v2 = new double[2];
                    double an = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                    v1[0] = ev1[0] + 0.0001 * Math.Cos(an);
                    v1[1] = ev1[1] + 0.0001 * Math.Sin(an);

                    an = GetSlopeOfLine2D(new double[3] { GLineArrayDublCordsList[0][0], GLineArrayDublCordsList[0][1], 0 }, new double[3] { GLineArrayDublCordsList[1][0], GLineArrayDublCordsList[1][1], 0 }) * Math.PI / 180;
                    v2[0] = GLineArrayDublCordsList[0][0] + 0.0001 * Math.Cos(an);
                    v2[1] = GLineArrayDublCordsList[0][1] + 0.0001 * Math.Sin(an);
                    // Ground higher than FLine just past the start sets isCut false; otherwise it
                    // is true.
                    if (v2[1] > v1[1])
                        isCut = false;
                    else
                        isCut = true;
                    ev1 = new double[2] { Math.Round(FLineArrayDublCordsList[j][0], DecimalPrecison), Math.Round(FLineArrayDublCordsList[j][1], DecimalPrecison) };
                    ev2 = new double[2] { Math.Round(FLineArrayDublCordsList[j + 1][0], DecimalPrecison), Math.Round(FLineArrayDublCordsList[j + 1][1], DecimalPrecison) };
                    // Segments that have zero length after rounding, such as the doubled single
                    // vertex, are skipped.
                    if (ev1[0] != ev2[0] || ev1[1] != ev2[1])
                    {
                        if (GLineArrayDublCordsList.Count > 1)
                        {
                            p3 = null;
                            if (GLineArrayDublCordsList.Count > 2)
                            {
                                lastdpoint = 0;
                                // Finds the first ground segment that this FLine segment crosses
                                // at a point other than the ground segment's start, since that
                                // start is the previous crossing or the toe.
                                for (int k = 0; k < GLineArrayDublCordsList.Count - 1; k++)
                                {
                                    p1 = new double[2] { Math.Round(GLineArrayDublCordsList[k][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k][1], DecimalPrecison) };
                                    p2 = new double[2] { Math.Round(GLineArrayDublCordsList[k + 1][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k + 1][1], DecimalPrecison) };
                                    if (Math.Round(p1[0], DecimalPrecison) != Math.Round(p2[0], DecimalPrecison) || Math.Round(p1[1], DecimalPrecison) != Math.Round(p2[1], DecimalPrecison))
                                    {
                                        // Segment 0 of both lines together is skipped here, so the
                                        // shared start point is not taken as a crossing.
                                        if (k != 0 || j != 0)
                                            p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                                        if (p3 != null)
                                        {
                                            if (Math.Round(p1[0], DecimalPrecison) != Math.Round(p3[0], DecimalPrecison) || Math.Round(p1[1], DecimalPrecison) != Math.Round(p3[1], DecimalPrecison))
                                            {
                                                lastdpoint = k;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With only two ground points left, the single ground segment is
                                // tested from the second FLine segment onward.
                                if (j != 0)
                                {
                                    lastdpoint = 1;
                                    p1 = new double[2] { GLineArrayDublCordsList[0][0], GLineArrayDublCordsList[0][1] };
                                    p2 = new double[2] { GLineArrayDublCordsList[1][0], GLineArrayDublCordsList[1][1] };
                                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                                }
                            }
                            if (p3 != null)
                            {
                                // The region's final-line side is FLine points 0 to j, in order.
                                for (int k = 0; k <= j; k++)
                                {
                                    bb.Add(new double[2] { FLineArrayDublCordsList[k][0], FLineArrayDublCordsList[k][1] });
                                }
                                // A crossing at FLine vertex j+1 consumes that vertex as well, so
                                // it is not repeated.
                                if (Math.Round(FLineArrayDublCordsList[j + 1][0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(FLineArrayDublCordsList[j + 1][1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
                                    j = j + 1;

                                // The crossing becomes FLine's new start, and the points before it
                                // are removed.
                                FLineArrayDublCordsList[j] = p3;
                                FLineArrayDublCordsList.RemoveRange(0, j);

                                j = -1;
                                if (GLineArrayDublCordsList.Count > 2)
                                {
                                    // Ground points 1 to lastdpoint are placed in front in
                                    // reverse. The ring therefore runs back along the ground to
                                    // the shared start, forward along FLine, and ends at the
                                    // crossing.
                                    for (int k = 1; k <= lastdpoint; k++)
                                    {
                                        bb.Insert(0, new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] });

                                    }
                                    if (Math.Round(GLineArrayDublCordsList[lastdpoint + 1][0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(GLineArrayDublCordsList[lastdpoint + 1][1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
                                        lastdpoint = lastdpoint + 1;
                                }
                                // The crossing becomes the ground's new start, matching FLine's.
                                GLineArrayDublCordsList[lastdpoint] = p3;
                                GLineArrayDublCordsList.RemoveRange(0, lastdpoint);
                                lastdpoint = 1;
                                bb.Add(p3);
                                // The region is stored with the flag measured at its start, before
                                // the lists were trimmed.
                                CutNFillPolyCoords.Add(new object[2] { bb, isCut });
                                bb = new List<double[]>();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            try
            {
                // After the last crossing, the remaining stretch closes one more region: FLine's
                // remaining points, with the inner ground points in reverse in front. The ground's
                // last point is left out.
                if (GLineArrayDublCordsList.Count > 1 && FLineArrayDublCordsList.Count > 1)
                {
                    bb = new List<double[]>();
                    // Here the flag compares the second ground point's level directly with the
                    // second FLine point's.
                    if (GLineArrayDublCordsList[1][1] > FLineArrayDublCordsList[1][1])
                        isCut = false;
                    else
                        isCut = true;
                    for (int k = 0; k < FLineArrayDublCordsList.Count; k++)
                    {
                        bb.Add(new double[2] { FLineArrayDublCordsList[k][0], FLineArrayDublCordsList[k][1] });
                    }
                    for (int k = 1; k < GLineArrayDublCordsList.Count - 1; k++)
                    {
                        bb.Insert(0, GLineArrayDublCordsList[k]);
                    }

                    CutNFillPolyCoords.Add(new object[2] { bb, isCut });
                }
            }
            catch { }
            double[] Polycoords = null;
            CutArea = 0;
            FillArea = 0;
            foreach (object[] o in CutNFillPolyCoords)
            {
                bb = (List<double[]>)o[0];
                PolyLineCoords = new List<double>();
                foreach (double[] j in bb)
                {
                    PolyLineCoords.Add(j[0]);
                    PolyLineCoords.Add(j[1]);
                }
                Polycoords = PolyLineCoords.ToArray();
                isCut = (bool)o[1];
                // isCut regions add to FillArea and the rest to CutArea. Areas are unsigned
                // shoelace values, rounded only at the end.
                if (isCut)
                    FillArea = FillArea + GetAreaOfPolygon2D(Polycoords);
                else
                    CutArea = CutArea + GetAreaOfPolygon2D(Polycoords);
                OCS.Add(Polycoords);
            }
            // Rounding is applied once to the totals, not to each region.
            FillArea = Math.Round(FillArea, DecimalPrecison);
            CutArea = Math.Round(CutArea, DecimalPrecison);

            return OCS;
        }
        /// <summary>
        /// Calls the full overload and discards the toe points and the separate region lists.
        /// </summary>
        public static ArrayList CrossSectionsOfTwoLines_Mod(double[] Gline, double[] FLine, double LeftCutSlope, double LeftFillSlope, double RightCutSlope, double RightFillSlope, int DecimalPrecison, out double CutArea, out double FillArea, CutandFillSlopes CutandFill)
        {

            double[] Val2;
            double[] Val3;
            return TerrainLib.MathFunctions.CrossSectionsOfTwoLines_Mod(Gline, FLine, LeftCutSlope, LeftFillSlope, RightCutSlope, RightFillSlope, DecimalPrecison, out CutArea, out FillArea, CutandFill, out Val2, out Val3);
        }
        /// <summary>
        /// Calls the full overload and discards the separate cut and fill region lists.
        /// </summary>
        public static ArrayList CrossSectionsOfTwoLines_Mod(double[] Gline, double[] FLine, double LeftCutSlope, double LeftFillSlope, double RightCutSlope, double RightFillSlope, int DecimalPrecison, out double CutArea, out double FillArea, CutandFillSlopes CutandFill, out double[] ToePointLeft, out double[] ToePointRight)
        {
            ArrayList PolyGons = new ArrayList();
            ArrayList alRegionsCut, alRegionsFill;

            PolyGons = CrossSectionsOfTwoLines_Mod(Gline, FLine, LeftCutSlope, LeftFillSlope, RightCutSlope, RightFillSlope, DecimalPrecison, out CutArea, out FillArea, CutandFill, out ToePointLeft, out ToePointRight, out alRegionsCut, out alRegionsFill);
            return PolyGons;
        }
        /// <summary>
        /// Variant of CrossSectionsOfTwoLines with separate left and right slopes, taken as
        /// absolute values, and with unrounded intermediate points. It also returns the left and
        /// right toe points, each as an X,Y array that is empty when no hit was stored, and lists
        /// of the regions counted as cut and as fill.
        /// </summary>
        public static ArrayList CrossSectionsOfTwoLines_Mod(double[] Gline, double[] FLine, double LeftCutSlope, double LeftFillSlope, double RightCutSlope, double RightFillSlope, int DecimalPrecison, out double CutArea, out double FillArea, CutandFillSlopes CutandFill, out double[] ToePointLeft, out double[] ToePointRight, out ArrayList alRegionsCut, out ArrayList alRegionsFill)
        {
            // Absolute values keep the side-line directions set by the cut or fill case, whatever
            // sign the caller uses.
            LeftCutSlope = Math.Abs(LeftCutSlope);
            LeftFillSlope = Math.Abs(LeftFillSlope);
            RightCutSlope = Math.Abs(RightCutSlope);
            RightFillSlope = Math.Abs(RightFillSlope);
            ArrayList OCS = new ArrayList();
            double[] ev1 = new double[2] { FLine[0], FLine[1] - 1000 };
            double[] ev2 = new double[2] { FLine[0], FLine[1] + 1000 };
            double[] p1 = new double[2];
            double[] p2 = new double[2];
            double[] p3 = new double[2];
            List<double> PolyLineCoords;
            double anglee1_e2 = 0;
            bool horizontalcheck = true;
            bool isCut = false;
            double[] ToeE1E2 = new double[2];
            alRegionsCut = new ArrayList();
            alRegionsFill = new ArrayList();
            List<double[]> GLineArrayDublCordsList = new List<double[]>();
            List<double[]> FLineArrayDublCordsList = new List<double[]>();
            // dltpl and dltpr collect the left and right toes, and stay empty when no hit is
            // recorded.
            List<double> dltpl = new List<double>() { };
            List<double> dltpr = new List<double>() { };

            for (int j = 0; j < FLine.Length - 1; j = j + 2)
            {
                FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                if (FLine.Length == 2)
                {
                    FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                }
            }
            for (int j = 0; j < Gline.Length - 1; j = j + 2)
            {
                GLineArrayDublCordsList.Add(new double[2] { Gline[j], Gline[j + 1] });
            }
            GLineArrayDublCordsList.Insert(0, new double[2] { GLineArrayDublCordsList[0][0] - 1000, GLineArrayDublCordsList[0][1] });
            GLineArrayDublCordsList.Add(new double[2] { GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][0] + 1000, GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][1] });
            List<double[]> LIntPList = new List<double[]>();
            for (int k = 0; k < GLineArrayDublCordsList.Count - 1; k++)
            {
                p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    // When the probe hits exactly at FLine's start and that point is also the
                    // first real ground point, the artificial left extension is dropped so the
                    // ground starts there.
                    if (Math.Round(p3[0], DecimalPrecison) == Math.Round(FLine[0], DecimalPrecison) && Math.Round(p3[0], DecimalPrecison) == Math.Round(GLineArrayDublCordsList[1][0], DecimalPrecison) && Math.Round(p3[1], DecimalPrecison) == Math.Round(FLine[1], DecimalPrecison) && Math.Round(p3[1], DecimalPrecison) == Math.Round(GLineArrayDublCordsList[1][1], DecimalPrecison))
                    {
                        GLineArrayDublCordsList.RemoveAt(0);
                    }
                    break;
                }
            }



            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Left Edge.");





            ev1 = new double[2] { FLine[0], FLine[1] };

            ev2 = new double[2] { FLine[0], FLine[1] };

            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                horizontalcheck = false;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Left)
                {
                    ev2 = new double[2] { FLine[0] - LeftCutSlope, FLine[1] + 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[0] - 0, FLine[1] + 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            else
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Left)
                {
                    ev2 = new double[2] { FLine[0] - LeftFillSlope, FLine[1] - 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[0] - 0, FLine[1] - 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            // A side line pointing straight up is set directly to 1000 above the end point.
            if (anglee1_e2 == Math.PI / 2)
            {
                ev2[0] = ev1[0];
                ev2[1] = ev1[1] + 1000;
            }
            else
            {
                ev2[0] = ev1[0] + 1000 * Math.Cos(anglee1_e2);
                ev2[1] = ev1[1] + 1000 * Math.Sin(anglee1_e2);
            }
            if (horizontalcheck == true)
            {
                LIntPList = new List<double[]>();
                for (int k = 0; k < GLineArrayDublCordsList.Count - 2; k++)
                {
                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                    p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != 0)
                        {
                            GLineArrayDublCordsList.RemoveRange(0, k);
                            k = 0;
                        }
                        LIntPList.Add(p3);
                    }
                }
                if (LIntPList.Count != 0)
                    FLineArrayDublCordsList.Insert(0, LIntPList[LIntPList.Count - 1]);
            }
            else
            {
                // Without a side slope, the vertical probe is used again to trim the ground at
                // FLine's start, so both lines begin at the same point.
                ev1 = new double[2] { FLine[0], FLine[1] - 1000 };
                ev2 = new double[2] { FLine[0], FLine[1] + 1000 };
                LIntPList = new List<double[]>();
                for (int k = 0; k < GLineArrayDublCordsList.Count - 2; k++)
                {
                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                    p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != 0)
                        {
                            GLineArrayDublCordsList.RemoveRange(0, k);
                            k = 0;
                        }
                        LIntPList.Add(p3);
                    }
                }
                if (LIntPList.Count != 0)
                    FLineArrayDublCordsList.Insert(0, LIntPList[LIntPList.Count - 1]);
            }
            // The left toe is the last hit stored, as X,Y.
            if (LIntPList.Count != 0)
                dltpl.InsertRange(0, LIntPList[LIntPList.Count - 1]);

            LIntPList = new List<double[]>();
            ev1 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] - 1000 };
            ev2 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] + 1000 };
            for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
            {
                p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                p2 = new double[2] { GLineArrayDublCordsList[k - 1][0], GLineArrayDublCordsList[k - 1][1] };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    // Mirrors the left-end check: an exact hit at FLine's end on the last real
                    // ground point drops the right extension.
                    if (Math.Round(p3[0], DecimalPrecison) == Math.Round(FLine[FLine.Length - 2], DecimalPrecison) && Math.Round(p3[0], DecimalPrecison) == Math.Round(GLineArrayDublCordsList[k - 1][0], DecimalPrecison) && Math.Round(p3[1], DecimalPrecison) == Math.Round(FLine[FLine.Length - 1], DecimalPrecison) && Math.Round(p3[1], DecimalPrecison) == Math.Round(GLineArrayDublCordsList[k - 1][1], DecimalPrecison))
                    {
                        GLineArrayDublCordsList.RemoveAt(GLineArrayDublCordsList.Count - 1);
                    }
                    break;
                }
            }
            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Right Edge.");



            ev1 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] };
            ev2 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] };
            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                horizontalcheck = false;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Right)
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + RightCutSlope, FLine[FLine.Length - 1] + 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + 0, FLine[FLine.Length - 1] + 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            else
            {
                if (CutandFill == CutandFillSlopes.Both || CutandFill == CutandFillSlopes.Right)
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + RightFillSlope, FLine[FLine.Length - 1] - 1 };
                }
                else
                {
                    ev2 = new double[2] { FLine[FLine.Length - 2] + 0, FLine[FLine.Length - 1] - 1 };
                }
                anglee1_e2 = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                horizontalcheck = true;
            }
            if (anglee1_e2 == Math.PI / 2)
            {
                ev2[0] = ev1[0];
                ev2[1] = ev1[1] + 1000;
            }
            else
            {
                ev2[0] = ev1[0] + 1000 * Math.Cos(anglee1_e2);
                ev2[1] = ev1[1] + 1000 * Math.Sin(anglee1_e2);
            }
            if (horizontalcheck == true)
            {
                LIntPList = new List<double[]>();
                // Walking leftward, the first hit ends the search, whereas the left side keeps the
                // last hit along the ground.
                for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
                {
                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                    p2 = new double[2] { GLineArrayDublCordsList[k - 1][0], GLineArrayDublCordsList[k - 1][1] };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != GLineArrayDublCordsList.Count - 1)
                        {
                            GLineArrayDublCordsList.RemoveRange(k + 1, GLineArrayDublCordsList.Count - k - 1);
                            k = GLineArrayDublCordsList.Count - 1;
                        }
                        LIntPList.Add(p3);
                        break;
                    }

                }
                if (LIntPList.Count != 0)
                    FLineArrayDublCordsList.Add(LIntPList[LIntPList.Count - 1]);
            }
            else
            {
                ev1 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] - 1000 };
                ev2 = new double[2] { FLine[FLine.Length - 2], FLine[FLine.Length - 1] + 1000 };
                LIntPList = new List<double[]>();
                for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
                {
                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                    p2 = new double[2] { GLineArrayDublCordsList[k - 1][0], GLineArrayDublCordsList[k - 1][1] };
                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                    if (p3 != null)
                    {
                        GLineArrayDublCordsList[k] = p3;
                        if (k != GLineArrayDublCordsList.Count - 1)
                        {
                            GLineArrayDublCordsList.RemoveRange(k + 1, GLineArrayDublCordsList.Count - k - 1);
                            k = GLineArrayDublCordsList.Count - 1;
                        }
                        LIntPList.Add(p3);
                        break;
                    }
                }
                if (LIntPList.Count != 0)
                    FLineArrayDublCordsList.Add(LIntPList[LIntPList.Count - 1]);
            }
            // The right toe is the hit stored on the right side, as X,Y.
            if (LIntPList.Count != 0)
                dltpr.InsertRange(0, LIntPList[LIntPList.Count - 1]);
            ArrayList CutNFillPolyCoords = new ArrayList();
            List<double[]> bb = new List<double[]>();
            int lastdpoint = 0;

            for (int j = 0; j < FLineArrayDublCordsList.Count - 1; j++)
            {
                try
                {
                    // The walk stops once fewer than two ground points remain.
                    if (GLineArrayDublCordsList.Count < 2)
                    {
                        break;
                    }
                    bb = new List<double[]>();
                    ev1 = new double[2] { FLineArrayDublCordsList[0][0], FLineArrayDublCordsList[0][1] };
                    ev2 = new double[2] { FLineArrayDublCordsList[1][0], FLineArrayDublCordsList[1][1] };
                    double[] v1 = new double[2];
                    double[] v2 = new double[2];
                    double an = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                    v1[0] = ev1[0] + 0.0001 * Math.Cos(an);
                    v1[1] = ev1[1] + 0.0001 * Math.Sin(an);
                    // A ground start point repeated at index 1 is removed before the ground
                    // direction is measured, as long as more than two points remain.
                    if (GLineArrayDublCordsList[0][0] == GLineArrayDublCordsList[1][0] && GLineArrayDublCordsList[0][1] == GLineArrayDublCordsList[1][1] && (GLineArrayDublCordsList.Count > 2))
                        GLineArrayDublCordsList.RemoveAt(0);
                    an = GetSlopeOfLine2D(new double[3] { GLineArrayDublCordsList[0][0], GLineArrayDublCordsList[0][1], 0 }, new double[3] { GLineArrayDublCordsList[1][0], GLineArrayDublCordsList[1][1], 0 }) * Math.PI / 180;
                    v2[0] = GLineArrayDublCordsList[0][0] + 0.0001 * Math.Cos(an);
                    v2[1] = GLineArrayDublCordsList[0][1] + 0.0001 * Math.Sin(an);
                    if (v2[1] > v1[1])
                        isCut = false;
                    else
                        isCut = true;
                    ev1 = new double[2] { FLineArrayDublCordsList[j][0], FLineArrayDublCordsList[j][1] };
                    ev2 = new double[2] { FLineArrayDublCordsList[j + 1][0], FLineArrayDublCordsList[j + 1][1] };
                    if (ev1[0] != ev2[0] || ev1[1] != ev2[1])
                    {
                        if (GLineArrayDublCordsList.Count > 1)
                        {
                            p3 = null;
                            if (GLineArrayDublCordsList.Count > 2)
                            {
                                lastdpoint = 0;
                                for (int k = 0; k < GLineArrayDublCordsList.Count - 1; k++)
                                {
                                    p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                                    p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                                    if (Math.Round(p1[0], DecimalPrecison) != Math.Round(p2[0], DecimalPrecison) || Math.Round(p1[1], DecimalPrecison) != Math.Round(p2[1], DecimalPrecison))
                                    {
                                        // The skip here needs both k and j to be 0, as in
                                        // CrossSectionsOfTwoLines.
                                        if (k != 0 || j != 0)
                                            p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                                        // In this variant, a crossing at the start of a ground
                                        // segment is accepted too.
                                        if (p3 != null)
                                        {
                                            lastdpoint = k;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (j != 0)
                                {
                                    lastdpoint = 1;
                                    p1 = new double[2] { GLineArrayDublCordsList[0][0], GLineArrayDublCordsList[0][1] };
                                    p2 = new double[2] { GLineArrayDublCordsList[1][0], GLineArrayDublCordsList[1][1] };
                                    p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                                }
                            }
                            if (p3 != null)
                            {
                                for (int k = 0; k <= j; k++)
                                {
                                    bb.Add(new double[2] { FLineArrayDublCordsList[k][0], FLineArrayDublCordsList[k][1] });
                                }
                                if (Math.Round(FLineArrayDublCordsList[j + 1][0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(FLineArrayDublCordsList[j + 1][1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
                                    j = j + 1;

                                FLineArrayDublCordsList[j] = p3;
                                FLineArrayDublCordsList.RemoveRange(0, j);

                                if (GLineArrayDublCordsList.Count > 2)
                                {
                                    for (int k = 1; k <= lastdpoint; k++)
                                    {
                                        bb.Insert(0, new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] });

                                    }
                                    if (Math.Round(GLineArrayDublCordsList[lastdpoint + 1][0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(GLineArrayDublCordsList[lastdpoint + 1][1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
                                        lastdpoint = lastdpoint + 1;
                                }
                                GLineArrayDublCordsList[lastdpoint] = p3;
                                GLineArrayDublCordsList.RemoveRange(0, lastdpoint);
                                lastdpoint = 1;
                                bb.Add(p3);
                                CutNFillPolyCoords.Add(new object[2] { bb, isCut });
                                bb = new List<double[]>();
                                // j = −1 restarts the walk after the trim, as in
                                // CrossSectionsOfTwoLines.
                                j = -1;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            try
            {
                if (GLineArrayDublCordsList.Count > 1 && FLineArrayDublCordsList.Count > 1)
                {
                    bb = new List<double[]>();
                    ev1 = new double[2] { FLineArrayDublCordsList[0][0], FLineArrayDublCordsList[0][1] };
                    ev2 = new double[2] { FLineArrayDublCordsList[1][0], FLineArrayDublCordsList[1][1] };
                    double[] v1 = new double[2];
                    double[] v2 = new double[2];
                    double an = GetSlopeOfLine2D(ev1, ev2) * Math.PI / 180;
                    // The last region uses the same step test as the loop, with a step of 0.001.
                    v1[0] = ev1[0] + 0.001 * Math.Cos(an);
                    v1[1] = ev1[1] + 0.001 * Math.Sin(an);

                    an = GetSlopeOfLine2D(new double[3] { GLineArrayDublCordsList[0][0], GLineArrayDublCordsList[0][1], 0 }, new double[3] { GLineArrayDublCordsList[1][0], GLineArrayDublCordsList[1][1], 0 }) * Math.PI / 180;
                    v2[0] = GLineArrayDublCordsList[0][0] + 0.001 * Math.Cos(an);
                    v2[1] = GLineArrayDublCordsList[0][1] + 0.001 * Math.Sin(an);
                    if (v2[1] > v1[1])
                        isCut = false;
                    else
                        isCut = true;
                    for (int k = 0; k < FLineArrayDublCordsList.Count; k++)
                    {
                        bb.Add(new double[2] { FLineArrayDublCordsList[k][0], FLineArrayDublCordsList[k][1] });
                    }
                    for (int k = 1; k < GLineArrayDublCordsList.Count - 1; k++)
                    {
                        bb.Insert(0, GLineArrayDublCordsList[k]);
                    }

                    CutNFillPolyCoords.Add(new object[2] { bb, isCut });
                }
            }
            catch { }
            double[] Polycoords = null;
            CutArea = 0;
            FillArea = 0;
            foreach (object[] o in CutNFillPolyCoords)
            {
                bb = (List<double[]>)o[0];
                PolyLineCoords = new List<double>();
                foreach (double[] j in bb)
                {
                    PolyLineCoords.Add(j[0]);
                    PolyLineCoords.Add(j[1]);
                }
                Polycoords = PolyLineCoords.ToArray();
                isCut = (bool)o[1];
                // isCut regions go to FillArea and alRegionsFill, the others to CutArea and
                // alRegionsCut. OCS holds all of them in the order they were found.
                if (isCut)
                {
                    FillArea = FillArea + GetAreaOfPolygon2D(Polycoords);
                    alRegionsFill.Add(Polycoords);
                }
                else
                {
                    CutArea = CutArea + GetAreaOfPolygon2D(Polycoords);
                    alRegionsCut.Add(Polycoords);
                }
                OCS.Add(Polycoords);
            }
            FillArea = Math.Round(FillArea, DecimalPrecison);
            CutArea = Math.Round(CutArea, DecimalPrecison);
            // Toes are returned as arrays of two values, or as empty arrays when none was stored.
            ToePointLeft = dltpl.ToArray();
            ToePointRight = dltpr.ToArray();
            return OCS;
        }
        /// <summary>
        /// Runs the same end probes as CrossSectionsOfTwoLines without building regions, and
        /// reports for each end: 0 when the ground passes through that end of FLine, −1 when the
        /// ground is above it (the cut case), and 1 when it is below (fill). It throws when a probe
        /// misses the ground.
        /// </summary>
        public static void CheckIfIsCutORFill(double[] Gline, double[] FLine, int DecimalPrecison, out int LeftCutFillNone, out int RightCutFillNone)
        {

            double[] ev1 = new double[2] { FLine[0], FLine[1] - 1000 };
            double[] ev2 = new double[2] { FLine[0], FLine[1] + 1000 };
            double[] p1 = new double[2];
            double[] p2 = new double[2];
            double[] p3 = new double[2];

            List<double[]> GLineArrayDublCordsList = new List<double[]>();
            List<double[]> FLineArrayDublCordsList = new List<double[]>();


            for (int j = 0; j < FLine.Length - 1; j = j + 2)
            {
                FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                if (FLine.Length == 2)
                {
                    FLineArrayDublCordsList.Add(new double[2] { FLine[j], FLine[j + 1] });
                }
            }
            for (int j = 0; j < Gline.Length - 1; j = j + 2)
            {
                GLineArrayDublCordsList.Add(new double[2] { Gline[j], Gline[j + 1] });
            }
            GLineArrayDublCordsList.Insert(0, new double[2] { GLineArrayDublCordsList[0][0] - 1000, GLineArrayDublCordsList[0][1] });
            GLineArrayDublCordsList.Add(new double[2] { GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][0] + 1000, GLineArrayDublCordsList[GLineArrayDublCordsList.Count - 1][1] });
            List<double[]> LIntPList = new List<double[]>();
            for (int k = 0; k < GLineArrayDublCordsList.Count - 1; k++)
            {
                p1 = new double[2] { GLineArrayDublCordsList[k][0], GLineArrayDublCordsList[k][1] };
                p2 = new double[2] { GLineArrayDublCordsList[k + 1][0], GLineArrayDublCordsList[k + 1][1] };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    break;
                }
            }
            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Left Edge.");




            ev1 = new double[2] { Math.Round(FLine[0], DecimalPrecison), Math.Round(FLine[1], DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[0], DecimalPrecison), Math.Round(FLine[1], DecimalPrecison) };
            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                LeftCutFillNone = 0;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                LeftCutFillNone = -1;
            }
            else
            {
                LeftCutFillNone = 1;
            }

            LIntPList = new List<double[]>();
            ev1 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1] - 1000, DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1] + 1000, DecimalPrecison) };
            for (int k = GLineArrayDublCordsList.Count - 1; k >= 1; k--)
            {
                p1 = new double[2] { Math.Round(GLineArrayDublCordsList[k][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k][1], DecimalPrecison) };
                p2 = new double[2] { Math.Round(GLineArrayDublCordsList[k - 1][0], DecimalPrecison), Math.Round(GLineArrayDublCordsList[k - 1][1], DecimalPrecison) };
                p3 = TerrainLib.MathFunctions.GetIntersectPointTwoLines2D(ev1, ev2, p1, p2, false);
                if (p3 != null)
                {
                    break;
                }
            }
            if (p3 == null)
                throw new InvalidOperationException("Gline and Fline do not intersect: Right Edge.");



            ev1 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1], DecimalPrecison) };
            ev2 = new double[2] { Math.Round(FLine[FLine.Length - 2], DecimalPrecison), Math.Round(FLine[FLine.Length - 1], DecimalPrecison) };
            if (Math.Round(ev2[0], DecimalPrecison) == Math.Round(p3[0], DecimalPrecison) && Math.Round(ev2[1], DecimalPrecison) == Math.Round(p3[1], DecimalPrecison))
            {
                RightCutFillNone = 0;
            }
            else if (Math.Round(p3[1], DecimalPrecison) > Math.Round(ev2[1], DecimalPrecison))
            {
                RightCutFillNone = -1;
            }
            else
            {
                RightCutFillNone = 1;
            }
        }

        /// <summary>
        /// Finds the foot of the perpendicular from SourcePoint to the line, then moves from
        /// SourcePoint through the foot to twice that distance. Example: line (0,0) to (10,0) and
        /// source (2,3,5) give foot (2,0), distance 3, direction 270 degrees and mirror (2,−3,5).
        /// </summary>
        public static double[] GetMirrorPointWithRespecttoLine(double[] StartPoint, double[] EndPoint, double[] SourcePoint)
        {
            double[] MirrorPoint = new double[3];
            double angle = 0;
            MirrorPoint = MathFunctions.GetPerpendicularPointOnLine(StartPoint, EndPoint, SourcePoint);
            // A source on the line gives distance 0, and then the mirror equals the source.
            double Length = GetDistTwoPts2D(SourcePoint, MirrorPoint);
            angle = MathFunctions.GetSlopeOfLine2D(SourcePoint, MirrorPoint) * Math.PI / 180;
            MirrorPoint[0] = SourcePoint[0] + 2 * Length * Math.Cos(angle);
            MirrorPoint[1] = SourcePoint[1] + 2 * Length * Math.Sin(angle);
            // Z is copied from the source, so SourcePoint needs three values.
            MirrorPoint[2] = SourcePoint[2];
            return MirrorPoint;
        }

        /// <summary>
        /// Returns the foot of the perpendicular from SourcePoint to the line through StartPoint
        /// and EndPoint, extended if needed. A zero-length line makes the intersection null.
        /// </summary>
        public static double[] GetPerpendicularPointOnLine(double[] StartPoint, double[] EndPoint, double[] SourcePoint)
        {
            double[] PerpendicularPoint = new double[3];
            // The line's direction is turned 90 degrees clockwise, and a point one unit that way
            // from the source defines the perpendicular. Example: for the x-axis and source (2,3),
            // the helper point is (2,2), and the extended intersection is (2,0).
            double angle = MathFunctions.GetSlopeOfLine2D(StartPoint, EndPoint) * Math.PI / 180 - Math.PI / 2;
            PerpendicularPoint[0] = SourcePoint[0] + Math.Cos(angle);
            PerpendicularPoint[1] = SourcePoint[1] + Math.Sin(angle);
            PerpendicularPoint[2] = SourcePoint[2];
            return MathFunctions.GetIntersectPointTwoLines2D(StartPoint, EndPoint, SourcePoint, PerpendicularPoint, true);
        }

        /// <summary>
        /// Sums the true sloped area of each triangle times Thickness. Example: one 3-4-5 triangle
        /// of area 6 with Thickness 0.5 gives 3.
        /// </summary>
        public static double GetThickenSurfaceVolume(List<Triangle> objTrianglesList, double Thickness)
        {
            double TotVol = 0;
            foreach (Triangle Dt in objTrianglesList)
                TotVol = TotVol + (MathFunctions.GetAreaofTriangle3D(new double[3] { Dt.Vertex1.X, Dt.Vertex1.Y, Dt.Vertex1.Z }, new double[3] { Dt.Vertex2.X, Dt.Vertex2.Y, Dt.Vertex2.Z }, new double[3] { Dt.Vertex3.X, Dt.Vertex3.Y, Dt.Vertex3.Z }) * Thickness);
            return TotVol;
        }

        /// <summary>
        /// Triangulates the points with the library's DelaunayTriangulation2d and passes the
        /// triangles to the overload above.
        /// </summary>
        public static double GetThickenSurfaceVolume(List<AEC.DelaunayTriangulator.Point> objPointsList, double Thickness)
        {
            DelaunayTriangulation2d dTri = new DelaunayTriangulation2d();
            List<Triangle> objTrianglesList = new List<Triangle>();

            objTrianglesList = dTri.Triangulate(objPointsList, "<TRIANGULATION_CODE>");
            return MathFunctions.GetThickenSurfaceVolume(objTrianglesList, Thickness);

        }

        /// <summary>
        /// Builds a copy of each triangle flattened to Z_LevelOf_XYPlane and measures that copy
        /// against the original surface.
        /// </summary>
        public static void GetVolumeBWSurfaceAndXYPlane(List<AEC.DelaunayTriangulator.Triangle> objTrianglesList, double Z_LevelOf_XYPlane, out double CutVolume, out double FillVolume)
        {
            List<Triangle> objNewTrianglesList = new List<Triangle>();
            double ct = 0;
            foreach (Triangle DT in objTrianglesList)
            {
                objNewTrianglesList.Add(new Triangle(new AEC.DelaunayTriangulator.Point(DT.Vertex1.X, DT.Vertex1.Y, Z_LevelOf_XYPlane, ""), new AEC.DelaunayTriangulator.Point(DT.Vertex2.X, DT.Vertex2.Y, Z_LevelOf_XYPlane, ""), new AEC.DelaunayTriangulator.Point(DT.Vertex3.X, DT.Vertex3.Y, Z_LevelOf_XYPlane, "")));
                 
            }
            // The flat copy is the new surface and the input is the existing one. So surface above
            // the plane gives positive H and counts as cut, and surface below counts as fill.
            // BL.ScanRadius is passed through as the edge limit for the elevation lookups.
            MathFunctions.GetVolumebetweenTwoTerrains(ref objTrianglesList, ref objNewTrianglesList, BL.ScanRadius, out CutVolume, out FillVolume);
        }
        /// <summary>
        /// Triangulates the points first, then uses the triangle overload.
        /// </summary>
        public static void GetVolumeBWSurfaceAndXYPlane(List<AEC.DelaunayTriangulator.Point> objPointsList, double Z_LevelOf_XYPlane, out double CutVolume, out double FillVolume)
        {
            DelaunayTriangulation2d dTri = new DelaunayTriangulation2d();
            List<Triangle> objTrianglesList = new List<Triangle>();

            objTrianglesList = dTri.Triangulate(objPointsList, "<TRIANGULATION_CODE>");
           MathFunctions.GetVolumeBWSurfaceAndXYPlane(objTrianglesList, Z_LevelOf_XYPlane, out CutVolume, out FillVolume);
        }

        /*
          Returns the left and right boundary (Road Corridor) coordinates of a road
         Input Parameters:
         CenterLineCoords: List Containing the Road Centerline Coordinates
         RightCamber :Distance Of Right Boundary (Outer Most) of Road From Centerline
         LeftCamber: Distance Of Left Boundary (Outer Most) of Road From Centerline
         Output Parameters:
         LeftLineCoords: List Containing the Coordinates of Left Boundary Of road
         RightLineCoords: List Containing the Coordinates of Right Boundary Of road
         */
        public static void GetRoadPoints(List<double> CenterLineCoords, double LeftCamber, out List<double> LeftLineCoords, double RightCamber, out List<double> RightLineCoords)
        {
            // For each centre-line vertex, offsets it sideways along a direction from
            // GetBisectionAngleofTwoLines built from the incoming and outgoing directions, by
            // RightCamber into one list and LeftCamber into the other. Both lists get one X,Y pair
            // per vertex.
            LeftLineCoords = new List<double>();
            RightLineCoords = new List<double>();
            double[] PrePt = new double[2];
            double[] Pt = new double[2];
            double[] NextPt = new double[2];
            double[] PerpPt = new double[2];
            double Angle = 0;
            double Angle1 = 0;
            double Angle2 = 0;
            double RadiusMidAngle = 0;
            // Reads X,Y pairs; an odd trailing value is ignored.
            for (int i = 0; i < CenterLineCoords.Count - 1; i = i + 2)
            {
                // The first vertex has no previous point: its incoming direction is its outgoing one.
                if (i != 0)
                {
                    PrePt[0] = CenterLineCoords[i - 2];
                    PrePt[1] = CenterLineCoords[i - 1];
                }
                Pt[0] = CenterLineCoords[i];
                Pt[1] = CenterLineCoords[i + 1];
                NextPt[0] = CenterLineCoords[i];
                NextPt[1] = CenterLineCoords[i + 1];
                // Past the last vertex, reading i+2 throws, and the last segment is run on by its
                // own length for the next point.
                try
                {
                    NextPt[0] = CenterLineCoords[i + 2];
                    NextPt[1] = CenterLineCoords[i + 3];
                }

                catch (Exception)
                {
                    NextPt[0] = 2 * Pt[0] - PrePt[0];
                    NextPt[1] = 2 * Pt[1] - PrePt[1];


                }

                // Directions come back in degrees and are converted to radians for the bisection.
                Angle2 = MathFunctions.GetSlopeOfLine2D(Pt, NextPt);
                Angle1 = i != 0 ? MathFunctions.GetSlopeOfLine2D(PrePt, Pt) : Angle2;
                Angle = MathFunctions.GetBisectionAngleofTwoLines(Angle1 * Math.PI / 180, Angle2 * Math.PI / 180);

                RadiusMidAngle = Angle;
                // Example: for a line heading east, both directions are 0 and the bisection angle
                // is −π/2. The right point becomes (x, y + RightCamber) and the left point (x, y −
                // LeftCamber).
                RightLineCoords.Add(CenterLineCoords[i] + RightCamber * Math.Cos(RadiusMidAngle));
                // The left boundary lies on the other side of the centre line, LeftCamber away.
                LeftLineCoords.Add(CenterLineCoords[i] - LeftCamber * Math.Cos(RadiusMidAngle));

                RightLineCoords.Add(CenterLineCoords[i + 1] - RightCamber * Math.Sin(RadiusMidAngle));
                LeftLineCoords.Add(CenterLineCoords[i + 1] + LeftCamber * Math.Sin(RadiusMidAngle));
            }

        }

        /// <summary>
        /// ang is L1 − L2 + 180 degrees, wrapped into [0, 360]. The result is L1 minus half of
        /// that, in radians, which equals the mean heading minus 90 degrees for turns under 180
        /// degrees. Example: L1 = 0 and L2 = π/2 give ang = 90 and a result of −π/4. Equal
        /// directions give L1 − π/2.
        /// </summary>
        public static double GetBisectionAngleofTwoLines(double L1Angle, double L2Angle)
        {
            double angle = 0;
            double ang = 0;
            ang = (L1Angle - L2Angle + (Math.PI)) * 180 / Math.PI;
            // One wrap is enough for inputs in [0, 2π), which the angle helpers produce, because
            // the raw value then lies between −180 and 540.
            if (ang < 0)
            {
                ang = 360 + ang;
            }
            if (ang > 360)
            {
                ang = ang - 360;
            }
            angle = ((L1Angle * 180 / Math.PI) - (ang / 2)) * Math.PI / 180;


            return angle;
        }
        /// <summary>
        /// Each axis is copied and sorted, so index 0 holds the minimum and the last index the
        /// maximum. With Is3D false the Z slots stay 0. An empty array throws on Xs[0], and a
        /// trailing partial point is ignored.
        /// </summary>
        public static void GetBoundingBox(double[] Coordinates, bool Is3D, out double[] MinPnt, out double[] MaxPnt)
        {

            MinPnt = new double[3];
            MaxPnt = new double[3];
            int ndim = Is3D ? 3 : 2;
            List<double> Xs = new List<double>();
            List<double> Ys = new List<double>();
            List<double> Zs = new List<double>();
            for (int i = 0; i < Coordinates.Length / ndim; i++)
            {
                Xs.Add(Coordinates[ndim * i]);
                Ys.Add(Coordinates[ndim * i + 1]);
                if (Is3D)
                    Zs.Add(Coordinates[ndim * i + 2]);
            }
            Xs.Sort();
            Ys.Sort();
            Zs.Sort();
            MinPnt[0] = Xs[0];
            MinPnt[1] = Ys[0];
            MaxPnt[0] = Xs[Xs.Count - 1];
            MaxPnt[1] = Ys[Ys.Count - 1];
            if (Is3D)
            {
                MinPnt[2] = Zs[0];
                MaxPnt[2] = Zs[Zs.Count - 1];
            }
        }
        /*
     Returns the intersection point of Two lightweight polylines
      Input Parameters:
       LWPoly1Coords, LWPoly2Coords: Polyline coordinates in x,y sequence
       LWPoly1Elevation, LWPoly2Elevation: Elevations of the polylines
        */
        public static double[] PointOfInterSectionOfTwoLWPolylines(double[] LWPoly1Coords, double LWPoly1Elevation, double[] LWPoly2Coords, double LWPoly2Elevation)
        {
            // Every segment of the first polyline is tested against every segment of the second,
            // without extension. Each hit adds X, Y and a Z interpolated along the first polyline,
            // which equals LWPoly1Elevation.
            List<double> IntPts = new List<double>();
            double[] Pt = null;
            //Checking Intersection Point of 1st polyline
            for (int i = 0; i < LWPoly1Coords.Length / 2 - 1; i++)
            {
                for (int j = 0; j < LWPoly2Coords.Length / 2 - 1; j++)
                {
                    double[] a = new double[3] { LWPoly1Coords[2 * i], LWPoly1Coords[2 * i + 1], LWPoly1Elevation };
                    double[] b = new double[3] { LWPoly1Coords[2 * i + 2], LWPoly1Coords[2 * i + 3], LWPoly1Elevation };
                    double[] c = new double[3] { LWPoly2Coords[2 * j], LWPoly2Coords[2 * j + 1], LWPoly2Elevation };
                    double[] d = new double[3] { LWPoly2Coords[2 * j + 2], LWPoly2Coords[2 * j + 3], LWPoly2Elevation };

                    Pt = GetIntersectPointTwoLines2D(a, b, c, d, false);

                    if (Pt != null)
                    {
                        IntPts.AddRange(Pt);
                    }
                }
            }
            // Only hits that end up next to each other in the list are merged, at 4 decimals in
            // plan. With no hits the result is empty.
            double[] IntPtsClean = RemovingDuplicatePoints(IntPts.ToArray(), true, 4);
            return IntPtsClean;
        }
        /*
          Returns the Values after removing the duplicate values(strings,)
         Input Parameters:
         Coordinates: An Array Containing the coordinates values in x sequence
         */
        public static double[] RemovingDuplicatePoints(double[] Coordinates, bool Is3D, int DecimalPrecision)
        {
            // Removes consecutive repeats only. Each point is compared with the one before it in
            // the input by plan distance rounded to DecimalPrecision, so points differing only in
            // Z are merged. Example: 2D [0,0, 0,0, 1,1] gives [0,0, 1,1].
            List<double> CleanStrs = new List<double>();
            int iInterval = Is3D ? 3 : 2;
            double[] FstPt = new double[3];
            double[] FstPt1 = new double[3];
            // A single point comes back as it is, and an empty array returns empty.
            if (Coordinates.Length > 0 && Coordinates.Length < iInterval + 1)
            {
                CleanStrs.Add(Coordinates[0]);
                CleanStrs.Add(Coordinates[1]);
                if (Is3D)
                    CleanStrs.Add(Coordinates[2]);
                return CleanStrs.ToArray();
            }

            for (int i = 0; i < Coordinates.Length / iInterval - 1; i++)
            {
                FstPt[0] = Coordinates[i * iInterval];
                FstPt[1] = Coordinates[i * iInterval + 1];
                FstPt[2] = Is3D ? Coordinates[i * iInterval + 2] : 0;
                FstPt1[0] = Coordinates[(i + 1) * iInterval];
                FstPt1[1] = Coordinates[(i + 1) * iInterval + 1];
                FstPt1[2] = Is3D ? Coordinates[(i + 1) * iInterval + 2] : 0;
                // The first point is always kept.
                if (i == 0)
                {
                    CleanStrs.Add(FstPt[0]);
                    CleanStrs.Add(FstPt[1]);
                    if (Is3D)
                        CleanStrs.Add(FstPt[2]);
                }
                // A later point is kept only when its plan distance to the point before it is
                // nonzero after rounding.
                if (Math.Round(MathFunctions.GetDistTwoPts2D(FstPt, FstPt1), DecimalPrecision) == 0)
                {
                }
                else
                {
                    CleanStrs.Add(FstPt1[0]);
                    CleanStrs.Add(FstPt1[1]);
                    if (Is3D)
                        CleanStrs.Add(FstPt1[2]);
                }

            }
            return CleanStrs.ToArray();
        }
        /// <summary>
        /// Keeps the first occurrence of each value after rounding, anywhere in the array, and
        /// returns the rounded values. Example: [1.004, 1.0, 2] at 2 decimals gives [1, 2].
        /// </summary>
        public static double[] RemovingDuplicateValues(double[] ValueArray, int DecimalPrecision)
        {
            List<double> CleanStrs = new List<double>();
            for (int i = 0; i < ValueArray.Length; i++)
            {
                if (!CleanStrs.Contains(Math.Round(ValueArray[i], DecimalPrecision)))
                    CleanStrs.Add(Math.Round(ValueArray[i], DecimalPrecision));
            }
            return CleanStrs.ToArray();
        }


        /*
     Returns the Parameters (Center,radius,angle,length)Of Arc as contained in a polyline
      Input Parameters:
       StartPoint, EndPoint: Input Points
        */
        public static List<object> GetPolyArc_Parameters(double[] StartPoint, double[] EndPoint, double BulgeFactor)
        {
            // Result order is centre (with Z 0), absolute arc length, signed included angle,
            // absolute radius.
            List<object> Result = new List<object>();
            double[] arc_centerpnt = new double[3];
            double arc_angle = 0;
            double arc_radius = 0;
            double arc_length = 0;
            double ChordLength = 0;
            double Angle = 0;
            arc_angle = 4 * Math.Atan(BulgeFactor);
            // The chord is rounded to 4 decimals. Coincident start and end points make
            // GetAngleinRadiansOfLine2D throw.
            ChordLength = Math.Round(GetDistTwoPts2D(StartPoint, EndPoint), 4);
            arc_radius = ChordLength / (2 * Math.Sin(arc_angle / 2));
            arc_length = arc_angle * arc_radius;
            Angle = GetAngleinRadiansOfLine2D(StartPoint, EndPoint);
            // The centre direction Angle + (π − angle)/2 equals the π/2 − angle/2 used by the
            // private arc helper. Example: (0,0) to (10,0) with bulge 1 gives angle π, radius 5,
            // centre (5,0) and length 15.71.
            arc_centerpnt[0] = StartPoint[0] + arc_radius * Math.Cos(Angle + ((Math.PI - arc_angle) / 2));
            arc_centerpnt[1] = StartPoint[1] + arc_radius * Math.Sin(Angle + ((Math.PI - arc_angle) / 2));
            arc_centerpnt[2] = 0;
            Result.Add(arc_centerpnt);
            Result.Add(Math.Abs(arc_length));
            Result.Add(arc_angle);
            Result.Add(Math.Abs(arc_radius));
            return Result;
        }




        /*
         LW POLYLINE SEGMENTATION - VARIABLE INTERVAL SIZES : A method to Segment a Given Polyline into equal Intervals(successive intervals may contain variable values)
        Input Parameters:
        PolylineCoords : polyline coordinate values in x,y seq forming the polyline/roadcenterline
        BulgeFactors : A 1D double[] array equal to half the size of Polylinecoords containting the vertex bulge factors
        Intervals_Size : A 1D double[] array equal to half the size of Polylinecoords containting the intervalsizes for each segmentaion thus representing the chainage interval sizes for all respective segments of the polyline(ie. the polyline will vary a lot in its chainage interval configuration)

       CSM uses the same    */
        public static List<object> LWPolylineSegmentation_VariableIntervalSizes(double[] PolylineCoords, double[] BulgeFactors, double[] Intervals_Size, PointsMode SegOpts)
        {
            // Walks the segments in order, asking LineSegmentation or ArcSegmentation for
            // candidate points at the current step. Points are then kept by SegOpts and by whether
            // their chainage is a multiple of IntervalSize. When a point reaches the current
            // boundary, the next interval takes over and the segment is walked again from that
            // boundary.
            List<double> Pnts = new List<double>();//Stores the points resulting from Segmentation
            List<double> ChainageVals = new List<double>();//Stores the chainage values of all the points for all the segments
            List<object> results = new List<object>();
            List<int> NewCoordIncdies = new List<int>();//Stores the index of first point corresonding to every  Segment in polyline coords

            double[] pt1 = new double[3];
            double[] pt2 = new double[3];
            double TotalDist = 0;//Used to Save the Cumulative Distance of a Point from Start of the polyline

            double RemDist = 0;//Used to Store the the Remaining Distance Going to have after the Segmentation Is completed for a given Segment(if it breaks off from the last interval)
            List<object> SegResults = new List<object>();
            double Bulge = 0;
            int iPointNumber = 0;
            int j = 0;
            double IntervalSize = 0;
            // IntervalSize is a running chainage target. It starts at the first interval, and each
            // time a point lands on it the next entry of Intervals_Size is added.
            // Intervals_Size[j] is the step in use.
            IntervalSize = Intervals_Size[j];
            for (int i = 0; i < PolylineCoords.Length / 2 - 1; i++)
            {
                pt1[0] = PolylineCoords[2 * i]; pt1[1] = PolylineCoords[2 * i + 1];
                pt2[0] = PolylineCoords[2 * i + 2]; pt2[1] = PolylineCoords[2 * i + 3];
                Bulge = BulgeFactors[i];
                if (Bulge == 0)
                {
                    try
                    {
                        // Past the last interval, indexing throws and the segment's own length
                        // becomes the step, yielding only its two ends.
                        SegResults = MathFunctions.LineSegmentation(RemDist, Intervals_Size[j], pt1, pt2);//Initially used to Pass the Remaining Dist to next Start Just in case the Current Segment Length is less than rquired IntervalSize
                    }
                    catch
                    {
                        SegResults = MathFunctions.LineSegmentation(0, MathFunctions.GetDistTwoPts2D(pt1, pt2), pt1, pt2);//Initially used to Pass the Remaining Dist to next Start Just in case the Current Segment Length is less than rquired IntervalSize
                    }
                }
                else
                {
                    try
                    {
                        SegResults = MathFunctions.ArcSegmentation(RemDist, Intervals_Size[j], pt1, pt2, Bulge);//Initially used to Pass the Remaining Dist to next Start Just in case the Current Segment Length is less than rquired IntervalSize, Redundancy will be handled by its respoective fucntion
                    }
                    catch
                    {
                        // The same fallback for arcs uses the arc length as the step.
                        List<object> Results; Results = MathFunctions.GetPolyArc_Parameters(pt1, pt2, Bulge, ArcParameters.OnlyLength);
                        SegResults = MathFunctions.ArcSegmentation(0, (double)Results[0], pt1, pt2, Bulge);//Initially used to Pass the Remaining Dist to next Start Just in case the Current Segment Length is less than rquired IntervalSize, Redundancy will be handled by its respoective fucntion
                    }
                }
                double[] coords = (double[])SegResults[0];
                double[] cainages = (double[])SegResults[1];
                for (int k = 0; k < cainages.Length; k++)
                {
                    if (k == 0)
                    {
                        //new Points
                        bool SkipPoint;
                        // Nodes and NodesInterval always keep a segment's start. Interval keeps it
                        // only when its chainage is a multiple of IntervalSize within 6 decimals,
                        // with either a remainder of 0 or one equal to IntervalSize.
                        switch (SegOpts)
                        {
                            case PointsMode.Nodes:
                            case PointsMode.NodesInterval:
                                SkipPoint = false;
                                break;
                            default:
                                SkipPoint = SegOpts != PointsMode.Interval || (Math.Round((TotalDist + cainages[k]) % (IntervalSize), 6) != 0 && Math.Round(IntervalSize - ((TotalDist + cainages[k]) % IntervalSize), 6) != 0);
                                break;
                        }
                        if (!SkipPoint)
                        {
                            // Chainages must increase, so a start point already recorded, as when
                            // a segment is walked again, is skipped.
                            if (Pnts.Count != 0)
                                if ((TotalDist + cainages[k]) <= ChainageVals[ChainageVals.Count - 1])
                                    continue;
                            Pnts.Add(coords[2 * k]); Pnts.Add(coords[2 * k + 1]);
                            ChainageVals.Add(TotalDist + cainages[k]);
                            NewCoordIncdies.Add(iPointNumber);
                            iPointNumber++;

                            // Example in Interval mode with intervals [10, 5] and a straight
                            // segment of 25: the points at 0 and 10 are kept. The point at 10
                            // equals IntervalSize, so j becomes 1, IntervalSize becomes 15, and
                            // the loop breaks to walk the segment again from offset 10 with step
                            // 5.
                            if (Math.Round((TotalDist + cainages[k]) % (IntervalSize), 6) == 0 || Math.Round(IntervalSize - ((TotalDist + cainages[k]) % IntervalSize), 6) == 0)
                            {
                                if (Math.Round((TotalDist + cainages[k]) - IntervalSize, 4) == 0)
                                {
                                    j++;



                                    // When no interval follows, the exception is caught and the
                                    // loop goes on with the same IntervalSize instead of breaking.
                                    try
                                    {
                                        IntervalSize += Intervals_Size[j];
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    break;


                                }
                            }
                        }
                    }
                    else if (k == cainages.Length - 1 && i == PolylineCoords.Length / 2 - 2)
                    {
                        Pnts.Add(coords[2 * k]); Pnts.Add(coords[2 * k + 1]);
                        ChainageVals.Add(TotalDist + cainages[k]);
                        NewCoordIncdies.Add(iPointNumber);
                        iPointNumber++;

                        if (Math.Round((TotalDist + cainages[k]) - IntervalSize, 4) == 0)
                        {
                            j++;



                            try
                            {
                                IntervalSize += Intervals_Size[j];
                            }
                            catch
                            {
                                continue;
                            }
                            break;


                        }
                    }
                    else
                    {
                        // Inner points are kept only in the interval modes, and only at multiples
                        // of IntervalSize that lie beyond the last recorded chainage.
                        if (SegOpts == PointsMode.NodesInterval || SegOpts == PointsMode.Interval)
                        {
                            if (Math.Round((TotalDist + cainages[k]) % (IntervalSize), 6) == 0 || Math.Round(IntervalSize - ((TotalDist + cainages[k]) % IntervalSize), 6) == 0)
                            {
                                if ((TotalDist + cainages[k]) <= ChainageVals[ChainageVals.Count - 1])
                                    continue;
                                Pnts.Add(coords[2 * k]); Pnts.Add(coords[2 * k + 1]);
                                ChainageVals.Add(TotalDist + cainages[k]);
                                // Inner points advance iPointNumber without an entry in
                                // NewCoordIncdies, which lists only segment starts and the final
                                // point.
                                iPointNumber++;
                                if (Math.Round((TotalDist + cainages[k]) - IntervalSize, 4) == 0)
                                {
                                    j++;



                                    try
                                    {
                                        IntervalSize += Intervals_Size[j];
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                    break;


                                }
                            }
                        }
                    }
                }

                // SegResults[2] is the segment's full length, straight or arc.
                TotalDist = TotalDist + (double)SegResults[2];
                try
                {
                    // TotalDist − (IntervalSize − Intervals_Size[j]) is the distance past the last
                    // boundary. If the segment also reaches the next boundary, outside Nodes mode
                    // it is undone (i decremented, TotalDist restored), and RemDist becomes the
                    // boundary's offset from the segment start so the next pass starts there.
                    if ((TotalDist - (IntervalSize - Intervals_Size[j])) >= Intervals_Size[j])
                    {
                        if (SegOpts != PointsMode.Nodes)
                        {
                            i--;
                            TotalDist = TotalDist - (double)SegResults[2];
                            RemDist = IntervalSize - Intervals_Size[j] - TotalDist;
                        }
                    }
                    else
                    {
                        // Otherwise RemDist is what remains to the next boundary, which becomes
                        // the first offset on the next segment. Example: interval 10 and a first
                        // segment of 7 leave RemDist 3. Past the last interval, the index error is
                        // caught and RemDist keeps its value.
                        RemDist = Intervals_Size[j] - (TotalDist - (IntervalSize - Intervals_Size[j]));
                    }
                }
                catch
                {
                }
            }

            results.Add(Pnts);
            results.Add(ChainageVals);
            results.Add(NewCoordIncdies);
            return results;
        }
        /*
       Returns the Parameters (Center,radius,angle,length)Of Arc as contained in a polyline
        Input Parameters:
         StartPoint, EndPoint: Input Points
          */
        public static List<object> GetPolyArc_Parameters(double[] StartPoint, double[] EndPoint, double BulgeFactor, ArcParameters ArcParams)
        {
            // Computes the same values as the three-argument overload.
            List<object> Result = new List<object>();
            double[] arc_centerpnt = new double[3];
            double arc_angle = 0;
            double arc_radius = 0;
            double arc_length = 0;
            double ChordLength = 0;
            double Angle = 0;
            arc_angle = 4 * Math.Atan(BulgeFactor);
            ChordLength = Math.Round(GetDistTwoPts2D(StartPoint, EndPoint), 4);
            arc_radius = ChordLength / (2 * Math.Sin(arc_angle / 2));
            arc_length = arc_angle * arc_radius;
            Angle = GetAngleinRadiansOfLine2D(StartPoint, EndPoint);
            arc_centerpnt[0] = StartPoint[0] + arc_radius * Math.Cos(Angle + ((Math.PI - arc_angle) / 2));
            arc_centerpnt[1] = StartPoint[1] + arc_radius * Math.Sin(Angle + ((Math.PI - arc_angle) / 2));
            arc_centerpnt[2] = 0;
            // Adds only the values named in ArcParams, matched by substring on the enum name, in
            // the order centre, length, angle, radius.
            if ((ArcParams).ToString().Contains("Centre"))
                Result.Add(arc_centerpnt);
            if ((ArcParams).ToString().Contains("Length"))
                Result.Add(Math.Abs(arc_length));
            if ((ArcParams).ToString().Contains("Angle"))
                Result.Add(arc_angle);
            if ((ArcParams).ToString().Contains("Radius"))
                Result.Add(Math.Abs(arc_radius));
            return Result;
        }

        /*
           LINE SEGMENTATION : Returns the Set of Segmented coordinates, Noddistances and Total Distance of Startpt and Endpt
           Input Parameters:
           IntervalSize: Chainage Intervals
           InitialOffset : Distance form Startpoint and the point from which segmentation will start
           Start and End Points Of a Straight Line
         */
        public static List<object> LineSegmentation(double InitialOffset, double IntervalSize, double[] StartPoint, double[] EndPoint)
        {
            // Result order: the points as a flat X,Y array including both ends, their distances
            // from StartPoint, and the segment length.
            List<object> Result = new List<object>();
            List<double> Coords = new List<double>();
            List<double> NodeDistances = new List<double>();
            double Angle = 0;
            double i = 0;
            double[] pt = new double[2];
            try
            {
                // Coincident points make the angle call throw, so the angle stays 0; because the
                // length is 0, the loop below does not run.
                Angle = GetAngleinRadiansOfLine2D(StartPoint, EndPoint);
            }
            catch
            {
            }
            Coords.Add(StartPoint[0]);
            Coords.Add(StartPoint[1]);
            NodeDistances.Add(0);
            // The first interval point is InitialOffset in, then one every IntervalSize, with
            // signs dropped. A point at distance 0 is not added twice. Example: offset 3, interval
            // 10 and length 25 give distances 0, 3, 13, 23 and 25.
            i = Math.Abs(InitialOffset);
            for (; i < GetDistTwoPts2D(StartPoint, EndPoint); i = i + Math.Abs(IntervalSize))
            {
                pt[0] = StartPoint[0] + Math.Cos(Angle) * i;
                pt[1] = StartPoint[1] + Math.Sin(Angle) * i;
                if (i != 0)
                {
                    Coords.Add(pt[0]);
                    Coords.Add(pt[1]);
                    NodeDistances.Add(i);
                }
            }
            Coords.Add(EndPoint[0]); Coords.Add(EndPoint[1]);
            NodeDistances.Add(GetDistTwoPts2D(StartPoint, EndPoint));
            Result.Add(Coords.ToArray());
            Result.Add(NodeDistances.ToArray());
            Result.Add(GetDistTwoPts2D(StartPoint, EndPoint));
            return Result;
        }
        /*
       A POLYLINEARC SEGMENTER: Returns the Set of Segmented coordinates, Noddistances and Total Distance of a PolyLine Arc From  StartPt to EndPt 
        Input Parameters:
        IntervalSize: Chainage Intervals
        InitialOffset : Distance form Startpoint and the point from which segmentation will start
        Start and End Points Of a Straight Line
        BulgeFactor: Teh Bulge Factor Giving Raise to this line
      */
        public static List<object> ArcSegmentation(double InitialOffset, double IntervalSize, double[] StartPoint, double[] EndPoint, double BulgeFactor)
        {
            // Same result layout as LineSegmentation for a bulged segment. Distances are measured
            // along the arc, and points are placed on the circle about the centre from
            // GetPolyArc_Parameters.
            List<object> Result = new List<object>();
            List<double> Coords = new List<double>();
            List<double> NodeDistances = new List<double>();
            List<object> Params = new List<object>();
            double[] pt = new double[2];
            double[] centerpt = new double[3];
            double angle = 0;
            int Direc = 0;
            // Direc sets the turning sense from the bulge sign: +1 counterclockwise and −1
            // clockwise.
            if (BulgeFactor > 0)
                Direc = 1;
            else if (BulgeFactor < 0)
                Direc = -1;
            Params = MathFunctions.GetPolyArc_Parameters(StartPoint, EndPoint, BulgeFactor);
            centerpt = (double[])Params[0];
            // Angle of the start point about the centre, in radians.
            angle = MathFunctions.GetAngleinRadiansOfLine2D(centerpt, StartPoint);
            
            Coords.Add(StartPoint[0]);
            Coords.Add(StartPoint[1]);
            NodeDistances.Add(0);
            // Each step turns i/radius radians from the start angle. Example: (0,0) to (10,0) with
            // bulge 1 and interval 5 gives centre (5,0), radius 5, length 15.71 and distances 0,
            // 5, 10, 15 and 15.71. The point at 5 is about (2.30, −4.21).
            for (double i = Math.Abs(InitialOffset); i < (double)Params[1]; i = i + Math.Abs(IntervalSize))
            {
                pt[0] = centerpt[0] + (double)Params[3] * Math.Cos(angle + Direc * i / (double)Params[3]);
                pt[1] = centerpt[1] + (double)Params[3] * Math.Sin(angle + Direc * i / (double)Params[3]);
                if (i != 0)
                {
                    Coords.Add(pt[0]);
                    Coords.Add(pt[1]);
                    NodeDistances.Add(i);
                }
            }
            Coords.Add(EndPoint[0]); Coords.Add(EndPoint[1]);
            NodeDistances.Add((double)Params[1]);
            Result.Add(Coords.ToArray());
            Result.Add(NodeDistances.ToArray());
            Result.Add((double)Params[1]);
            return Result;
        }

        /* 
        Returns the DirectionAngles of 3D Line;
       Point1 Definex the  first point of the line
         Point2 Defines teh second point of teh line which is further from point 1
          */
        public static double[] GetDirectionAnglesof3DLine(double[] Point1, double[] Point2)
        {
            // Returns the angles in radians between the line and the X, Y and Z axes, from the
            // direction cosines, or null when the points coincide. Example: (0,0,0) to (1,0,0)
            // gives [0, π/2, π/2].
            double[] directionAngles = null;
            double d = 0;
            d = GetDistanceBetweenTwo3DPoints(Point1, Point2);
            if (d != 0)
            {
                directionAngles = new double[3];
                directionAngles[0] = Math.Acos((Point2[0] - Point1[0]) / d);
                directionAngles[1] = Math.Acos((Point2[1] - Point1[1]) / d);
                directionAngles[2] = Math.Acos((Point2[2] - Point1[2]) / d);
            }
            return directionAngles;
        }

        /// <summary>
        /// Finds t where Point1 + t·(Point2 − Point1) meets the plane ax + by + cz + d = 0, in the
        /// layout GetParametersOfPlane3D returns. A t outside [0,1] lies beyond the segment but is
        /// still returned. Example: plane z = 5 as (0,0,1,−5) with Point1 at z 0 and Point2 at z 10
        /// gives t = 0.5 and Z 5.
        /// </summary>
        public static double[] GetInter_PlaneandLine(double[] Plane_Params, double[] Point1, double[] Point2)
        {
            double[] Intsec_Pt = null;
            double t = 0;
            // A line parallel to the plane divides by zero in double arithmetic, which gives
            // infinite or NaN coordinates rather than an exception. The catch returns null for
            // failures such as arrays that are too short.
            try
            {
                t = -(Plane_Params[3] + (Plane_Params[0] * Point1[0]) + (Plane_Params[1] * Point1[1]) + (Plane_Params[2] * Point1[2])) / ((Plane_Params[0] * (Point2[0] - Point1[0])) + (Plane_Params[1] * (Point2[1] - Point1[1])) + (Plane_Params[2] * (Point2[2] - Point1[2])));
                Intsec_Pt = new double[3];
                Intsec_Pt[0] = Point1[0] + ((Point2[0] - Point1[0]) * t);
                Intsec_Pt[1] = Point1[1] + ((Point2[1] - Point1[1]) * t);
                Intsec_Pt[2] = Point1[2] + ((Point2[2] - Point1[2]) * t);
            }
            catch { }
            return Intsec_Pt;

        }
        /// <summary>
        /// Walks the X,Y,Z triples from the end, keeping each triple's internal order. Example:
        /// [1,2,3, 4,5,6] gives [4,5,6, 1,2,3].
        /// </summary>
        public static double[] Reverse3DPolyline(double[] Coordinates)
        {
            List<double> _Coordinates = new List<double>();

            for (int i = Coordinates.Length - 1; i > 0; i -= 3)
            {
                _Coordinates.Add(Coordinates[i - 2]);
                _Coordinates.Add(Coordinates[i - 1]);
                _Coordinates.Add(Coordinates[i]);
            }
            return _Coordinates.ToArray();
        }
        /// <summary>
        /// List form of the triple reversal above.
        /// </summary>
        public static List<double> Reverse3DPolyline(List<double> Coordinates)
        {
            List<double> _Coordinates = new List<double>();
            for (int i = Coordinates.Count - 1; i > 0; i -= 3)
            {
                _Coordinates.Add(Coordinates[i - 2]);
                _Coordinates.Add(Coordinates[i - 1]);
                _Coordinates.Add(Coordinates[i]);
            }
            return _Coordinates;
        }


        /*
         Returns All the Coordinates of a closing Polygon Arranged in Counter Clock Wise (To be Used To Rearrange the Selected Points values for righthand orientation)
        Input Parameters:
        Cords: Coordinates Relevent to the Polygone
        dBulge: Bulge factors of the vertices
        */
        public static void PolyLineToCounterClockWise(ref double[] Cords, ref double[] dBulge)
        {
            try
            {
                // Reverses the ring when its signed area is not positive, which includes zero-area
                // rings.
                if (Is2DPolygoninCCW(Cords) == false)
                {
                    Reverse2DPolyline(ref Cords, ref dBulge);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /*
        Returns All the Coordinates of a Polyline in reversed order along with the negated bulge factors
       Input Parameters:
       Cords: Polyline Coords Sequence
       dBulge: Bulge factors of the vertices
       */

        public static void Reverse2DPolyline(ref double[] Cords, ref double[] dBulge)
        {

            // Reverses the vertices and negates the bulges, shifting them so each stays on its own
            // segment. dBulge needs one entry per vertex, the last being the closing segment's.
            // Example: vertices V0, V1, V2 with bulges b0, b1, b2 become V2, V1, V0 with −b1, −b0,
            // −b2.
            List<double> TmpCoords = new List<double>();
            List<double> TmpBulge = new List<double>();
            for (int j = Cords.Length - 1; j > 0; j = j - 2)
            {
                TmpCoords.Add(Cords[j - 1]); TmpCoords.Add(Cords[j]);
                if (j > 2)
                    TmpBulge.Add(-dBulge[((j - 1) / 2) - 1]);
            }
            // The closing segment's bulge stays last, negated.
            TmpBulge.Add(-dBulge[dBulge.Length - 1]);
            Cords = TmpCoords.ToArray();
            dBulge = TmpBulge.ToArray();

        }
        /*
        Returns the scaled points with respect to a provided refrence point used for line types scaling mainly
       Points: the Source points
       Refpt: Refrence Point
       XscaleFactor,YScaleFactor, ZScaleFactor: The respective scale factors in terms of X,Y,Z axis
       */
        public static double[] ScalingPoints(double[] Points, double[] RefPoint, double XScaleFactor, double YScaleFactor, double ZScaleFactor,bool Is3D)
        {
            // Each point moves away from RefPoint by its per-axis factor. Example: RefPoint (0,0)
            // with factors 2 and 3 turns (1,1) into (2,3). When any factor in use is 0 or
            // negative, the points are copied unchanged.
            double PtDifference_X = 0;
            double PtDifference_Y = 0;
            double PtDifference_Z = 0;
            double[] NewPts = new double[Points.Length];
            if (Is3D)
            {
                for (int i = 0; i < Points.Length / 3; i++)
                {
                    if (XScaleFactor > 0 && YScaleFactor > 0 && ZScaleFactor > 0)
                    {
                        PtDifference_X = Points[i * 3] - RefPoint[0];
                        PtDifference_Y = Points[i * 3 + 1] - RefPoint[1];
                        PtDifference_Z = Points[i * 3 + 2] - RefPoint[2];
                        NewPts[i * 3] = RefPoint[0] + PtDifference_X * XScaleFactor;
                        NewPts[i * 3 + 1] = RefPoint[1] + PtDifference_Y * YScaleFactor;
                        NewPts[i * 3 + 2] = RefPoint[2] + PtDifference_Z * ZScaleFactor;
                    }
                    else
                    {
                        NewPts[i * 3] = Points[i * 3];
                        NewPts[i * 3 + 1] = Points[i * 3 + 1];
                        NewPts[i * 3 + 2] = Points[i * 3 + 2];
                    }
                }
            }
            else if (!Is3D)
            {
                for (int i = 0; i < Points.Length / 2; i++)
                {
                    if (XScaleFactor > 0 && YScaleFactor > 0)
                    {
                        PtDifference_X = Points[i * 2] - RefPoint[0];
                        PtDifference_Y = Points[i * 2 + 1] - RefPoint[1];
                        NewPts[i * 2] = RefPoint[0] + PtDifference_X * XScaleFactor;
                        NewPts[i * 2 + 1] = RefPoint[1] + PtDifference_Y * YScaleFactor;
                        
                    }
                    else
                    {
                        NewPts[i * 2] = Points[i * 2];
                        NewPts[i * 2 + 1] = Points[i * 2 + 1];
                    }
                }
            }
            return NewPts;
        }
        /*
      Returns the Moved Points representing the distances beteween FromPoint and ToPoint
       SourcePoints: the Source points
       FromPoit,Topoint: The range over which Source points will be moved
       Is3d: States if the Points are 3d arranged In {x,y,z}
       */
        public static double[] MovingPoints(double[] SourcePoints, bool Is3D, double[] FromPoint, double[] ToPoint)
        {
            // Translates every point by ToPoint − FromPoint. Both need three values even for 2D
            // input, because dZ is always read. Example: 2D [1,1, 2,2] moved from (0,0,0) to
            // (3,−1,0) gives [4,0, 5,1].
            try
            {
                double[] NewPoints = null;

                //Distances to be Moved From Target Point

                double dX = ToPoint[0] - FromPoint[0];
                double dY = ToPoint[1] - FromPoint[1];
                double dZ = ToPoint[2] - FromPoint[2];

                int interval = Is3D ? 3 : 2;


                // Empty input, or a length that is not a multiple of the point size, throws.
                if (SourcePoints.Length > 0 && SourcePoints.Length % interval == 0)
                    NewPoints = new double[SourcePoints.Length];
                else
                    throw new Exception("Invalid/Incomplete data: SourcePoints");

                for (int i = 0; i < SourcePoints.Length / interval; i++)
                {
                    NewPoints[interval * i] = SourcePoints[interval * i] + dX;
                    NewPoints[interval * i + 1] = SourcePoints[interval * i + 1] + dY;
                    if (Is3D)
                        NewPoints[interval * i + 2] = SourcePoints[interval * i + 2] + dZ;

                }
                return NewPoints;
            }
            catch
            {
                throw;
            }
        }

       
        /*
         Returns the Values after removing the duplicate Vertex 
        Input Parameters:
        Coordinates: An Array Containing the coordinates values in x sequence
        */
        public static void RemovingDuplicateVrtex(ref double[] Coordinates, ref double[] Bulge, bool Is3D, int DecimalPrecision)
        {
            // Drops a closing vertex that repeats the first, then drops consecutive duplicates,
            // keeping Bulge in step with the vertices left.
            List<double> CleanStrs = new List<double>();
            List<double> CleanBulge = new List<double>();
            int iInterval = Is3D ? 3 : 2;
            double[] FstPt = new double[3];
            double[] FstPt1 = new double[3];
            int NoOfElements = Coordinates.Length;
            // A first and last vertex equal in X and Y (and, in 3D, in Z) mark a closed ring
            // stored with a repeated end, so the last vertex is left out of the walk below.
            if (Math.Round(Coordinates[0], DecimalPrecision) == Math.Round(Coordinates[Coordinates.Length - iInterval], DecimalPrecision) && Math.Round(Coordinates[1], DecimalPrecision) == Math.Round(Coordinates[Coordinates.Length - iInterval + 1], DecimalPrecision))
            {
                NoOfElements = Coordinates.Length - iInterval;
                if (Is3D)
                    if (Math.Round(Coordinates[2], DecimalPrecision) == Math.Round(Coordinates[Coordinates.Length - 1], DecimalPrecision))
                        NoOfElements = Coordinates.Length - iInterval;
                    else
                        NoOfElements = Coordinates.Length;
            }


            if (Coordinates.Length > 0 && Coordinates.Length < iInterval + 1)
            {
                CleanStrs.Add(Coordinates[0]);
                CleanStrs.Add(Coordinates[1]);
                if (Is3D)
                    CleanStrs.Add(Coordinates[2]);
                Coordinates = CleanStrs.ToArray();
            }
            // Applies the same consecutive rule as RemovingDuplicatePoints over the first
            // NoOfElements values.
            for (int i = 0; i < NoOfElements / iInterval - 1; i++)
            {
                FstPt[0] = Coordinates[i * iInterval];
                FstPt[1] = Coordinates[i * iInterval + 1];
                FstPt[2] = Is3D ? Coordinates[i * iInterval + 2] : 0;
                FstPt1[0] = Coordinates[(i + 1) * iInterval];
                FstPt1[1] = Coordinates[(i + 1) * iInterval + 1];
                FstPt1[2] = Is3D ? Coordinates[(i + 1) * iInterval + 2] : 0;
                if (i == 0)
                {
                    CleanStrs.Add(FstPt[0]);
                    CleanStrs.Add(FstPt[1]);

                    if (Is3D)
                        CleanStrs.Add(FstPt[2]);
                    CleanBulge.Add(Bulge[0]);
                }
                if (Math.Round(MathFunctions.GetDistTwoPts2D(FstPt, FstPt1), DecimalPrecision) == 0)
                {
                }
                else
                {
                    CleanStrs.Add(FstPt1[0]);
                    CleanStrs.Add(FstPt1[1]);
                    if (Is3D)
                        CleanStrs.Add(FstPt1[2]);
                    // The bulge kept is that of the vertex kept, so a dropped duplicate's bulge
                    // goes with it. Example: [0,0, 5,0, 5,0, 0,5, 0,0] gives [0,0, 5,0, 0,5].
                    CleanBulge.Add(Bulge[i + 1]);
                }

            }
            Coordinates = CleanStrs.ToArray();
            Bulge = CleanBulge.ToArray();

        }


        /*
           Returns the Coordinates of Innerside(offset side) of a 2D Closed Polyline 
         Input Parameters:
         Cords: Coordinates of the Polyline whose Inner Side is to be Found
         dBulge: Bulge factors of the vertices
         Offset: It tells about the PendicularDiatance of Innerline From the Source Line
         */
        public static void Offset2DPolyline(ref double[] Cords, ref double[] dBulge, double Offset)
        {
            // Normalizes the ring to counterclockwise order without repeated vertices, then moves
            // each vertex along the bisector of its two edges so that both adjacent edges shift by
            // Offset.
            PolyLineToCounterClockWise(ref Cords, ref dBulge);
            RemovingDuplicateVrtex(ref Cords, ref dBulge, false, 6);
            
            List<double> TmpCoords = new List<double>();
            List<double> TmpBulge = new List<double>();

            double[] _Point1 = new double[2];
            double[] _Point2 = new double[2];
            double[] _Point0 = new double[2];

            // The ring is treated as closed: the first vertex's previous point is the last vertex,
            // and the last vertex's next point is the first.
            for (int j = 0; j < Cords.Length - 1; j = j + 2)
            {
                if (j == 0)
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[j + 2]; _Point2[1] = Cords[j + 3];

                    _Point0[0] = Cords[Cords.Length - 2]; _Point0[1] = Cords[Cords.Length - 1];

                }
                else if (j == Cords.Length - 2)
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[0]; _Point2[1] = Cords[1];

                    _Point0[0] = Cords[j - 2]; _Point0[1] = Cords[j - 1];

                }
                else
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[j + 2]; _Point2[1] = Cords[j + 3];

                    _Point0[0] = Cords[j - 2]; _Point0[1] = Cords[j - 1];
                }

                double Angle1 = TerrainLib.MathFunctions.GetSlopeOfLine2D(_Point0, _Point1);
                double Angle;
                double Angle2 = TerrainLib.MathFunctions.GetSlopeOfLine2D(_Point1, _Point2);
                // Mapping 0 to 360 keeps the turn from a 270-degree incoming edge to a 0-degree
                // outgoing edge at +90 rather than −270.
                if (Angle2 == 0)
                    Angle2 = 360;
                Angle = (Angle2 - Angle1) * Math.PI / 180;
                Angle = Angle / 2;
                double RadiusPpAngle = 0;

                double PpDistFromVertex = 0;
                // Angle is half the turn at the vertex. Dividing by its cosine gives the distance
                // along the bisector that keeps each adjacent edge Offset away. Example: a square
                // corner turns 90 degrees, so half is 45 and Offset 1 gives 1.414.
                PpDistFromVertex = Offset / Math.Cos(Angle);
                // The bisector direction is the incoming direction plus 90 degrees plus half the
                // turn, and the vertex moves opposite to it. Example: vertex (10,0) of a
                // counterclockwise 10×10 square from (0,0) with Offset 1 gives 135 degrees, so the
                // new point is (11,−1).
                RadiusPpAngle = Angle + ((Angle1 * Math.PI) / 180) + ((90 * Math.PI) / 180);
                double x = 0;
                double y = 0;
                x = _Point1[0] - (PpDistFromVertex * Math.Cos(RadiusPpAngle));
                y = _Point1[1] - (PpDistFromVertex * Math.Sin(RadiusPpAngle));
                TmpCoords.Add((x));
                TmpCoords.Add((y));
            }
            Cords = TmpCoords.ToArray();
            dBulge = TmpBulge.ToArray();
        }
        /*
           Returns the Coordinates of Innerside(offset side) of a 2D Closed Polyline 
         Input Parameters:
         Cords: Coordinates of the Polyline whose Inner Side is to be Found
         Offset: It tells about the PendicularDiatance of Innerline From the Source Line
         */
        public static double[] Offset2DPolyline(double[] Cords, double Offset)
        {
            // A zero bulge array sized to the vertex count lets the shared helpers run. Cords and
            // _Bulge are reassigned to new arrays, so the caller's array is not modified.
            double[] _Bulge = new double[Cords.Length / 2];
            PolyLineToCounterClockWise(ref Cords, ref _Bulge);
            RemovingDuplicateVrtex(ref Cords, ref _Bulge, false, 6);

            List<double> TmpCoords = new List<double>();

            double[] _Point1 = new double[2];
            double[] _Point2 = new double[2];
            double[] _Point0 = new double[2];

            for (int j = 0; j < Cords.Length - 1; j = j + 2)
            {
                if (j == 0)
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[j + 2]; _Point2[1] = Cords[j + 3];

                    _Point0[0] = Cords[Cords.Length - 2]; _Point0[1] = Cords[Cords.Length - 1];

                }
                else if (j == Cords.Length - 2)
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[0]; _Point2[1] = Cords[1];

                    _Point0[0] = Cords[j - 2]; _Point0[1] = Cords[j - 1];

                }
                else
                {
                    _Point1[0] = Cords[j]; _Point1[1] = Cords[j + 1];
                    _Point2[0] = Cords[j + 2]; _Point2[1] = Cords[j + 3];

                    _Point0[0] = Cords[j - 2]; _Point0[1] = Cords[j - 1];
                }

                // Same per-vertex placement as the ref overload, returning only the new
                // coordinates.
                double Angle1 = TerrainLib.MathFunctions.GetSlopeOfLine2D(_Point0, _Point1);
                double Angle;
                double Angle2 = TerrainLib.MathFunctions.GetSlopeOfLine2D(_Point1, _Point2);
                if (Angle2 == 0)
                    Angle2 = 360;
                Angle = (Angle2 - Angle1) * Math.PI / 180;
                Angle = Angle / 2;
                double RadiusPpAngle = 0;

                double PpDistFromVertex = 0;
                PpDistFromVertex = Offset / Math.Cos(Angle);
                RadiusPpAngle = Angle + ((Angle1 * Math.PI) / 180) + ((90 * Math.PI) / 180);
                double x = 0;
                double y = 0;
                x = _Point1[0] - (PpDistFromVertex * Math.Cos(RadiusPpAngle));
                y = _Point1[1] - (PpDistFromVertex * Math.Sin(RadiusPpAngle));
                TmpCoords.Add((x));
                TmpCoords.Add((y));
            }
            return TmpCoords.ToArray();
        }

        /*
           Returns 3D Coordinates from 2d Coordinates and Z Value
         */
        public static double[] Convert2Dto3DCoordinates(double[] Coordinates, double Elevation)
        {
            // Appends Elevation to each X,Y pair; an odd trailing value is dropped. Example: [1,2,
            // 3,4] with 5 gives [1,2,5, 3,4,5].
            List<double> tpPts = new List<double>();
            for (int i = 0; i < Coordinates.Length - 1; i += 2)
            {
                tpPts.Add(Coordinates[i]);
                tpPts.Add(Coordinates[i + 1]);
                tpPts.Add(Elevation);
            }
            return tpPts.ToArray();
        }

        /*
           Returns 3D Coordinates from 2d Coordinates and Z Value
         */
        public static List<double> Convert2Dto3DCoordinates(List<double> Coordinates, double Elevation)
        {
            // List form of the conversion above, with the same handling of an odd trailing value.
            List<double> tpPts = new List<double>();
            for (int i = 0; i < Coordinates.Count - 1; i += 2)
            {
                tpPts.Add(Coordinates[i]);
                tpPts.Add(Coordinates[i + 1]);
                tpPts.Add(Elevation);
            }
            return tpPts;
        }
    }
}
