using System;
using System.Collections.Generic;
using System.Linq;

namespace AECMathLib
{
    public static class MathFunctions
    {
        /// <summary>
        /// Gives mid point of two points in 2D.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Mid Point of two points.Point returned as an array like { p1x,y1z }.</returns>
        /// 
        public static double[] GetMidPoint2D(double[] p1, double[] p2)
        {

            // Take the average of the two points.
            double[] mp = new double[2];

            try
            {
                mp[0] = (p1[0] + p2[0]) / 2.0;
                mp[1] = (p1[1] + p2[1]) / 2.0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return mp;
        }
        /// <summary>
        /// Gives distance between two points in 2D.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Distance between two points</returns>
        public static double GetDistTwoPts2D(double[] p1, double[] p2)
        {
            // calculate the distance between the two points
            double dist = 0.0;

            try
            {
                dist = Math.Sqrt(Math.Pow((p1[0] - p2[0]), 2.0) + Math.Pow((p1[1] - p2[1]), 2.0));

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dist;
        }

        /// <summary>
        /// Gives the ratio in which a point divides aline between P1 and P2.
        /// </summary>
        /// <param name="P1">First point as an array like { p1x,y1z }.</param>
        /// <param name="P2">Second point as an array like { p2x,y2z }</param>
        /// <param name="Pmn">The intersection point between P1 and P2.</param>
        /// <returns>Ratio in which a point divides aline between P1 and P2.</returns>
        public static double GetRatioOfPointDividing_aLine_2D(double[] P1, double[] P2, double[] Pmn)
        {

            // The projection of P1-Pmn on P1-P2 over the squared length: exact when Pmn lies on
            // the line, whatever its direction.
            double MN_RATIO = ((Pmn[0] - P1[0]) * (P2[0] - P1[0]) + (Pmn[1] - P1[1]) * (P2[1] - P1[1])) / ((P2[0] - P1[0]) * (P2[0] - P1[0]) + (P2[1] - P1[1]) * (P2[1] - P1[1]));
            return MN_RATIO;
        }
        /// <summary>
        /// Gives slope of the line made between two points.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Slope in degrees</returns>
        public static double GetAngleinDegreesOfLine2D(double[] p1, double[] p2)
        {
            double theta = 0.0;

            /// Check if both the points are same or have same x or y value.
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                //check for first quadrant segment
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    theta = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }
                //check for second quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    // In the second and third quadrants atan loses the half turn, so PI is added.
                    // For example, (0,0) to (-1,1) gives 135 degrees.
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

                //check for third quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

                //check for fourth quadrant segment
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    // Adding 2*PI brings atan's negative result into the fourth quadrant. For
                    // example, (0,0) to (1,-1) gives 315 degrees.
                    theta = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

            }
            else
            {
                //if the possible case is an infinite line perpendiculat to x-axis
                if (Math.Round((p1[1] - p2[1]), 4) < 0)
                {
                    theta = Math.PI / 2;
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }


                //if the possible case is an infinite line perpendiculat to x-axis
                else if (Math.Round((p1[1] - p2[1]), 4) > 0)
                {
                    theta = (3 * Math.PI) / 2;
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
                {
                    theta = Math.PI;
                    theta = 180;

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
                {
                    theta = 0;
                    theta = 0;

                }
                //if the two points are equal
                else
                {
                }
            }

            return theta;

        }

        /// <summary>
        /// Gives slope of the line made between two points.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Slope in radians</returns>
        public static double GetAngleinRadiansOfLine2D(double[] p1, double[] p2)
        {
            double theta = 0.0;

            /// Check if both the points are same or have same x or y value.
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                //check for first quadrant segment
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    theta = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));

                }
                //check for second quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));

                }

