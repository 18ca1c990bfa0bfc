using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop.Common;
using FenmeFen;
using Xunit;
using static Culverts.Tests.Lifecycle.WindowRun;

namespace Culverts.Tests.Lifecycle
{
    // New, Save and Open of the main window (the project's life cycle), run through the window's own
    // handlers. They share the program's data set and AutoCAD with the other
    // window tests, so they run in that collection.
    [Collection("TerrainLib BL")]
    public class ProjectLifecycleTests
    {
        // A slab culvert row with the values the SP13 grid gives a new row (box rows are not used:
        // Mono's binding cannot show a bool column in the kerb check box's CheckState).
        internal static void AddSlab(string name)
        {
            DraveLin.PEBridge.DTSlabCulvertDataTable t = FrmCulvertsMain.dsStructures.DTSlabCulvert;
            DraveLin.PEBridge.DTSlabCulvertRow r = (DraveLin.PEBridge.DTSlabCulvertRow)t.NewRow();
            r.Name = name; r.BedLevel = 100; r.CulvertLength = 12;
            r.AbutmentSpec = "1/2.0/1.5"; r.WingWallSpec = "1/2.0/1.5";
            r.WeepHoleHS = 0; r.WeepHoleVS = 0; r.WeepHoleDia = 0; r.BedBlockHeight = 0.5; r.KerbWidth = 0.4; r.KerbHeight = 0.6;
            r.Cut = 1; r.Fill = 2; r.BermConst = 6; r.CSInterval = 2;
            t.Rows.Add(r);
        }

        internal static void NoCulverts()
        {
            FrmCulvertsMain.dsStructures.DTBoxCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTSlabCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTPipeCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Clear();
        }

        private static string[] Drawing()
        {
            string copy = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            Program.AcadApp.ActiveDocument.SaveAs(copy, AcSaveAsType.acR2000_dwg, Type.Missing);
            string[] lines = File.ReadAllLines(copy);
            File.Delete(copy);
            return lines;
        }

        // Questions are answered No (do not save, no terrain, do not close).
        private static DialogResult No(string message) { return DialogResult.No; }

        [Fact]
        public void SavedProject_OpensAgainWithItsRowsAndDrawing()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string project = Path.Combine(folder, "Road.ppc");
            NoCulverts();
            AddSlab("Slab Culvert SP13 @ ch 7");
            try
            {
                Run(form =>
                {
                    Program.AcadApp.ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0, 0 }, new double[] { 7, 3, 0 });
                    string[] drawn = Drawing();
                    // The project as after an earlier Save (the dialog gave its name): Save writes it again.
                    SetField(form, "SavePath", project);
                    Click(form, "saveToolStripMenuItem_Click");
                    Assert.True(File.Exists(project));
                    Assert.True(File.Exists(Path.Combine(folder, "Road.dwg")));

                    Click(form, "newToolStripMenuItem_Click");
                    Assert.Equal(0, FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows.Count);

                    // Open as the menu does it once the dialog has given the file.
                    typeof(FrmCulvertsMain).GetMethod("OpenFile", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null).Invoke(form, new object[] { project });
                    typeof(FrmCulvertsMain).GetMethod("BindingData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

                    DraveLin.PEBridge.DTSlabCulvertRow row = Assert.Single(FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows.Cast<DraveLin.PEBridge.DTSlabCulvertRow>());
                    Assert.Equal("Slab Culvert SP13 @ ch 7", row.Name);
                    BindingSource slabs = Field<BindingSource>(form, "bndSourceSlabCulvert");
                    Assert.Same(slabs, Field<DataGridView>(form, "dGSlabCulvert").DataSource);
                    Assert.Equal(row, ((System.Data.DataRowView)Assert.Single(slabs.List)).Row);
                    Assert.Equal(project, Field<string>(form, "SavePath"));
                    Assert.Equal(drawn, Drawing());
                }, No);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void New_AfterRows_GivesTheDefaultsAndANewDrawing()
        {
            NoCulverts();
            AddSlab("Slab Culvert SP13 @ ch 1");
            List<string> messages = Run(form =>
            {
                DraveLin.PEBridge.DTBCWithEarthCushionRow spec = (DraveLin.PEBridge.DTBCWithEarthCushionRow)FrmCulvertsMain.dsStructures.DTBCWithEarthCushion.Rows[0];
                spec[1] = 0;
                Program.AcadApp.ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0, 0 }, new double[] { 7, 3, 0 });
                Click(form, "newToolStripMenuItem_Click");

                DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
                Assert.Equal(0, ds.DTSlabCulvert.Rows.Count);
                Assert.Equal(FrmCulvertsMain.dsMaster.DTBCWithEarthCushion.Rows[0][1], ds.DTBCWithEarthCushion.Rows[0][1]);
                Assert.Same(ds.DTSlabCulvert, ((System.Data.DataView)Field<BindingSource>(form, "bndSourceSlabCulvert").List).Table);
                Assert.DoesNotContain(Drawing(), l => l.StartsWith("LINE"));
                Assert.True(Field<BindingNavigator>(form, "bndNavigatorBoxCulvert").Enabled);
                Assert.Equal(string.Empty, Field<string>(form, "SavePath"));
            }, No);
            Assert.Contains("Do you want to save this project", messages);
            Assert.Contains("Do you want Terrain", messages);
        }

        [Fact]
        public void Open_OfADamagedFile_SaysItIsCorrupted()
        {
            string project = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ppc");
            File.WriteAllText(project, "not a project");
            List<string> filters = new List<string>();
            try
            {
                List<string> messages = Run(form =>
                {
                    // The file dialog is answered with the file's name, as a user types it.
                    Timer timer = new Timer();
                    timer.Interval = 50;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                        {
                            List<Control> all = new List<Control>();
                            Stack<Control> open = new Stack<Control>(new Control[] { dialog });
                            while (open.Count > 0) { Control c = open.Pop(); all.Add(c); foreach (Control k in c.Controls) open.Push(k); }
                            foreach (ComboBox combo in all.OfType<ComboBox>())
                                filters.Add(combo.Text);
                            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = project;
                            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        }
                    };
                    timer.Start();
                    Click(form, "openToolStripMenuItem_Click");
                    timer.Dispose();
                }, No);
                Assert.Contains("This File is Corrupted", messages);
                Assert.Contains(filters, f => f.Contains("*.ppc"));
            }
            finally
            {
                File.Delete(project);
            }
        }
    }
}
