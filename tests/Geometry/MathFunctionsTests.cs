using System.Collections.Generic;
using AEC.DelaunayTriangulator;
using AECMathLib;
using Xunit;

namespace Culverts.Tests.Geometry
{
    public class MathFunctionsTests
    {
        // Existing ground: the plane z = 10 + 0.1x over the square (0,0)-(10,10).
        private static List<Triangle> SlopedGround()
        {
            List<Point> corners = new List<Point>
            {
                new Point(0, 0, 10, ""), new Point(10, 0, 11, ""), new Point(10, 10, 11, ""), new Point(0, 10, 10, "")
            };
            return new DelaunayTriangulation2d().Triangulate(corners, "202019042007");
        }

        private static Triangle Tri(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3)
        {
            return new Triangle(new Point(x1, y1, z1, ""), new Point(x2, y2, z2, ""), new Point(x3, y3, z3, ""));
        }

        [Fact]
        public void GetVolumebetweenTwoTerrains_SumsCutAndFillOfTheNewSurface()
        {
            List<Triangle> existing = SlopedGround();
            List<Triangle> proposed = new List<Triangle>
            {
                // 2 below the ground over a plan area of 8: cut 16.
                Tri(1, 1, 8.1, 5, 1, 8.5, 1, 5, 8.1),
                // 3 above the ground over a plan area of 8: fill 24.
                Tri(9, 9, 13.9, 9, 5, 13.9, 5, 9, 13.5),
                // (2,3) and (2,7) are 2 below the ground, (6,3) is 2 above: the surfaces cross at
                // (4,3) and (4,5). The corner (4,3),(6,3),(4,5) of area 2 is fill 2 * 2 / 3 = 1.333;
                // the rest, (2,3),(4,3),(4,5),(2,7) of area 6, is cut at the mean depth of its
                // four corners, 6 * (0 + 0 + 2 + 2) / 4 = 6.
                Tri(2, 3, 8.2, 6, 3, 12.6, 2, 7, 8.2),
                // Past the existing ground: no difference, whatever the triangle before it had.
                Tri(12, 0, 11, 16, 0, 11, 12, 4, 11),
            };

            MathFunctions.GetVolumebetweenTwoTerrains(ref existing, ref proposed, 20, out double cut, out double fill);

            Assert.Equal(22, cut, 3);
            Assert.Equal(25.333, fill, 3);
        }

        [Fact]
        public void GetVolumebetweenTwoTerrains_SplitsACrossingTriangleWhicheverVertexIsAlone()
        {
            List<Triangle> existing = SlopedGround();
            // The crossing triangle of the test above, with the lone vertex (6,3) first, second
            // and third in turn.
            List<Triangle>[] turns =
            {
                new List<Triangle> { Tri(6, 3, 12.6, 2, 7, 8.2, 2, 3, 8.2) },
                new List<Triangle> { Tri(2, 3, 8.2, 6, 3, 12.6, 2, 7, 8.2) },
                new List<Triangle> { Tri(2, 7, 8.2, 2, 3, 8.2, 6, 3, 12.6) },
            };
            foreach (List<Triangle> proposed in turns)
            {
                List<Triangle> p = proposed;
                MathFunctions.GetVolumebetweenTwoTerrains(ref existing, ref p, 20, out double cut, out double fill);
                Assert.Equal(6, cut, 3);
                Assert.Equal(1.333, fill, 3);
            }

            // A vertex on the ground is counted once: (2,2) lies on the ground, (8,4) 1 above it and (4,8) 1 below: the surfaces cross along
            // (2,2)-(6,6), and each side holds 8 * 1 / 3 = 2.667. Split around the lone vertex, its
            // side is 2.667 and the other 8 * (0 + 1) / 4 = 2, whichever vertex comes first.
            Triangle[] onGround = { Tri(2, 2, 10.2, 8, 4, 11.8, 4, 8, 9.4), Tri(8, 4, 11.8, 4, 8, 9.4, 2, 2, 10.2), Tri(4, 8, 9.4, 2, 2, 10.2, 8, 4, 11.8) };
            foreach (Triangle t in onGround)
            {
                List<Triangle> p = new List<Triangle> { t };
                MathFunctions.GetVolumebetweenTwoTerrains(ref existing, ref p, 20, out double cut, out double fill);
                Assert.InRange(cut, 2, 2.667);
                Assert.InRange(fill, 2, 2.667);
            }
        }

