using System;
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
                DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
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
                ds.EnforceConstraints = true;
            }, m => DialogResult.No);
        }

        [Fact]
        public void PipeDetails_EditTheirColumnsAndTheWallChoiceReachesTheDrawing()
        {
            Culverts.Tests.Lifecycle.ProjectLifecycleTests.NoCulverts();
            Run(form =>
            {
                DataRowView pipe = NewRow(form, "bindingNavigatorAddNewItem2", "bndSourcePipeCulvert", "dGPipeCulvert");
                Click(form, "pipeCulvertToolStripMenuItem_Click");
                TextBox major = Field<TextBox>(form, "txtUSMajorRadius");
                major.Text = "0.9";
                major.DataBindings[0].WriteValue();
                Assert.Equal(0.9, pipe["ApronUpMajorRadius"]);
                Assert.Equal(2.0, pipe["ApronUpMinorRadius"]);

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
