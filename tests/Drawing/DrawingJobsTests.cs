using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.Drawing
{
    // The 3D drawing jobs of the main window (Draw all, Slab, Box) run through the window's own
    // background-worker methods, on a drawing that holds the culverts' paths; the quantity rules
    // of the box culvert after them. They share the program's data set and AutoCAD with the
    // terrain tests, so they run in that collection.
    [Collection("TerrainLib BL")]
    public class DrawingJobsTests
    {
        // Two paths, picked in this order: 12 m along X, and 10 m at an angle.
        private const string Paths = "LWPOLYLINE||0|100,200;112,200\nLWPOLYLINE||0|100,250;108,256\n";

        private class Run
        {
            public List<string> Messages = new List<string>();
            public Dictionary<string, int> Solids = new Dictionary<string, int>();
            public string[] Drawing;
        }

        private static DraveLin.PEBridge NewProject()
        {
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            foreach (System.Data.DataTable table in new System.Data.DataTable[] { ds.DTBoxCulvert, ds.DTSlabCulvert, ds.DTSlabCulvertDPR, ds.DTPipeCulvert,
                ds.DTCulvertLBD, ds.DTRebars, ds.DTCulvertSummary, ds.DTSlabWingWall })
                table.Clear();
            FrmCulvertsMain.strChkTerrian = null;
            return ds;
        }

        // A box culvert row with the values the box grid gives a new row.
        private static DraveLin.PEBridge.DTBoxCulvertRow AddBox(DraveLin.PEBridge ds, string name, string spec)
        {
            DraveLin.PEBridge.DTBoxCulvertRow r = (DraveLin.PEBridge.DTBoxCulvertRow)ds.DTBoxCulvert.NewRow();
            r.Name = name; r.DatumLevel = 98.05; r.CulvertLength = 0;
            r.VentSpecification = spec; r.WingWallSpecification = spec;
            r.WeepHoleHS = 0; r.WeepHoleVS = 0; r.WeepHoleDia = 0;
            r.HaveKerb = true; r.KerbOffset = 1.5; r.KerbWidth = 0.5; r.KerbHeight = 0.15;
            r.Cut = 1; r.Fill = 2; r.BermConst = 6; r.CSInterval = 2; r.UpStreamLevel = 98.06; r.DownStreamLevel = 98.04;
            ds.DTBoxCulvert.Rows.Add(r);
            return r;
        }

        private static DraveLin.PEBridge.DTSlabCulvertRow AddSlab(DraveLin.PEBridge ds, string name)
        {
            DraveLin.PEBridge.DTSlabCulvertRow r = (DraveLin.PEBridge.DTSlabCulvertRow)ds.DTSlabCulvert.NewRow();
            r.Name = name; r.BedLevel = 100; r.CulvertLength = 0;
            r.AbutmentSpec = "1/2.0/1.5"; r.WingWallSpec = "1/2.0/1.5";
            r.WeepHoleHS = 0; r.WeepHoleVS = 0; r.WeepHoleDia = 0; r.BedBlockHeight = 0.5; r.KerbWidth = 0.4; r.KerbHeight = 0.6;
            r.Cut = 1; r.Fill = 2; r.BermConst = 6; r.CSInterval = 2;
            ds.DTSlabCulvert.Rows.Add(r);
            return r;
        }

        private static DraveLin.PEBridge.DTSlabCulvertDPRRow AddSlabDPR(DraveLin.PEBridge ds, string name)
        {
            DraveLin.PEBridge.DTSlabCulvertDPRRow r = (DraveLin.PEBridge.DTSlabCulvertDPRRow)ds.DTSlabCulvertDPR.NewRow();
            r.Name = name; r.BedLevel = 98.05; r.UpStreamLevel = 98.06; r.DownStreamLevel = 98.04; r.CulvertLength = 0;
            r.AbutmentSpec = "1.5/3.13"; r.WingWallSpec = "1.5/3.13";
            r.WeepHoleHS = 0; r.WeepHoleVS = 0; r.WeepHoleDia = 0;
            r.HaveKerb = true; r.KerbOffset = 0; r.KerbWidth = 0.45; r.KerbHeight = 0.375;
            r.Cut = 1; r.Fill = 2; r.BermConst = 6; r.CSInterval = 2;
            ds.DTSlabCulvertDPR.Rows.Add(r);
            return r;
        }

        // Opens the drawing with the paths in AutoCAD, runs the window's worker method, answering
        // each message box with OK (a question with Yes when asked to, a failed pick with Cancel); returns the messages shown,
        // the solids drawn per layer and the saved drawing.
        private static Run RunWorker(string worker, bool answerYes, string paths = Paths)
        {
            Run run = new Run();
            string drawing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            File.WriteAllText(drawing, paths);
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 20;
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        string message = text == null ? box.Text : (string)text.GetValue(box);
                        run.Messages.Add(message);
                        // A path that is not found makes the drawing ask again and again: stop it.
                        if (run.Messages.Count > 40)
                            Program.AcadApp = null;
                        box.DialogResult = message == "Selected one is not a Polyline" ? DialogResult.Cancel
                            : answerYes && message.StartsWith("Do you want") ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                try
                {
                    Program.AcadApp = new AcadApplicationClass();
                    Program.AcadApp.Documents.Open(drawing, false, Type.Missing);
                    TerrainLib.BL.objACAD = Program.AcadApp;
                    FrmCulvertsMain form = new FrmCulvertsMain();
                    // A handle, as the shown window has: the workers hand the data set's updates to its thread.
                    IntPtr handle = form.Handle;
                    timer.Start();
                    typeof(FrmCulvertsMain).GetMethod(worker, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new DoWorkEventArgs(null) });
                    timer.Stop();

                    AcadSelectionSet set = Program.AcadApp.ActiveDocument.SelectionSets.Add("DrawnSolids");
                    set.Select(AcSelect.acSelectionSetAll, null, null, new short[] { 0 }, new object[] { "3DSOLID" });
                    foreach (AcadEntity entity in set)
                    {
                        int n;
                        run.Solids.TryGetValue(entity.Layer, out n);
                        run.Solids[entity.Layer] = n + 1;
                    }
                    Program.AcadApp.ActiveDocument.SaveAs(saved, AcSaveAsType.acR2000_dwg, Type.Missing);
                    run.Drawing = File.ReadAllLines(saved);
                    form.Dispose();
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the job did not end");
            File.Delete(drawing);
            File.Delete(saved);
            if (failure != null)
                failure.Throw();
            return run;
        }

        private static int Solids(Run run, string layer)
        {
            int n;
            return run.Solids.TryGetValue(layer, out n) ? n : 0;
        }

        private static DraveLin.PEBridge.DTCulvertLBDRow[] Rows(string name)
        {
            return FrmCulvertsMain.dsStructures.DTCulvertLBD.Rows.Cast<DraveLin.PEBridge.DTCulvertLBDRow>().Where(r => r.Name == name).ToArray();
        }

        private static double Num(string s)
        {
            return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }

        // 3D Draw > Box: both box culverts are drawn on their paths, one after the other.
        [Fact]
        public void BoxJobDrawsEachBoxCulvertOnItsPathWithItsQuantities()
        {
            DraveLin.PEBridge ds = NewProject();
            DraveLin.PEBridge.DTBoxCulvertRow first = AddBox(ds, "Box A", "1/2 2/0");
            DraveLin.PEBridge.DTBoxCulvertRow second = AddBox(ds, "Box B", "1/2 2/0");

            Run run = RunWorker("bgwBoxCulvert_DoWork", true);

            Assert.Contains("Drawing is Successfully Completed", run.Messages);
            Assert.Equal(12.0, first.CulvertLength, 4);
            Assert.Equal(10.0, second.CulvertLength, 4);
            foreach (string name in new[] { "Box A", "Box B" })
            {
                DraveLin.PEBridge.DTCulvertLBDRow[] rows = Rows(name);
                Assert.Equal(34, rows.Length);
                // Every element of the culvert has its own row, named from the task tables.
                Assert.Equal(rows.Length, rows.Select(r => r.Element).Distinct().Count());
                Assert.Equal("M-25 RCC Box Structure", rows.Single(r => r.Element == "Bottom Raft").Task);
                Assert.Equal(rows.Length, ds.DTRebars.Rows.Cast<DraveLin.PEBridge.DTRebarsRow>().Count(r => r.Name == name));
                Assert.Equal(new[] { "Grade M-25 in Box Structure", "Grade M-25 in Wing Wall", "D/S Curtain Wall", "U/S Curtain Wall" },
                    ds.DTCulvertSummary.Rows.Cast<DraveLin.PEBridge.DTCulvertSummaryRow>().Where(r => r.Name == name).Select(r => r.Element).ToArray());
            }
            // The box body is as long as its path.
            Assert.Equal("12.0000", Rows("Box A").Single(r => r.Element == "Bottom Raft").Length);
            Assert.Equal("10.0000", Rows("Box B").Single(r => r.Element == "Bottom Raft").Length);

            Assert.Equal(2, Solids(run, "Box_BottomRaft"));
            Assert.Equal(2, Solids(run, "Box_DeckSlab"));
            Assert.Equal(4, Solids(run, "Box_SideWall"));
            Assert.Equal(2 * 4 * 12, Solids(run, "Box_WingWall"));
            Assert.Equal(2 * 5, Solids(run, "Box_DownStreamCurtainWall"));
            Assert.Equal(2 * 4, Solids(run, "Box_UpStreamCurtainWall"));
            Assert.Equal(2 * 6, Solids(run, "Box_RailPost"));
            // Each vertex is labelled, and the points table lists the labels one a row.
            Assert.Contains(run.Drawing, l => l.StartsWith("TEXT|") && l.EndsWith("|text=Pt0"));
            string table = run.Drawing.First(l => l.StartsWith("ACAD_TABLE|"));
            Assert.Contains("|cell=0,0,Box Culvert", table);
            Assert.Contains("|cell=2,0,Pt0|", table);
        }

        // A path that turns (last segment along +Y, ending at 106,206): the far-end wing-wall outline lies
        // across the end of the last segment, as the far-end wing walls do, not across the first segment.
        [Fact]
        public void BoxJobTurnsTheFarEndWingWallOutlineWithTheLastSegment()
        {
            AddBox(NewProject(), "Box", "1/2 2/0");
            Run run = RunWorker("bgwBoxCulvert_DoWork", false, "LWPOLYLINE||0|100,200;106,200;106,206\n");

            // The two wing-wall outlines are the 12-vertex polylines, the far-end one drawn last.
            double[][] far = run.Drawing.Select(l => l.Split('|')).Where(f => f[0] == "LWPOLYLINE" && f[3].Split(';').Length == 12).Last()[3]
                .Split(';').Select(p => p.Split(',').Select(Num).ToArray()).ToArray();
            Assert.All(far, p => Assert.True(p[1] > 206 - 1e-6, "Y " + p[1]));
            Assert.Equal(2 * 106, far.Min(p => p[0]) + far.Max(p => p[0]), 6);
        }

        // A culvert whose path is not in the drawing: the pick asked again can be cancelled, which ends the job.
        [Fact]
        public void BoxJobEndsWhenThePickOfAMissingPathIsCancelled()
        {
            DraveLin.PEBridge ds = NewProject();
            foreach (string name in new[] { "Box A", "Box B", "Box C" })
                AddBox(ds, name, "1/2 2/0");

            Run run = RunWorker("bgwBoxCulvert_DoWork", true);

            Assert.Equal(1, run.Messages.Count(m => m == "Selected one is not a Polyline"));
            Assert.Contains("Polyline selection cancelled", run.Messages);
            Assert.Single(Rows("Box B"), r => r.Element == "Bottom Raft");
        }

        // 3D Draw > Slab: the SP13 slab culverts, then the SP20 ones.
        [Fact]
        public void SlabJobDrawsTheSp13AndSp20SlabCulverts()
        {
            DraveLin.PEBridge ds = NewProject();
            DraveLin.PEBridge.DTSlabCulvertRow sp13 = AddSlab(ds, "Slab SP13");
            DraveLin.PEBridge.DTSlabCulvertDPRRow sp20 = AddSlabDPR(ds, "Slab SP20");

            Run run = RunWorker("bgwSlabCulvert_DoWork", false);

            Assert.Equal(2, run.Messages.Count(m => m == "Drawing is Successfully Completed"));
            Assert.Equal(12.0, sp13.CulvertLength, 4);
            Assert.Equal(10.0, sp20.CulvertLength, 4);
            DraveLin.PEBridge.DTCulvertLBDRow[] rows = Rows("Slab SP13");
            Assert.Equal(23, rows.Length);
            Assert.True(Num(rows.Single(r => r.Element == "Deck Slab").Volume) > 0);

            Assert.Equal(1, Solids(run, "DeckSlab"));
            Assert.Equal(2, Solids(run, "Slab_Parapet"));
            Assert.Equal(1, Solids(run, "Slab_DeckSlab"));
            Assert.Equal(16, Solids(run, "Slab_WingWall"));
        }

        // 3D Draw > Draw: the SP13 slab culverts (drawn as standard slab culverts), then the box ones.
        [Fact]
        public void DrawAllJobDrawsTheSlabAndTheBoxCulverts()
        {
            DraveLin.PEBridge ds = NewProject();
            DraveLin.PEBridge.DTSlabCulvertRow slab = AddSlab(ds, "Slab");
            DraveLin.PEBridge.DTBoxCulvertRow box = AddBox(ds, "Box", "1/2 2/0");

            Run run = RunWorker("bgAcadLoad_DoWork", false);

            Assert.Contains("Drawing is Successfully Completed", run.Messages);
            Assert.Equal(12.0, slab.CulvertLength, 4);
            Assert.Equal(10.0, box.CulvertLength, 4);
            Assert.Equal(3, ds.DTSlabWingWall.Rows.Cast<DraveLin.PEBridge.DTSlabWingWallRow>().Count(r => r.CulvertID == slab.ID));
            Assert.Equal(34, Rows("Box").Length);
            Assert.Equal(2, Solids(run, "Slab_BedBlock"));
            Assert.Equal(1, Solids(run, "Slab_DeckSlab"));
            Assert.Equal(1, Solids(run, "Box_DeckSlab"));
        }

        // 3D Draw > Draw started from the menu, on the drawing worker: the culvert grids get their rows
        // again only on the window's thread, while the window goes on with its messages.
        [Fact]
        public void DrawMenuLeavesTheCulvertGridsToTheWindowsThread()
        {
            DraveLin.PEBridge ds = NewProject();
            AddSlab(ds, "Slab");
            AddBox(ds, "Box", "1/2 2/0");
            string drawing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            File.WriteAllText(drawing, Paths);
            List<string> elsewhere = new List<string>();
            bool done = false;
            List<string> messages = Culverts.Tests.Lifecycle.WindowRun.Run(form =>
            {
                Thread window = Thread.CurrentThread;
                IntPtr handle = form.Handle;
                foreach (string name in new[] { "dGBoxCulvert", "dGSlabCulvert", "dgSP20", "dGPipeCulvert" })
                {
                    DataGridView grid = Culverts.Tests.Lifecycle.WindowRun.Field<DataGridView>(form, name);
                    // A grid gets its rows once it has a handle, as on the shown window.
                    handle = grid.Handle;
                    grid.RowsAdded += (s, e) => { if (Thread.CurrentThread != window) elsewhere.Add(name); };
                    grid.RowsRemoved += (s, e) => { if (Thread.CurrentThread != window) elsewhere.Add(name); };
                }
                Program.AcadApp.Documents.Open(drawing, false, Type.Missing);
                Culverts.Tests.Lifecycle.WindowRun.Click(form, "drawToolStripMenuItem_Click");
                for (DateTime end = DateTime.Now.AddSeconds(60); !done && DateTime.Now < end; Thread.Sleep(5))
                    Application.DoEvents();
            }, m => { done |= m == "Drawing is Successfully Completed"; return DialogResult.OK; });
            File.Delete(drawing);

            Assert.Contains("Drawing is Successfully Completed", messages);
            Assert.Empty(elsewhere);
            Assert.Equal(new[] { "Box" }, Rows("Box").Select(r => r.Name).Distinct());
        }

        // Reports > Volume Based > All after 3D Draw > Draw, opened twice: the SP13 slab culvert's
        // rows are there once, its wing walls from its own wing-wall rows, not the SP20 culvert's.
        [Fact]
        public void AllReportShowsEachSlabCulvertsRowsOnceAtEachOpening()
        {
            DraveLin.PEBridge ds = NewProject();
            AddSlab(ds, "Slab");
            AddSlabDPR(ds, "Slab SP20");
            RunWorker("bgAcadLoad_DoWork", false);
            FrmCulvertsMain window = (FrmCulvertsMain)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmCulvertsMain));

            for (int opening = 0; opening < 2; opening++)
            {
                Culverts.Tests.Lifecycle.WindowRun.Click(window, "allReportsToolStripMenuItem_Click");
                FrmCulvertsMain.objCulRep.Close();

                DraveLin.PEBridge.DTCulvertLBDRow[] rows = Rows("Slab");
                Assert.Equal(11, rows.Length);
                Assert.Equal(new[] { "Wing Wall", "Wing Wall Footing", "Wing Wall PCC" }, rows.Where(r => r.Task == "M - 15 Wing Wall").Select(r => r.Element).ToArray());
            }
        }

        private static Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> DrawOneBox(string spec, out Dictionary<string, double> summary)
        {
            DraveLin.PEBridge ds = NewProject();
            if (spec != "1/2 2/0")
            {
                // The vent and wing wall defaults of a 1-vent box, under the given specification.
                System.Data.DataRow vent = ds.DTBCWithEarthCushion.NewRow();
                vent.ItemArray = ds.DTBCWithEarthCushion.FindByNc_ab_Ec("1/2 2/0").ItemArray;
                vent["Nc_ab_Ec"] = spec;
                ds.DTBCWithEarthCushion.Rows.Add(vent);
                System.Data.DataRow wing = ds.DTWingWallDefaults.NewRow();
                wing.ItemArray = ds.DTWingWallDefaults.FindByBoxDesgnCapacity("1/2 2/0").ItemArray;
                wing["BoxDesgnCapacity"] = spec;
                ds.DTWingWallDefaults.Rows.Add(wing);
            }
            AddBox(ds, "Box", spec);
            RunWorker("bgwBoxCulvert_DoWork", false);
            summary = ds.DTCulvertSummary.Rows.Cast<DraveLin.PEBridge.DTCulvertSummaryRow>().ToDictionary(r => r.Element, r => Num(r.Volume));
            return Rows("Box").GroupBy(r => r.Element).ToDictionary(g => g.Key, g => g.First());
        }

        // The summary rows add up the rows of their elements: the box structure, the wing walls (of
        // which each row already holds all four) and the curtain walls.
        [Fact]
        public void BoxSummaryRowsAreTheSumsOfTheirElementRows()
        {
            Dictionary<string, double> summary;
            Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> rows = DrawOneBox("1/2 2/0", out summary);
            Func<string[], double> sum = elements => elements.Sum(e => Num(rows[e].Volume));

            Assert.Equal(sum(new[] { "Bottom Raft", "Haunch", "Side Wall", "Deck Slab", "Bracket Support for Approach Slab" }), summary["Grade M-25 in Box Structure"], 3);
            Assert.Equal(sum(rows.Keys.Where(e => e.StartsWith("Wing Wall")).ToArray()), summary["Grade M-25 in Wing Wall"], 3);
            Assert.Equal(sum(rows.Keys.Where(e => e.StartsWith("D/S Curtain Wall")).ToArray()), summary["D/S Curtain Wall"], 3);
            Assert.Equal(sum(rows.Keys.Where(e => e.StartsWith("U/S Curtain Wall")).ToArray()), summary["U/S Curtain Wall"], 3);
            // The haunch is a trapezium of the wall thickness at its top and wall plus haunch at its
            // base: 4 x 12 x (0.3 + 0.45) / 2 x 0.15.
            Assert.Equal(4 * 12 * 0.375 * 0.15, Num(rows["Haunch"].Volume), 4);
        }

        // Each curtain wall row holds the volume of its own step (its sizes times the wall's length,
        // less what the wing walls take), not that of another step.
        [Fact]
        public void CurtainWallRowsHoldTheVolumesOfTheirOwnSteps()
        {
            Dictionary<string, double> summary;
            Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> rows = DrawOneBox("1/2 2/0", out summary);
            DraveLin.PEBridge.DTCulvertLBDRow[] curtain = rows.Values.Where(r => r.Element.Contains("Curtain Wall")).ToArray();

            Assert.Equal(9, curtain.Length);
            foreach (DraveLin.PEBridge.DTCulvertLBDRow row in curtain)
            {
                double sizes = Num(row.Length) * Num(row.Width) * Num(row.Depth);
                Assert.InRange(Num(row.Volume), 0.5 * sizes, sizes + 0.0001);
            }
            Assert.Equal("M-15 PCC", rows["D/S Curtain Wall PCC"].Task);
            Assert.Equal("1.8500", rows["D/S Curtain Wall PCC"].Width);
            Assert.Equal("1.5000", rows["U/S Curtain Wall PCC"].Width);
        }

        // A box of three vents has two centre walls.
        [Fact]
        public void ThreeVentBoxCountsBothCentreWalls()
        {
            Dictionary<string, double> summary;
            Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> rows = DrawOneBox("3/2 2/0", out summary);
            DraveLin.PEBridge.DTCulvertLBDRow wall = rows["Center Wall"];

            Assert.Equal(2, wall.No);
            Assert.Equal(2 * 12 * 0.3 * 1.7, Num(wall.Volume), 4);
            Assert.Equal(12 * 0.45 * 0.15, Num(rows["Center Haunch2"].Volume), 4);
        }
    }
}
