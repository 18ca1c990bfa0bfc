/*
 * Tests for the options, task and rebar forms. Each test opens a form, types values into its named
 * controls, presses a button or closes the form, and then checks the static settings or the shared
 * data set that other code reads. A finally block then restores or removes what the test changed.
 * The two collections keep these tests from running in parallel with other tests that touch the
 * same statics or rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.Tools
{
    // FrmOptions sets TerrainLib.BL's statics, which the drawing and terrain tests read.
    [Collection("TerrainLib BL")]
    public class OptionsFormTests
    {
        [Fact]
        public void Options_ValuesSetAreWhatTheDrawingCodeReads_AndAreShownAgainOnTheNextOpening()
        {
            // These values are captured before the form opens, so the finally block can put back
            // the settings that other tests read.
            double scanRadius = TerrainLib.BL.ScanRadius, textHeight = TerrainLib.BL.TextHeight, csInterval = TerrainLib.BL.CrossectionIntervel;
            int precision = TerrainLib.BL.DecimalPrecision;
            FrmOptions form = new FrmOptions();
            try
            {
                form.Show();
                Application.DoEvents();
                // The expected text is double.ToString() under the current culture, so the form
                // must show the stored value in that same format.
                Assert.Equal(scanRadius.ToString(), form.Controls["txtScanRadius"].Text);

                // The values go in as strings, so OK must parse them; for example, "42.5" has to
                // reach the static as the double 42.5.
                form.Controls["txtScanRadius"].Text = "42.5";
                form.Controls["txtTextHeight"].Text = "0.75";
                form.Controls["txtCSInterval"].Text = "1.5";
                form.Controls["txtDecimalPrecision"].Text = "3";
                ((Button)form.Controls["btnOK"]).PerformClick();

                Assert.Equal(42.5, TerrainLib.BL.ScanRadius);
                Assert.Equal(0.75, TerrainLib.BL.TextHeight);
                Assert.Equal(1.5, TerrainLib.BL.CrossectionIntervel);
                Assert.Equal(3, TerrainLib.BL.DecimalPrecision);

                // The main window keeps the one instance: a value changed elsewhere meanwhile is shown.
                form.Hide();
                TerrainLib.BL.ScanRadius = 7;
                form.Show();
                Application.DoEvents();
                // 7 formats as "7", not "42.5", which proves the form re-read the static on Show
                // rather than keeping the text typed earlier.
                Assert.Equal("7", form.Controls["txtScanRadius"].Text);
            }
            finally
            {
                // The form is closed and all four statics are restored even when an assertion
                // above has failed.
                form.Close();
                TerrainLib.BL.ScanRadius = scanRadius;
                TerrainLib.BL.TextHeight = textHeight;
                TerrainLib.BL.CrossectionIntervel = csInterval;
                TerrainLib.BL.DecimalPrecision = precision;
            }
        }
    }

    // The task and rebar forms edit the program's data set, whose rebar rows the report tests replace.
    [Collection("Reports")]
    public class TaskAndRebarFormsTests
    {
        // Types text into a grid cell the way a user does: through the cell's editing control.
        private static void TypeInto(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            // EditingControl exists only once BeginEdit has opened the current cell, so
            // CurrentCell and BeginEdit must come first; EndEdit then commits the text to the
            // bound row.
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void Tasks_GridsShowTheTaskTables_AndAnEditRenamesTheTask()
        {
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            FrmTasks form = new FrmTasks();
            form.Show();
            Application.DoEvents();
            TabControl tabs = (TabControl)form.Controls["tabCtrlTasks"];
            // Each tab page's first control is taken as its grid, so grids[0..3] follow the tab
            // order that the asserts below expect.
            DataGridView[] grids = tabs.TabPages.Cast<TabPage>().Select(p => (DataGridView)p.Controls[0]).ToArray();
            DataRow first = ds.DtTasks.Rows[0];
            string oldName = (string)first["TaskName"];
            try
            {
                // The extra grid row is the blank new-row line a DataGridView shows when users may
                // add rows.
                Assert.Equal(ds.DtTasks.Rows.Count, grids[0].Rows.Count - 1);
                Assert.Equal(ds.DtElement.Rows.Count, grids[1].Rows.Count - 1);
                Assert.Equal(ds.DtTasksSpec.Rows.Count, grids[2].Rows.Count - 1);
                Assert.Equal(ds.DTSlabTaskSpec.Rows.Count, grids[3].Rows.Count - 1);

                TypeInto(grids[0], 0, "TaskName", "Renamed task");
                form.Close();
                // The check comes after Close, so it shows that the typed name has reached the
                // shared DataRow.
                Assert.Equal("Renamed task", first["TaskName"]);
            }
            finally
            {
                form.Dispose();
                // The old name is written back even on failure, because other tests read the same
                // task row.
                first["TaskName"] = oldName;
            }
        }

        [Fact]
        public void AddTask_TheNewTaskIsFoundByTheDrawingClassesLookUp()
        {
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            int elementId = (int)ds.DtElement.Rows[0]["ID"];
            string elementName = (string)ds.DtElement.Rows[0]["Element"];
            // The test predicts the ID the form will give the new task, for example IDs up to 12
            // give 13; Max throws if the task table is empty.
            int nextTaskId = ds.DtTasks.Rows.Cast<DataRow>().Max(r => (int)r["TaskID"]) + 1;

            FrmAddTask form = new FrmAddTask();
            form.Show();
            Application.DoEvents();
            form.Controls["txtTaskName"].Text = "Grade M-35 test task";
            ((ComboBox)form.Controls["cmbCulvertType"]).SelectedValue = 1;
            ((ComboBox)form.Controls["cmbElement"]).SelectedValue = elementId;
            ((Button)form.Controls["btnAdd"]).PerformClick();
            form.Close();
            try
            {
                // CommonClass.GetTaskName_ElementName(ref task, ref element, typeId, elementId, taskId)
                Type commonClass = typeof(FrmCulvertsMain).Assembly.GetType("FenmeFen.BelsaToClasses.CommonClass");
                // Passing true lets Activator use a non-public constructor.
                object drawing = Activator.CreateInstance(commonClass, true);
                // The two nulls are the ref outputs, which Invoke writes back into args[0] and
                // args[1]; the 1 matches the culvert type selected on the form.
                object[] args = { null, null, 1, elementId, nextTaskId };
                commonClass.GetMethod("GetTaskName_ElementName", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(drawing, args);
                Assert.Equal("Grade M-35 test task", args[0]);
                Assert.Equal(elementName, args[1]);
            }
            finally
            {
                // Rows for the new task ID are deleted from both tables, so later tests see the
                // data set as it was.
                foreach (DataRow dr in ds.DtTasksSpec.Select("TaskID='" + nextTaskId + "'")) dr.Delete();
                foreach (DataRow dr in ds.DtTasks.Select("TaskID='" + nextTaskId + "'")) dr.Delete();
            }
        }

        [Fact]
        public void Rebar_SteelIsQuantityTimesRate_AndFollowsAnEditedRate()
        {
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            // As the drawing classes write it: quantity in cum, rate 60 kg/cum, steel empty.
            DraveLin.PEBridge.DTRebarsRow row = ds.DTRebars.AddDTRebarsRow("Box Culvert @ ch 9", "Box Culvert", "M-25", "Bottom Slab", "2.5000", "60.0000", "");
            FrmRebar form = new FrmRebar();
            try
            {
                form.Show();
                Application.DoEvents();
                // Opening the form fills the empty steel cell with quantity times rate, written
                // with four decimals.
                Assert.Equal("150.0000", row.Steel);

                DataGridView grid = (DataGridView)form.Controls["dGRebars"];
                Assert.True(grid.Columns["Quantity"].ReadOnly);
                // The test finds the grid row bound to the added DataRow instead of assuming where
                // it appears.
                int index = grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == row).Index;
                // The "Rebars" column holds the rate, so typing 80 should give 2.5 × 80 = 200.
                TypeInto(grid, index, "Rebars", "80");
                form.Close();
                Assert.Equal("200.0000", row.Steel);
            }
            finally
            {
                form.Dispose();
                // Rows.Remove drops the added row from the table outright, so the report tests do
                // not see it.
                ds.DTRebars.Rows.Remove(row);
            }
        }
    }
}
