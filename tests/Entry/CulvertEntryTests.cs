using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenmeFen;
using Xunit;
using static Culverts.Tests.Lifecycle.WindowRun;

namespace Culverts.Tests.Entry
{
    // Entering culverts in the main window's grids. They share the program's data set and AutoCAD
    // with the other window tests, so they run in that collection.
    [Collection("TerrainLib BL")]
    public class CulvertEntryTests
    {
        // A row of each kind, added on its navigator as the user does, gets its defaults within the
        // data set's keys and keeps the name typed; box and SP20 rows (with their kerb check boxes)
        // are added twice.
        [Fact]
        public void NewRowOfEachKind_GetsItsDefaultsWithinTheDataSetsKeys()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            Run(form =>
            {
                DataRowView[] boxes = { AddRow(form, "bindingNavigatorAddNewItem", "bndSourceBoxCulvert", "dGBoxCulvert", "B1"),
                    AddRow(form, "bindingNavigatorAddNewItem", "bndSourceBoxCulvert", "dGBoxCulvert", "B2") };
                DataRowView slab = AddRow(form, "bindingNavigatorAddNewItem1", "bndSourceSlabCulvert", "dGSlabCulvert", "S13");
                DataRowView pipe = AddRow(form, "bindingNavigatorAddNewItem2", "bndSourcePipeCulvert", "dGPipeCulvert", "P1");
                DataRowView[] sp20s = { AddRow(form, "bindingNavigatorAddNewItem3", "bndSourceSlabCulvertDPR", "dgSP20", "S20a"),
                    AddRow(form, "bindingNavigatorAddNewItem3", "bndSourceSlabCulvertDPR", "dgSP20", "S20b") };

                foreach (DataRowView row in boxes.Concat(sp20s).Concat(new[] { slab, pipe }))
                {
                    Assert.False(row.IsNew);
                    Assert.Equal(DataRowState.Added, row.Row.RowState);
                    // Every key the row names exists among the defaults.
                    foreach (DataRelation relation in row.Row.Table.ParentRelations)
                        Assert.NotNull(row.Row.GetParentRow(relation));
                }
                // Each grid shows its table's rows, with the names typed, the last one added current.
                foreach (string[] pair in new[] { new[] { "dGBoxCulvert", "bndSourceBoxCulvert" }, new[] { "dGSlabCulvert", "bndSourceSlabCulvert" },
                    new[] { "dGPipeCulvert", "bndSourcePipeCulvert" }, new[] { "dgSP20", "bndSourceSlabCulvertDPR" } })
                {
                    DataGridView grid = Field<DataGridView>(form, pair[0]);
                    BindingSource source = Field<BindingSource>(form, pair[1]);
                    Assert.Equal(((DataView)source.List).Table.Rows.Cast<DataRow>().Select(r => r["Name"]), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    Assert.Equal(source.Count - 1, grid.CurrentCell.RowIndex);
                }
                Assert.Equal(new[] { "B1", "B2" }, boxes.Select(r => r["Name"]));
                Assert.Equal("2", Field<ToolStripTextBox>(form, "bindingNavigatorPositionItem").Text);
                Assert.Equal("1/2 2/0", boxes[1]["VentSpecification"]);
                Assert.True(Field<CheckBox>(form, "chkBoxHaveKerb").Enabled && Field<CheckBox>(form, "chkBoxHaveKerb").Checked);
                Assert.Equal(new object[] { "S20a", "S20b" }, new[] { sp20s[0]["Name"], sp20s[1]["Name"] });
                Assert.Equal("1.5/3.13", sp20s[1]["AbutmentSpec"]);
                Assert.True(Field<CheckBox>(form, "chkDPSlabHaveKerb").Enabled && Field<CheckBox>(form, "chkDPSlabHaveKerb").Checked);
                Assert.Equal("S13", slab["Name"]);
                Assert.Equal("1/2.0/1.5", slab["AbutmentSpec"]);
                Assert.Equal("P1", pipe["Name"]);
                Assert.Equal(0.7, pipe["ApronUpMajorRadius"]);
                Assert.Equal(2.0, pipe["ApronUpMinorRadius"]);
            }, m => DialogResult.No);
        }

        // One cell edit as the user makes it: the cell clicked, the value typed and the edit ended;
        // gives the value kept.
        private static object Edit(DataGridView grid, int column, string value)
        {
            grid.CurrentCell = grid[column, 0];
            TypeText(grid, value);
            return grid[column, 0].Value;
        }

