// Replacement of the outside ear-cutting polygon library (GeometryUtility.CPoint2D,
// PolygonCuttingEar.CPolygonShape) that TerrainLib's BL.PolyLineTriangulation calls.
// Plain: only the members that code calls; CutEar splits a simple polygon (either winding)
// into triangles by ear clipping, and Polygons(i) returns the i-th triangle.
using System;
using System.Collections.Generic;

namespace GeometryUtility
{
    public class CPoint2D
    {
        public double X;
        public double Y;

        public CPoint2D(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}

namespace PolygonCuttingEar
{
    using GeometryUtility;

    public class CPolygonShape
    {
        private readonly CPoint2D[] m_aInputVertices;
        private readonly List<CPoint2D[]> m_alEars = new List<CPoint2D[]>();

        public CPolygonShape(CPoint2D[] vertices)
        {
            m_aInputVertices = vertices;
        }

        public int NumberOfPolygons
        {
            get { return m_alEars.Count; }
        }

        public CPoint2D[] Polygons(int index)
        {
            return m_alEars[index];
        }

        public void CutEar()
        {
            m_alEars.Clear();
            List<CPoint2D> ring = new List<CPoint2D>(m_aInputVertices);
            double area = 0;
            for (int i = 0; i < ring.Count; i++)
            {
                CPoint2D a = ring[i], b = ring[(i + 1) % ring.Count];
                area += a.X * b.Y - b.X * a.Y;
            }
            double sign = area < 0 ? -1 : 1;

            while (ring.Count > 3)
            {
                int n = ring.Count;
                bool cut = false;
                for (int i = 0; i < n && !cut; i++)
                {
                    CPoint2D p = ring[(i + n - 1) % n], q = ring[i], r = ring[(i + 1) % n];
                    if (sign * Cross(p, q, r) <= 0)
                        continue;
                    bool empty = true;
                    for (int j = 0; j < n && empty; j++)
                    {
                        CPoint2D s = ring[j];
                        if (s == p || s == q || s == r)
                            continue;
                        if (sign * Cross(p, q, s) >= 0 && sign * Cross(q, r, s) >= 0 && sign * Cross(r, p, s) >= 0)
                            empty = false;
                    }
                    if (!empty)
                        continue;
                    m_alEars.Add(new CPoint2D[] { p, q, r });
                    ring.RemoveAt(i);
                    cut = true;
                }
                if (!cut)
                    break;
            }
            if (ring.Count == 3)
                m_alEars.Add(ring.ToArray());
        }

        private static double Cross(CPoint2D a, CPoint2D b, CPoint2D c)
        {
            return (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
        }
    }
}