                //check for third quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));

                }

                //check for fourth quadrant segment
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    theta = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));

                }

            }
            else
            {
                //if the possible case is an infinite line perpendiculat to x-axis
                if (Math.Round((p1[1] - p2[1]), 4) < 0)
                {
                    theta = Math.PI / 2;

                }


                //if the possible case is an infinite line perpendiculat to x-axis
                else if (Math.Round((p1[1] - p2[1]), 4) > 0)
                {
                    theta = (3 * Math.PI) / 2;

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
                {
                    theta = Math.PI;

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
                {
                    theta = 0;

                }
                //if the two points are equal
                else
                {

                    throw new Exception("Same Point or undefined");
                }
            }

            return theta;

        }

        /// <summary>
        /// Gives the coefficients of the line equation ax + by + c = 0 through two points.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Coefficients as an array like { a,b,c }</returns>
        public static double[] GetEquationOfLineAXBYC2D(double[] p1, double[] p2)
        {
            double[] Abc = new double[3];

            Abc[0] = p1[1] - p2[1];//a
            Abc[1] = p2[0] - p1[0];//b
            Abc[2] = p1[0] * p2[1] - p2[0] * p1[1] ; //c

            return Abc;

        }
        /// <summary>
        /// Gives intersection Point of Two straight lines in 2d space.
        /// </summary>
        /// /// <param name="p1">First starting point as an array like { p1x,y1z }.</param>
        /// <param name="p2">First ending point as an array like { p2x,y2z }.</param>
        /// <param name="p3">Second starting point as an array like { p3x,y3z }.</param>
        /// <param name="p4">Second ending point as an array like { p4x,y4z }.</param>
        /// <param name="Extend">If lines should be extended then true otherwise false</param>
        /// <returns>x and y coordinates of the intersection point.</returns>
        public static double[] GetIntersectPointTwoLines2D(double[] p1, double[] p2, double[] p3, double[] p4, bool Extend)
        {
            // Set up variables
            double xi, eta, gamma, kappa;
            double ua = 0;
            // The result has the same length as p1. When p1 has a third value, it is interpolated
            // with the same eta, so the result lies on the 3D line p1-p2.
            double[] resPoint = new double[p1.Length];
            try
            {
                // Calculate the denominator and make sure it is not zero

                double denominator = (p2[0] - p1[0]) * (p4[1] - p3[1]) - (p2[1] - p1[1]) * (p4[0] - p3[0]);
                if (denominator == 0)
                {
                    resPoint = null;
                }
                else
                {
                    // Do the calculations

                    xi = ((p1[1] - p3[1]) * (p4[0] - p3[0])) - ((p1[0] - p3[0]) * (p4[1] - p3[1]));

                    eta = xi / denominator;

                    gamma = ((p1[1] - p3[1]) * (p2[0] - p1[0])) - ((p1[0] - p3[0]) * (p2[1] - p1[1]));

                    kappa = gamma / denominator;

                    // Check if intersection point is within range

                    if ((eta < 0 || eta > 1) || (kappa < 0 || kappa > 1))
                    {
                        if (Extend)
                        {
                            resPoint[0] = p1[0] + (eta * (p2[0] - p1[0]));
                            resPoint[1] = p1[1] + (eta * (p2[1] - p1[1]));

                            if (p1.Length > 2)
                            {
                                resPoint[2] = p1[2] + (eta * (p2[2] - p1[2]));
                            }

                        }
                        else
                            resPoint = null;
                    }
                    else
                    {
                        resPoint[0] = p1[0] + (eta * (p2[0] - p1[0]));
                        resPoint[1] = p1[1] + (eta * (p2[1] - p1[1]));

                        if (p1.Length > 2)
                        {
                            resPoint[2] = p1[2] + (eta * (p2[2] - p1[2]));
                        }
                    }
                }
            }
            catch
            {
                resPoint = null;
            }
            // Return the point of intersection
            return resPoint;
        }
        /// <summary>
        /// Gives slope of the line made between two points.
        /// </summary>
        /// <param name="p1">First point as an array like { p1x,y1z }.</param>
        /// <param name="p2">Second point as an array like { p2x,y2z }.</param>
        /// <returns>Slope in degrees</returns>
        public static double GetSlopeOfLine2D(double[] p1, double[] p2)
        {
            double theta = 0.0;

            /// Check if both the points are same or have same x or y value.
            if (Math.Round((p1[0] - p2[0]), 4) != 0 && Math.Round((p1[1] - p2[1]), 4) != 0)
            {
                //check for first quadrant segment
                if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) > 0)
                {
                    theta = Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }
                //check for second quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) > 0)
                {
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

                //check for third quadrant segment
                else if ((p2[0] - p1[0]) < 0 && (p2[1] - p1[1]) < 0)
                {
                    theta = Math.PI + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

                //check for fourth quadrant segment
                else if ((p2[0] - p1[0]) > 0 && (p2[1] - p1[1]) < 0)
                {
                    theta = (2 * Math.PI) + Math.Atan((p2[1] - p1[1]) / (p2[0] - p1[0]));
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }

            }
            else
            {
                //if the possible case is an infinite line perpendiculat to x-axis
                if (Math.Round((p1[1] - p2[1]), 4) < 0)
                {
                    theta = Math.PI / 2;
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }


                //if the possible case is an infinite line perpendiculat to x-axis
                else if (Math.Round((p1[1] - p2[1]), 4) > 0)
                {
                    theta = (3 * Math.PI) / 2;
                    theta = (theta * 180 / Math.PI);//Convert to Degrees

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) > 0)
                {
                    theta = Math.PI;
                    theta = 180;

                }
                //if the line is perpendicular to y-axis
                else if (Math.Round((p1[1] - p2[1]), 4) == 0 && Math.Round((p1[0] - p2[0]), 4) < 0)
                {
                    theta = 0;
                    theta = 0;

                }
                //if the two points are equal
                else
                {
                }
            }

            return theta;

        }
        /// <summary>
        /// Gives the point dividing the line between two points in 2d space.
        /// </summary>
        /// /// <param name="p1">starting point as an array.</param>
        /// /// <param name="p2">ending point as an array.</param>
        /// <returns>Point that divides the given two points in the ratio.</returns>
        public static double[] GetPointDividing_aLine_in_MN_Ratio2D(double[] p1, double[] p2)
        {
            // With the ratio fixed at 0, the result is always a copy of p1's x and y.
            double MN_ratio = 0;
            double MN_Ratio_3 = 1 - MN_ratio;
            double[] dividedPoint = new double[2];
            // Calculate the dividing point
            dividedPoint[0] = (MN_ratio * p2[0] + MN_Ratio_3 * p1[0]) / (MN_ratio + MN_Ratio_3);
            dividedPoint[1] = (MN_ratio * p2[1] + MN_Ratio_3 * p1[1]) / (MN_ratio + MN_Ratio_3);
            return dividedPoint;

        }

        /// <summary>
        /// Gives area between three points in 2D space.
        /// </summary>
        /// /// <param name="Vertex1">first vertex point.</param>
        /// /// <param name="Vertex2">second vertex point.</param>
        /// /// <param name="Vertex3">third vertex point.</param>
        /// <returns>area between three points.</returns>
        public static double GetAreaofTriangle(double[] Vertex1, double[] Vertex2, double[] Vertex3)
        {
            // This is half the absolute cross-product area using only x and y, so any z value is
            // ignored.
            return (0.5f * Math.Abs(Vertex1[0] * (Vertex2[1] - Vertex3[1]) + Vertex2[0] * (Vertex3[1] - Vertex1[1]) + Vertex3[0] * (Vertex1[1] - Vertex2[1])));
        }

        /// <summary>
        /// Gives coordinates of the mirror Point of the source Point.with respect to the giver line.
        /// </summary>
        /// /// <param name="StartPoint">starting point as an array like { p1x,y1z }.</param>
        /// /// <param name="EndPoint">ending Point as an array like { p!x,y!z }.</param>
        /// /// <param name="SourcePoint">Source point as an array like { p1x,y1z }.</param>
        /// <returns>coordinates of the mirror Point of the source Point.</returns>
        public static double[] GetMirrorPointWithRespecttoLine(double[] StartPoint, double[] EndPoint, double[] SourcePoint)
        {
            double[] EndPoint1 = new double[3];
            double theta = 0;
            EndPoint1 = GetPerpendicularPointOnLine(StartPoint, EndPoint, SourcePoint);
            double dist = MathFunctions.GetDistTwoPts2D(SourcePoint, EndPoint1);
            theta = MathFunctions.GetSlopeOfLine2D(SourcePoint, EndPoint1) * Math.PI / 180;
            EndPoint1[0] = SourcePoint[0] + (2 * dist) * Math.Cos(theta);
            EndPoint1[1] = SourcePoint[1] + (2 * dist) * Math.Sin(theta);
            EndPoint1[2] = SourcePoint[2];
            return EndPoint1;
        }

        /// <summary>
        /// Gives coordinates of the perpendicular Point of the Source Point.
        /// </summary>
        /// /// <param name="StartPoint">starting coordinates.</param>
        /// /// <param name="EndPoint">ending coordinates.</param>
        /// /// <param name="SourcePoint">source coordinates.</param>
        /// <returns>coordinates of the foot of the perpendicular from the given point on the given line.</returns>
        public static double[] GetPerpendicularPointOnLine(double[] StartPoint, double[] EndPoint, double[] SourcePoint)
        {
            double[] EndPoint1 = new double[3];
            double slope = 0;
            slope = MathFunctions.GetSlopeOfLine2D(StartPoint, EndPoint) * Math.PI / 180 - Math.PI / 2;

            EndPoint1[0] = SourcePoint[0] + Math.Cos(slope);
            EndPoint1[1] = SourcePoint[1] + Math.Sin(slope);
            EndPoint1[2] = SourcePoint[2];

            double[] int_Point = MathFunctions.GetIntersectPointTwoLines2D(StartPoint, EndPoint, SourcePoint, EndPoint1, true);
            return int_Point;
        }

        /// <summary>
        /// Gives find the distance between two three dimensional points.
        /// </summary>
        /// /// <param name="p1">first coordinate of the p1 given as an array.</param>
        /// /// <param name="p2">first coordinate of the p2 given as an array.</param>
        /// /// <returns>distance between the points</returns>
        public static double GetDistanceBetweenTwo3DPoints(double[] p1, double[] p2)
        {
            return Math.Sqrt(Math.Pow((p1[0] - p2[0]), 2) + Math.Pow((p1[1] - p2[1]), 2) + Math.Pow((p1[2] - p2[2]), 2));

        }
        /// <summary>
        /// Looks for the first triangle that contains cPoint in plan and has all three edges no
        /// longer than ConvexRadius. When one is found, cPoint[2] is overwritten with that
        /// triangle's plane height at cPoint's x and y. When none is found, cPoint is left as it
        /// was and false is returned.
        /// </summary>
        public static bool GetPlaneInnerPoint(ref double[] cPoint, List<AEC.DelaunayTriangulator.Triangle> triangles, double ConvexRadius)
        {
            bool isTrue = false;
            foreach (AEC.DelaunayTriangulator.Triangle triangleObj in triangles)
            {
                double[] Point1 = new double[3] { triangleObj.Vertex1.X, triangleObj.Vertex1.Y, triangleObj.Vertex1.Z };
                double[] Point2 = new double[3] { triangleObj.Vertex2.X, triangleObj.Vertex2.Y, triangleObj.Vertex2.Z };
                double[] Point3 = new double[3] { triangleObj.Vertex3.X, triangleObj.Vertex3.Y, triangleObj.Vertex3.Z };

                // The edge-length limit keeps long thin triangles, such as those on the hull of
                // the triangulation, out of the search. A point that lies only inside such a
                // triangle is treated as not found.
                if ((MathFunctions.GetDistTwoPts2D(Point1, Point2) <= ConvexRadius) && (MathFunctions.GetDistTwoPts2D(Point2, Point3) <= ConvexRadius) && (MathFunctions.GetDistTwoPts2D(Point1, Point3) <= ConvexRadius))
                {
                    // This is an assignment as well as a test, so isTrue always holds the result
                    // for the last triangle tested. That keeps it true when the loop breaks and
                    // false when the loop runs out.
                    if (isTrue = MathFunctions.PointInsideTriangle(Point1, Point2, Point3, cPoint) == true)
                    {

                        double[] parameters = MathFunctions.GetParametersOfPlane3D(Point1, Point2, Point3);
                        // This solves a*x + b*y + c*z + d = 0 for z. A triangle that is vertical
                        // in plan has c = 0, which gives an infinite or NaN height.
                        cPoint[2] = -(parameters[3] + (parameters[0] * cPoint[0]) + (parameters[1] * cPoint[1])) / parameters[2];
                        break;
                    }

                }

            }
            return isTrue;
        }

        /// <summary>
        /// Tests whether P lies inside the triangle by comparing areas. The doubled areas of the
        /// three sub-triangles made with P add up to the doubled area of the whole triangle only
        /// when P is inside or on an edge. Both sides are rounded to 3 decimals, so points just
        /// outside can also pass.
        /// </summary>
        public static bool PointInsideTriangle(double[] p1, double[] p2, double[] p3, double[] P)
        {

            // A is twice the triangle's area, and so are A1, A2 and A3. The factor of 2 cancels
            // out in the comparison. For (0,0), (2,0), (0,2) A is 4, and P = (0.5,0.5) gives
            // sub-areas 1 + 2 + 1 = 4.
            double A = Math.Round(Math.Abs((p1[0] - p2[0]) * (p1[1] - p3[1]) - (p1[1] - p2[1]) * (p1[0] - p3[0])), 3);

            double A1 = Math.Abs((P[0] - p1[0]) * (P[1] - p2[1]) - (P[1] - p1[1]) * (P[0] - p2[0]));
            double A2 = Math.Abs((P[0] - p2[0]) * (P[1] - p3[1]) - (P[1] - p2[1]) * (P[0] - p3[0]));
            double A3 = Math.Abs((P[0] - p3[0]) * (P[1] - p1[1]) - (P[1] - p3[1]) * (P[0] - p1[0]));
            double sum = Math.Round((A1 + A2 + A3), 3);
            if (Math.Round((A1 + A2 + A3), 3) == Math.Round(A, 3))
                return true;
            else return false;
        }

        /// <summary>
        /// Returns { a, b, c, d } for the plane a*x + b*y + c*z + d = 0 through the three points.
        /// (a, b, c) is the cross product (p2 - p1) x (p3 - p1). Collinear points give all zeros.
        /// </summary>
        public static double[] GetParametersOfPlane3D(double[] p1, double[] p2, double[] p3)
        {

            double[] parameters = new double[4];
            double x1 = 0, y1 = 0, z1 = 0, x2 = 0, y2 = 0, z2 = 0, x3 = 0, y3 = 0, z3 = 0;
            x1 = p1[0];
            y1 = p1[1];
            z1 = p1[2];
            x2 = p2[0];
            y2 = p2[1];
            z2 = p2[2];
            x3 = p3[0];
            y3 = p3[1];
            z3 = p3[2];
            parameters[0] = (y2 * z3 - y2 * z1 - y1 * z3 - y3 * z2 + y1 * z2 + y3 * z1);
            parameters[1] = (z2 * x3 - z2 * x1 - z1 * x3 - z3 * x2 + z1 * x2 + z3 * x1);
            parameters[2] = (x2 * y3 - x2 * y1 - x1 * y3 - x3 * y2 + x1 * y2 + x3 * y1);
            // This is -(a*x1 + b*y1 + c*z1) written out in full, so p1 satisfies the plane
            // equation.
            parameters[3] = (-x1 * y2 * z3 + x1 * y2 * z1 + x1 * y1 * z3 + x1 * y3 * z2 - x1 * y1 * z2 - x1 * y3 * z1 - y1 * z2 * x3 + y1 * z2 * x1 + y1 * z1 * x3 + y1 * z3 * x2 - y1 * z1 * x2 - y1 * z3 * x1 - z1 * x2 * y3 + z1 * x2 * y1 + z1 * x1 * y3 + z1 * x3 * y2 - z1 * x1 * y2 - z1 * x3 * y1);

            return parameters;
        }

        /// <summary>
        /// Returns p1 + Fraction * (p2 - p1). m + n is always 1, so the division does not change
        /// the result. For example, Fraction 0.25 between z = 0 and z = 8 gives z = 2.
        /// </summary>
        public static double[] GetPointDividing_TwoPoints_in_MN_Ratio3D(double[] p1, double[] p2, double Fraction)
        {
            double m = 0;
            double n = 0;
            m = Fraction;
            n = 1 - m;
            double[] dividedPoint = new double[3];
            // Calculate the dividing point
            dividedPoint[0] = (m * p2[0] + n * p1[0]) / (m + n);
            dividedPoint[1] = (m * p2[1] + n * p1[1]) / (m + n);
            dividedPoint[2] = (m * p2[2] + n * p1[2]) / (m + n);
            return dividedPoint;

        }
        /// <summary>
        /// Finds a point on segment Point1-Point2 from IntPoint by testing the X, then Y, then Z
        /// coordinate. The first coordinate that lies strictly between the two end values, rounded
        /// to 4 decimals, is used.
        /// </summary>
        public static double[] GetInterSected3DPoint(double[] Point1, double[] Point2, double[] IntPoint)
        {
            double Fraction = 0;
            double[] dividedPoint = null;

            if ((Math.Round(IntPoint[0], 4) - Math.Round(Point1[0], 4) != 0) && (((Math.Round(Point1[0], 4) < Math.Round(IntPoint[0], 4)) && (Math.Round(IntPoint[0], 4) < Math.Round(Point2[0], 4))) || ((Math.Round(Point2[0], 4) < Math.Round(IntPoint[0], 4)) && (Math.Round(IntPoint[0], 4) < Math.Round(Point1[0], 4)))))
            {
                if ((Math.Round(Point1[0], 4) < Math.Round(IntPoint[0], 4)) && (Math.Round(IntPoint[0], 4) < Math.Round(Point2[0], 4)))
                {

                    // This is the distance from the far end in proportion to the whole span,
                    // measured from Point2. For X from 0 to 10 with IntPoint at 3, Fraction is
                    // 0.7, and the divide from Point2 toward Point1 lands at x = 3.
                    Fraction = (Math.Round(Point2[0], 4) - Math.Round(IntPoint[0], 4)) / (Math.Round(Point2[0], 4) - Math.Round(Point1[0], 4));
                    dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, Fraction);
                }
                else
                {
                    Fraction = (Math.Round(Point1[0], 4) - Math.Round(IntPoint[0], 4)) / (Math.Round(Point1[0], 4) - Math.Round(Point2[0], 4));
                    dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, Fraction);
                }
            }
            else if ((Math.Round(IntPoint[1], 4) - Math.Round(Point1[1], 4) != 0) && (((Math.Round(Point1[1], 4) < IntPoint[1]) && (Math.Round(IntPoint[1], 4) < Math.Round(Point2[1], 4))) || ((Math.Round(Point2[1], 4) < Math.Round(IntPoint[1], 4)) && (Math.Round(IntPoint[1], 4) < Math.Round(Point1[1], 4)))))
            {
                if ((Math.Round(Point1[1], 4) < Math.Round(IntPoint[1], 4)) && (Math.Round(IntPoint[1], 4) < Math.Round(Point2[1], 4)))
                {
                    Fraction = (Math.Round(Point2[1], 4) - Math.Round(IntPoint[1], 4)) / (Math.Round(Point2[1], 4) - Math.Round(Point1[1], 4));
                    dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, Fraction);
                }
                else
                {
                    Fraction = (Math.Round(Point1[1], 4) - Math.Round(IntPoint[1], 4)) / (Math.Round(Point1[1], 4) - Math.Round(Point2[1], 4));
                    dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, Fraction);
                }
            }
            else if ((Math.Round(IntPoint[2], 4) - Math.Round(Point1[2], 4) != 0) && (((Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4)) && (Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4))) || ((Math.Round(Point2[2], 4) < Math.Round(IntPoint[2], 4)) && (Math.Round(IntPoint[2], 4) < Math.Round(Point1[2], 4)))))
            {
                if ((Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4)) && (Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4)) || ((Math.Round(Point2[2], 4) < Math.Round(IntPoint[2], 4)) && (Math.Round(IntPoint[2], 4) < Math.Round(Point1[2], 4))))
                {
                    if ((Math.Round(Point1[2], 4) < Math.Round(IntPoint[2], 4)) && (Math.Round(IntPoint[2], 4) < Math.Round(Point2[2], 4)))
                    {
                        Fraction = (Math.Round(Point2[2], 4) - Math.Round(IntPoint[2], 4)) / (Math.Round(Point2[2], 4) - Math.Round(Point1[2], 4));
                        dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, Fraction);
                    }
                    else
                    {
                        Fraction = (Math.Round(Point1[2], 4) - Math.Round(IntPoint[2], 4)) / (Math.Round(Point1[2], 4) - Math.Round(Point2[2], 4));
                        dividedPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, Fraction);
                    }
                }

            }
            else
                dividedPoint = IntPoint;
            return dividedPoint;
        }

        /// <summary>
        /// Intersects two 3D segments by projecting them onto the XZ plane and the YZ plane. The
        /// height of the crossing is taken from XZ when that projection intersects, otherwise from
        /// YZ. That height is then located on segment Point3-Point4 by linear interpolation in Z.
        /// </summary>
        public static double[] GetInterSectedPointinXYZPlane(double[] Point1, double[] Point2, double[] Point3, double[] Point4)
        {
            double[] Point1XZ = new double[3], Point2XZ = new double[3], Point3XZ = new double[3], Point4XZ = new double[3];
            double[] IntXZ = null, IntXZ1 = null, IntYZ = null, ResPoint = new double[3];
            Point1XZ[0] = Point1[0]; Point1XZ[1] = Point1[2];
            Point2XZ[0] = Point2[0]; Point2XZ[1] = Point2[2];
            Point3XZ[0] = Point3[0]; Point3XZ[1] = Point3[2];
            Point4XZ[0] = Point4[0]; Point4XZ[1] = Point4[2];
            // With Extend false, the 2D intersection returns null unless the crossing lies inside
            // both projected segments.
            IntXZ1 = MathFunctions.GetIntersectPointTwoLines2D(Point1XZ, Point2XZ, Point3XZ, Point4XZ, false);

            double[] Point1YZ = new double[3], Point2YZ = new double[3], Point3YZ = new double[3], Point4YZ = new double[3];
            Point1YZ[0] = Point1[1]; Point1YZ[1] = Point1[2];
            Point2YZ[0] = Point2[1]; Point2YZ[1] = Point2[2];
            Point3YZ[0] = Point3[1]; Point3YZ[1] = Point3[2];
            Point4YZ[0] = Point4[1]; Point4YZ[1] = Point4[2];
            IntYZ = MathFunctions.GetIntersectPointTwoLines2D(Point1YZ, Point2YZ, Point3YZ, Point4YZ, false);


            double Fraction = 0;
            double Int_HValue = 0;
            if (IntXZ1 != null || IntYZ != null)
            {
                if (IntXZ1 != null)
                    Int_HValue= IntXZ1[1];
                else
                    Int_HValue = IntYZ[1];
                if ((Math.Round(Point3[2], 4) < Math.Round(Int_HValue, 4)) && (Math.Round(Int_HValue, 4) < Math.Round(Point4[2], 4)))
                {
                    // This sets the proportion along Point4-Point3 at which Z equals Int_HValue.
                    // For Z from 10 down to 4 and a height of 7, Fraction is 0.5. Equal Z at both
                    // ends makes the denominator zero.
                    Fraction = (Math.Round(Point4[2], 4) - Math.Round(Int_HValue, 4)) / (Math.Round(Point4[2], 4) - Math.Round(Point3[2], 4));
                    ResPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point4, Point3, Fraction);
                }
                else
                {
                    Fraction = (Math.Round(Point3[2], 4) - Math.Round(Int_HValue, 4)) / (Math.Round(Point3[2], 4) - Math.Round(Point4[2], 4));
                    ResPoint = GetPointDividing_TwoPoints_in_MN_Ratio3D(Point3, Point4, Fraction);
                }
            }
            else
            {
                ResPoint = null;
            }



            return ResPoint;
        }

        /// <summary>
        /// Coordinates holds x,y pairs in order around the polygon. The shoelace sum wraps the last
        /// vertex back to the first, and the absolute value makes the winding direction irrelevant.
        /// For the square (0,0), (2,0), (2,2), (0,2) the result is 4.
        /// </summary>
        public static double GetAreaOfPolygon2D(double[] Coordinates)
        {
            double Area = 0;
            double Sum = 0;
            // An odd-length array leaves its last value unused.
            for (int i = 0; i < Coordinates.Length - 1; i+=2)
            {
                if (i != Coordinates.Length - 2)
                    Sum = Sum + (Coordinates[i] * Coordinates[i + 3] - Coordinates[i + 1] * Coordinates[i + 2]);
                else
                    Sum = Sum + (Coordinates[i] * Coordinates[1] - Coordinates[i + 1] * Coordinates[0]);
            }
            Area=Math.Abs(Sum)/2;
            return Area;
        }

        /// <summary>
        /// Computes cut and fill for each triangle of the proposed surface by sampling the existing
        /// surface under its three vertices. A triangle wholly above the existing ground adds to
        /// fill, one wholly below adds to cut, and a mixed triangle is split at the points where
        /// its edges cross the existing surface.
        /// </summary>
        public static void GetVolumebetweenTwoTerrains(ref List<AEC.DelaunayTriangulator.Triangle> ExistingTriangles, ref List<AEC.DelaunayTriangulator.Triangle> NewTriangles, double ScanRadius, out double CutVolume,out double FillVolume)
        {
            double h1 = 0, h2 = 0, h3 = 0;
            double Area = 0;
            double FVal = 0;
            double[] NP1 = new double[3], NP2 = new double[3], NP3 = new double[3];
            double[] TP1 = new double[3], TP2 = new double[3], TP3 = new double[3];
            CutVolume = 0;
            FillVolume = 0;
            foreach (AEC.DelaunayTriangulator.Triangle t in NewTriangles)
            {
                // Each TP starts as a copy of its NP vertex and then takes the existing ground
                // height, when one is found. When none is found, TP keeps the proposed height,
                // which counts as a zero difference in the comparisons.
                h1 = 0; h2 = 0; h3 = 0;
                NP1[0] = t.Vertex1.X; NP1[1] = t.Vertex1.Y; NP1[2] = t.Vertex1.Z;
                TP1[0] = NP1[0]; TP1[1] = NP1[1]; TP1[2] = NP1[2];
                if (MathFunctions.GetPlaneInnerPoint(ref TP1, ExistingTriangles, ScanRadius) == true)
                {
                    h1 = Math.Round((TP1[2] - NP1[2]), 3);

                }

                NP2[0] = t.Vertex2.X; NP2[1] = t.Vertex2.Y; NP2[2] = t.Vertex2.Z;
                TP2[0] = NP2[0]; TP2[1] = NP2[1]; TP2[2] = NP2[2];
                if (MathFunctions.GetPlaneInnerPoint(ref TP2, ExistingTriangles, ScanRadius) == true)
                {
                    h2 = Math.Round((TP2[2] - NP2[2]), 3);

                }

                NP3[0] = t.Vertex3.X; NP3[1] = t.Vertex3.Y; NP3[2] = t.Vertex3.Z;
                TP3[0] = NP3[0]; TP3[1] = NP3[1]; TP3[2] = NP3[2];
                if (MathFunctions.GetPlaneInnerPoint(ref TP3, ExistingTriangles, ScanRadius) == true)
                {
                    h3 = Math.Round((TP3[2] - NP3[2]), 3);

                }

                Area = Math.Round(MathFunctions.GetAreaofTriangle(NP1, NP2, NP3), 3);

                // Every vertex lies on or above the existing ground, so the triangle is fill. The
                // prism volume is the plan area times the mean height. The sign is flipped because
                // h is negative here. For example, an area of 6 with h = -1, -2 and -3 gives 12.
                if (Math.Round(NP1[2], 3) >= Math.Round(TP1[2], 3) && Math.Round(NP2[2], 3) >= Math.Round(TP2[2], 3) && Math.Round(NP3[2], 3) >= Math.Round(TP3[2], 3))
                {
                    FVal = Area * -1 * (h1 + h2 + h3) / 3;
                    // The text test skips NaN results, for example from a degenerate plane at an
                    // earlier step. On some cultures NaN may not print as "NaN".
                    if (FVal.ToString() != "NaN")
                        FillVolume = FillVolume + Math.Round(FVal, 3);
                }
                else if (Math.Round(NP1[2], 3) <= Math.Round(TP1[2], 3) && Math.Round(NP2[2], 3) <= Math.Round(TP2[2], 3) && Math.Round(NP3[2], 3) <= Math.Round(TP3[2], 3))
                {
                    FVal = Area * (h1 + h2 + h3) / 3;
                    if (FVal.ToString() != "NaN")
                        CutVolume = CutVolume + Math.Round(FVal, 3);
                }
                else
                {

                    //inbetween two points are inside
                    double[] ComPoint1 = MathFunctions.GetInterSectedPointinXYZPlane(NP1, NP2, TP1, TP2);
                    double[] ComPoint2 = MathFunctions.GetInterSectedPointinXYZPlane(NP2, NP3, TP2, TP3);
                    double[] ComPoint3 = MathFunctions.GetInterSectedPointinXYZPlane(NP3, NP1, TP3, TP1);

                    //Cut Volume or Fill Volume is calculated for one pair of intersection points. A vertex
                    //on the ground is a crossing of both its edges, so it is never taken as the corner.

                    if (ComPoint1 != null && ComPoint2 != null && Math.Round(NP2[2], 3) != Math.Round(TP2[2], 3))
                    {
                        // The corner piece is treated as a pyramid with a single height at its
                        // apex, using Area * h / 3. The crossing points have a height difference
                        // of 0.
                        Area = Math.Round(MathFunctions.GetAreaofTriangle(ComPoint1, TP2, ComPoint2), 3);
                        h1 = 0; h2 = 0;
                        // This is an unsigned 3D distance. NP and TP share x and y, so it equals
                        // the absolute height difference.
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(NP2, TP2), 3);


                        if (NP2[2] >= TP2[2])
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }
                        else if (NP2[2] <= TP2[2])
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);

                        }

                        // The rest of the triangle is a quadrilateral in plan, through the two far
                        // vertices and the two crossing points. Its volume is the area times the
                        // mean of its four corner heights. Two of those corners are crossing
                        // points with zero height, so only two heights are added before dividing
                        // by 4.
                        double[] Coordinates = new double[8];
                        Coordinates[0] = TP1[0]; Coordinates[1] = TP1[1];
                        Coordinates[2] = ComPoint1[0]; Coordinates[3] = ComPoint1[1];
                        Coordinates[4] = ComPoint2[0]; Coordinates[5] = ComPoint2[1];
                        Coordinates[6] = TP3[0]; Coordinates[7] = TP3[1];
                        Area = Math.Round(MathFunctions.GetAreaOfPolygon2D(Coordinates), 3);
                        h1 = 0;
                        h2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP1, NP1), 3);
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP3, NP3), 3);
                        // The quadrilateral lies on the opposite side from the corner vertex, so
                        // its volume goes to the other total.
                        if (Math.Round(NP2[2],3) >= Math.Round(TP2[2],3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 4;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);
                        }
                        else if (Math.Round(NP2[2], 3) <= Math.Round(TP2[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 4;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }

                    }
                    else if (ComPoint2 != null && ComPoint3 != null)
                    {
                        Area = Math.Round(MathFunctions.GetAreaofTriangle(ComPoint3, TP3, ComPoint2), 3);
                        h1 = 0; h2 = 0;
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(NP3, TP3), 3);
                        if (Math.Round(NP3[2], 3) >= Math.Round(TP3[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }
                        else if (Math.Round(NP3[2], 3) <= Math.Round(TP3[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);

                        }

                        double[] Coordinates = new double[8];
                        Coordinates[0] = TP1[0]; Coordinates[1] = TP1[1];
                        Coordinates[2] = ComPoint3[0]; Coordinates[3] = ComPoint3[1];
                        Coordinates[4] = ComPoint2[0]; Coordinates[5] = ComPoint2[1];
                        Coordinates[6] = TP2[0]; Coordinates[7] = TP2[1];
                        Area = Math.Round(MathFunctions.GetAreaOfPolygon2D(Coordinates), 3);
                        h1 = 0;
                        h2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP1, NP1), 3);
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP2, NP2), 3);
                        if (Math.Round(NP3[2], 3) >= Math.Round(TP3[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 4;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);
                        }
                        else if (Math.Round(NP3[2], 3) <= Math.Round(TP3[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 4;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }

                    }
                    else if (ComPoint1 != null && ComPoint3 != null)
                    {
                        Area = Math.Round(MathFunctions.GetAreaofTriangle(ComPoint3, TP1, ComPoint1), 3);
                        h1 = 0; h2 = 0;
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(NP1, TP1), 3);
                        if (Math.Round(NP1[2], 3) >= Math.Round(TP1[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }
                        else if (Math.Round(NP1[2], 3) <= Math.Round(TP1[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 3;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);

                        }

                        double[] Coordinates = new double[8];
                        Coordinates[0] = TP2[0]; Coordinates[1] = TP2[1];
                        Coordinates[2] = ComPoint1[0]; Coordinates[3] = ComPoint1[1];
                        Coordinates[4] = ComPoint3[0]; Coordinates[5] = ComPoint3[1];
                        Coordinates[6] = TP3[0]; Coordinates[7] = TP3[1];
                        Area = Math.Round(MathFunctions.GetAreaOfPolygon2D(Coordinates), 3);
                        h1 = 0;
                        h2 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP2, NP2), 3);
                        h3 = Math.Round(MathFunctions.GetDistanceBetweenTwo3DPoints(TP3, NP3), 3);
                        if (Math.Round(NP1[2], 3) >= Math.Round(TP1[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3) / 4;
                            if (FVal.ToString() != "NaN")
                                CutVolume = CutVolume + Math.Round(FVal, 3);
                        }
                        else if (Math.Round(NP1[2], 3) <= Math.Round(TP1[2], 3))
                        {
                            FVal = Area * (h1 + h2 + h3)/4;
                            if (FVal.ToString() != "NaN")
                                FillVolume = FillVolume + Math.Round(FVal, 3);
                        }


                    }

                }
            }

        }
    }
}
