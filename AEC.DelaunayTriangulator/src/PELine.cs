using System.Collections.Generic;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// A point of a contour or polyline piece.
    /// </summary>
    public class PEPoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public PEPoint(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    /// <summary>
    /// A 3D line piece: its two ends and, in Coords, every vertex as x, y, z triples. Setting
    /// StartPoint puts the new point before the others and setting EndPoint puts it after them,
    /// so contour pieces chained by their ends keep every vertex.
    /// </summary>
    public class PELine
    {
        private PEPoint startPoint;
        private PEPoint endPoint;

        public List<double> Coords { get; set; }

        public PELine(PEPoint start, PEPoint end)
        {
            startPoint = start;
            endPoint = end;
            Coords = new List<double>();
            Coords.AddRange(new double[] { start.X, start.Y, start.Z, end.X, end.Y, end.Z });
        }

        public PEPoint StartPoint
        {
            get { return startPoint; }
            set
            {
                startPoint = value;
                Coords.InsertRange(0, new double[] { value.X, value.Y, value.Z });
            }
        }

        public PEPoint EndPoint
        {
            get { return endPoint; }
            set
            {
                endPoint = value;
                Coords.AddRange(new double[] { value.X, value.Y, value.Z });
            }
        }

        /// <summary>
        /// Joins other to this line when an end of one lies on an end of the other (same X, Y and
        /// Z). Other's vertices are added in the order that continues this line, the shared
        /// vertex included twice. Returns false, changing nothing, when no ends meet.
        /// </summary>
        public bool Join(PELine other)
        {
            List<double> reversed = new List<double>();
            for (int i = other.Coords.Count - 3; i >= 0; i -= 3)
                reversed.AddRange(other.Coords.GetRange(i, 3));

            if (Meet(endPoint, other.startPoint))
            {
                Coords.AddRange(other.Coords);
                endPoint = other.endPoint;
            }
            else if (Meet(endPoint, other.endPoint))
            {
                Coords.AddRange(reversed);
                endPoint = other.startPoint;
            }
            else if (Meet(startPoint, other.endPoint))
            {
                Coords.InsertRange(0, other.Coords);
                startPoint = other.startPoint;
            }
            else if (Meet(startPoint, other.startPoint))
            {
                Coords.InsertRange(0, reversed);
                startPoint = other.endPoint;
            }
            else
                return false;
            return true;
        }

        private static bool Meet(PEPoint p1, PEPoint p2)
        {
            return p1.X == p2.X && p1.Y == p2.Y && p1.Z == p2.Z;
        }
    }
}
