/*
 * Checks the report windows and two main-window menu items against rows placed in the program's
 * static data set. ReportFormsTests fills the quantity, rebar and summary tables through
 * CulvertRows and opens each report form. It walks the form's controls, reading the Name cell of
 * every row of each data grid, keyed by grid name, along with the labels' text. It also checks
 * that closing a report clears its cached static field. ReportMenuTests invokes a private menu
 * handler by reflection, while a timer hands each dialog, report or message box it opens to a
 * callback that answers or closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.Reports
{
    /// <summary>
    /// Both classes share the Reports collection, so xUnit runs their tests one after another; they
    /// all change the same static data set and fields.
    /// </summary>
    [Collection("Reports")]
    public class ReportFormsTests
    {
        // Quantity rows of a box and a pipe culvert, the box culvert's rebar row and its summary row,
        // in the program's shared data set.
        private static DraveLin.PEBridge CulvertRows()
        {
            // Clearing the three tables first leaves exactly four rows whatever an earlier test
            // added: one box and one pipe quantity row, one box rebar row and one box summary row.
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            ds.DTCulvertLBD.Clear();
            ds.DTRebars.Clear();
            ds.DTCulvertSummary.Clear();
            ds.DTCulvertLBD.AddDTCulvertLBDRow("Box Culvert @ ch 1", "Box Culvert", "M-25", "Bottom Slab", "Rectangle", "Cum", 1, "12.0000", "4.0000", "0.3000", "14.4000");
            ds.DTCulvertLBD.AddDTCulvertLBDRow("Pipe Culvert @ ch 2", "Pipe Culvert", "M-15", "Head Wall", "Rectangle", "Cum", 2, "9.8000", "1.2500", "2.4800", "60.7600");
            ds.DTRebars.AddDTRebarsRow("Box Culvert @ ch 1", "Box Culvert", "M-25", "Bottom Slab", "14.4000", "60.0000", "");
            ds.DTCulvertSummary.AddDTCulvertSummaryRow("Box Culvert @ ch 1", "Box Culvert", "Grade M-25 in Box Structure", "14.4000");
            return ds;
        }

        // Opens the form as the menu does, and returns for each data source of its report the names
        // of the rows the viewer shows, and the viewer's caption text.
        private static Dictionary<string, string[]> Shown(Form form, out string caption)
        {
            // Show raises the form's Load, and DoEvents handles pending messages before the grids
            // are read; finally closes the form even if reading fails.
            form.Show();
            Application.DoEvents();
            try
            {
                List<Control> controls = new List<Control>();
                Collect(form, controls);
                // The labels' texts are joined with newlines, so a caption can be looked for in
                // any of them.
                caption = string.Join("\n", controls.OfType<Label>().Select(l => l.Text));
                // Grids are keyed by control name and must have distinct names; each row's cell in
                // the column named Name is cast to string.
                return controls.OfType<DataGridView>().ToDictionary(g => g.Name,
                    g => g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Depth-first walk that adds each descendant control, each parent before its children.
        /// </summary>
        private static void Collect(Control parent, List<Control> controls)
        {
            foreach (Control child in parent.Controls)
            {
                controls.Add(child);
                Collect(child, controls);
            }
        }

        [Fact]
        public void BoxReport_ShowsTheBoxCulvertsQuantityAndRebarRows()
        {
            CulvertRows();
            // The box report is opened under the Volume Based choice, a static setting that it
            // reads.
            FrmCulvertsMain.strReport = "Volume Based";
            Dictionary<string, string[]> shown = Shown(new FrmBoxReport(), out _);

            // The quantity table also holds a pipe row, but only the box culvert's rows appear.
            Assert.Equal(new[] { "Box Culvert @ ch 1" }, shown["PEReports_DTCulvertLBD"]);
            Assert.Equal(new[] { "Box Culvert @ ch 1" }, shown["PEReports_DTRebars"]);
        }

        [Fact]
        public void PipeReport_ShowsThePipeCulvertsQuantityRows()
        {
            CulvertRows();
            Dictionary<string, string[]> shown = Shown(new FrmPipeCulvertLBD(), out _);

            Assert.Equal(new[] { "Pipe Culvert @ ch 2" }, shown["PEReports_DTCulvertLBD"]);
        }

        [Fact]
        public void RebarReport_ShowsTheRebarRows()
        {
            CulvertRows();
            Dictionary<string, string[]> shown = Shown(new FrmRebarReport(), out _);

            Assert.Equal(new[] { "Box Culvert @ ch 1" }, shown["PEReports_DTRebars"]);
        }

        [Fact]
        public void SlabReport_ShowsTheQuantityAndRebarRows()
        {
            CulvertRows();
            Dictionary<string, string[]> shown = Shown(new FrmSlabLBD(), out _);

            // This report shows the quantity rows of both culverts, in table order.
            Assert.Equal(new[] { "Box Culvert @ ch 1", "Pipe Culvert @ ch 2" }, shown["PEReports_DTCulvertLBD"]);
            Assert.Equal(new[] { "Box Culvert @ ch 1" }, shown["PEReports_DTRebars"]);
        }

        [Fact]
        public void SummaryReport_ShowsTheSummaryRows()
        {
            CulvertRows();
            Dictionary<string, string[]> shown = Shown(new FrmSummary(), out _);

            Assert.Equal(new[] { "Box Culvert @ ch 1" }, shown["PEReports_DTCulvertSummary"]);
        }

        [Fact]
        public void AllCulvertsReport_ShowsTheQuantityRowsUnderTheVolumeCaption()
        {
            // CulvertRows returns the data set, so its slab culvert table can also be cleared in
            // the same expression.
            CulvertRows().DTSlabCulvert.Clear();
            FrmCulvertsMain.strReport = "Volume Based";
            string caption;
            Dictionary<string, string[]> shown = Shown(new FrmAllCulvertRep(), out caption);

            Assert.Equal(new[] { "Box Culvert @ ch 1", "Pipe Culvert @ ch 2" }, shown["PEReports_DTCulvertLBD"]);
            // The caption is looked for among all the label texts.
            Assert.Contains("Volume Based Reports in Cubic Meters.", caption);
        }

        [Fact]
        public void ClosingACachedReport_ClearsItsField()
        {
            // Three cached report fields point at fresh forms; closing one must clear only its own
            // field.
            CulvertRows();
            FrmSlabLBD slabAreaReport = new FrmSlabLBD();
            FrmPipeCulvertLBD pipeReport = new FrmPipeCulvertLBD();
            FrmPipeCulvertLBD pipeAreaReport = new FrmPipeCulvertLBD();
            FrmCulvertsMain.objSlabCulvertAreaRep = slabAreaReport;
            FrmCulvertsMain.objPipeCulRep = pipeReport;
            FrmCulvertsMain.objPipeCulvertAreaRep = pipeAreaReport;

            // Closing the pipe report clears objPipeCulRep but not objPipeCulvertAreaRep, although
            // both hold forms of the same type.
            Shown(pipeReport, out _);
            Assert.Null(FrmCulvertsMain.objPipeCulRep);
            Assert.Same(pipeAreaReport, FrmCulvertsMain.objPipeCulvertAreaRep);

            Shown(pipeAreaReport, out _);
            Shown(slabAreaReport, out _);
            Assert.Null(FrmCulvertsMain.objPipeCulvertAreaRep);
            Assert.Null(FrmCulvertsMain.objSlabCulvertAreaRep);
        }
    }

    [Collection("Reports")]
    public class ReportMenuTests
    {
        // Clicks the window's menu item through its handler; each dialog, report or message box that
        // this thread opens meanwhile (the handler waits on the modal ones) is passed to answer,
        // which closes it.
        private static List<Form> Click(FrmCulvertsMain window, string handler, Action<Form> answer)
        {
            // opened records each form handled, so a form still open on later ticks is answered
            // once only.
            List<Form> opened = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only this thread's forms of the three kinds are handled; the message box is
                    // matched by its type name.
                    if (!form.InvokeRequired && (form is FrmSelectDataBase || form is FrmBoxReport || form.GetType().Name == "MessageBoxForm"))
                    {
                        if (opened.Contains(form))
                            continue;
                        opened.Add(form);
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                // The private handler is invoked with a null sender; it returns only after its
                // modal forms close, which the timer does from this thread's message loop.
                typeof(FrmCulvertsMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // Disposing the timer stops further ticks once the handler returns, even if it
                // threw.
                timer.Dispose();
            }
            return opened;
        }

        [Fact]
        public void SlabMenu_OpensThePageOfTheStandardChosen()
        {
            using (FrmCulvertsMain window = new FrmCulvertsMain())
            {
                // The private tab control is read by reflection to see which page the handler
                // selected.
                TabControl tabs = (TabControl)typeof(FrmCulvertsMain).GetField("tabCtrlCulverts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                foreach (string standard in new[] { "SP20", "SP13" })
                {
                    // For each standard, the dialog's radio button radioSP20 or radioSP13 is
                    // checked and OK is pressed.
                    Click(window, "slabCulvertToolStripMenuItem_Click", form =>
                    {
                        ((RadioButton)form.Controls.Find("radio" + standard, true)[0]).Checked = true;
                        ((Button)form.Controls["btnOK"]).PerformClick();
                    });

                    // SP13 should select tbpSlabCulvert and SP20 tbpSlabDPR, with the choice
                    // stored in strDataBase.
                    Assert.Equal(standard, FrmCulvertsMain.strDataBase);
                    Assert.Equal(standard == "SP13" ? "tbpSlabCulvert" : "tbpSlabDPR", tabs.SelectedTab.Name);
                }
            }
        }

        [Fact]
        public void BoxReportMenu_WithoutCulverts_OnlySaysSo()
        {
            // With the box culvert table empty, the handler should show only a message and no
            // report.
            FrmCulvertsMain.dsStructures.DTBoxCulvert.Clear();
            // The handler reads only the static data set, so a window left unconstructed serves.
            // (Under Mono a window constructed here together with this modal loop kept the
            // started window of MainWindowTests from finishing its start-up.)
            FrmCulvertsMain window = (FrmCulvertsMain)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmCulvertsMain));
            // Closing the message box is enough to let the handler return.
            List<Form> opened = Click(window, "boxCulvertToolStripMenuItem3_Click", form => form.Close());

            // Mono's message box keeps its text in a private field.
            Form message = Assert.Single(opened);
            // Passes if any private string field of the box holds the text.
            Assert.Contains("There are no culverts at present", message.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(message)));
        }
    }
}