        [Fact]
        public void GetPlaneInnerPoint_TakesTheHeightOfTheTriangleUnderThePoint()
        {
            // Plane z = 10 + 0.1x + 0.2y over two triangles.
            List<Triangle> ground = new List<Triangle>
            {
                Tri(0, 0, 10, 10, 0, 11, 10, 10, 13),
                Tri(0, 0, 10, 10, 10, 13, 0, 10, 12),
            };

            double[] inFirst = { 7, 2, 0 };
            Assert.True(MathFunctions.GetPlaneInnerPoint(ref inFirst, ground, 15));
            Assert.Equal(11.1, inFirst[2], 9);

            double[] inSecond = { 3, 8, 0 };
            Assert.True(MathFunctions.GetPlaneInnerPoint(ref inSecond, ground, 15));
            Assert.Equal(11.9, inSecond[2], 9);

            // Outside every triangle: not found, the point is left as it was.
            double[] outside = { 12, 5, 4 };
            Assert.False(MathFunctions.GetPlaneInnerPoint(ref outside, ground, 15));
            Assert.Equal(4, outside[2]);

            // The diagonal, 14.14 long, is over the radius, so both triangles are passed over.
            double[] tooLong = { 7, 2, 4 };
            Assert.False(MathFunctions.GetPlaneInnerPoint(ref tooLong, ground, 14));
            Assert.Equal(4, tooLong[2]);
        }

        [Fact]
        public void GetIntersectPointTwoLines2D_MeetsWithinTheSegmentsOrWhenExtended()
        {
            double[] a = { 0, 0 }, b = { 4, 4 };

            double[] crossing = MathFunctions.GetIntersectPointTwoLines2D(a, b, new double[] { 0, 4 }, new double[] { 4, 0 }, false);
            Assert.Equal(new double[] { 2, 2 }, crossing);

            // The lines meet at (6,6), beyond both segments.
            double[] c = { 6, 0 }, d = { 6, 2 };
            Assert.Null(MathFunctions.GetIntersectPointTwoLines2D(a, b, c, d, false));
            Assert.Equal(new double[] { 6, 6 }, MathFunctions.GetIntersectPointTwoLines2D(a, b, c, d, true));

            // Parallel lines never meet.
            Assert.Null(MathFunctions.GetIntersectPointTwoLines2D(a, b, new double[] { 1, 0 }, new double[] { 5, 4 }, true));

            // A 3D first line gives the height on it at the crossing.
            double[] r = MathFunctions.GetIntersectPointTwoLines2D(new double[] { 0, 0, 10 }, new double[] { 4, 0, 12 }, new double[] { 1, -1, 0 }, new double[] { 1, 1, 0 }, false);
            Assert.Equal(new double[] { 1, 0, 10.5 }, r);
        }

        // The share of the line up to the point, along a line at -45 degrees too (both libraries).
        [Fact]
        public void GetRatioOfPointDividing_aLine_2D_GivesTheShareUpToThePoint()
        {
            double[] p1 = { 0, 10 }, p2 = { 10, 0 }, quarter = { 2.5, 7.5 };
            Assert.Equal(0.25, MathFunctions.GetRatioOfPointDividing_aLine_2D(p1, p2, quarter), 9);
            Assert.Equal(0.25, TerrainLib.MathFunctions.GetRatioOfPointDividing_aLine_2D(p1, p2, quarter), 9);
        }

        [Fact]
        public void GetAreaOfPolygon2D_GivesTheAreaWhateverTheWinding()
        {
            Assert.Equal(4, MathFunctions.GetAreaOfPolygon2D(new double[] { 0, 0, 2, 0, 2, 2, 0, 2 }));
            Assert.Equal(4, MathFunctions.GetAreaOfPolygon2D(new double[] { 0, 2, 2, 2, 2, 0, 0, 0 }));
            // An L shape: a 4 x 4 square less a 2 x 2 corner.
            Assert.Equal(12, MathFunctions.GetAreaOfPolygon2D(new double[] { 0, 0, 4, 0, 4, 2, 2, 2, 2, 4, 0, 4 }));
        }
    }
}