        // The slab (SP13) grid's checks, which are the box grid's too.
        [Fact]
        public void GridEditChecks_RejectBadEntriesAndKeepTheSpecsEqual()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            // A second specification, in both spec tables, to choose between.
            foreach (DataTable specs in new DataTable[] { ds.DTSlabAbutDefaults, ds.DTSlabWingWallDefaults })
            {
                object[] values = specs.Rows[0].ItemArray;
                values[specs.Columns["Span_Height"].Ordinal] = "2/3.0/2.0";
                specs.Rows.Add(values);
            }
            try
            {
                List<string> messages = Run(form =>
                {
                    DataRowView row = AddRow(form, "bindingNavigatorAddNewItem1", "bndSourceSlabCulvert", "dGSlabCulvert", "Slab Culvert SP13 @ ch 1");
                    DataGridView grid = Field<DataGridView>(form, "dGSlabCulvert");

                    // Rejected: a name over 100 characters, an empty cell, a length not above zero,
                    // a wing wall spec other than the abutment spec. Each keeps the former value.
                    Assert.Equal("Slab Culvert SP13 @ ch 1", Edit(grid, 1, new string('n', 101)));
                    Assert.Equal("Slab Culvert SP13 @ ch 1", Edit(grid, 1, ""));
                    Assert.Equal(12.0, Convert.ToDouble(Edit(grid, 3, "0")));
                    Assert.Equal("1/2.0/1.5", Edit(grid, 5, "2/3.0/2.0"));

                    // Taken: a name of 100 characters, a length (rounded to 4 decimals), an abutment
                    // spec (copied to the wing wall spec).
                    Assert.Equal(new string('n', 100), Edit(grid, 1, new string('n', 100)));
                    Assert.Equal(12.3457, Convert.ToDouble(Edit(grid, 3, "12.345678")));
                    Assert.Equal("2/3.0/2.0", Edit(grid, 4, "2/3.0/2.0"));
                    Assert.Equal("2/3.0/2.0", row["WingWallSpec"]);
                }, m => DialogResult.OK);
                Assert.Equal(new[] { "It should not exceed 100 characters", "It should not be Empty", "Culvert Length should be greater than Zero",
                    "Abutment Specification and Wing Wall Specification should be equal" }, messages);
            }
            finally
            {
                FrmCulvertsMain.dsStructures = (DraveLin.PEBridge)FrmCulvertsMain.dsMaster.Copy();
            }
        }

        // The pipe grid's check: a length of 0 is refused once, the former length put back, and a
        // good length is then taken.
        [Fact]
        public void PipeGridEdit_RefusesALengthOfZeroOnceAndTakesAGoodOne()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            List<string> messages = Run(form =>
            {
                AddRow(form, "bindingNavigatorAddNewItem2", "bndSourcePipeCulvert", "dGPipeCulvert", "P1");
                DataGridView grid = Field<DataGridView>(form, "dGPipeCulvert");
                Assert.Equal(12.0, Convert.ToDouble(Edit(grid, 2, "0")));
                Assert.Equal(15.5, Convert.ToDouble(Edit(grid, 2, "15.5")));
            }, m => DialogResult.OK);
            Assert.Equal(new[] { "The value should be greater than zero" }, messages);
        }

        // The detail boxes' own checks, as the window attaches them: keys other than digits and one
        // decimal point are refused, and a box left empty or not above zero is reported.
        [Fact]
        public void DetailBoxChecks_RefuseBadKeysAndReportBadValues()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            List<bool> refused = new List<bool>();
            List<string> messages = Run(form =>
            {
                TextBox box = Field<TextBox>(form, "txtUSMajorRadius");
                MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo leave = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
                box.Text = "0.7";
                foreach (char key in "a.5")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    keyPress.Invoke(box, new object[] { e });
                    refused.Add(e.Handled);
                }
                foreach (string text in new[] { "", "0", "0.9" })
                {
                    box.Text = text;
                    leave.Invoke(box, new object[] { EventArgs.Empty });
                }
            }, m => DialogResult.OK);
            Assert.Equal(new[] { true, true, false }, refused);
            Assert.Equal(new[] { "It allows Positive Numerical Value only", "It allows only one Decimal Point",
                "This value should not be Empty", "This value should be greater than Zero" }, messages);
        }

        // The pipe's upstream apron radii edit their own columns; the wall chosen reaches the flags the
        // pipe culvert drawing reads; each head-wall radio button is captioned for the picture it shows.
        [Fact]
        public void PipeDetails_BindTheirColumnsAndTheWallChoiceReachesTheDrawing()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            Run(form =>
            {
                Assert.Equal("ApronUpMajorRadius", Field<TextBox>(form, "txtUSMajorRadius").DataBindings[0].BindingMemberInfo.BindingField);
                Assert.Equal("ApronUpMinorRadius", Field<TextBox>(form, "txtUSMinorRadius").DataBindings[0].BindingMemberInfo.BindingField);

                Field<RadioButton>(form, "radioCCWall").Checked = true;
                Assert.True(FrmCulvertsMain.radioCC);
                Assert.False(FrmCulvertsMain.radioBW);
                Field<RadioButton>(form, "radioBrickWall").Checked = true;
                Assert.True(FrmCulvertsMain.radioBW);
                Assert.False(FrmCulvertsMain.radioCC);

                Assert.Equal("Cross Section", Field<RadioButton>(form, "radioCS").Text);
                Assert.Equal("L Section", Field<RadioButton>(form, "radioLS").Text);
            }, m => DialogResult.No);
        }
    }
}
