using System;
using System.Collections.Generic;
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
    // Runs a body on an STA thread with the main window shown and started (as tests/Window does it:
    // the process's arguments are the program path alone, and the start-up is over once the menu
    // strip is enabled), AutoCAD being the stand-in; each message box the window shows is answered
    // (as tests/Drawing does: a timer reads the box's text and sets its result) and its text collected.
    internal static class WindowRun
    {
        // Mono's own entry for the process's argument list (Environment.GetCommandLineArgs).
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        public static List<string> Run(Action<FrmCulvertsMain> body, Func<string, DialogResult> answer)
        {
            List<string> messages = new List<string>();
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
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
                try
                {
                    Program.AcadApp = new AcadApplicationClass();
                    TerrainLib.BL.objACAD = Program.AcadApp;
                    using (FrmCulvertsMain form = new FrmCulvertsMain())
                    {
                        timer.Start();
                        form.Show();
                        MenuStrip menu = Field<MenuStrip>(form, "menuStrip1");
                        DateTime deadline = DateTime.Now.AddSeconds(30);
                        while (!menu.Enabled && DateTime.Now < deadline)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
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
            }
            if (failure != null)
                failure.Throw();
            return messages;
        }

        public static T Field<T>(FrmCulvertsMain form, string name)
        {
            return (T)typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void SetField(FrmCulvertsMain form, string name, object value)
        {
            typeof(FrmCulvertsMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        // Calls one of the window's event handlers, as its menu item or button does.
        public static void Click(FrmCulvertsMain form, string handler)
        {
            typeof(FrmCulvertsMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
