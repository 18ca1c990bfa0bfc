/*
 * Stand-in of AutoCAD's automation interface: plain geometry helpers (not part of AutoCAD's surface).
 * Points are double[3]. Curves are cut into pieces (segments, rays, xlines, arcs, circles) that are
 * intersected in plan (XY); the Z of a found point is taken from the first curve at that point.
 * Collinear overlaps count as no intersection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.AutoCAD.Interop.Common
{
    /// <summary>A curve piece: a line A + t·D with t in [T0, T1], or an arc (Arc) around C.</summary>
    internal class Piece
    {
        public bool Arc, Full;
        public double[] A, D, C;
        public double T0, T1, R, Sa, Ea;

        public static Piece Seg(double[] a, double[] b) { return new Piece { A = a, D = G.Sub(b, a), T0 = 0, T1 = 1 }; }
        public static Piece Line(double[] a, double[] b, double t0) { return new Piece { A = a, D = G.Sub(b, a), T0 = t0, T1 = double.PositiveInfinity }; }
        public static Piece ArcP(double[] c, double r, double sa, double ea, bool full) { return new Piece { Arc = true, C = c, R = r, Sa = sa, Ea = ea, Full = full }; }

        public double[] At(double t) { return new[] { A[0] + t * D[0], A[1] + t * D[1], A[2] + t * D[2] }; }

        public bool OnArc(double x, double y)
        {
            if (Full) return true;
            double s = G.Norm(Sa), e = G.Norm(Ea), a = G.Norm(Math.Atan2(y - C[1], x - C[0]));
            if (e < s) e += 2 * Math.PI;
            if (a < s - 1e-9) a += 2 * Math.PI;
            return a <= e + 1e-9;
        }

        bool InT(double t) { return t >= T0 - 1e-9 && t <= T1 + 1e-9; }

        /// <summary>Plan intersections of this piece with q; Z from this piece.</summary>
        public IEnumerable<double[]> Cross(Piece q)
        {
            if (!Arc && !q.Arc)
            {
                double den = D[0] * q.D[1] - D[1] * q.D[0];
                if (Math.Abs(den) < 1e-12) yield break;
                double wx = q.A[0] - A[0], wy = q.A[1] - A[1];
                double t = (wx * q.D[1] - wy * q.D[0]) / den, s = (wx * D[1] - wy * D[0]) / den;
                if (InT(t) && q.InT(s)) yield return At(t);
            }
            else if (!Arc)
            {
                foreach (double t in LineCircle(q)) { double[] p = At(t); if (InT(t) && q.OnArc(p[0], p[1])) yield return p; }
            }
            else if (!q.Arc)
            {
                foreach (double t in q.LineCircle(this)) { double[] p = q.At(t); if (q.InT(t) && OnArc(p[0], p[1])) yield return new[] { p[0], p[1], C[2] }; }
            }
            else
            {
                double dx = q.C[0] - C[0], dy = q.C[1] - C[1], d = Math.Sqrt(dx * dx + dy * dy);
                if (d < 1e-12 || d > R + q.R + 1e-9 || d < Math.Abs(R - q.R) - 1e-9) yield break;
                double a = (R * R - q.R * q.R + d * d) / (2 * d), h = Math.Sqrt(Math.Max(0, R * R - a * a));
                double mx = C[0] + a * dx / d, my = C[1] + a * dy / d;
                foreach (int sg in new[] { 1, -1 })
                {
                    double x = mx - sg * h * dy / d, y = my + sg * h * dx / d;
                    if (OnArc(x, y) && q.OnArc(x, y)) yield return new[] { x, y, C[2] };
                    if (h < 1e-12) break;
                }
            }
        }

        IEnumerable<double> LineCircle(Piece c)
        {
            double fx = A[0] - c.C[0], fy = A[1] - c.C[1];
            double a = D[0] * D[0] + D[1] * D[1], b = 2 * (fx * D[0] + fy * D[1]), cc = fx * fx + fy * fy - c.R * c.R;
            double disc = b * b - 4 * a * cc;
            if (a < 1e-24 || disc < 0) yield break;
            double sq = Math.Sqrt(disc);
            yield return (-b - sq) / (2 * a);
            if (sq > 1e-12) yield return (-b + sq) / (2 * a);
        }

        /// <summary>Points along the piece, for selection tests (arcs in 64 steps; lines by their two given points).</summary>
        public List<double[]> Trace()
        {
            // An unbounded piece is traced only from t = 0 to t = 1, between its two given points,
            // whereas AutoCAD rays and xlines run on without end, so a test on these points sees
            // only that stretch.
            if (!Arc) return new List<double[]> { At(Math.Max(T0, 0)), At(double.IsInfinity(T1) ? 1 : T1) };
            double s = Sa, e = Full ? Sa + 2 * Math.PI : Ea;
            while (e <= s) e += 2 * Math.PI;
            return G.ArcPts(C, R, s, e, 64);
        }
    }

    internal static class G
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }
        public static double[] Add(double[] a, double[] b) { return new[] { a[0] + b[0], a[1] + b[1], a[2] + b[2] }; }
        public static double[] Mul(double[] a, double k) { return new[] { a[0] * k, a[1] * k, a[2] * k }; }
        public static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
        public static double[] Cross(double[] a, double[] b) { return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] }; }
        public static double Len(double[] a) { return Math.Sqrt(Dot(a, a)); }
        public static double Dist(double[] a, double[] b) { return Len(Sub(a, b)); }
        public static double[] Copy(double[] a) { return new[] { a[0], a[1], a[2] }; }
        public static double Norm(double a) { a %= 2 * Math.PI; return a < 0 ? a + 2 * Math.PI : a; }

        /// <summary>A VARIANT point (array of 2 or 3 numbers) as double[3]; anything else is the origin.</summary>
        public static double[] P3(object o)
        {
            double[] p = new double[3];
            Array a = o as Array;
            // A null or non-array argument silently gives the origin, and a short array leaves the
            // missing ordinates at 0, where AutoCAD's own methods refuse such a point with an
            // invalid-argument error.
            if (a != null) for (int i = 0; i < a.Length && i < 3; i++) p[i] = Convert.ToDouble(a.GetValue(i));
            return p;
        }

        /// <summary>A flat array of numbers as points of dim ordinates each (Z = z when dim is 2).</summary>
        public static List<double[]> Pts(object o, int dim, double z)
        {
            List<double[]> r = new List<double[]>();
            Array a = (Array)o;
            for (int i = 0; i + dim - 1 < a.Length; i += dim)
                r.Add(new[] { Convert.ToDouble(a.GetValue(i)), Convert.ToDouble(a.GetValue(i + 1)), dim == 3 ? Convert.ToDouble(a.GetValue(i + 2)) : z });
            return r;
        }

        public static double[] Rot(double[] p, double[] b, double ang)
        {
            double c = Math.Cos(ang), s = Math.Sin(ang), x = p[0] - b[0], y = p[1] - b[1];
            return new[] { b[0] + x * c - y * s, b[1] + x * s + y * c, p[2] };
        }

        /// <summary>Reflection in the vertical plane through the plan line a-b.</summary>
        public static double[] Refl(double[] p, double[] a, double[] b)
        {
            double dx = b[0] - a[0], dy = b[1] - a[1], l2 = dx * dx + dy * dy;
            double t = ((p[0] - a[0]) * dx + (p[1] - a[1]) * dy) / l2;
            double fx = a[0] + t * dx, fy = a[1] + t * dy;
            return new[] { 2 * fx - p[0], 2 * fy - p[1], p[2] };
        }

        public static List<double[]> ArcPts(double[] c, double r, double s, double e, int n)
        {
            List<double[]> l = new List<double[]>();
            for (int i = 0; i <= n; i++) { double a = s + (e - s) * i / n; l.Add(new[] { c[0] + r * Math.Cos(a), c[1] + r * Math.Sin(a), c[2] }); }
            return l;
        }

        /// <summary>Newell normal (length = twice the area) of a closed loop.</summary>
        public static double[] Newell(List<double[]> l)
        {
            double[] n = new double[3];
            for (int i = 0; i < l.Count; i++)
            {
                double[] a = l[i], b = l[(i + 1) % l.Count];
                n[0] += (a[1] - b[1]) * (a[2] + b[2]); n[1] += (a[2] - b[2]) * (a[0] + b[0]); n[2] += (a[0] - b[0]) * (a[1] + b[1]);
            }
            return n;
        }

        public static double[] Centroid(List<double[]> l)
        {
            double[] c = new double[3];
            foreach (double[] p in l) c = Add(c, p);
            return l.Count == 0 ? c : Mul(c, 1.0 / l.Count);
        }

        public static void Box(IEnumerable<double[]> pts, out double[] lo, out double[] hi)
        {
            lo = new[] { double.MaxValue, double.MaxValue, double.MaxValue }; hi = new[] { double.MinValue, double.MinValue, double.MinValue };
            bool any = false;
            foreach (double[] p in pts) { any = true; for (int i = 0; i < 3; i++) { lo[i] = Math.Min(lo[i], p[i]); hi[i] = Math.Max(hi[i], p[i]); } }
            if (!any) { lo = new double[3]; hi = new double[3]; }
        }

        public static bool InBox(double[] p, double[] lo, double[] hi) { return p[0] >= lo[0] && p[0] <= hi[0] && p[1] >= lo[1] && p[1] <= hi[1]; }

        public static bool InPoly(double[] p, List<double[]> poly)
        {
            bool inside = false;
            for (int i = 0, j = poly.Count - 1; i < poly.Count; j = i++)
                if ((poly[i][1] > p[1]) != (poly[j][1] > p[1]) &&
                    p[0] < (poly[j][0] - poly[i][0]) * (p[1] - poly[i][1]) / (poly[j][1] - poly[i][1]) + poly[i][0]) inside = !inside;
            return inside;
        }

        /// <summary>Whether plan segments a-b and c-d touch.</summary>
        public static bool SegHit(double[] a, double[] b, double[] c, double[] d)
        {
            double d1 = Orient(c, d, a), d2 = Orient(c, d, b), d3 = Orient(a, b, c), d4 = Orient(a, b, d);
            return d1 * d2 <= 0 && d3 * d4 <= 0 && !(d1 == 0 && d2 == 0 && d3 == 0 && d4 == 0);
        }

        static double Orient(double[] a, double[] b, double[] c) { return (b[0] - a[0]) * (c[1] - a[1]) - (b[1] - a[1]) * (c[0] - a[0]); }

        public static double Get(Dictionary<string, string> k, string key, double def)
        {
            string v;
            return k.TryGetValue(key, out v) ? double.Parse(v, Inv) : def;
        }

        public static double[] Nums(string s)
        {
            string[] f = s.Split(',');
            double[] r = new double[f.Length];
            for (int i = 0; i < f.Length; i++) r[i] = double.Parse(f[i].Trim(), Inv);
            return r;
        }

        public static string Num(double v) { return v.ToString("R", Inv); }
        public static string Pt(double[] p, int dim) { return dim == 2 ? Num(p[0]) + "," + Num(p[1]) : Num(p[0]) + "," + Num(p[1]) + "," + Num(p[2]); }
    }
}
