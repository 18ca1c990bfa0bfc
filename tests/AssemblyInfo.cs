// The program's forms and the AutoCAD stand-in share statics (FrmCulvertsMain.dsStructures, Program.AcadApp, TerrainLib.BL):
// the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
