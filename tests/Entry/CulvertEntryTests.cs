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
            var t = FrmCulvertsMain.dsStructures.DTBoxCulvert; var r0 = (DraveLin.PEBridge.DTBoxCulvertRow)t.NewRow(); r0.Name="x"; r0.DatumLevel=1; r0.CulvertLength=2; r0.VentSpecification="1/2 2/0"; r0.WingWallSpecification="1/2 2/0"; r0.WeepHoleHS = 0; r0.WeepHoleVS = 0; r0.WeepHoleDia = 0; r0.HaveKerb = true; r0.KerbOffset = 1.5; r0.KerbWidth = 0.5; r0.KerbHeight = 0.15; r0.Cut = 1; r0.Fill = 2; r0.BermConst = 6; r0.CSInterval = 2; r0.UpStreamLevel = 98.06; r0.DownStreamLevel = 98.04; t.Rows.Add(r0);
            Run(form =>
            {
                Click(form, "boxCulvertToolStripMenuItem_Click");
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(form, "dGBoxCulvert");
                output.WriteLine("ds same " + (grid.DataSource as BindingSource)?.List.GetType() + " " + object.ReferenceEquals(((DataView)((BindingSource)grid.DataSource).List).Table, FrmCulvertsMain.dsStructures.DTBoxCulvert)+ " cols " + grid.Columns.Count + " vis " + grid.Visible);
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                IntPtr h = grid.Handle;
                output.WriteLine("rows " + grid.Rows.Count + " new " + grid.NewRowIndex + " handle " + grid.IsHandleCreated);
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                Application.DoEvents();
                output.WriteLine("rows " + grid.Rows.Count + " cur " + grid.CurrentCell?.RowIndex + " bs " + Field<BindingSource>(form, "bndSourceBoxCulvert").Count + " nav " + Field<BindingNavigator>(form, "bndNavigatorBoxCulvert").BindingSource.Count+ " same "+ object.ReferenceEquals(grid.DataSource, Field<BindingSource>(form, "bndSourceBoxCulvert")) + " " + grid.DataMember);
                Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
                output.WriteLine("rows " + grid.Rows.Count + " cur " + grid.CurrentCell?.RowIndex);
                foreach (DataRow r in FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows) output.WriteLine(r.RowState + " " + r["Name"] + " " + r["VentSpecification"]);
                output.WriteLine("table rows " + FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows.Count);
            }, m => DialogResult.OK).ForEach(m => output.WriteLine("msg " + m));
        }
    }
}
