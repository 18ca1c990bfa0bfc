using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using TerrainLib;
using Xunit;

namespace Culverts.Tests.Terrain
{
    [Collection("TerrainLib BL")]
    public class TerrainWindowTests
    {
        // Ground falling 1 in 10 along X from level 100: an ENZ points file, fields split by spaces,
        // a point every 5 m over a 40 m square (9 x 9 points).
        internal static string GroundFile()
        {
            List<string> lines = new List<string>();
            for (int y = 0; y <= 40; y += 5)
                for (int x = 0; x <= 40; x += 5)
                    lines.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}", x, y, 100 - x / 10.0));
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllLines(path, lines);
            return path;
        }

        // Runs the terrain window as the main window does on New (ShowDialog) with the file, its format
        // and delimiter and the scan radius filled in and Generate pressed. A message box (an error)
        // is closed and its text returned as the failure.
        internal static DialogResult RunTerrainWindow(string file, string format, string delimiter, string scanRadius)
        {
            DialogResult result = DialogResult.None;
            ExceptionDispatchInfo failure = null;
            string message = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    frmTerrain form = new frmTerrain();
                    Control[] c = form.Controls.Cast<Control>().ToArray();
                    Func<string, Control> get = name => c.Single(x => x.Name == name);
                    get("txtPointsFile").Text = file;
                    ((ComboBox)get("cmbFormat")).SelectedItem = format;
                    ((ComboBox)get("cmbDelimiter")).SelectedItem = delimiter;
                    get("txtScanRadius").Text = scanRadius;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 50;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f != form).ToList())
                        {
                            message = message ?? box.Controls.Cast<Control>().Select(x => x.Text).FirstOrDefault(t => t.Length > 2) ?? box.Text;
                            box.DialogResult = DialogResult.OK;
                        }
                    };
                    form.Shown += (s, e) => { timer.Start(); ((Button)get("btnGenerate")).PerformClick(); };
                    result = form.ShowDialog();
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                failure.Throw();
            Assert.True(message == null, "message shown: " + message);
            return result;
        }

        private static int Faces(string layer)
        {
            AcadSelectionSet set = BL.objACAD.ActiveDocument.SelectionSets.Add("TerrainWindowTests" + Guid.NewGuid().ToString("N"));
            set.Select(AcSelect.acSelectionSetAll, null, null, new short[] { 0, 8 }, new object[] { "3DFACE", layer });
            return set.Count;
        }

        [Fact]
        public void TerrainWindowImportsThePointsAndKeepsTheGroundModelAsTheExistingGround()
        {
            BL.objACAD = new AcadApplicationClass();
            BL.App_Name = "Terrain window test";
            string file = GroundFile();
            try
            {
                Assert.Equal(DialogResult.OK, RunTerrainWindow(file, "ENZ", "Space", "12"));
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Equal(12, BL.ScanRadius);
            Assert.Equal(81, BL.PointsList.Count);
            Point p = BL.PointsList.Single(x => x.X == 40 && x.Y == 5);
            Assert.Equal(96, p.Z, 9);
            // 8 x 8 cells of two triangles, each drawn as a face on the existing ground's layer.
            Assert.Equal(128, BL.TriangleList.Count);
            Assert.Equal(128, Faces("ExistingTerrain"));
            // The existing ground is a list of its own with the same triangles: a level pad that
            // rebuilds BL.TriangleList leaves it as imported.
            Assert.NotSame(BL.TriangleList, BL.ListOLDTriangles);
            Assert.Equal(BL.TriangleList, BL.ListOLDTriangles);
            double[] q = { 22.5, 17.5, 0 };
            Assert.True(TerrainLib.MathFunctions.GetPlaneInnerPoint(ref q, BL.ListOLDTriangles, BL.ScanRadius));
            Assert.Equal(97.75, q[2], 6);
        }
    }
}
