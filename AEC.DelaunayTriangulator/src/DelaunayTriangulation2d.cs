using System.Collections.Generic;
using NetTopologySuite.Geometries;
using NetTopologySuite.Triangulate;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// Delaunay triangulation of the points' X and Y. The triangulation itself is made by
    /// NetTopologySuite; each triangle is handed back with the caller's own Point objects, so the
    /// vertices keep their Z and Desc. Of points sharing X and Y, the first one given is used; a point
    /// within 1e-6 in plan of one already placed is left out (NetTopologySuite fails on such sites).
    /// </summary>
    public class DelaunayTriangulation2d
    {
        public List<Triangle> Triangulate(List<Point> points, string code)
        {
            List<Triangle> triangles = new List<Triangle>();
            Dictionary<Coordinate, Point> byXY = new Dictionary<Coordinate, Point>();
            foreach (Point p in points)
            {
                Coordinate c = new Coordinate(p.X, p.Y);
                if (!byXY.ContainsKey(c))
                    byXY.Add(c, p);
            }
            DelaunayTriangulationBuilder builder = new DelaunayTriangulationBuilder();
            builder.Tolerance = 1e-6;
            builder.SetSites(new List<Coordinate>(byXY.Keys));
            Geometry result = builder.GetTriangles(new GeometryFactory());
            for (int i = 0; i < result.NumGeometries; i++)
            {
                Coordinate[] ring = result.GetGeometryN(i).Coordinates;
                triangles.Add(new Triangle(byXY[new Coordinate(ring[0].X, ring[0].Y)], byXY[new Coordinate(ring[1].X, ring[1].Y)], byXY[new Coordinate(ring[2].X, ring[2].Y)]));
            }
            return triangles;
        }
    }
}
