using System;
using System.IO;
using System.Linq;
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
        private const string CulvertName = "Slab Culvert @ terrain";

        // The ground of the terrain window (level 100 falling to 96) under a slab culvert whose bed is
        // at 95: drawn with terrain, each footing boundary is cut into the ground as a level pad and
        // its excavation is the volume between the kept existing ground and the new one.
        [Fact]
        public void SlabCulvertDrawnOnTheTerrainReportsItsExcavation()
        {
            string ground = TerrainWindowTests.GroundFile();
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");
            File.WriteAllText(path, "LWPOLYLINE||0|20,12;20,28\n");

            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            ds.DTSlabCulvert.Clear();
            ds.DTCulvertLBD.Clear();
            DraveLin.PEBridge.DTSlabCulvertRow dr = (DraveLin.PEBridge.DTSlabCulvertRow)ds.DTSlabCulvert.NewRow();
            dr.Name = CulvertName; dr.BedLevel = 95; dr.CulvertLength = 0;
            dr.AbutmentSpec = "1/2.0/1.5"; dr.WingWallSpec = "1/2.0/1.5";
            dr.WeepHoleHS = 1; dr.WeepHoleVS = 1; dr.WeepHoleDia = 0.1; dr.KerbWidth = 0.5; dr.KerbHeight = 0.3;
            dr.Cut = 0.5; dr.Fill = 1; dr.BermConst = 6; dr.CSInterval = 0.5;
            dr.UpStreamLevel = 95; dr.DownStreamLevel = 95; dr.BedBlockHeight = 0.1;
            ds.DTSlabCulvert.Rows.Add(dr);

            ExceptionDispatchInfo failure = null;
            try
            {
                Program.AcadApp = new AcadApplicationClass();
                BL.objACAD = Program.AcadApp;
                BL.App_Name = "Terrain window test";
                // New with terrain: the terrain window, then the culvert's path drawn by the user.
                Assert.Equal(DialogResult.OK, TerrainWindowTests.RunTerrainWindow(ground, "ENZ", "Space", "12"));
                FrmCulvertsMain.strChkTerrian = "Terrian";
                Program.AcadApp.Documents.Open(path, false, Type.Missing);

                Thread thread = new Thread(() =>
                {
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 20;
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                            box.DialogResult = DialogResult.OK;
                    };
                    try
                    {
                        timer.Start();
                        Type slab = typeof(FrmCulvertsMain).Assembly.GetType("FenmeFen.BelsaToClasses.SlabCulvert_NH5");
                        slab.GetMethod("DrawSlabCulvert").Invoke(Activator.CreateInstance(slab, true), null);
                        timer.Stop();
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex is System.Reflection.TargetInvocationException ? ex.InnerException : ex);
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            finally
            {
                FrmCulvertsMain.strChkTerrian = null;
                File.Delete(ground);
                File.Delete(path);
            }
            if (failure != null)
                failure.Throw();

            DraveLin.PEBridge.DTCulvertLBDRow[] rows = ds.DTCulvertLBD.Rows.Cast<DraveLin.PEBridge.DTCulvertLBDRow>().Where(r => r.Name == CulvertName && r.Element.StartsWith("Excavation of ")).ToArray();
            Assert.Equal(new[] { "Excavation of Upstream WingWall", "Excavation of Downstream WingWall", "Excavation of Abutment Foundation" }, rows.Select(r => r.Element).ToArray());
            foreach (DraveLin.PEBridge.DTCulvertLBDRow row in rows)
                Assert.True(double.Parse(row.Volume) > 0, row.Element + ": " + row.Volume);
        }
    }
}
