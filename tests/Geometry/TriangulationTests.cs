using System;
using System.Collections.Generic;
using System.Linq;
using AEC.DelaunayTriangulator;
using Xunit;

namespace Culverts.Tests.Geometry
{
    public class TriangulationTests
    {
        [Fact]
        public void Triangulate_GivesDelaunayTrianglesOverTheCallersPoints()
        {
            // A 4 x 3 rectangle with two points inside: 2n - 2 - h = 2*6 - 2 - 4 = 6 triangles.
            List<Point> points = new List<Point>
            {
                new Point(0, 0, 10.5, "a"), new Point(4, 0, 11.25, "b"), new Point(4, 3, 12, "c"),
                new Point(0, 3, 9.75, "d"), new Point(1.5, 1, 13.5, "e"), new Point(2.7, 2.1, 8, "f")
            };

            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(points, "202019042007");

            Assert.Equal(6, triangles.Count);
            double area = 0;
            foreach (Triangle t in triangles)
            {
                Point[] v = { t.Vertex1, t.Vertex2, t.Vertex3 };
                // Each vertex is one of the points given, with that point's Z.
                foreach (Point p in v)
                    Assert.Equal(points.Find(q => q.X == p.X && q.Y == p.Y).Z, p.Z);
                area += Math.Abs((v[1].X - v[0].X) * (v[2].Y - v[0].Y) - (v[2].X - v[0].X) * (v[1].Y - v[0].Y)) / 2;

                // No other point lies inside the triangle's circumcircle.
                double ax = v[0].X, ay = v[0].Y, bx = v[1].X, by = v[1].Y, cx = v[2].X, cy = v[2].Y;
                double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
                double ux = ((ax * ax + ay * ay) * (by - cy) + (bx * bx + by * by) * (cy - ay) + (cx * cx + cy * cy) * (ay - by)) / d;
                double uy = ((ax * ax + ay * ay) * (cx - bx) + (bx * bx + by * by) * (ax - cx) + (cx * cx + cy * cy) * (bx - ax)) / d;
                double r = Math.Sqrt((ax - ux) * (ax - ux) + (ay - uy) * (ay - uy));
                foreach (Point p in points)
                    if (Array.IndexOf(v, p) < 0)
                        Assert.True(Math.Sqrt((p.X - ux) * (p.X - ux) + (p.Y - uy) * (p.Y - uy)) > r - 1e-9, p.Desc + " inside a circumcircle");
            }
            // The triangles cover the rectangle once.
            Assert.Equal(12, area, 9);
        }

        // Sites of the level pads that the drawing cuts into the ground (BL.LevelPad): points computed
        // twice, 1e-15 apart, and close, nearly collinear ones. The points 0.1 mm apart or closer are one
        // site; all the sites are triangulated.
        [Fact]
        public void Triangulate_TakesTheCloseNearlyCollinearSitesOfLevelPads()
        {
            List<Point> points = new List<Point>
            {
                new Point(43.55, 12.799999999999997, 98.275, "Downstream WingWall"), new Point(40.18249999999987, 16.2, 101.81, "Downstream WingWall Toe"),
                new Point(42.035699999999991, 14.349999999999998, 98.275, "Abutment Foundation"), new Point(41.949999999999996, 25.65, 98.275, "Abutment Foundation"),
                new Point(41.95, 25.65, 98.275, "Abutment Foundation"), new Point(41.199999999999996, 26.45, 98.275, "Downstream WingWall"),
                new Point(41.2, 26.45, 98.275, "Downstream WingWall"), new Point(60, 40, 103, "G"),
                new Point(41.95, 25.6501, 98.275, "Abutment Foundation"), new Point(41.949999999999996, 26.4499, 98.275, "Abutment Foundation")
            };

            List<Triangle> triangles = new DelaunayTriangulation2d().Triangulate(points, "202019042007");

            Point[] v = triangles.SelectMany(t => new[] { t.Vertex1, t.Vertex2, t.Vertex3 }).ToArray();
            Assert.Equal(8, v.Select(p => Math.Round(p.X, 4) + "," + Math.Round(p.Y, 4)).Distinct().Count());
            // The triangles cover the hull (40.1825, 16.2), (43.55, 12.8), (60, 40), (41.2, 26.45) once.
            double area = triangles.Sum(t => Math.Abs((t.Vertex2.X - t.Vertex1.X) * (t.Vertex3.Y - t.Vertex1.Y) - (t.Vertex3.X - t.Vertex1.X) * (t.Vertex2.Y - t.Vertex1.Y)) / 2);
            Assert.Equal(163.2194375, area, 6);
        }
    }
}
