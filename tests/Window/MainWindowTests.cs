using System;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using FenmeFen;
using Xunit;

namespace Culverts.Tests.Window
{
    public class MainWindowTests
    {
        // Mono's own entry for the process's argument list (Environment.GetCommandLineArgs).
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        private static T Field<T>(FrmCulvertsMain form, string name)
        {
            return (T)typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // The window is created and run as Program.Main does it, started without a project file;
        // once the AutoCAD start-up has finished (or 30 s have passed) its state is checked and
        // the message loop left. The start-up reads the process's arguments, which under the test
        // host are the host's own: for the run they are the program path alone, as for a user.
        [Fact]
        public void StartedWindowEnablesItsMenusAndBindsTheGridsToTheDefaults()
        {
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                // Mono's WinForms context posts to the thread that first used it, which in a test
                // run is an earlier test's thread: the worker's completion is posted to this
                // window's thread instead.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                FormContext context = new FormContext();
                SynchronizationContext.SetSynchronizationContext(context);
                Application.EnableVisualStyles();
                FrmCulvertsMain form = new FrmCulvertsMain();
                context.Form = form;
                MenuStrip menu = Field<MenuStrip>(form, "menuStrip1");
                DateTime deadline = DateTime.Now.AddSeconds(30);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    if (!menu.Enabled && DateTime.Now < deadline)
                        return;
                    timer.Stop();
                    try
                    {
                        Check(form, menu);
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    Application.ExitThread();
                };
                timer.Start();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            // The shared state as a fresh start has it (other tests leave culvert rows and drawings).
            FrmCulvertsMain.dsStructures = (DraveLin.PEBridge)FrmCulvertsMain.dsMaster.Copy();
            Program.AcadApp = null;
            string[] hostArgs = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(1, new string[] { hostArgs[0] });
            try
            {
                thread.Start();
                thread.Join();
            }
            finally
            {
                mono_runtime_set_main_args(hostArgs.Length, hostArgs);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
            if (failure != null)
                failure.Throw();
        }

        private static void Check(FrmCulvertsMain form, MenuStrip menu)
        {
            Assert.True(menu.Enabled, "menu strip enabled");
            Assert.NotNull(Program.AcadApp);
            Assert.False(Field<PictureBox>(form, "bgImage").Visible);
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
            Assert.Equal(FrmCulvertsMain.dsMaster.DTBCWithEarthCushion.Rows.Count, ventSpecs.Count);
        }

        private sealed class FormContext : SynchronizationContext
        {
            public Form Form;

            public override void Post(SendOrPostCallback d, object state)
            {
                Form.BeginInvoke(d, state);
            }
        }

        private static DataTable GridTable(FrmCulvertsMain form, string grid)
        {
            return ((DataView)((BindingSource)Field<DataGridView>(form, grid).DataSource).List).Table;
        }
    }
}
