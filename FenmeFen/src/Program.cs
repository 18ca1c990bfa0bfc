/*
 * Entry point of the culvert program. It holds the one AutoCAD instance that the main form and the
 * drawing classes share (null until the main form's start-up has connected to AutoCAD) and runs the
 * main form.
 */
using System;
using System.Windows.Forms;
using AcadApplication = Autodesk.AutoCAD.Interop.AcadApplication;

namespace FenmeFen
{
    public static class Program
    {
        public static AcadApplication AcadApp;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmCulvertsMain());
        }
    }
}
