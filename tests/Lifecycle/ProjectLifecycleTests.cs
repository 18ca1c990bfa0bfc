/*
 * Each test drives the main window through WindowRun's Run or Start helpers and answers every
 * question with No. It then checks the shared static data set, the window's private fields and the
 * live AutoCAD drawing. NoCulverts empties the culvert tables before a test adds rows, so each
 * grid starts at row 0. Drawing turns the active drawing into lines of text, so that two states of
 * it can be compared as arrays.
 */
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
        /// <summary>
        /// Only the four culvert tables are emptied; other tables of dsStructures, such as
        /// DTBCWithEarthCushion, keep what earlier tests left in them.
        /// </summary>
        internal static void NoCulverts()
        {
            FrmCulvertsMain.dsStructures.DTBoxCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTSlabCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTPipeCulvert.Clear();
            FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Clear();
        }

        /// <summary>
        /// Saves a copy of the active drawing to a random temp .dwg, reads it back as lines and
        /// deletes the copy, so no file is left behind.
        /// </summary>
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

        // A project of box, SP20 and pipe culverts, entered and saved in the window, starts again
        // from the command line with its rows, its drawing and its menus, and without a message.
        [Fact]
        public void SavedProject_StartsAgainWithItsRowsAndDrawing()
        {
            // A fresh random folder keeps Road.ppc and the Road.dwg saved beside it apart from
            // other runs; the finally block deletes the folder with its contents.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string project = Path.Combine(folder, "Road.ppc");
            // With the tables empty, each row AddRow makes is row 0 of its grid, which is the row
            // read back after the restart.
            NoCulverts();
            string[] drawn = null;
            try
            {
                Run(form =>
                {
                    AddRow(form, "bindingNavigatorAddNewItem", "bndSourceBoxCulvert", "dGBoxCulvert", "B1");
                    AddRow(form, "bindingNavigatorAddNewItem3", "bndSourceSlabCulvertDPR", "dgSP20", "S20");
                    AddRow(form, "bindingNavigatorAddNewItem2", "bndSourcePipeCulvert", "dGPipeCulvert", "P1");
                    Program.AcadApp.ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0, 0 }, new double[] { 7, 3, 0 });
                    // This snapshot is taken before Save, so the drawing reopened at start-up must
                    // match the drawing exactly as it was saved.
                    drawn = Drawing();
                    // The project as after an earlier Save (the dialog gave its name): Save writes it again.
                    SetField(form, "SavePath", project);
                    Click(form, "saveToolStripMenuItem_Click");
                    Assert.True(File.Exists(Path.Combine(folder, "Road.dwg")));
                }, No);

                // Start resets dsStructures from dsMaster and clears AcadApp before launching, so
                // the rows checked here can only come from the saved project file.
                List<string> messages = Start(project, form =>
                {
                    Assert.True(Field<MenuStrip>(form, "menuStrip1").Enabled, "menu strip enabled");
                    Assert.True(Field<ToolStripMenuItem>(form, "CulverttoolStripMenuItem1").Enabled, "culvert menu enabled");
                    foreach (string[] grid in new[] { new[] { "dGBoxCulvert", "B1" }, new[] { "dgSP20", "S20" }, new[] { "dGPipeCulvert", "P1" } })
                    {
                        DataGridView rows = Field<DataGridView>(form, grid[0]);
                        // Reading Handle creates the grid's window handle, as AddRow does, before
                        // its cells are read.
                        IntPtr handle = rows.Handle;
                        Assert.Equal(grid[1], rows[1, 0].Value);
                    }
                    Assert.Equal(project, Field<string>(form, "SavePath"));
                    Assert.Equal(drawn, Drawing());
                }, No);
                // No messages at all means the start-up neither reported an error nor asked a
                // question.
                Assert.Empty(messages);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        // A Save that cannot write the project file (here its path is a folder) says why.
        [Fact]
        public void Save_ThatCannotWriteTheFile_SaysWhy()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                List<string> messages = Run(form =>
                {
                    // The project path names an existing folder, so writing the file fails, and
                    // the message must name that path.
                    SetField(form, "SavePath", folder);
                    Click(form, "saveToolStripMenuItem_Click");
                }, No);
                Assert.Contains(messages, m => m.Contains(folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A serializable type that is not the data set; its OnDeserialized callback bumps the
        /// static Read counter, so Read counts every instance a formatter completes.
        /// </summary>
        [Serializable]
        public class NotAProject
        {
            public static int Read;

            [System.Runtime.Serialization.OnDeserialized]
            private void Counted(System.Runtime.Serialization.StreamingContext context) { Read++; }
        }

        // A project file is read as the data set alone: an object of another type in it is not made.
        [Fact]
        public void Open_MakesNoObjectOfAnotherTypeThanTheDataSet()
        {
            // The file holds a valid BinaryFormatter stream, but of NotAProject rather than the
            // data set.
            string project = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ppc");
            using (FileStream fs = File.Create(project))
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new NotAProject());
            try
            {
                // PDBDeserialize is a private static method that takes the file path; Invoke wraps
                // whatever it throws in TargetInvocationException.
                MethodInfo read = typeof(FrmCulvertsMain).GetMethod("PDBDeserialize", BindingFlags.Static | BindingFlags.NonPublic);
                Assert.Throws<TargetInvocationException>(() => read.Invoke(null, new object[] { project }));
                // Read is never reset, so this holds only while nothing else in the process
                // deserializes a NotAProject.
                Assert.Equal(0, NotAProject.Read);
            }
            finally
            {
                File.Delete(project);
            }
        }

        [Fact]
        public void New_AfterRows_GivesTheDefaultsAndANewDrawing()
        {
            NoCulverts();
            List<string> messages = Run(form =>
            {
                AddRow(form, "bindingNavigatorAddNewItem", "bndSourceBoxCulvert", "dGBoxCulvert", "B1");
                // Column 1 of the first earth-cushion row is changed away from its master value,
                // so the check after New can show that the defaults were restored from dsMaster.
                DraveLin.PEBridge.DTBCWithEarthCushionRow spec = (DraveLin.PEBridge.DTBCWithEarthCushionRow)FrmCulvertsMain.dsStructures.DTBCWithEarthCushion.Rows[0];
                spec[1] = 0;
                Program.AcadApp.ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0, 0 }, new double[] { 7, 3, 0 });
                // New asks whether to save and whether terrain is wanted; both questions are
                // answered No and collected for the checks below.
                Click(form, "newToolStripMenuItem_Click");

                DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
                Assert.Equal(0, ds.DTBoxCulvert.Rows.Count);
                Assert.Equal(FrmCulvertsMain.dsMaster.DTBCWithEarthCushion.Rows[0][1], ds.DTBCWithEarthCushion.Rows[0][1]);
                // The binding source must now list the new data set's table, not the table it was
                // bound to before New.
                Assert.Same(ds.DTBoxCulvert, ((System.Data.DataView)Field<BindingSource>(form, "bndSourceBoxCulvert").List).Table);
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
            // Plain text with the project extension, so opening it fails while the data set is
            // being read.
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
                        // Message boxes are left to WindowRun's own answering timer; any other
                        // modal form here is the file dialog.
                        foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                        {
                            List<Control> all = new List<Control>();
                            Stack<Control> open = new Stack<Control>(new Control[] { dialog });
                            // A depth-first walk collects every control nested inside the dialog.
                            while (open.Count > 0) { Control c = open.Pop(); all.Add(c); foreach (Control k in c.Controls) open.Push(k); }
                            foreach (ComboBox combo in all.OfType<ComboBox>())
                                filters.Add(combo.Text);
                            // The editable drop-down combo is taken to be the file-name box.
                            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = project;
                            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                        }
                    };
                    timer.Start();
                    Click(form, "openToolStripMenuItem_Click");
                    // Click has returned by this point, so the dialog is closed and the timer is
                    // no longer needed.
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
