/*
 * Drives the pipe culvert drawing end to end and checks what it produces. Draw fills the shared
 * data set with one pipe culvert row and writes a temporary drawing that holds a 12 m path. On its
 * own STA thread it opens that drawing in AutoCAD and invokes PipeCulvert.DrawPipeCulvert by
 * reflection, while a timer answers every modal box with OK. It then collects the volumes of the
 * 3D solids by layer, rethrows any failure on the test thread, and returns the culvert's quantity
 * rows keyed by element. The two facts call Draw with the brick or the concrete wall choice and
 * check solid counts, volumes and each row's task, count, sizes and volume.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.PipeCulvert
{
    public class PipeCulvertTests
    {
        /// <summary>
        /// Quantity rows are filtered by this name and by type, so rows that other code leaves in
        /// the shared table are not returned.
        /// </summary>
        private const string CulvertName = "Pipe Culvert @ test";

        // One pipe culvert with the sizes the pipe grid gives a new row, drawn through DrawPipeCulvert
        // on a drawing that holds its path (12 m along X), the message boxes answered with OK.
        // Returns the culvert's quantity rows (element -> row) and the drawing's solids (layer -> volumes).
        private static Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> Draw(bool brickWall, out Dictionary<string, List<double>> solids)
        {
            // The data set is static and shared with the program, so both tables used here are
            // cleared first; otherwise earlier rows would be drawn or returned too.
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            ds.DTPipeCulvert.Clear();
            DraveLin.PEBridge.DTPipeCulvertRow dr = (DraveLin.PEBridge.DTPipeCulvertRow)ds.DTPipeCulvert.NewRow();
            // CulvertLength starts at 0, and the check at the end expects 12: the length of the
            // path from (100,50) to (112,50).
            dr.Name = CulvertName; dr.CulvertLength = 0; dr.USIL = 98.369; dr.DSIL = 98.107;
            dr.HWLen = 9.8; dr.HWWidth = 1.25; dr.HWHeight = 2.48; dr.HWFounHeight = 1.025; dr.HWTopWidth = 0.4;
            dr.HWPCCLen = 9.95; dr.HWPCCWidth = 1.40; dr.HWPCCHeight = 0.15;
            dr.HWBSLen = 10.10; dr.HWBSWidth = 1.55; dr.HWBSHeight = 0.115;
            dr.HWSFLength = 10.10; dr.HWSFWidth = 1.55; dr.HWSFHeight = 0.15;
            // Diameter 1 and thickness 0.115 give the outer radius 0.5 + 0.115 = 0.615 that the
            // expected pipe and head-wall volumes use.
            dr.noPipes = 3; dr.PipeDia = 1; dr.DistanceBwPipes = 0.6; dr.PipeThickness = 0.115;
            dr.PipePCCWidth = 4.99; dr.PipePCCHeight = 0.535; dr.PipeBSWidth = 5.14; dr.PipeBSHeight = 0.115; dr.PipeSFWidth = 5.14; dr.PipeSFHeight = 0.15;
            dr.USApronLen = 9.95; dr.USApronWidth = 0.7; dr.USApronHeight = 0.6;
            dr.DSApronLen = 9.95; dr.DSApronWidth = 0.9; dr.DSApronHeight = 0.6;
            dr.ApronUpMajorRadius = 0.7; dr.ApronDownMajorRadius = 0.7; dr.ApronUpMinorRadius = 2; dr.ApronDownMinorRadius = 2;
            dr.UpFloorLength = 28.04; dr.DownFloorLength = 28.04; dr.UPFloorWidth = 1; dr.DownFloorWidth = 1; dr.UPFloorHeight = 0.3; dr.DownFloorHeight = 0.3;
            ds.DTPipeCulvert.Rows.Add(dr);
            ds.DTCulvertLBD.Clear();

            // A random name in the temp folder keeps runs from sharing a file; it is deleted after
            // the thread ends, whether or not drawing failed.
            string drawing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            // The drawing is a text file with one record: a polyline on layer 0 from (100,50) to
            // (112,50).
            File.WriteAllText(drawing, "LWPOLYLINE||0|100,50;112,50\n");
            // failure carries an exception out of the worker thread, so it can be rethrown on the
            // test thread with its original stack.
            ExceptionDispatchInfo failure = null;
            Dictionary<string, List<double>> drawn = new Dictionary<string, List<double>>();
            // All drawing work runs on this one thread, the timer that answers dialogs included;
            // the test thread only waits in Join.
            Thread thread = new Thread(() =>
            {
                int boxes = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 20;
                // The timer ticks while DrawPipeCulvert blocks in a modal loop, because that loop
                // pumps this thread's messages; each tick closes the open boxes with OK.
                timer.Tick += (s, e) =>
                {
                    // !InvokeRequired keeps to forms created on this thread; ToList copies the
                    // open-forms list because answering a box can close it during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.InvokeRequired).ToList())
                    {
                        // A path that is not found makes the drawing ask again and again: stop it.
                        if (++boxes > 20)
                            Program.AcadApp = null;
                        box.DialogResult = DialogResult.OK;
                    }
                };
                try
                {
                    // The static wall choice is set before drawing and reset to brick in finally,
                    // so later tests see the brick choice again.
                    FrmCulvertsMain.radioBW = brickWall;
                    FrmCulvertsMain.radioCC = !brickWall;
                    FrmCulvertsMain.strChkTerrian = null;
                    // A fresh AutoCAD application opens the temporary drawing, and TerrainLib.BL
                    // is handed the same instance so both draw into one document.
                    Program.AcadApp = new AcadApplicationClass();
                    Program.AcadApp.Documents.Open(drawing, false, Type.Missing);
                    TerrainLib.BL.objACAD = Program.AcadApp;
                    timer.Start();
                    // PipeCulvert is looked up by its full name and created with
                    // Activator.CreateInstance(type, true), which also accepts a non-public
                    // constructor.
                    Type pipe = typeof(FrmCulvertsMain).Assembly.GetType("FenmeFen.BelsaToClasses.PipeCulvert");
                    // The drawing runs beside the program's main window, as from its menu.
                    using (FrmCulvertsMain window = new FrmCulvertsMain())
                    {
                        // Reading Handle creates the main window's native handle without showing
                        // it.
                        IntPtr handle = window.Handle;
                        pipe.GetMethod("DrawPipeCulvert").Invoke(Activator.CreateInstance(pipe, true), null);
                    }
                    timer.Stop();

                    // Every 3DSOLID entity is selected, using DXF group code 0 (entity type) as
                    // the filter.
                    AcadSelectionSet set = Program.AcadApp.ActiveDocument.SelectionSets.Add("PipeSolids");
                    set.Select(AcSelect.acSelectionSetAll, null, null, new short[] { 0 }, new object[] { "3DSOLID" });
                    foreach (AcadEntity entity in set)
                    {
                        // Volumes are grouped into one list per layer, so the facts can count each
                        // part's solids and sum them.
                        if (!drawn.ContainsKey(entity.Layer))
                            drawn[entity.Layer] = new List<double>();
                        drawn[entity.Layer].Add(((Acad3DSolid)entity).Volume);
                    }
                }
                catch (Exception ex)
                {
                    // Reflection wraps the drawing method's exception in
                    // TargetInvocationException; the inner one is captured so the test reports the
                    // real error.
                    failure = ExceptionDispatchInfo.Capture(ex is System.Reflection.TargetInvocationException ? ex.InnerException : ex);
                }
                finally
                {
                    FrmCulvertsMain.radioBW = true;
                    FrmCulvertsMain.radioCC = false;
                }
            });
            // The apartment state must be set before Start; the COM application and the WinForms
            // forms are used from this thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The file is deleted after Join and before any rethrow, so a failed run does not
            // leave it behind.
            File.Delete(drawing);
            if (failure != null)
                failure.Throw();
            solids = drawn;
            Assert.Equal(12.0, dr.CulvertLength);
            // ToDictionary throws if two rows share an element, so Draw also requires one row per
            // element.
            return ds.DTCulvertLBD.Rows.Cast<DraveLin.PEBridge.DTCulvertLBDRow>().Where(r => r.Name == CulvertName && r.Type == "Pipe Culvert").ToDictionary(r => r.Element);
        }

        /// <summary>
        /// Task and count must match exactly; Length, Width, Depth and Volume are stored as strings
        /// and are compared after parsing, to 0.0001.
        /// </summary>
        private static void AssertRow(DraveLin.PEBridge.DTCulvertLBDRow row, string task, double no, double length, double width, double depth, double volume)
        {
            Assert.Equal(task, row.Task);
            Assert.Equal(no, row.No);
            Assert.Equal(length, double.Parse(row.Length), 0.0001);
            Assert.Equal(width, double.Parse(row.Width), 0.0001);
            Assert.Equal(depth, double.Parse(row.Depth), 0.0001);
            Assert.Equal(volume, double.Parse(row.Volume), 0.0001);
        }

        // The job: the path is taken from the drawing, every part is drawn as solids on its layer and
        // each part has its quantity row, named from the task tables, with the volume of its sizes.
        [Fact]
        public void DrawnPipeCulvertHasItsSolidsAndQuantityRows()
        {
            Dictionary<string, List<double>> solids;
            Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> rows = Draw(true, out solids);

            // The head wall and its four bed layers come in pairs, one per end; Pipe_Pipe holds
            // one solid per pipe (noPipes = 3).
            Assert.Equal(2, solids["Pipe_HeadWall_Brick"].Count);
            foreach (string layer in new[] { "Pipe_HeadWallFoundation", "Pipe_HeadWallPCC", "Pipe_HeadWallBrickSoling", "Pipe_HeadWallSandFilling" })
                Assert.Equal(2, solids[layer].Count);
            Assert.Equal(3, solids["Pipe_Pipe"].Count);
            foreach (string layer in new[] { "Pipe_PCC", "Pipe_BrickSoling", "Pipe_SandFilling", "Pipe_ApronUpStream", "Pipe_ApronDownStream", "Pipe_FloorUpStream", "Pipe_FloorDownStream" })
                Assert.Single(solids[layer]);
            // Plain extrusions: the drawn volumes are those of the sizes (the bed along its slope).
            Assert.Equal(2 * 9.95 * 1.40 * 0.15, solids["Pipe_HeadWallPCC"].Sum(), 1e-6);
            Assert.Equal(9.5 * 4.99 * 0.535, solids["Pipe_PCC"][0], 0.01);
            Assert.Equal(28.04 * 1 * 0.3, solids["Pipe_FloorDownStream"][0], 1e-6);

            // Thirteen rows, one for each element asserted below.
            Assert.Equal(13, rows.Count);
            double outer = 0.5 + 0.115;
            // Trapezoid 9.8 long, 1.25 wide at the base and 0.4 at the top, 2.48 high, less three
            // holes of radius 0.615, each as long as the wall is wide at height 0.615: 1.25 - 0.85
            // * 0.615 / 2.48 ≈ 1.039.
            double wall = 9.8 * (1.25 + 0.4) / 2 * 2.48 - 3 * Math.PI * outer * outer * (1.25 - (1.25 - 0.4) * outer / 2.48);
            // The row's width is the mean of base and top: (1.25 + 0.4) / 2 = 0.825.
            AssertRow(rows["Head Wall"], "Head Wall (Brick)", 2, 9.8, 0.825, 2.48, 2 * wall);
            AssertRow(rows["Head Wall Foundation"], "Head Wall (Brick)", 2, 9.8, 1.25, 1.025, 2 * 9.8 * 1.25 * 1.025);
            AssertRow(rows["Head Wall PCC"], "M-15 PCC", 2, 9.95, 1.40, 0.15, 2 * 9.95 * 1.40 * 0.15);
            AssertRow(rows["Head Wall Brick Soling"], "Brick Soling", 2, 10.10, 1.55, 0.115, 2 * 10.10 * 1.55 * 0.115);
            AssertRow(rows["Head Wall Sand Filling"], "Sand Filling", 2, 10.10, 1.55, 0.15, 2 * 10.10 * 1.55 * 0.15);
            // Ring area π(0.615² − 0.5²) times the 12 m length, for three pipes; Width holds the
            // diameter and Depth the wall thickness.
            AssertRow(rows["Pipe"], "RCC Pipe", 3, 12, 1, 0.115, 3 * Math.PI * (outer * outer - 0.25) * 12);
            AssertRow(rows["Pipe PCC"], "M-15 PCC", 1, 9.5, 4.99, 0.535, 9.5 * 4.99 * 0.535);
            AssertRow(rows["Pipe Brick Soling"], "Brick Soling", 1, 9.5, 5.14, 0.115, 9.5 * 5.14 * 0.115);
            AssertRow(rows["Pipe Sand Filling"], "Sand Filling", 1, 9.5, 5.14, 0.15, 9.5 * 5.14 * 0.15);
            // A rectangle plus a half ellipse of radii 0.7 and 2 (π · 0.7 · 2 / 2), times the 0.6
            // depth; the downstream apron differs only in its width of 0.9.
            AssertRow(rows["Apron Up Stream"], "Boulder Pitching", 1, 9.95, 0.7, 0.6, (9.95 * 0.7 + Math.PI * 0.7 * 2 / 2) * 0.6);
            AssertRow(rows["Apron Down Stream"], "Boulder Pitching", 1, 9.95, 0.9, 0.6, (9.95 * 0.9 + Math.PI * 0.7 * 2 / 2) * 0.6);
            AssertRow(rows["Floor Up Stream"], "Floor", 1, 28.04, 1, 0.3, 28.04 * 1 * 0.3);
            AssertRow(rows["Floor Down Stream"], "Floor", 1, 28.04, 1, 0.3, 28.04 * 1 * 0.3);
        }

        // The page's wall choice: concrete head walls go on their own layer and their rows say so.
        [Fact]
        public void ConcreteWallChoiceMakesConcreteHeadWalls()
        {
            Dictionary<string, List<double>> solids;
            Dictionary<string, DraveLin.PEBridge.DTCulvertLBDRow> rows = Draw(false, out solids);

            // The concrete choice leaves no brick head-wall layer, and both the wall row and its
            // foundation row take the concrete task.
            Assert.Equal(2, solids["Pipe_HeadWall_Concrete"].Count);
            Assert.False(solids.ContainsKey("Pipe_HeadWall_Brick"));
            Assert.Equal("Head Wall (Concrete)", rows["Head Wall"].Task);
            Assert.Equal("Head Wall (Concrete)", rows["Head Wall Foundation"].Task);
        }
    }
}
