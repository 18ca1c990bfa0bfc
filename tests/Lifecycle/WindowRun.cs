using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using FenmeFen;

namespace Culverts.Tests.Lifecycle
{
    // Runs a body on an STA thread with a new main window bound to the program's data set, AutoCAD
    // being the stand-in; each message box the window shows is answered (as tests/Drawing does: a
    // timer reads the box's text and sets its result) and its text collected.
    internal static class WindowRun
    {
        public static List<string> Run(Action<FrmCulvertsMain> body, Func<string, DialogResult> answer)
        {
            List<string> messages = new List<string>();
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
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
                try
                {
                    Program.AcadApp = new AcadApplicationClass();
                    TerrainLib.BL.objACAD = Program.AcadApp;
                    using (FrmCulvertsMain form = new FrmCulvertsMain())
                    {
                        timer.Start();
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
