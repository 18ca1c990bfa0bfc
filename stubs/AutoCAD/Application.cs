/*
 * Stand-in of AutoCAD's automation interface: application, documents, spaces, blocks, layers, selection sets
 * and the user's picks. It draws nothing on screen; it records the drawing. What is plain:
 * - `new AcadApplicationClass()` opens one drawing, filled from acad.dwt in the working folder when that file
 *   exists. Visible, WindowState, Update and Zoom... are only kept or ignored; Version is "17.0"; the state is
 *   always quiescent; GetInterfaceObject("AutoCAD.AcCmColor.<n>") gives a colour object, other names throw.
 * - Each Add... puts an entity with a new handle (hex, per drawing) on the current layer into the model space
 *   or block; Delete/Erase take it out (deleting twice does nothing more; copying an erased entity throws a
 *   COMException); HandleToObject finds it by handle.
 *   Setting an entity's Layer to a name that is not in the layer table adds that layer.
 * - Geometry is plain: Move/Rotate (about Z)/Mirror (in the vertical plane through the plan line) move the
 *   entity's points; Copy/Mirror add a copy to the same space. Lengths are along the curve, a polyline's Area
 *   is that of its outline closed (bulges included), a region's area is that of its outline's plane.
 *   LW polyline Explode gives lines and arcs (for bulges) and keeps the polyline; Offset moves each vertex by
 *   the distance with mitred corners (outward for closed polylines, to the left for open ones).
 * - IntersectWith finds crossings in plan (XY) between segments, rays, xlines, arcs and circles (3D faces
 *   count as their edges; points, texts, solids and block references have none); the Z of each point is the
 *   calling entity's there. Collinear overlaps are not found. The extend option is not used.
 * - AddRegion makes one region of each closed polyline or circle and of each chain of lines, arcs and open
 *   polylines that meet end to end in a loop (pieces with an end that no other piece touches are left out
 *   first, again after each removal; the rest is chained in the order given; where the chain comes back to a
 *   point it has passed, other than its start, the part from there is a region of its own and the chain goes
 *   on from that point; what does not close is dropped; nothing closed throws).
 * - Solids carry a volume and a set of sample points. AddExtrudedSolidAlongPath: volume = region area × path
 *   length; samples = the region's vertices and centroid carried to the middles of 20 equal stretches of
 *   the path. AddExtrudedSolid: area × |height| (the taper angle is not used), sampled along the region's
 *   normal the same way. Boolean union adds the other's volume and samples; subtraction
 *   takes away the other's volume times the share of its samples inside this solid's bounding box. Both
 *   delete the other solid. SliceSolid splits the volume by the share of samples on each side of the plane:
 *   this solid keeps the side opposite to (P2-P1)×(P3-P1), the other side is returned (Negative) or
 *   dropped. SectionSolid gives a region of the solid's own profile (the region it was extruded from, moved
 *   with it), shifted along the plane's normal until its centroid lies on the plane, whatever the plane's
 *   direction; its area is the profile's.
 * - Selection: SelectOnScreen and Select(All) take every model-space entity that passes the filter;
 *   Window/Crossing (two corners) and WindowPolygon/CrossingPolygon/Fence work on the plan outline; Last is
 *   the last entity added, Previous what the last selection took; Select with a polygon mode takes nothing.
 *   Selection sets keep the entities they took until Clear/Erase. Filters know DXF codes 0 (entity type,
 *   e.g. LWPOLYLINE, POLYLINE for 3D polylines, LINE; comma lists allowed), 2 (block name), 8 (layer) and
 *   -4 "<Or"/"Or>"/"<And"/"And>"; other codes pass everything. Names are compared ignoring case.
 * - The user's picks come from the drawing file: Utility.GetEntity hands out, one per call and each once,
 *   the model-space LW polylines that the opened drawing or template held, in file order; one that was
 *   erased since (e.g. by an erase of the whole drawing) is put back into model space as it is handed out,
 *   as the user drawing it again. When none is left it throws the COMException that AutoCAD throws when
 *   the user cancels.
 *   Utility.GetPoint returns the base point it is given, else the origin.
 * - Documents.Add(template) starts a drawing, filled from the template file when it exists; Open reads a
 *   drawing file (missing file: COMException); SaveAs/Save write it (format: DrawingFile.cs; Save of a
 *   drawing never saved writes DrawingN.dwg in the working folder); Close drops it without saving.
 * - Layers/Blocks Add return the existing one of that name; Item of a missing name and SelectionSets.Add of
 *   an existing name throw COMException; a block that is still inserted cannot be deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Interop.Common;

namespace Autodesk.AutoCAD.Interop
{
    public class AcadApplicationClass : AcadApplication
    {
        internal readonly Docs D = new Docs();

        public AcadApplicationClass() { D.Add("acad.dwt"); }

        public AcadDocument ActiveDocument { get { return D.Active; } }
        public AcadDocuments Documents { get { return D; } }
        public string Version { get { return "17.0"; } }
        public bool Visible { get; set; }
        public AcWindowState WindowState { get; set; }
        public AcadState GetAcadState() { return new State(); }

        public object GetInterfaceObject(string ProgID)
        {
            if (ProgID != null && ProgID.StartsWith("AutoCAD.AcCmColor.", StringComparison.OrdinalIgnoreCase)) return new CmColor();
            throw new COMException("Problem in loading application", unchecked((int)0x80004005));
        }

        public void Quit() { D.All.Clear(); D.Active = null; }
        public void Update() { }
        public void ZoomCenter(object Center, double Magnify) { }
        public void ZoomExtents() { }
        public void ZoomWindow(object LowerLeft, object UpperRight) { }
    }

    internal class Docs : AcadDocuments
    {
        internal readonly List<Doc> All = new List<Doc>();
        internal Doc Active;
        int n;

        public AcadDocument Add(object Template)
        {
            Doc d = new Doc(this, "Drawing" + (++n) + ".dwg");
            string t = Template as string;
            if (t != null && File.Exists(t)) DrawingFile.Read(d, t);
            return Use(d);
        }

        public AcadDocument Open(string Name, object ReadOnly, object Password)
        {
            if (!File.Exists(Name)) throw new COMException("File not found: " + Name, unchecked((int)0x80004005));
            Doc d = new Doc(this, Path.GetFileName(Name));
            DrawingFile.Read(d, Name);
            d.Full = Path.GetFullPath(Name);
            return Use(d);
        }

        Doc Use(Doc d) { All.Add(d); Active = d; return d; }

        internal void Remove(Doc d)
        {
            All.Remove(d);
            if (Active == d) Active = All.Count > 0 ? All[All.Count - 1] : null;
        }
    }

    internal class Doc : AcadDocument
    {
        internal readonly Docs Docs;
        internal readonly string Nm;
        internal string Full;
        internal readonly Space MS;
        internal readonly List<Space> Blks = new List<Space>();
        internal readonly List<LayerObj> Lays = new List<LayerObj>();
        internal readonly Dictionary<string, Ent> ByH = new Dictionary<string, Ent>(StringComparer.OrdinalIgnoreCase);
        internal readonly Dictionary<string, SelSet> Sets = new Dictionary<string, SelSet>(StringComparer.OrdinalIgnoreCase);
        internal readonly Queue<Ent> Picks = new Queue<Ent>();
        internal List<Ent> Prev = new List<Ent>();
        internal LayerObj Cur;
        internal int Next = 0x100;
        readonly LayersObj layers;
        readonly BlocksObj blocks;
        readonly SetsObj sets;
        readonly Util util;

        internal Doc(Docs docs, string name)
        {
            Docs = docs; Nm = name;
            MS = new Space(this, "*Model_Space", new double[3]);
            Cur = Layer("0");
            layers = new LayersObj(this); blocks = new BlocksObj(this); sets = new SetsObj(this); util = new Util(this);
            ActiveViewport = new Viewport();
        }

        internal static COMException NotFound(object key) { return new COMException("Key not found: " + key, unchecked((int)0x8002000B)); }

        internal string NewHandle() { return (Next++).ToString("X"); }

        internal LayerObj Layer(string name)
        {
            LayerObj l = Lays.Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            if (l == null) Lays.Add(l = new LayerObj { Name = name });
            return l;
        }

        internal Space Block(string name, double[] origin)
        {
            Space b = Blks.Find(x => string.Equals(x.Nm, name, StringComparison.OrdinalIgnoreCase));
            if (b == null) Blks.Add(b = new Space(this, name, origin));
            return b;
        }

        public AcadLayer ActiveLayer { get { return Cur; } set { Cur = (LayerObj)value; } }
        public AcadViewport ActiveViewport { get; set; }
        public AcadBlocks Blocks { get { return blocks; } }
        public AcadLayers Layers { get { return layers; } }
        public AcadModelSpace ModelSpace { get { return MS; } }
        public AcadSelectionSets SelectionSets { get { return sets; } }
        public AcadUtility Utility { get { return util; } }

        public void Close(object SaveChanges, object FileName) { Docs.Remove(this); }

        public object HandleToObject(string Handle)
        {
            Ent e;
            if (Handle != null && ByH.TryGetValue(Handle, out e)) return e.Face;
            throw new COMException("Unknown handle", unchecked((int)0x80004005));
        }

        public void Save() { DrawingFile.Write(this, Full ?? Path.Combine(Environment.CurrentDirectory, Nm)); }

        public void SaveAs(string FullFileName, object SaveAsType, object vSecurityParams)
        {
            DrawingFile.Write(this, FullFileName);
            Full = FullFileName;
        }
    }

    internal class LayersObj : AcadLayers
    {
        readonly Doc d;

        internal LayersObj(Doc doc) { d = doc; }

        public AcadLayer Add(string Name) { return d.Layer(Name); }

        public AcadLayer Item(object Index)
        {
            AcadLayer l = d.Lays.Find(x => string.Equals(x.Name, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase));
            if (l == null) throw Doc.NotFound(Index);
            return l;
        }

        public IEnumerator GetEnumerator() { return d.Lays.ToArray().GetEnumerator(); }
    }

    internal class BlocksObj : AcadBlocks
    {
        readonly Doc d;

        internal BlocksObj(Doc doc) { d = doc; }

        public AcadBlock Add(object InsertionPoint, string Name) { return d.Block(Name, G.P3(InsertionPoint)); }

        public AcadBlock Item(object Index)
        {
            AcadBlock b = d.Blks.Find(x => string.Equals(x.Nm, Convert.ToString(Index), StringComparison.OrdinalIgnoreCase));
            if (b == null) throw Doc.NotFound(Index);
            return b;
        }

        public IEnumerator GetEnumerator() { return d.Blks.ToArray().GetEnumerator(); }
    }

    internal class SetsObj : AcadSelectionSets
    {
        readonly Doc d;

        internal SetsObj(Doc doc) { d = doc; }

        public AcadSelectionSet Add(string Name)
        {
            if (d.Sets.ContainsKey(Name)) throw new COMException("Duplicate record name", unchecked((int)0x80004005));
            return d.Sets[Name] = new SelSet(d, Name);
        }

        public AcadSelectionSet Item(object Index)
        {
            SelSet s;
            if (!d.Sets.TryGetValue(Convert.ToString(Index), out s)) throw Doc.NotFound(Index);
            return s;
        }
    }

    internal class Util : AcadUtility
    {
        readonly Doc d;

        internal Util(Doc doc) { d = doc; }

        public void GetEntity(out object PickedObject, out object PickedPoint, object Prompt = null)
        {
            if (d.Picks.Count > 0)
            {
                Ent e = d.Picks.Dequeue();
                if (e.Owner == null) d.MS.Add(e);
                PickedObject = e.Face;
                PickedPoint = G.Copy(e.P[0]);
                return;
            }
            throw new COMException("Method 'GetEntity' of object 'IAcadUtility' failed", unchecked((int)0x80020009));
        }

        public object GetPoint(object Point = null, object Prompt = null) { return Point is Array ? G.P3(Point) : new double[3]; }
    }

    internal class SelSet : AcadSelectionSet
    {
        readonly Doc d;
        readonly string name;
        readonly List<Ent> l = new List<Ent>();

        internal SelSet(Doc doc, string n) { d = doc; name = n; }

        public int Count { get { return l.Count; } }
        public void Clear() { l.Clear(); }
        public void Delete() { d.Sets.Remove(name); }
        public void Erase() { foreach (Ent e in l) e.Delete(); l.Clear(); }
        public AcadEntity Item(object Index) { return (AcadEntity)l[Convert.ToInt32(Index)].Face; }
        public IEnumerator GetEnumerator() { return l.ConvertAll(e => e.Face).GetEnumerator(); }

        public void SelectOnScreen(object FilterType, object FilterData) { Take(e => true, FilterType, FilterData); }

        public void Select(AcSelect Mode, object Point1, object Point2, object FilterType, object FilterData)
        {
            double[] a = G.P3(Point1), b = G.P3(Point2);
            double[] lo = { Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), 0 }, hi = { Math.Max(a[0], b[0]), Math.Max(a[1], b[1]), 0 };
            List<double[]> box = new List<double[]> { lo, new[] { hi[0], lo[1], 0 }, hi, new[] { lo[0], hi[1], 0 } };
            Ent last = d.MS.Items.Count > 0 ? d.MS.Items[d.MS.Items.Count - 1] : null;
            List<Ent> prev = d.Prev;
            switch (Mode)
            {
                case AcSelect.acSelectionSetAll: Take(e => true, FilterType, FilterData); break;
                case AcSelect.acSelectionSetWindow: Take(e => e.Path().TrueForAll(p => G.InBox(p, lo, hi)), FilterType, FilterData); break;
                case AcSelect.acSelectionSetCrossing: Take(e => e.Path().Exists(p => G.InBox(p, lo, hi)) || Crosses(e, box, true), FilterType, FilterData); break;
                case AcSelect.acSelectionSetLast: Take(e => e == last, FilterType, FilterData); break;
                case AcSelect.acSelectionSetPrevious: Take(prev.Contains, FilterType, FilterData); break;
            }
        }

        public void SelectByPolygon(AcSelect Mode, object PointsList, object FilterType, object FilterData)
        {
            List<double[]> poly = G.Pts(PointsList, 3, 0);
            switch (Mode)
            {
                case AcSelect.acSelectionSetFence: Take(e => Crosses(e, poly, false), FilterType, FilterData); break;
                case AcSelect.acSelectionSetWindowPolygon: Take(e => e.Path().TrueForAll(p => G.InPoly(p, poly)), FilterType, FilterData); break;
                case AcSelect.acSelectionSetCrossingPolygon: Take(e => e.Path().Exists(p => G.InPoly(p, poly)) || Crosses(e, poly, true), FilterType, FilterData); break;
            }
        }

        static bool Crosses(Ent e, List<double[]> line, bool closed)
        {
            int n = closed ? line.Count : line.Count - 1;
            foreach (Piece pc in e.Pieces())
            {
                List<double[]> t = pc.Trace();
                for (int i = 0; i + 1 < t.Count; i++)
                    for (int j = 0; j < n; j++)
                        if (G.SegHit(t[i], t[i + 1], line[j], line[(j + 1) % line.Count])) return true;
            }
            return false;
        }

        void Take(Predicate<Ent> where, object FilterType, object FilterData)
        {
            short[] c = FilterType as short[];
            object[] v = FilterData as object[];
            foreach (Ent e in d.MS.Items)
                if (!l.Contains(e) && where(e) && (c == null || v == null || Pass(e, c, v))) l.Add(e);
            d.Prev = new List<Ent>(l);
        }

        static bool Pass(Ent e, short[] c, object[] v)
        {
            Stack<bool[]> st = new Stack<bool[]>();
            bool or = false, acc = true;
            for (int i = 0; i < c.Length && i < v.Length; i++)
            {
                string s = Convert.ToString(v[i]);
                bool r;
                if (c[i] == -4)
                {
                    if (s.StartsWith("<")) { st.Push(new[] { or, acc }); or = s.Equals("<Or", StringComparison.OrdinalIgnoreCase); acc = !or; continue; }
                    r = acc;
                    bool[] top = st.Count > 0 ? st.Pop() : new[] { false, true };
                    or = top[0]; acc = top[1];
                }
                else if (c[i] == 0) r = Array.Exists(s.Split(','), x => x.Trim().Equals(e.Dxf, StringComparison.OrdinalIgnoreCase));
                else if (c[i] == 8) r = e.Lay.Equals(s, StringComparison.OrdinalIgnoreCase);
                else if (c[i] == 2) r = e is BlockRefEnt && ((BlockRefEnt)e).Name.Equals(s, StringComparison.OrdinalIgnoreCase);
                else r = true;
                acc = or ? acc || r : acc && r;
            }
            return acc;
        }
    }

    internal class State : AcadState
    {
        public bool IsQuiescent { get { return true; } }
    }
}

namespace Autodesk.AutoCAD.Interop.Common
{
    /// <summary>The model space or a block: a list of entities with factories for them.</summary>
    internal class Space : AcadModelSpace, AcadBlock
    {
        internal readonly Doc Doc;
        internal readonly string Nm, H;
        internal readonly double[] Origin;
        internal readonly List<Ent> Items = new List<Ent>();

        internal Space(Doc doc, string name, double[] origin) { Doc = doc; Nm = name; Origin = origin; H = doc.NewHandle(); }

        internal void Add(Ent e)
        {
            e.Doc = Doc; e.Owner = this;
            if (string.IsNullOrEmpty(e.H) || Doc.ByH.ContainsKey(e.H)) e.H = Doc.NewHandle();
            Doc.ByH[e.H] = e;
            Doc.Layer(e.Lay);
            Items.Add(e);
        }

        internal void Remove(Ent e)
        {
            Items.Remove(e);
            Doc.ByH.Remove(e.H);
            e.Owner = null;
        }

        internal T New<T>(T e) where T : Ent
        {
            e.Lay = Doc.Cur.Name;
            Add(e);
            return e;
        }

        public string Name { get { return Nm; } }
        public int Count { get { return Items.Count; } }
        public AcadEntity Item(object Index) { return (AcadEntity)Items[Convert.ToInt32(Index)].Face; }
        public string Handle { get { return H; } }
        public string ObjectName { get { return "AcDbBlockTableRecord"; } }
        public void SetXData(object XDataType, object XDataValue) { }

        public void Delete()
        {
            if (this == Doc.MS || Doc.MS.Items.Exists(e => e is BlockRefEnt && ((BlockRefEnt)e).Name.Equals(Nm, StringComparison.OrdinalIgnoreCase)))
                throw new COMException("Object is referenced", unchecked((int)0x80004005));
            foreach (Ent e in Items.ToArray()) Remove(e);
            Doc.Blks.Remove(this);
        }

        public Acad3DFace Add3DFace(object Point1, object Point2, object point3, object Point4)
        {
            return New(new FaceEnt { P = { G.P3(Point1), G.P3(Point2), G.P3(point3), G.P3(Point4) } });
        }

        public Acad3DPolyline Add3DPoly(object PointsArray) { return New(new Poly3 { P = G.Pts(PointsArray, 3, 0) }); }

        public AcadArc AddArc(object Center, double Radius, double StartAngle, double EndAngle)
        {
            return New(new ArcEnt { P = { G.P3(Center) }, R = Radius, Sa = StartAngle, Ea = EndAngle });
        }

        public AcadCircle AddCircle(object Center, double Radius) { return New(new CircleEnt { P = { G.P3(Center) }, R = Radius }); }

        public Acad3DSolid AddExtrudedSolid(AcadRegion Profile, double Height, double TaperAngle)
        {
            RegionEnt rg = (RegionEnt)Ent.Of(Profile);
            double[] n = G.Newell(rg.P);
            double nl = G.Len(n);
            double[] u = nl > 0 ? G.Mul(n, Height / nl) : new double[] { 0, 0, Height };
            return Solid(rg, new List<double[]> { new double[3], u }, rg.Area * Math.Abs(Height));
        }

        public Acad3DSolid AddExtrudedSolidAlongPath(AcadRegion Profile, object Path)
        {
            RegionEnt rg = (RegionEnt)Ent.Of(Profile);
            Ent path = Ent.Of(Path);
            return Solid(rg, path.Path(), rg.Area * path.CurveLength());
        }

        /// <summary>A solid whose samples are the region's samples carried to 20 stations, the middles of 20 equal
        /// stretches of the path (given as points; the region is taken to sit at the path's first point).</summary>
        Acad3DSolid Solid(RegionEnt rg, List<double[]> path, double volume)
        {
            SolidEnt s = new SolidEnt { V = volume, Prof = rg.P.ConvertAll(G.Copy) };
            List<double[]> q = rg.Samples();
            double total = 0;
            for (int i = 0; i + 1 < path.Count; i++) total += G.Dist(path[i], path[i + 1]);
            for (int k = 0; k < 20 && path.Count > 1; k++)
            {
                double at = (k + 0.5) / 20 * total, done = 0;
                int i = 0;
                for (; i + 2 < path.Count && done + G.Dist(path[i], path[i + 1]) < at; i++) done += G.Dist(path[i], path[i + 1]);
                double seg = G.Dist(path[i], path[i + 1]);
                double[] o = G.Sub(G.Add(path[i], G.Mul(G.Sub(path[i + 1], path[i]), seg > 0 ? (at - done) / seg : 0)), path[0]);
                foreach (double[] p in q) s.P.Add(G.Add(p, o));
            }
            return New(s).W;
        }

        public AcadLWPolyline AddLightWeightPolyline(object VerticesList)
        {
            LwPoly p = new LwPoly { P = G.Pts(VerticesList, 2, 0) };
            foreach (double[] x in p.P) p.Bul.Add(0);
            return New(p);
        }

        public AcadLine AddLine(object StartPoint, object EndPoint) { return New(new LineEnt { P = { G.P3(StartPoint), G.P3(EndPoint) } }); }
        public AcadPoint AddPoint(object Point) { return New(new PointEnt { P = { G.P3(Point) } }); }
        public AcadRay AddRay(object Point1, object Point2) { return New(new RayEnt { P = { G.P3(Point1), G.P3(Point2) } }); }
        public AcadXline AddXline(object Point1, object Point2) { return New(new XlineEnt { P = { G.P3(Point1), G.P3(Point2) } }); }

        public AcadText AddText(string TextString, object InsertionPoint, double Height)
        {
            double[] p = G.P3(InsertionPoint);
            return New(new TextEnt { Str = TextString, Ht = Height, P = { p, G.Copy(p) } });
        }

        public AcadTable AddTable(object InsertionPoint, int NumRows, int NumColumns, double RowHeight, double ColWidth)
        {
            return New(new TableEnt { P = { G.P3(InsertionPoint) }, Rows = NumRows, Cols = NumColumns, RowH = RowHeight, ColW = ColWidth });
        }

        public AcadBlockReference InsertBlock(object InsertionPoint, string Name, double Xscale, double Yscale, double ZScale, double Rotation, object Password = null)
        {
            if (!Doc.Blks.Exists(b => b.Nm.Equals(Name, StringComparison.OrdinalIgnoreCase)))
                throw new COMException("Block not found: " + Name, unchecked((int)0x80004005));
            return New(new BlockRefEnt { P = { G.P3(InsertionPoint) }, Name = Name, Scale = new[] { Xscale, Yscale, ZScale }, Rot = Rotation });
        }

        public object AddRegion(object ObjectList)
        {
            const double tol = 1e-6;
            List<List<double[]>> open = new List<List<double[]>>(), loops = new List<List<double[]>>();
            foreach (object o in (IEnumerable)ObjectList)
            {
                Ent e = Ent.Of(o);
                if (e == null) continue;
                bool closed = e is CircleEnt || e is RegionEnt || (e is LwPoly && ((LwPoly)e).Cl) || (e is Poly3 && ((Poly3)e).Cl);
                (closed ? loops : open).Add(e.Path());
            }
            // A piece with an end that no other piece touches lies on no loop; drop such pieces until none is left.
            Func<List<double[]>, double[], bool> loose = (c, p) => G.Dist(c[0], c[c.Count - 1]) > tol
                && !open.Exists(d => d != c && (G.Dist(d[0], p) <= tol || G.Dist(d[d.Count - 1], p) <= tol));
            int k;
            while ((k = open.FindIndex(c => loose(c, c[0]) || loose(c, c[c.Count - 1]))) >= 0) open.RemoveAt(k);
            while (open.Count > 0)
            {
                List<double[]> cur = open[0];
                open.RemoveAt(0);
                while (G.Dist(cur[0], cur[cur.Count - 1]) > tol)
                {
                    double[] end = cur[cur.Count - 1];
                    int i = open.FindIndex(c => G.Dist(c[0], end) <= tol || G.Dist(c[c.Count - 1], end) <= tol);
                    if (i < 0) break;
                    List<double[]> next = open[i];
                    open.RemoveAt(i);
                    if (G.Dist(next[0], end) > tol) { next = new List<double[]>(next); next.Reverse(); }
                    cur.AddRange(next.GetRange(1, next.Count - 1));
                    int j = cur.FindIndex(1, cur.Count - 2, p => G.Dist(p, cur[cur.Count - 1]) <= tol);
                    if (j > 0) { loops.Add(cur.GetRange(j, cur.Count - j)); cur.RemoveRange(j + 1, cur.Count - j - 1); }
                }
                if (cur.Count > 3 && G.Dist(cur[0], cur[cur.Count - 1]) <= tol) loops.Add(cur);
            }
            if (loops.Count == 0) throw new COMException("Invalid input", unchecked((int)0x80004005));
            List<object> r = new List<object>();
            foreach (List<double[]> lp in loops)
            {
                if (lp.Count > 1 && G.Dist(lp[0], lp[lp.Count - 1]) <= tol) lp.RemoveAt(lp.Count - 1);
                r.Add(New(new RegionEnt { P = lp.ConvertAll(G.Copy) }));
            }
            return r.ToArray();
        }
    }

    internal class LayerObj : AcadLayer
    {
        internal int[] Rgb;
        internal int Lw = -1;

        public string Name { get; internal set; }
        public bool LayerOn { get; set; } = true;
        public string Linetype { get; set; } = "Continuous";
        public ACAD_LWEIGHT Lineweight { get { return (ACAD_LWEIGHT)Lw; } set { Lw = (int)value; } }
        public AcadAcCmColor TrueColor { get { return new CmColor { Rgb = Rgb }; } set { Rgb = value == null ? null : ((CmColor)value).Rgb; } }
    }

    internal class CmColor : AcadAcCmColor
    {
        internal int[] Rgb;

        public void SetRGB(int Red, int Green, int Blue) { Rgb = new[] { Red, Green, Blue }; }
    }

    internal class Viewport : AcadViewport
    {
        public object Direction { get; set; } = new double[] { 0, 0, 1 };
    }
}
