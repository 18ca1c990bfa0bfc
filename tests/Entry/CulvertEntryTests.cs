using System;
using System.Data;
using System.Windows.Forms;
using FenmeFen;
using Xunit;
using Xunit.Abstractions;
using static Culverts.Tests.Lifecycle.WindowRun;

namespace Culverts.Tests.Entry
{
    [Collection("TerrainLib BL")]
    public class CulvertEntryTests
    {
        private readonly ITestOutputHelper output;
        public CulvertEntryTests(ITestOutputHelper output) { this.output = output; }

        [Fact]
        public void Probe()
        {
            FrmCulvertsMain.dsStructures.DTBoxCulvert.Clear();
            Run(form =>
            {
                FrmCulvertsMain.dsStructures.DTBoxCulvert.Clear();
                DataGridView grid = Field<DataGridView>(form, "dGBoxCulvert");
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                typeof(FrmCulvertsMain).GetMethod("BindingData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                IntPtr h = grid.Handle;
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                output.WriteLine("rows " + grid.Rows.Count + " cur " + grid.CurrentCell?.RowIndex);
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                output.WriteLine("rows " + grid.Rows.Count + " cur " + grid.CurrentCell?.RowIndex);
                foreach (DataRow r in FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows) output.WriteLine(r.RowState + " " + r["Name"] + " " + r["VentSpecification"]);
                output.WriteLine("table rows " + FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows.Count);
            }, m => DialogResult.OK).ForEach(m => output.WriteLine("msg " + m));
        }
    }
}
