/*
 * Starts the main window through WindowRun.Start with no project file and then checks its state
 * once start-up is done. The checks cover the enabled menu, the AutoCAD application object, the
 * hidden background image and the selected tab. They also confirm that each culvert grid is bound,
 * through a BindingSource, to the matching table of dsStructures.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Culverts.Tests.Lifecycle;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.Window
{
    public class MainWindowTests
    {
        private static T Field<T>(FrmCulvertsMain form, string name)
        {
            // Private fields are read by name; a wrong name makes GetField return null, and the
            // call then throws.
            return (T)typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // The window is created and run as Program.Main does it, started without a project file;
        // once the AutoCAD start-up has finished its state is checked.
        [Fact]
        public void StartedWindowEnablesItsMenusAndBindsTheGridsToTheDefaults()
        {
            // The null means no project file, and the last callback answers DialogResult.No to
            // whatever it is asked.
            WindowRun.Start(null, form => Check(form, Field<MenuStrip>(form, "menuStrip1")), m => DialogResult.No);
        }

        private static void Check(FrmCulvertsMain form, MenuStrip menu)
        {
            Assert.True(menu.Enabled, "menu strip enabled");
            Assert.NotNull(Program.AcadApp);
            Assert.False(Field<PictureBox>(form, "bgImage").Visible);
            // Index 2 selects the third tab.
            Assert.Equal(2, Field<TabControl>(form, "tabCtrlCulverts").SelectedIndex);

            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            Assert.Same(ds.DTBoxCulvert, GridTable(form, "dGBoxCulvert"));
            Assert.Same(ds.DTSlabCulvert, GridTable(form, "dGSlabCulvert"));
            Assert.Same(ds.DTPipeCulvert, GridTable(form, "dGPipeCulvert"));
            Assert.Same(ds.DTSlabCulvertDPR, GridTable(form, "dgSP20"));
            // The box grid's spec column offers the defaults' vent specifications.
            DataGridViewComboBoxColumn vent = Field<DataGridViewComboBoxColumn>(form, "ventSpecificationDataGridViewTextBoxColumn");
            DataView ventSpecs = (DataView)((BindingSource)vent.DataSource).List;
            Assert.Same(ds.DTBCWithEarthCushion, ventSpecs.Table);
            Assert.True(ventSpecs.Count > 0, "vent specifications offered");
            // The count equals the defaults table's row count, so every default vent specification
            // is offered and none is filtered out.
            Assert.Equal(FrmCulvertsMain.dsMaster.DTBCWithEarthCushion.Rows.Count, ventSpecs.Count);
        }

        private static DataTable GridTable(FrmCulvertsMain form, string grid)
        {
            // The chain runs grid, then BindingSource, then DataView, then its DataTable; a grid
            // bound any other way fails the casts.
            return ((DataView)((BindingSource)Field<DataGridView>(form, grid).DataSource).List).Table;
        }
    }
}
