using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using FenmeFen;
using TerrainLib;
using Xunit;

namespace Culverts.Tests.Terrain
{
    [Collection("TerrainLib BL")]
    public class TerrainWindowCulvertTests
    {
        // New with terrain, as a user goes: the culverts' paths are drawn in AutoCAD (here the template
        // holds them), the terrain window imports the ground (level 100 falling to 96 along X), which
        // erases the drawing, and 3D Draw > Slab draws two slab culverts whose beds are at 95, one path
        // along X at Y 10, one at Y 30. Each footing boundary is cut into the ground as a level pad and
        // its excavation row holds that pad's own cut: the first pads of the two culverts, on the same
        // ground, cut the same.
        [Fact]
        public void SlabJobDrawsTwoCulvertsOnTheTerrainEachWithItsOwnExcavation()
        {
            string ground = TerrainWindowTests.GroundFile();
            File.WriteAllText("acad.dwt", "LWPOLYLINE||0|12,10;28,10\nLWPOLYLINE||0|12,30;28,30\n");

            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            ds.DTSlabCulvert.Clear();
            ds.DTSlabCulvertDPR.Clear();
            ds.DTCulvertLBD.Clear();
            foreach (string name in new[] { "T-A", "T-B" })
            {
                DraveLin.PEBridge.DTSlabCulvertRow dr = (DraveLin.PEBridge.DTSlabCulvertRow)ds.DTSlabCulvert.NewRow();
                dr.Name = name; dr.BedLevel = 95; dr.CulvertLength = 0;
                dr.AbutmentSpec = "1/2.0/1.5"; dr.WingWallSpec = "1/2.0/1.5";
                dr.WeepHoleHS = 1; dr.WeepHoleVS = 1; dr.WeepHoleDia = 0.1; dr.KerbWidth = 0.5; dr.KerbHeight = 0.3;
                dr.Cut = 0.5; dr.Fill = 1; dr.BermConst = 6; dr.CSInterval = 0.5;
                dr.UpStreamLevel = 95; dr.DownStreamLevel = 95; dr.BedBlockHeight = 0.1;
                ds.DTSlabCulvert.Rows.Add(dr);
            }

            List<string> messages = new List<string>();
            bool lost = false;
            ExceptionDispatchInfo failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 20;
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        string message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        // A path that cannot be picked is asked for again and again: leave it there.
                        lost = lost || message == "Selected one is not a Polyline";
                        if (lost)
                            return;
                        messages.Add(message);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                try
                {
                    FrmCulvertsMain form = new FrmCulvertsMain();
                    IntPtr handle = form.Handle;
                    timer.Start();
                    typeof(FrmCulvertsMain).GetMethod("bgwSlabCulvert_DoWork", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new DoWorkEventArgs(null) });
                    timer.Stop();
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                }
            });
            try
            {
                Program.AcadApp = new AcadApplicationClass();
                BL.objACAD = Program.AcadApp;
                BL.App_Name = "Terrain window test";
                Assert.Equal(DialogResult.OK, TerrainWindowTests.RunTerrainWindow(ground, "ENZ", "Space", "12"));
                FrmCulvertsMain.strChkTerrian = "Terrian";
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                SpinWait.SpinUntil(() => !thread.IsAlive || lost);
            }
            finally
            {
                FrmCulvertsMain.strChkTerrian = null;
                File.Delete(ground);
                File.Delete("acad.dwt");
            }
            Assert.False(lost, "the path drawn before the terrain could not be picked");
            if (failure != null)
                failure.Throw();

            Assert.Contains("Drawing is Successfully Completed", messages);
            Func<string, DraveLin.PEBridge.DTCulvertLBDRow[]> excavation = name => ds.DTCulvertLBD.Rows.Cast<DraveLin.PEBridge.DTCulvertLBDRow>().Where(r => r.Name == name && r.Element.StartsWith("Excavation of ")).ToArray();
            DraveLin.PEBridge.DTCulvertLBDRow[] a = excavation("T-A"), b = excavation("T-B");
            foreach (DraveLin.PEBridge.DTCulvertLBDRow[] rows in new[] { a, b })
                Assert.Equal(new[] { "Excavation of Upstream WingWall", "Excavation of Downstream WingWall", "Excavation of Abutment Foundation" }, rows.Select(r => r.Element).ToArray());
            double first = double.Parse(a[0].Volume), second = double.Parse(b[0].Volume);
            Assert.True(first > 0, "T-A: " + first);
            Assert.True(Math.Abs(second - first) < 0.01 * first, "T-A " + first + ", T-B " + second);
        }
    }
}
