using System;
using System.Collections.Generic;
using NetTopologySuite.Geometries;
using NetTopologySuite.Triangulate;

namespace AEC.DelaunayTriangulator
{
    /// <summary>
    /// Delaunay triangulation of the points' X and Y. The triangulation itself is made by
    /// NetTopologySuite; each triangle is handed back with the caller's own Point objects, so the
    /// vertices keep their Z and Desc. The sites are the points snapped to a grid of 0.1 mm, in whole
    /// grid steps: points that snap to the same grid point are one site (the first one given is used),
    /// and NetTopologySuite's orientation test, plain double arithmetic, works on whole numbers and is
    /// exact for sites up to about 9 km apart. Without the grid, the close, nearly collinear points
    /// that level pads give (one point computed twice, 1e-15 apart) make its point location loop and
    /// fail ("very close sites").
    /// </summary>
    public class DelaunayTriangulation2d
    {
        private const double Grid = 1e-4;

        public List<Triangle> Triangulate(List<Point> points, string code)
        {
            List<Triangle> triangles = new List<Triangle>();
            Dictionary<Coordinate, Point> byXY = new Dictionary<Coordinate, Point>();
            foreach (Point p in points)
            {
                Coordinate c = new Coordinate(Math.Round(p.X / Grid), Math.Round(p.Y / Grid));
                if (!byXY.ContainsKey(c))
                    byXY.Add(c, p);
            }
            DelaunayTriangulationBuilder builder = new DelaunayTriangulationBuilder();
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
