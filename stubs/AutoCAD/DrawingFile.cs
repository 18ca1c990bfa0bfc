/*
 * Stand-in of AutoCAD's automation interface: the drawing file. A real .dwg is binary; this stand-in writes
 * and reads plain text (UTF-8), one record a line, fields split by '|', blank lines and lines starting with
 * '#' skipped, numbers with a '.' decimal point:
 *   LAYER|name|on=1|current=1|truecolor=r,g,b|linetype=...|lineweight=n
 *   BLOCK|name|x,y,z          (the entities up to ENDBLOCK belong to the block)
 *   ENDBLOCK
 *   TYPE|handle|layer|coordinates|key=value|key=value...
 * TYPE is the DXF name (LWPOLYLINE, POLYLINE for a 3D polyline, LINE, ARC, CIRCLE, POINT, TEXT, REGION,
 * 3DSOLID, RAY, XLINE, 3DFACE, INSERT, ACAD_TABLE); coordinates are points "x,y,z" split by ';' ("x,y" for
 * LWPOLYLINE vertices; the insertion point for TEXT/INSERT/ACAD_TABLE, the centre for ARC/CIRCLE, the
 * bounding box min;max for 3DSOLID). Keys: color, truecolor, lineweight for all; LWPOLYLINE elevation,
 * closed, bulges, length, area (when closed); POLYLINE closed, length; LINE length; ARC radius, startangle,
 * endangle; CIRCLE radius; TEXT height, rotation, alignment, alignpoint, text (last); REGION area; 3DSOLID
 * volume; INSERT rotation, scale, name; ACAD_TABLE rows, columns, rowheight, columnwidth, merge, align and
 * cell=row,col,text (repeated). Written lengths, areas and volumes are for reading only: on reading, lengths
 * and areas are recomputed and a solid's samples are its box corners (it has no profile).
 * An empty handle gets a new one and an empty layer is "0", so "LWPOLYLINE||0|0,0;50,0" is a path polyline.
 * '|' and line breaks in names and texts are written as spaces. Unknown record types are skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Autodesk.AutoCAD.Interop.Common;

namespace Autodesk.AutoCAD.Interop
{
    internal static class DrawingFile
    {
        static readonly Dictionary<string, Func<Ent>> Make = new Dictionary<string, Func<Ent>>(StringComparer.OrdinalIgnoreCase)
        {
            { "LWPOLYLINE", () => new LwPoly() }, { "POLYLINE", () => new Poly3() }, { "LINE", () => new LineEnt() },
            { "ARC", () => new ArcEnt() }, { "CIRCLE", () => new CircleEnt() }, { "POINT", () => new PointEnt() },
            { "TEXT", () => new TextEnt() }, { "REGION", () => new RegionEnt() }, { "3DSOLID", () => new SolidEnt() },
            { "RAY", () => new RayEnt() }, { "XLINE", () => new XlineEnt() }, { "3DFACE", () => new FaceEnt() },
            { "INSERT", () => new BlockRefEnt() }, { "ACAD_TABLE", () => new TableEnt() }
        };

        static string Clean(string s) { return (s ?? "").Replace('|', ' ').Replace('\r', ' ').Replace('\n', ' '); }

        internal static void Write(Doc d, string path)
        {
            StringBuilder w = new StringBuilder();
            w.AppendLine("# Drawing of the AutoCAD stand-in: LAYER|name|key=value..., BLOCK|name|origin ... ENDBLOCK, TYPE|handle|layer|x,y,z;...|key=value...");
            foreach (LayerObj l in d.Lays)
            {
                w.Append("LAYER|" + Clean(l.Name) + "|on=" + (l.LayerOn ? 1 : 0));
                if (l == d.Cur) w.Append("|current=1");
                if (l.Rgb != null) w.Append("|truecolor=" + string.Join(",", Array.ConvertAll(l.Rgb, x => x.ToString())));
                w.Append("|linetype=" + Clean(l.Linetype));
                if (l.Lw >= 0) w.Append("|lineweight=" + l.Lw);
                w.AppendLine();
            }
            foreach (Space b in d.Blks)
            {
                w.AppendLine("BLOCK|" + Clean(b.Nm) + "|" + G.Pt(b.Origin, 3));
                foreach (Ent e in b.Items) w.AppendLine(Line(e));
                w.AppendLine("ENDBLOCK");
            }
            foreach (Ent e in d.MS.Items) w.AppendLine(Line(e));
            File.WriteAllText(path, w.ToString());
        }

        static string Line(Ent e)
        {
            List<string> k = new List<string>();
            if (e.Col >= 0) k.Add("color=" + e.Col);
            if (e.Rgb != null) k.Add("truecolor=" + e.Rgb[0] + "," + e.Rgb[1] + "," + e.Rgb[2]);
            if (e.Lw >= 0) k.Add("lineweight=" + e.Lw);
            e.Keys(k);
            StringBuilder s = new StringBuilder(e.Dxf + "|" + e.H + "|" + Clean(e.Lay) + "|" + e.Coords());
            foreach (string x in k) s.Append("|" + Clean(x));
            return s.ToString();
        }

        static Dictionary<string, string> Keys(string[] f, int from)
        {
            Dictionary<string, string> k = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = from; i < f.Length; i++)
            {
                int eq = f[i].IndexOf('=');
                if (eq < 0) continue;
                string key = f[i].Substring(0, eq).Trim(), v = f[i].Substring(eq + 1), old;
                k[key] = k.TryGetValue(key, out old) ? old + "\n" + v : v;
            }
            return k;
        }

        internal static void Read(Doc d, string path)
        {
            Space sp = d.MS;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                string[] f = line.Split('|');
                string type = f[0].Trim().ToUpperInvariant(), v;
                if (type == "LAYER" && f.Length > 1)
                {
                    LayerObj l = d.Layer(f[1].Trim());
                    Dictionary<string, string> k = Keys(f, 2);
                    l.LayerOn = G.Get(k, "on", 1) != 0;
                    if (k.TryGetValue("truecolor", out v)) l.Rgb = Array.ConvertAll(G.Nums(v), x => (int)x);
                    if (k.TryGetValue("linetype", out v)) l.Linetype = v;
                    l.Lw = (int)G.Get(k, "lineweight", -1);
                    if (G.Get(k, "current", 0) != 0) d.Cur = l;
                }
                else if (type == "BLOCK" && f.Length > 1) sp = d.Block(f[1].Trim(), f.Length > 2 ? G.P3(G.Nums(f[2])) : new double[3]);
                else if (type == "ENDBLOCK") sp = d.MS;
                else if (Make.ContainsKey(type))
                {
                    Ent e = Make[type]();
                    e.H = f.Length > 1 ? f[1].Trim() : "";
                    e.Lay = f.Length > 2 && f[2].Trim() != "" ? f[2].Trim() : "0";
                    List<double[]> pts = new List<double[]>();
                    if (f.Length > 3)
                        foreach (string p in f[3].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) pts.Add(G.P3(G.Nums(p)));
                    Dictionary<string, string> k = Keys(f, 4);
                    e.Col = (int)G.Get(k, "color", -1);
                    e.Lw = (int)G.Get(k, "lineweight", -1);
                    if (k.TryGetValue("truecolor", out v)) e.Rgb = Array.ConvertAll(G.Nums(v), x => (int)x);
                    e.Load(pts, k);
                    int h;
                    if (int.TryParse(e.H, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out h) && h >= d.Next) d.Next = h + 1;
                    sp.Add(e);
                    if (sp == d.MS && e is LwPoly) d.Picks.Enqueue(e);
                }
            }
        }
    }
}
