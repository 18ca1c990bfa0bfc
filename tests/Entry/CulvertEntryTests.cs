using System;
using System.Collections.Generic;
using System.Data;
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
        // The navigator's Add button adds a row to the binding source; the grid then enters it (Mono's
        // grid does not follow rows added through the source, so its RowEnter is called as it would be).
        private static DataRowView NewRow(FrmCulvertsMain form, string addButton, string source, string grid)
        {
            Field<ToolStripButton>(form, addButton).PerformClick();
            BindingSource bs = Field<BindingSource>(form, source);
            typeof(FrmCulvertsMain).GetMethod(grid + "_RowEnter", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(1, bs.Position) });
            return (DataRowView)bs.Current;
        }

        [Fact]
        public void NewRowOfEachKind_GetsItsDefaultsWithinTheDataSetsKeys()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            Run(form =>
            {
                DataRowView box = NewRow(form, "bindingNavigatorAddNewItem", "bndSourceBoxCulvert", "dGBoxCulvert");
                DataRowView slab = NewRow(form, "bindingNavigatorAddNewItem1", "bndSourceSlabCulvert", "dGSlabCulvert");
                DataRowView pipe = NewRow(form, "bindingNavigatorAddNewItem2", "bndSourcePipeCulvert", "dGPipeCulvert");
                DataRowView sp20 = NewRow(form, "bindingNavigatorAddNewItem3", "bndSourceSlabCulvertDPR", "dgSP20");

                foreach (DataRowView row in new[] { box, slab, pipe, sp20 })
                {
                    Assert.False(row.IsNew);
                    Assert.Equal(DataRowState.Added, row.Row.RowState);
                    // Every key the row names exists among the defaults.
                    foreach (DataRelation relation in row.Row.Table.ParentRelations)
                        Assert.NotNull(row.Row.GetParentRow(relation));
                }
                Assert.Equal("Box Culvert @ ch 0", box["Name"]);
                Assert.Equal("1/2 2/0", box["VentSpecification"]);
                Assert.Equal("Slab Culvert SP13 @ ch 0", slab["Name"]);
                Assert.Equal("1/2.0/1.5", slab["AbutmentSpec"]);
                Assert.StartsWith("Slab Culvert SP20 @ ch", (string)sp20["Name"]);
                Assert.Equal("1.5/3.13", sp20["AbutmentSpec"]);
                Assert.Equal("Pipe Culvert @ ch 0", pipe["Name"]);
                Assert.Equal(0.7, pipe["ApronUpMajorRadius"]);
                Assert.Equal(2.0, pipe["ApronUpMinorRadius"]);
            }, m => DialogResult.No);
        }

        // One cell edit as the grid runs it: CellBeginEdit, the new value, CellLeave, CellEndEdit; gives
        // the value kept.
        private static object Edit(FrmCulvertsMain form, DataGridView grid, int column, object value)
        {
            typeof(FrmCulvertsMain).GetMethod("dGSlabCulvert_CellBeginEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { grid, new DataGridViewCellCancelEventArgs(column, 0) });
            grid[column, 0].Value = value;
            foreach (string handler in new[] { "dGSlabCulvert_CellLeave", "dGSlabCulvert_CellEndEdit" })
                typeof(FrmCulvertsMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(column, 0) });
            return grid[column, 0].Value;
        }

        // The slab (SP13) grid's checks, which are the box grid's too (the box grid is not used: Mono's
        // binding cannot show its bool kerb column in the check box's CheckState).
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
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.AddSlab("Slab Culvert SP13 @ ch 1");
            DraveLin.PEBridge.DTSlabCulvertRow row = (DraveLin.PEBridge.DTSlabCulvertRow)ds.DTSlabCulvert.Rows[0];
            try
            {
                List<string> messages = Run(form =>
                {
                    DataGridView grid = Field<DataGridView>(form, "dGSlabCulvert");
                    IntPtr handle = grid.Handle;

                    // Rejected: a name over 100 characters, an empty cell, a length not above zero,
                    // a wing wall spec other than the abutment spec. Each keeps the former value.
                    Assert.Equal("Slab Culvert SP13 @ ch 1", Edit(form, grid, 1, new string('n', 101)));
                    Assert.Equal("Slab Culvert SP13 @ ch 1", Edit(form, grid, 1, ""));
                    Assert.Equal(12.0, Convert.ToDouble(Edit(form, grid, 3, 0.0)));
                    Assert.Equal("1/2.0/1.5", Edit(form, grid, 5, "2/3.0/2.0"));

                    // Taken: a name of 100 characters, a length (rounded to 4 decimals), an abutment
                    // spec (copied to the wing wall spec).
                    Assert.Equal(new string('n', 100), Edit(form, grid, 1, new string('n', 100)));
                    Assert.Equal(12.3457, Convert.ToDouble(Edit(form, grid, 3, 12.345678)));
                    Assert.Equal("2/3.0/2.0", Edit(form, grid, 4, "2/3.0/2.0"));
                    Assert.Equal("2/3.0/2.0", row.WingWallSpec);
                }, m => DialogResult.OK);
                Assert.Equal(new[] { "It should not exceed 100 characters", "It should not be Empty", "Culvert Length should be greater than Zero",
                    "Abutment Specification and Wing Wall Specification should be equal" }, messages);
            }
            finally
            {
                FrmCulvertsMain.dsStructures = (DraveLin.PEBridge)FrmCulvertsMain.dsMaster.Copy();
            }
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
