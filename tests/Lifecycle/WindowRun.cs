using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using FenmeFen;

namespace Culverts.Tests.Lifecycle
{
    // Runs the main window on an STA thread, AutoCAD being the stand-in: Run gives a body a new window
    // bound to the program's data set, Start runs the window as Program.Main does. Each message box
    // the window shows is answered and its text collected.
    internal static class WindowRun
    {
        public static List<string> Run(Action<FrmCulvertsMain> body, Func<string, DialogResult> answer)
        {
            List<string> messages = new List<string>();
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    Program.AcadApp = new AcadApplicationClass();
                    TerrainLib.BL.objACAD = Program.AcadApp;
                    using (FrmCulvertsMain form = new FrmCulvertsMain())
                    {
                        System.Windows.Forms.Timer timer = Answering(messages, answer);
                        // The bindings the window's Load makes (its AutoCAD start-up is left out: Mono
                        // hands a worker's completion only to the process's first window thread).
                        typeof(FrmCulvertsMain).GetMethod("BindingData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                        body(form);
                        timer.Stop();
                    }
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                failure.Throw();
            return messages;
        }

        // Each message box the window shows is answered and its text collected (as tests/Drawing
        // does: a timer reads the box's text and sets its result).
        private static System.Windows.Forms.Timer Answering(List<string> messages, Func<string, DialogResult> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 20;
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    string message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    messages.Add(message);
                    box.DialogResult = answer(message);
                }
            };
            timer.Start();
            return timer;
        }

        // Mono's own entry for the process's argument list (Environment.GetCommandLineArgs).
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        // The window is created and run as Program.Main does it, started with the program path and
        // the project file (if one is given) as its arguments, as a user starts it; once the AutoCAD
        // start-up has finished (or 30 s have passed) the window is checked and the message loop
        // left. Message boxes are answered as in Run; gives their texts.
        public static List<string> Start(string project, Action<FrmCulvertsMain> check, Func<string, DialogResult> answer)
        {
            List<string> messages = new List<string>();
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
                Answering(messages, answer);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    if (!menu.Enabled && DateTime.Now < deadline)
                        return;
                    timer.Stop();
                    try
                    {
                        check(form);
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
            string[] args = project == null ? new[] { hostArgs[0] } : new[] { hostArgs[0], project };
            mono_runtime_set_main_args(args.Length, args);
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
            return messages;
        }

        private sealed class FormContext : SynchronizationContext
        {
            public Form Form;

            public override void Post(SendOrPostCallback d, object state)
            {
                Form.BeginInvoke(d, state);
            }
        }

        public static T Field<T>(FrmCulvertsMain form, string name)
        {
            return (T)typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void SetField(FrmCulvertsMain form, string name, object value)
        {
            typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        // The navigator's Add new, as the user clicks it, then the name typed into the name cell of
        // the row it made current; gives that row.
        public static DataRowView AddRow(FrmCulvertsMain form, string addButton, string source, string grid, string name)
        {
            DataGridView cells = Field<DataGridView>(form, grid);
            IntPtr handle = cells.Handle;
            Field<ToolStripButton>(form, addButton).PerformClick();
            cells.CurrentCell = cells[1, cells.CurrentCell.RowIndex];
            TypeText(cells, name);
            return (DataRowView)Field<BindingSource>(form, source).Current;
        }

        // Typing into the grid's current cell: the grid begins the edit, takes the text and ends it.
        public static void TypeText(DataGridView grid, string text)
        {
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        // Calls one of the window's event handlers, as its menu item or button does.
        public static void Click(FrmCulvertsMain form, string handler)
        {
            typeof(FrmCulvertsMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
