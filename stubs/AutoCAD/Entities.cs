/*
 * Stand-in of AutoCAD's automation interface: the drawing's entities (see Application.cs for what is plain).
 * Each entity keeps its defining points (P) and moves them on Move/Rotate/Mirror; Copy and Mirror add a new
 * entity of the same kind to the same space. Solids are Acad3DSolidClass objects that wrap a SolidEnt.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.AutoCAD.Interop.Common
{
    internal abstract class Ent
    {
        internal Doc Doc;
        internal Space Owner;
        internal string H, Lay = "0";
        internal int Col = -1, Lw = -1;
        internal int[] Rgb;
        internal object XData;
        internal List<double[]> P = new List<double[]>();

        internal abstract string Dxf { get; }
        public abstract string ObjectName { get; }
        internal abstract Ent Blank();
        internal virtual object Face { get { return this; } }

        internal static Ent Of(object o)
        {
            Acad3DSolidClass w = o as Acad3DSolidClass;
            return w != null ? w.E : o as Ent;
        }

        internal virtual void CopyFrom(Ent s)
        {
            Lay = s.Lay; Col = s.Col; Rgb = s.Rgb; Lw = s.Lw;
            P = s.P.ConvertAll(G.Copy);
        }

        internal Ent Dup()
        {
            if (Owner == null) throw new COMException("Object was erased", unchecked((int)0x80004005));
            Ent c = Blank();
            c.CopyFrom(this);
            Owner.Add(c);
            return c;
        }

        public string Handle { get { return H; } }
        public void Delete() { if (Owner != null) Owner.Remove(this); }
        /// <summary>
        /// Only the value argument is kept, replacing whatever was stored before, and XDataType is
        /// ignored; AutoCAD instead attaches the type codes and values as extended data under the
        /// registered application named in them.
        /// </summary>
        public void SetXData(object XDataType, object XDataValue) { XData = XDataValue; }
        public string Layer { get { return Lay; } set { Lay = value; Doc.Layer(value); } }
        public ACAD_LWEIGHT Lineweight { get { return (ACAD_LWEIGHT)Lw; } set { Lw = (int)value; } }
        public ACAD_COLOR color { get { return (ACAD_COLOR)Col; } set { Col = (int)value; } }

        public AcadAcCmColor TrueColor
        {
            get { return new CmColor { Rgb = Rgb }; }
            set { Rgb = value == null ? null : ((CmColor)value).Rgb; }
        }

        public object Copy() { return Dup().Face; }

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            double[] lo, hi;
            G.Box(Path(), out lo, out hi);
            MinPoint = lo; MaxPoint = hi;
        }

        /// <summary>
        /// The extend option is ignored, and the pieces are always crossed as they stand; in
        /// AutoCAD, that option decides whether either entity is extended to find intersections.
        /// </summary>
        public object IntersectWith(object IntersectObject, AcExtendOption option)
        {
            List<double[]> r = new List<double[]>();
            Ent q = Of(IntersectObject);
            foreach (Piece a in Pieces())
                foreach (Piece b in q.Pieces())
                    foreach (double[] p in a.Cross(b))
                        if (!r.Exists(x => G.Dist(x, p) < 1e-9)) r.Add(p);
            double[] f = new double[r.Count * 3];
            for (int i = 0; i < r.Count; i++) Array.Copy(r[i], 0, f, i * 3, 3);
            return f;
        }

        public object Mirror(object Point1, object Point2)
        {
            double[] a = G.P3(Point1), b = G.P3(Point2);
            Ent c = Dup();
            c.Xf(p => G.Refl(p, a, b));
            c.Mirrored(Math.Atan2(b[1] - a[1], b[0] - a[0]));
            return c.Face;
        }

        public void Move(object FromPoint, object ToPoint)
        {
            double[] d = G.Sub(G.P3(ToPoint), G.P3(FromPoint));
            Xf(p => G.Add(p, d));
        }

        public void Rotate(object BasePoint, double RotationAngle)
        {
            double[] b = G.P3(BasePoint);
            Xf(p => G.Rot(p, b, RotationAngle));
            Rotated(RotationAngle);
        }

        internal virtual void Xf(Func<double[], double[]> f) { P = P.ConvertAll(p => f(p)); }
        internal virtual void Rotated(double a) { }
        internal virtual void Mirrored(double lineAngle) { }
        internal virtual IEnumerable<Piece> Pieces() { yield break; }

        /// <summary>Points along the entity in order (curves traced, others their points).</summary>
        internal List<double[]> Path()
        {
            List<double[]> l = new List<double[]>();
            foreach (Piece pc in Pieces())
                foreach (double[] p in pc.Trace())
                    if (l.Count == 0 || G.Dist(l[l.Count - 1], p) > 1e-9) l.Add(p);
            if (l.Count == 0) l.AddRange(P);
            return l;
        }

        internal double CurveLength()
        {
            double s = 0;
            foreach (Piece pc in Pieces())
                s += pc.Arc ? pc.R * (pc.Full ? 2 * Math.PI : G.Norm(pc.Ea - pc.Sa)) : G.Len(pc.D) * (pc.T1 - pc.T0);
            return s;
        }

        internal static IEnumerable<Piece> Segs(List<double[]> p, bool closed)
        {
            for (int i = 0; i + 1 < p.Count; i++) yield return Piece.Seg(p[i], p[i + 1]);
            if (closed && p.Count > 2) yield return Piece.Seg(p[p.Count - 1], p[0]);
        }

        // Drawing file: coordinates field, extra key=value fields, and reading them back.
        internal virtual string Coords() { return string.Join(";", P.ConvertAll(p => G.Pt(p, 3)).ToArray()); }
        internal virtual void Keys(List<string> k) { }
        internal virtual void Load(List<double[]> pts, Dictionary<string, string> k) { P = pts; }
    }

    internal class LwPoly : Ent, AcadLWPolyline
    {
        internal List<double> Bul = new List<double>();
        internal bool Cl;
        internal double Elev;

        internal override string Dxf { get { return "LWPOLYLINE"; } }
        public override string ObjectName { get { return "AcDbPolyline"; } }
        internal override Ent Blank() { return new LwPoly(); }

        internal override void CopyFrom(Ent s)
        {
            base.CopyFrom(s);
            LwPoly o = (LwPoly)s;
            Bul = new List<double>(o.Bul); Cl = o.Cl; Elev = o.Elev;
        }

        public bool Closed { get { return Cl; } set { Cl = value; } }

        /// <summary>
        /// Only a getter is given here, unlike AutoCAD, where Coordinates can also be set to
        /// replace the vertices.
        /// </summary>
        public object Coordinates
        {
            get
            {
                double[] r = new double[P.Count * 2];
                for (int i = 0; i < P.Count; i++) { r[2 * i] = P[i][0]; r[2 * i + 1] = P[i][1]; }
                return r;
            }
        }

        public double Elevation
        {
            get { return Elev; }
            set { Elev = value; foreach (double[] p in P) p[2] = value; }
        }

        public double Length { get { return CurveLength(); } }

        public double Area
        {
            get
            {
                double s = 0;
                for (int i = 0; i < P.Count; i++)
                {
                    double[] a = P[i], b = P[(i + 1) % P.Count];
                    s += a[0] * b[1] - b[0] * a[1];
                }
                s /= 2;
                for (int i = 0; i < P.Count && P.Count > 1; i++)
                {
                    if (Bul[i] == 0) continue;
                    Piece arc = BulgeArc(P[i], P[(i + 1) % P.Count], Bul[i]);
                    double th = Math.Abs(4 * Math.Atan(Bul[i]));
                    s += Math.Sign(Bul[i]) * arc.R * arc.R / 2 * (th - Math.Sin(th));
                }
                return Math.Abs(s);
            }
        }

        public void AddVertex(int Index, object point)
        {
            double[] p = G.P3(point);
            P.Insert(Index, new[] { p[0], p[1], Elev });
            Bul.Insert(Index, 0);
        }

        public double GetBulge(int Index) { return Bul[Index]; }
        public void SetBulge(int Index, double bulge) { Bul[Index] = bulge; }

        public object Explode()
        {
            List<object> r = new List<object>();
            foreach (Piece pc in Pieces())
            {
                Ent e;
                if (pc.Arc) e = new ArcEnt { R = pc.R, Sa = pc.Sa, Ea = pc.Ea, P = { G.Copy(pc.C) } };
                else e = new LineEnt { P = { G.Copy(pc.A), pc.At(1) } };
                e.Lay = Lay; e.Col = Col; e.Rgb = Rgb; e.Lw = Lw;
                Owner.Add(e);
                r.Add(e.Face);
            }
            return r.ToArray();
        }

        /// <summary>Vertices moved by the distance with mitred corners; bulges kept as they are.</summary>
        public object Offset(double Distance)
        {
            int n = P.Count;
            double s = 0;
            for (int i = 0; i < n; i++) s += P[i][0] * P[(i + 1) % n][1] - P[(i + 1) % n][0] * P[i][1];
            double k = Cl && s > 0 ? -Distance : Distance;
            LwPoly o = (LwPoly)Dup();
            for (int i = 0; i < n; i++)
            {
                double[] n1 = (i > 0 || Cl) ? LeftNormal((i + n - 1) % n) : null, n2 = (i < n - 1 || Cl) ? LeftNormal(i) : null;
                double[] m;
                if (n1 != null && n2 != null)
                {
                    double dd = 1 + G.Dot(n1, n2);
                    m = dd < 1e-9 ? G.Mul(n1, k) : G.Mul(G.Add(n1, n2), k / dd);
                }
                else m = G.Mul(n1 ?? n2 ?? new double[3], k);
                o.P[i] = new[] { P[i][0] + m[0], P[i][1] + m[1], Elev };
            }
            return new object[] { o };
        }

        double[] LeftNormal(int i)
        {
            double[] a = P[i], b = P[(i + 1) % P.Count];
            double dx = b[0] - a[0], dy = b[1] - a[1], l = Math.Sqrt(dx * dx + dy * dy);
            return l == 0 ? new double[3] : new[] { -dy / l, dx / l, 0 };
        }

        internal static Piece BulgeArc(double[] a, double[] b, double bu)
        {
            double th = 4 * Math.Atan(bu), cx = b[0] - a[0], cy = b[1] - a[1], c = Math.Sqrt(cx * cx + cy * cy);
            double h = c / 2 / Math.Tan(th / 2);
            double[] ctr = { (a[0] + b[0]) / 2 - cy / c * h, (a[1] + b[1]) / 2 + cx / c * h, a[2] };
            double r = c / 2 / Math.Abs(Math.Sin(th / 2));
            double sa = Math.Atan2(a[1] - ctr[1], a[0] - ctr[0]), ea = Math.Atan2(b[1] - ctr[1], b[0] - ctr[0]);
            return bu > 0 ? Piece.ArcP(ctr, r, sa, ea, false) : Piece.ArcP(ctr, r, ea, sa, false);
        }

        internal override IEnumerable<Piece> Pieces()
        {
            int segs = Cl && P.Count > 1 ? P.Count : P.Count - 1;
            for (int i = 0; i < segs; i++)
            {
                double[] a = P[i], b = P[(i + 1) % P.Count];
                yield return Bul[i] == 0 ? Piece.Seg(a, b) : BulgeArc(a, b, Bul[i]);
            }
        }

        internal override void Xf(Func<double[], double[]> f)
        {
            base.Xf(f);
            if (P.Count > 0) Elev = P[0][2];
        }

        internal override void Mirrored(double lineAngle) { Bul = Bul.ConvertAll(b => -b); }

        internal override string Coords() { return string.Join(";", P.ConvertAll(p => G.Pt(p, 2)).ToArray()); }

        internal override void Keys(List<string> k)
        {
            k.Add("elevation=" + G.Num(Elev));
            k.Add("closed=" + (Cl ? 1 : 0));
            if (Bul.Exists(b => b != 0)) k.Add("bulges=" + string.Join(",", Bul.ConvertAll(G.Num).ToArray()));
            k.Add("length=" + G.Num(Length));
            if (Cl) k.Add("area=" + G.Num(Area));
        }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            P = pts;
            Elevation = G.Get(k, "elevation", 0);
            Cl = G.Get(k, "closed", 0) != 0;
            string b;
            Bul = k.TryGetValue("bulges", out b) ? new List<double>(G.Nums(b)) : new List<double>();
            while (Bul.Count < P.Count) Bul.Add(0);
        }
    }

    internal class Poly3 : Ent, Acad3DPolyline
    {
        internal bool Cl;
        internal Ac3DPolylineType Ty;

        internal override string Dxf { get { return "POLYLINE"; } }
        public override string ObjectName { get { return "AcDb3dPolyline"; } }
        internal override Ent Blank() { return new Poly3(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); Cl = ((Poly3)s).Cl; Ty = ((Poly3)s).Ty; }

        public bool Closed { get { return Cl; } set { Cl = value; } }
        public Ac3DPolylineType Type { get { return Ty; } set { Ty = value; } }
        public double Length { get { return CurveLength(); } }

        /// <summary>
        /// Only a getter is given here, unlike AutoCAD, where the 3D polyline's Coordinates can
        /// also be set.
        /// </summary>
        public object Coordinates
        {
            get
            {
                double[] r = new double[P.Count * 3];
                for (int i = 0; i < P.Count; i++) Array.Copy(P[i], 0, r, 3 * i, 3);
                return r;
            }
        }

        internal override IEnumerable<Piece> Pieces() { return Segs(P, Cl); }
        internal override void Keys(List<string> k) { k.Add("closed=" + (Cl ? 1 : 0)); k.Add("length=" + G.Num(Length)); }
        internal override void Load(List<double[]> pts, Dictionary<string, string> k) { P = pts; Cl = G.Get(k, "closed", 0) != 0; }
    }

    internal class LineEnt : Ent, AcadLine
    {
        internal override string Dxf { get { return "LINE"; } }
        public override string ObjectName { get { return "AcDbLine"; } }
        internal override Ent Blank() { return new LineEnt(); }

        public object StartPoint { get { return G.Copy(P[0]); } }
        public object EndPoint { get { return G.Copy(P[1]); } }
        public double Length { get { return G.Dist(P[0], P[1]); } }
        public double Angle { get { return G.Norm(Math.Atan2(P[1][1] - P[0][1], P[1][0] - P[0][0])); } }

        internal override IEnumerable<Piece> Pieces() { yield return Piece.Seg(P[0], P[1]); }
        internal override void Keys(List<string> k) { k.Add("length=" + G.Num(Length)); }
    }

    internal class ArcEnt : Ent, AcadArc
    {
        internal double R, Sa, Ea;

        internal override string Dxf { get { return "ARC"; } }
        public override string ObjectName { get { return "AcDbArc"; } }
        internal override Ent Blank() { return new ArcEnt(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); ArcEnt o = (ArcEnt)s; R = o.R; Sa = o.Sa; Ea = o.Ea; }

        public object Center { get { return G.Copy(P[0]); } }
        public double Radius { get { return R; } }

        internal override void Rotated(double a) { Sa += a; Ea += a; }
        internal override void Mirrored(double t) { double s = Sa; Sa = 2 * t - Ea; Ea = 2 * t - s; }
        internal override IEnumerable<Piece> Pieces() { yield return Piece.ArcP(P[0], R, Sa, Ea, false); }

        internal override void Keys(List<string> k)
        {
            k.Add("radius=" + G.Num(R)); k.Add("startangle=" + G.Num(Sa)); k.Add("endangle=" + G.Num(Ea));
        }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            P = pts; R = G.Get(k, "radius", 0); Sa = G.Get(k, "startangle", 0); Ea = G.Get(k, "endangle", 0);
        }
    }

    internal class CircleEnt : Ent, AcadCircle
    {
        internal double R;

        internal override string Dxf { get { return "CIRCLE"; } }
        public override string ObjectName { get { return "AcDbCircle"; } }
        internal override Ent Blank() { return new CircleEnt(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); R = ((CircleEnt)s).R; }
        internal override IEnumerable<Piece> Pieces() { yield return Piece.ArcP(P[0], R, 0, 2 * Math.PI, true); }
        internal override void Keys(List<string> k) { k.Add("radius=" + G.Num(R)); }
        internal override void Load(List<double[]> pts, Dictionary<string, string> k) { P = pts; R = G.Get(k, "radius", 0); }
    }

    internal class PointEnt : Ent, AcadPoint
    {
        internal override string Dxf { get { return "POINT"; } }
        public override string ObjectName { get { return "AcDbPoint"; } }
        internal override Ent Blank() { return new PointEnt(); }
    }

    internal class TextEnt : Ent, AcadText
    {
        internal string Str;
        internal double Ht, Rot;
        internal int Al = -1;

        internal override string Dxf { get { return "TEXT"; } }
        public override string ObjectName { get { return "AcDbText"; } }
        internal override Ent Blank() { return new TextEnt(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); TextEnt o = (TextEnt)s; Str = o.Str; Ht = o.Ht; Rot = o.Rot; Al = o.Al; }

        public AcAlignment Alignment { get { return (AcAlignment)Math.Max(Al, 0); } set { Al = (int)value; } }
        public object TextAlignmentPoint { get { return G.Copy(P[1]); } set { P[1] = G.P3(value); } }

        internal override void Rotated(double a) { Rot += a; }
        internal override string Coords() { return G.Pt(P[0], 3); }

        internal override void Keys(List<string> k)
        {
            k.Add("height=" + G.Num(Ht)); k.Add("rotation=" + G.Num(Rot));
            if (Al >= 0) { k.Add("alignment=" + Al); k.Add("alignpoint=" + G.Pt(P[1], 3)); }
            k.Add("text=" + Str);
        }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            string v;
            P = new List<double[]> { pts[0], k.TryGetValue("alignpoint", out v) ? G.P3(G.Nums(v)) : G.Copy(pts[0]) };
            Ht = G.Get(k, "height", 0); Rot = G.Get(k, "rotation", 0); Al = (int)G.Get(k, "alignment", -1);
            Str = k.TryGetValue("text", out v) ? v : "";
        }
    }

    internal class RegionEnt : Ent, AcadRegion
    {
        internal override string Dxf { get { return "REGION"; } }
        public override string ObjectName { get { return "AcDbRegion"; } }
        internal override Ent Blank() { return new RegionEnt(); }

        public double Area { get { return G.Len(G.Newell(P)) / 2; } }

        /// <summary>The points a solid made from this region carries: the outline's vertices and its centroid.</summary>
        internal List<double[]> Samples()
        {
            List<double[]> l = P.ConvertAll(G.Copy);
            l.Add(G.Centroid(P));
            return l;
        }

        internal override IEnumerable<Piece> Pieces() { return Segs(P, true); }
        internal override void Keys(List<string> k) { k.Add("area=" + G.Num(Area)); }
    }

    internal class SolidEnt : Ent
    {
        internal readonly Acad3DSolidClass W;
        internal double V;
        internal List<double[]> Prof = new List<double[]>();

        internal SolidEnt() { W = new Acad3DSolidClass(this); }

        internal override object Face { get { return W; } }
        internal override string Dxf { get { return "3DSOLID"; } }
        public override string ObjectName { get { return "AcDb3dSolid"; } }
        internal override Ent Blank() { return new SolidEnt(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); SolidEnt o = (SolidEnt)s; V = o.V; Prof = o.Prof.ConvertAll(G.Copy); }

        internal override void Xf(Func<double[], double[]> f)
        {
            base.Xf(f);
            Prof = Prof.ConvertAll(p => f(p));
        }

        /// <summary>
        /// No solid geometry is combined here. A union adds the volumes and pools the points. Any
        /// other operation lowers the volume by the other solid's volume times the share of its
        /// points inside this one's box. For example, volume 10 minus a solid of volume 4 with 2 of
        /// its 8 points inside gives 9. AutoCAD computes the true resulting solid and volume.
        /// </summary>
        internal void Boolean(AcBooleanType op, Acad3DSolid other)
        {
            SolidEnt o = (SolidEnt)Of(other);
            if (op == AcBooleanType.acUnion)
            {
                V += o.V;
                P.AddRange(o.P.ConvertAll(G.Copy));
            }
            else if (o.P.Count > 0)
            {
                double[] lo, hi;
                G.Box(P, out lo, out hi);
                int inside = o.P.FindAll(p => G.InBox(p, lo, hi) && p[2] >= lo[2] && p[2] <= hi[2]).Count;
                V = Math.Max(0, V - o.V * inside / o.P.Count);
            }
            o.Delete();
        }

        /// <summary>
        /// The solid is not cut. Its points are split by side of the plane, and the volume is
        /// shared in the same proportion. For example, 6 of 8 points on the kept side leave 3/4 of
        /// the volume here and give 1/4 to the other part. AutoCAD cuts the actual solid geometry.
        /// </summary>
        internal Acad3DSolid Slice(object Point1, object Point2, object point3, bool Negative)
        {
            double[] p1 = G.P3(Point1), n = G.Cross(G.Sub(G.P3(Point2), p1), G.Sub(G.P3(point3), p1));
            List<double[]> keep = P.FindAll(p => G.Dot(G.Sub(p, p1), n) <= 0), rest = P.FindAll(p => G.Dot(G.Sub(p, p1), n) > 0);
            double share = P.Count == 0 ? 1 : (double)keep.Count / P.Count;
            SolidEnt r = (SolidEnt)Dup();
            r.P = rest; r.V = V * (1 - share);
            P = keep; V *= share;
            if (Negative) return r.W;
            r.Delete();
            return null;
        }

        /// <summary>
        /// The region is the stored profile moved along the plane's normal until its centroid lies
        /// on the plane, not a cut through the solid as in AutoCAD. A solid with no profile gives
        /// an empty region.
        /// </summary>
        internal AcadRegion Section(object Point1, object Point2, object point3)
        {
            double[] p1 = G.P3(Point1), n = G.Cross(G.Sub(G.P3(Point2), p1), G.Sub(G.P3(point3), p1));
            double nl = G.Len(n);
            RegionEnt r = new RegionEnt { P = Prof.ConvertAll(G.Copy) };
            if (nl > 0 && r.P.Count > 0)
            {
                double[] m = G.Mul(n, -G.Dot(G.Sub(G.Centroid(r.P), p1), n) / (nl * nl));
                r.P = r.P.ConvertAll(p => G.Add(p, m));
            }
            return Owner.New(r);
        }

        internal override string Coords()
        {
            double[] lo, hi;
            G.Box(P, out lo, out hi);
            return G.Pt(lo, 3) + ";" + G.Pt(hi, 3);
        }

        internal override void Keys(List<string> k) { k.Add("volume=" + G.Num(V)); }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            double[] lo, hi;
            G.Box(pts, out lo, out hi);
            P = new List<double[]>();
            for (int i = 0; i < 8; i++) P.Add(new[] { (i & 1) == 0 ? lo[0] : hi[0], (i & 2) == 0 ? lo[1] : hi[1], (i & 4) == 0 ? lo[2] : hi[2] });
            V = G.Get(k, "volume", 0);
        }
    }

    /// <summary>A solid as the program sees it. Its geometry and bookkeeping are in E (a SolidEnt).</summary>
    public class Acad3DSolidClass : Acad3DSolid
    {
        internal readonly SolidEnt E;

        internal Acad3DSolidClass(SolidEnt e) { E = e; }

        public string Handle { get { return E.Handle; } }
        public string ObjectName { get { return E.ObjectName; } }
        public string Layer { get { return E.Layer; } set { E.Layer = value; } }
        public ACAD_LWEIGHT Lineweight { get { return E.Lineweight; } set { E.Lineweight = value; } }
        public AcadAcCmColor TrueColor { get { return E.TrueColor; } set { E.TrueColor = value; } }
        public ACAD_COLOR color { get { return E.color; } set { E.color = value; } }
        /// <summary>
        /// The stored figure is returned, set only by loading, Boolean and SliceSolid, while
        /// AutoCAD computes volume from the solid's geometry.
        /// </summary>
        public double Volume { get { return E.V; } }
        public void Delete() { E.Delete(); }
        public void SetXData(object XDataType, object XDataValue) { E.SetXData(XDataType, XDataValue); }
        public object Copy() { return E.Copy(); }
        public void GetBoundingBox(out object MinPoint, out object MaxPoint) { E.GetBoundingBox(out MinPoint, out MaxPoint); }
        public object IntersectWith(object IntersectObject, AcExtendOption option) { return E.IntersectWith(IntersectObject, option); }
        public object Mirror(object Point1, object Point2) { return E.Mirror(Point1, Point2); }
        public void Move(object FromPoint, object ToPoint) { E.Move(FromPoint, ToPoint); }
        public void Rotate(object BasePoint, double RotationAngle) { E.Rotate(BasePoint, RotationAngle); }
        public void Boolean(AcBooleanType Operation, Acad3DSolid SolidObject) { E.Boolean(Operation, SolidObject); }
        public AcadRegion SectionSolid(object Point1, object Point2, object point3) { return E.Section(Point1, Point2, point3); }
        public Acad3DSolid SliceSolid(object Point1, object Point2, object point3, bool Negative) { return E.Slice(Point1, Point2, point3, Negative); }
    }

    internal class RayEnt : Ent, AcadRay
    {
        internal override string Dxf { get { return "RAY"; } }
        public override string ObjectName { get { return "AcDbRay"; } }
        internal override Ent Blank() { return new RayEnt(); }
        internal override IEnumerable<Piece> Pieces() { yield return Piece.Line(P[0], P[1], 0); }
    }

    internal class XlineEnt : Ent, AcadXline
    {
        internal override string Dxf { get { return "XLINE"; } }
        public override string ObjectName { get { return "AcDbXline"; } }
        internal override Ent Blank() { return new XlineEnt(); }
        internal override IEnumerable<Piece> Pieces() { yield return Piece.Line(P[0], P[1], double.NegativeInfinity); }
    }

    internal class FaceEnt : Ent, Acad3DFace
    {
        internal override string Dxf { get { return "3DFACE"; } }
        public override string ObjectName { get { return "AcDbFace"; } }
        internal override Ent Blank() { return new FaceEnt(); }
        internal override IEnumerable<Piece> Pieces() { return Segs(P, true); }
    }

    internal class BlockRefEnt : Ent, AcadBlockReference
    {
        internal string Name;
        internal double[] Scale = { 1, 1, 1 };
        internal double Rot;

        internal override string Dxf { get { return "INSERT"; } }
        public override string ObjectName { get { return "AcDbBlockReference"; } }
        internal override Ent Blank() { return new BlockRefEnt(); }
        internal override void CopyFrom(Ent s) { base.CopyFrom(s); BlockRefEnt o = (BlockRefEnt)s; Name = o.Name; Scale = G.Copy(o.Scale); Rot = o.Rot; }
        internal override void Rotated(double a) { Rot += a; }

        internal override void Keys(List<string> k)
        {
            k.Add("rotation=" + G.Num(Rot)); k.Add("scale=" + G.Pt(Scale, 3)); k.Add("name=" + Name);
        }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            string v;
            P = pts; Rot = G.Get(k, "rotation", 0);
            if (k.TryGetValue("scale", out v)) Scale = G.P3(G.Nums(v));
            Name = k.TryGetValue("name", out v) ? v : "";
        }
    }

    internal class TableEnt : Ent, AcadTable
    {
        internal int Rows, Cols;
        internal double RowH, ColW;
        internal SortedDictionary<string, string> Cells = new SortedDictionary<string, string>();
        internal List<string> Merges = new List<string>(), Aligns = new List<string>();

        internal override string Dxf { get { return "ACAD_TABLE"; } }
        public override string ObjectName { get { return "AcDbTable"; } }
        internal override Ent Blank() { return new TableEnt(); }

        internal override void CopyFrom(Ent s)
        {
            base.CopyFrom(s);
            TableEnt o = (TableEnt)s;
            Rows = o.Rows; Cols = o.Cols; RowH = o.RowH; ColW = o.ColW;
            Cells = new SortedDictionary<string, string>(o.Cells); Merges = new List<string>(o.Merges); Aligns = new List<string>(o.Aligns);
        }

        public void SetText(int row, int col, string pStr) { Cells[row + "," + col] = pStr; }
        public void MergeCells(int minRow, int maxRow, int minCol, int maxCol) { Merges.Add(minRow + "," + maxRow + "," + minCol + "," + maxCol); }
        /// <summary>
        /// Each call appends a record, so repeated calls on one cell all stay in the list. In
        /// AutoCAD, the last call sets that cell's alignment.
        /// </summary>
        public void SetCellAlignment(int row, int col, AcCellAlignment cellAlignment) { Aligns.Add(row + "," + col + "," + (int)cellAlignment); }

        internal override void Keys(List<string> k)
        {
            k.Add("rows=" + Rows); k.Add("columns=" + Cols); k.Add("rowheight=" + G.Num(RowH)); k.Add("columnwidth=" + G.Num(ColW));
            foreach (string m in Merges) k.Add("merge=" + m);
            foreach (string a in Aligns) k.Add("align=" + a);
            foreach (KeyValuePair<string, string> c in Cells) k.Add("cell=" + c.Key + "," + c.Value);
        }

        internal override void Load(List<double[]> pts, Dictionary<string, string> k)
        {
            P = pts;
            Rows = (int)G.Get(k, "rows", 0); Cols = (int)G.Get(k, "columns", 0);
            RowH = G.Get(k, "rowheight", 0); ColW = G.Get(k, "columnwidth", 0);
            string v;
            if (k.TryGetValue("merge", out v)) Merges.AddRange(v.Split('\n'));
            if (k.TryGetValue("align", out v)) Aligns.AddRange(v.Split('\n'));
            if (k.TryGetValue("cell", out v))
                foreach (string c in v.Split('\n'))
                {
                    string[] f = c.Split(new[] { ',' }, 3);
                    Cells[f[0] + "," + f[1]] = f.Length > 2 ? f[2] : "";
                }
        }
    }
}
