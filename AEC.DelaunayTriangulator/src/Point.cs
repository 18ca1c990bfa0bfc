using System;
using System.Collections.Generic;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// A survey point of the ground model. Two points are equal when X, Y and Z are equal; Desc
    /// takes no part, so List.Contains, Remove and IndexOf find a point made anew from the same
    /// coordinates.
    /// </summary>
    public class Point
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public string Desc { get; set; }

        public Point(double x, double y, double z, string desc)
        {
            X = x;
            Y = y;
            Z = z;
            Desc = desc;
        }

        /// <summary>
        /// Orders points by X + Y.
        /// </summary>
        public static Comparison<Point> XplusYComparison = delegate (Point p1, Point p2)
        {
            return (p1.X + p1.Y).CompareTo(p2.X + p2.Y);
        };

        public override bool Equals(object obj)
        {
            Point p = obj as Point;
            if (p == null) return false;
            return X == p.X && Y == p.Y && Z == p.Z;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        }
    }
}
