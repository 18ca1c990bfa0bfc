using System;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// A line between two points; Length is its length in plan.
    /// </summary>
    public class AECLine
    {
        public Point _Vertex1;
        public Point _Vertex2;

        public AECLine(Point vertex1, Point vertex2)
        {
            _Vertex1 = vertex1;
            _Vertex2 = vertex2;
        }

        public double Length
        {
            get { return Math.Sqrt(Math.Pow(_Vertex2.X - _Vertex1.X, 2) + Math.Pow(_Vertex2.Y - _Vertex1.Y, 2)); }
        }

        /// <summary>
        /// Orders lines from the shortest to the longest.
        /// </summary>
        public static Comparison<AECLine> LengthComparison = delegate (AECLine l1, AECLine l2)
        {
            return l1.Length.CompareTo(l2.Length);
        };
    }
}
