using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using TerrainLib;
using Xunit;

namespace Culverts.Tests.Terrain
{
    // BL keeps its state in static fields, so these tests run one after another.
    [CollectionDefinition("TerrainLib BL", DisableParallelization = true)]
    public class TerrainCollection { }

    [Collection("TerrainLib BL")]
    public class TerrainTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "terrain-tests-" + Guid.NewGuid().ToString("N"));

        public TerrainTests()
        {
            Directory.CreateDirectory(dir);
            // The program hands BL its AutoCAD application the same way (BL.objACAD = Program.AcadApp).
            BL.objACAD = new AcadApplicationClass();
            BL.dsTerrainData = new TerrainData();
            BL.ScanRadius = 100;
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        private static string F(double v)
        {
            return v.ToString(CultureInfo.InvariantCulture);
        }

        // A PNEZD points file (number, northing, easting, level, description) on a square grid.
        private string GridFile(string name, double size, double step, Func<double, double, double> level)
        {
            List<string> lines = new List<string>();
            int n = 1;
            for (double y = 0; y <= size; y += step)
                for (double x = 0; x <= size; x += step)
                    lines.Add(n++ + "," + F(y) + "," + F(x) + "," + F(level(x, y)) + ",GROUND");
            return PointsFile(name, lines.ToArray());
        }

        private string PointsFile(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        private static ArrayList Import(string format, params string[] files)
        {
            ArrayList groups = null;
            BL.ImportPoints(ref groups, format, ',', files, new BackgroundWorker { WorkerReportsProgress = true });
            return groups;
        }

        // The drawing as the stand-in saves it: one record a line, fields split by '|'.
        private List<string[]> Drawing()
        {
            string path = Path.Combine(dir, "drawing.dwg");
            BL.objACAD.ActiveDocument.SaveAs(path, Type.Missing, Type.Missing);
            return File.ReadAllLines(path).Where(l => !l.StartsWith("#")).Select(l => l.Split('|')).ToList();
        }

        private static List<string[]> Records(List<string[]> drawing, string type, string layer)
        {
            return drawing.Where(r => r[0] == type && (layer == null || r[2] == layer)).ToList();
        }

        private static double[][] Vertices(string[] record)
        {
            return record[3].Split(';').Select(p => p.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();
        }

        private static double GroundAt(List<Triangle> surface, double x, double y)
        {
            double[] p = { x, y, 0 };
            Assert.True(TerrainLib.MathFunctions.GetPlaneInnerPoint(ref p, surface, 100));
            return p[2];
        }

        [Fact]
        public void ImportPoints_ReadsThePointsFileIntoPointsListAndTheDrawing()
        {
            BL.objACAD.ActiveDocument.ModelSpace.AddLine(new double[] { 0, 0, 0 }, new double[] { 5, 5, 0 });
            string file = PointsFile("survey.csv",
                "1,100,200,10.5,GROUND",
                "2,100,210,11,GROUND",
                "3,110,200,12,GROUND",
                "4,110,210,13.5,TREE",
                "5,not,a,point,GROUND",
                "6,105,205,12.25,GROUND",
                "7,north,220,57.5,GROUND");

            ArrayList groups = Import("PNEZD", file);

            Assert.Equal(new[] { "GROUND", "TREE" }, groups.Cast<string>().ToArray());
            Assert.Equal(5, BL.PointsList.Count);
            Point first = BL.PointsList[0];
            Assert.Equal(new object[] { 200.0, 100.0, 10.5, "GROUND" }, new object[] { first.X, first.Y, first.Z, first.Desc });
            Assert.Equal(4, ((List<Point>)BL.htPointsGroup["GROUND"]).Count);
            Assert.Equal(10.5, BL.MinLevel);
            Assert.Equal(13.5, BL.MaxLevel);
            Assert.Equal(4, BL.TriangleList.Count);

            List<string[]> drawing = Drawing();
            Assert.Empty(Records(drawing, "LINE", null));
            List<string[]> points = Records(drawing, "POINT", null);
            Assert.Equal(5, points.Count);
            Assert.Equal("TREE", points.Single(r => Vertices(r)[0][2] == 13.5)[2]);
            Assert.Equal(new[] { 200.0, 100.0, 10.5 }, Vertices(points[0])[0]);
        }

        // The import that reads comma-separated files: its points replace those of an earlier import.
        [Fact]
        public void ImportPoints_CommaSeparatedFillsPointsListAndTheGroups()
        {
            BL.PointsList = new List<Point> { new Point(1, 1, 1, "OLD") };
            string file = PointsFile("survey.csv", "1,100,200,10.5,GROUND", "2,100,210,11,GROUND", "3,110,200,12,TREE");
            ArrayList groups = null;

            BL.ImportPoints(ref groups, "PNEZD", new[] { file }, new BackgroundWorker { WorkerReportsProgress = true });

            Assert.Equal(new[] { "GROUND", "GROUND", "TREE" }, BL.PointsList.Select(p => p.Desc).ToArray());
            Assert.Equal(2, ((List<Point>)BL.htPointsGroup["GROUND"]).Count);
        }

        [Fact]
        public void ImportPoints_TakesTheColumnsInTheOrderTheFormatNames()
        {
            Import("ENZ", PointsFile("enz.csv", "200,100,10", "210,100,11", "200,110,12"));
            Assert.Equal(new[] { 200.0, 100.0, 10.0 }, new[] { BL.PointsList[0].X, BL.PointsList[0].Y, BL.PointsList[0].Z });
            Assert.Equal("Points", BL.PointsList[0].Desc);

            Import("NEZ", PointsFile("nez.csv", "200,100,10", "210,100,11", "200,110,12"));
            Assert.Equal(new[] { 100.0, 200.0, 10.0 }, new[] { BL.PointsList[0].X, BL.PointsList[0].Y, BL.PointsList[0].Z });

            // A new import replaces the points of the last one, both in PointsList and the drawing.
            Assert.Equal(3, BL.PointsList.Count);
            Assert.Equal(3, Records(Drawing(), "POINT", null).Count);

            // The formats without Z have no level column: their points lie at level 0, in each import.
            Import("PEN", PointsFile("pen.csv", "1,200,100", "2,210,100", "3,200,110"));
            Assert.Equal(new[] { 200.0, 100.0, 0.0 }, new[] { BL.PointsList[0].X, BL.PointsList[0].Y, BL.PointsList[0].Z });
            ArrayList groups = null;
            BL.ImportPoints(ref groups, "NE", new[] { PointsFile("ne.csv", "100,200", "100,210", "110,200") }, new BackgroundWorker { WorkerReportsProgress = true });
            Assert.Equal(new[] { 200.0, 100.0, 0.0 }, new[] { BL.PointsList[0].X, BL.PointsList[0].Y, BL.PointsList[0].Z });
            double min, max;
            List<Point> read = BL.ImportPointsFromFile(PointsFile("en.csv", "200,100", "210,100"), "EN", ',', new BackgroundWorker(), out min, out max);
            Assert.Equal(new[] { 210.0, 100.0, 0.0 }, new[] { read[1].X, read[1].Y, read[1].Z });
        }

        // A points file that cannot be opened (here a folder): Retry asks again, Cancel goes on without it.
        [Fact]
        public void ImportPoints_OfAFileThatCannotBeOpenedAsksUntilCancelled()
        {
            List<string> asked = new List<string>();
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        asked.Add(box.Text);
                        box.DialogResult = asked.Count < 2 ? System.Windows.Forms.DialogResult.Retry : System.Windows.Forms.DialogResult.Cancel;
                    }
                };
                timer.Start();
                try { Import("PNEZD", dir); }
                catch (Exception ex) { failure = ex; }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();

            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "the import did not end");
            Assert.Null(failure);
            Assert.Equal(2, asked.Count);
            Assert.Empty(BL.PointsList);
        }

        [Fact]
        public void TerrainModal_DrawsTheImportedPointsAs3DFaces()
        {
            // The plane z = 10 + 0.1x on a 40 x 40 grid of 10: 16 squares, 32 triangles.
            Import("PNEZD", GridFile("ground.csv", 40, 10, (x, y) => 10 + 0.1 * x));

            BL.TerrainModal(BL.PointsList, BL.ScanRadius, false, BL.GetAcadAcCmColor(250, 200, 12), "NewTerrain", 2);

            List<string[]> drawing = Drawing();
            List<string[]> faces = Records(drawing, "3DFACE", "NewTerrain");
            Assert.Equal(32, faces.Count);
            Assert.All(faces, f => Assert.Contains("truecolor=250,200,12", f));
            double area = 0;
            foreach (string[] f in faces)
            {
                double[][] v = Vertices(f);
                Assert.Equal(v[2], v[3]);
                foreach (double[] p in v)
                    Assert.Equal(10 + 0.1 * p[0], p[2], 9);
                area += Math.Abs((v[1][0] - v[0][0]) * (v[2][1] - v[0][1]) - (v[2][0] - v[0][0]) * (v[1][1] - v[0][1])) / 2;
            }
            Assert.Equal(1600, area, 6);
            Assert.Empty(Records(drawing, "POLYLINE", null));
        }

        [Fact]
        public void TerrainModal_KeepsOnlyTrianglesWithinTheScanRadiusAndRedrawsItsLayer()
        {
            // Two clusters 100 apart: the triangles bridging them have edges over 30.
            List<string> lines = new List<string>();
            int n = 1;
            foreach (double x0 in new double[] { 0, 100 })
                for (double y = 0; y <= 20; y += 10)
                    for (double x = x0; x <= x0 + 20; x += 10)
                        lines.Add(n++ + "," + F(y) + "," + F(x) + ",10,GROUND");
            Import("PNEZD", PointsFile("clusters.csv", lines.ToArray()));

            BL.TerrainModal(BL.PointsList, 30, false, BL.GetAcadAcCmColor(1, 2, 3), "NewTerrain", 1);
            BL.TerrainModal(BL.PointsList, 30, false, BL.GetAcadAcCmColor(1, 2, 3), "NewTerrain", 1);

            List<string[]> faces = Records(Drawing(), "3DFACE", "NewTerrain");
            // 8 triangles in each cluster, drawn once although TerrainModal ran twice.
            Assert.Equal(16, faces.Count);
            Assert.True(BL.TriangleList.Count > 16);
        }

        [Fact]
        public void TerrainModal_DrawsOneContourPolylinePerLevelWhenAsked()
        {
            // Levels 10.5 to 14.5 rise along x: the contour of level L runs along x = (L - 10.5) * 10.
            Import("PNEZD", GridFile("ground.csv", 40, 10, (x, y) => 10.5 + 0.1 * x));

            BL.TerrainModal(BL.PointsList, BL.ScanRadius, true, BL.GetAcadAcCmColor(250, 200, 12), "NewTerrain", 1);

            List<string[]> drawing = Drawing();
            foreach (int level in new[] { 11, 12, 13, 14 })
            {
                string[] contour = Records(drawing, "POLYLINE", "Contours " + level).Single();
                double[][] v = Vertices(contour);
                Assert.All(v, p => Assert.Equal((level - 10.5) * 10, p[0], 2));
                Assert.All(v, p => Assert.Equal(level, p[2], 3));
                Assert.Equal(0, v.Min(p => p[1]), 6);
                Assert.Equal(40, v.Max(p => p[1]), 6);
            }
            Assert.Equal(4, drawing.Count(r => r[0] == "POLYLINE"));
        }

        [Fact]
        public void TerrainModal_DrawsContoursAtEveryIntervalStep()
        {
            // Levels 10.5 to 13.5 with an interval of 2: contours at 13 and 11.
            Import("PNEZD", GridFile("ground.csv", 30, 10, (x, y) => 10.5 + 0.1 * x));

            BL.TerrainModal(BL.PointsList, BL.ScanRadius, true, BL.GetAcadAcCmColor(250, 200, 12), "NewTerrain", 2);

            List<string[]> drawing = Drawing();
            Assert.Equal(new[] { "Contours 11", "Contours 13" }, drawing.Where(r => r[0] == "POLYLINE").Select(r => r[2]).OrderBy(s => s).ToArray());
        }

        // The worker's TerrainModal draws the contours of the triangles that it is given.
        [Fact]
        public void TerrainModal_OfGivenTrianglesDrawsTheirContours()
        {
            Import("PNEZD", GridFile("ground.csv", 40, 10, (x, y) => 10.5 + 0.1 * x));
            List<Triangle> given = BL.TriangleList;
            BL.TriangleList = null;

            BL.TerrainModal(given, BL.ScanRadius, true, BL.GetAcadAcCmColor(250, 200, 12), "NewTerrain", 1, new BackgroundWorker());

            Assert.Equal(4, Records(Drawing(), "POLYLINE", null).Count);
        }

        // Points every interval along a level straight path, from its start, and then its end.
        [Fact]
        public void DPolylineSegmentation_PlacesAPointEveryIntervalAlongAStraightPath()
        {
            List<object> result = TerrainLib.MathFunctions.DPolylineSegmentation(10, 0, new List<double> { 0, 0 }, TerrainLib.MathFunctions.PointsMode.Interval, new double[] { 0, 0, 30, 0 });
            Assert.Equal(new double[] { 0, 0, 10, 0, 20, 0, 30, 0 }, (List<double>)result[0]);
            // Along a half circle (bulge 1) of radius 5 too: at 0, 5, 10 and 15 along it, then its end.
            result = TerrainLib.MathFunctions.DPolylineSegmentation(5, 0, new List<double> { 1, 0 }, TerrainLib.MathFunctions.PointsMode.Interval, new double[] { 0, 0, 10, 0 });
            List<double> arc = (List<double>)result[0];
            Assert.Equal(10, arc.Count);
            Assert.Equal(new double[] { 0, 0 }, arc.Take(2).Select(v => Math.Round(v, 6)).ToArray());
            Assert.Equal(new double[] { 10, 0 }, arc.Skip(8).ToArray());
        }

        // The road's edges lie on either side of its centre line, each its own camber width away,
        // square to the line at every vertex, the first and the last too.
        [Fact]
        public void GetRoadPoints_PutsTheEdgesOnEitherSideAtTheirWidths()
        {
            List<double> left, right;
            TerrainLib.MathFunctions.GetRoadPoints(new List<double> { 10, 10, 20, 10, 30, 10 }, 3, out left, 5, out right);
            for (int i = 0; i < 6; i += 2)
            {
                Assert.Equal(10 + 5 * i, right[i], 6);
                Assert.Equal(10 + 5 * i, left[i], 6);
                Assert.Equal(5, Math.Abs(right[i + 1] - 10), 6);
                Assert.Equal(3, Math.Abs(left[i + 1] - 10), 6);
                Assert.Equal(8, Math.Abs(right[i + 1] - left[i + 1]), 6);
            }
        }

        // The ground model of the level pad tests: the plane z = 10 + 0.1x on a 60 x 60 grid of 5, and a
        // 10 x 10 boundary (25,25)-(35,35) whose ground lies between 12.5 and 13.5.
        private TerrainData.BoundaryRow GroundAndBoundary(double level, out AcadLWPolyline boundary)
        {
            Import("PNEZD", GridFile("ground.csv", 60, 5, (x, y) => 10 + 0.1 * x));
            BL.TerrainModal(BL.PointsList, BL.ScanRadius, false, BL.GetAcadAcCmColor(180, 210, 0), "Terrain", 1);
            boundary = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(new double[] { 25, 25, 35, 25, 35, 35, 25, 35 });
            boundary.Closed = true;
            BL.ManagerLayer("CrossSections", BL.GetAcadAcCmColor(150, 190, 0));
            return BL.dsTerrainData.Boundary.AddBoundaryRow("B1", boundary.Handle, 12.5, 13.5, level, 2, 2, boundary.Area);
        }

        [Fact]
        public void LevelPad_CutsThePadIntoTheGroundAndLogsItsCrossSections()
        {
            AcadLWPolyline boundary;
            TerrainData.BoundaryRow row = GroundAndBoundary(9, out boundary);
            List<Triangle> oldGround = BL.TriangleList;

            BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, row, ref boundary, row.Level, row.Cut, row.Fill, 6, 5, false);

            // Inside the boundary the ground is the pad, outside the slope it is the old ground.
            Assert.Equal(9, GroundAt(BL.TriangleList, 30, 30), 6);
            Assert.Equal(9, GroundAt(BL.TriangleList, 26, 34), 6);
            Assert.Equal(10.5, GroundAt(BL.TriangleList, 5, 5), 6);
            // West of the pad, at x = 24, the cut slope lies between the pad and the old ground (12.4).
            Assert.InRange(GroundAt(BL.TriangleList, 24, 30), 9.1, 12.3);
            Assert.Equal(15.5, GroundAt(BL.TriangleList, 55, 50), 6);
            Assert.Equal(13, GroundAt(oldGround, 30, 30), 6);
            Assert.DoesNotContain(BL.PointsList, p => p.X == 30 && p.Y == 30 && p.Z == 13);

            // One section every 5 across the boundary (y = 25, 30, 35), each logged under the boundary.
            TerrainData.CrossSectionRow[] sections = row.GetCrossSectionRows();
            Assert.Equal(new[] { "CS 0", "CS 1", "CS 2" }, sections.Where(s => s.CS.StartsWith("CS ")).Select(s => s.CS).ToArray());
            // The middle section: 10 wide, ground 12.5 to 13.5 over a pad at 9, cut area 40.
            TerrainData.CrossSectionRow middle = sections.Single(s => s.CS == "CS 1");
            Assert.Equal(new[] { "40.000", "0.000" }, new[] { middle.Cut, middle.Fill });
            // The slope sections, one per vertex of the densified boundary, each count wholly as cut.
            Assert.NotEmpty(sections.Where(s => s.CS.StartsWith("CS_Slope ")));
            Assert.All(sections.Where(s => s.CS.StartsWith("CS_Slope ")), s => Assert.Equal("0.000", s.Fill));
        }

        // A pad with no cut or fill slope ends, and the section interval of the options stays as it was.
        [Fact]
        public void LevelPad_WithoutSlopesEndsAndLeavesTheSectionIntervalAlone()
        {
            AcadLWPolyline boundary;
            TerrainData.BoundaryRow row = GroundAndBoundary(9, out boundary);
            double interval = BL.CrossectionIntervel;
            row.Cut = 0;
            row.Fill = 0;

            Thread thread = new Thread(() => BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, row, ref boundary, row.Level, row.Cut, row.Fill, 6, 5, false));
            thread.IsBackground = true;
            thread.Start();

            Assert.True(thread.Join(TimeSpan.FromMinutes(1)), "LevelPad did not end");
            Assert.Equal(9, GroundAt(BL.TriangleList, 30, 30), 6);
            Assert.Equal(interval, BL.CrossectionIntervel);
        }

        // A pad that cannot be levelled (the drawing has no CrossSections layer) ends with the error.
        [Fact]
        public void LevelPad_ThatFailsPassesItsErrorOn()
        {
            Import("PNEZD", GridFile("ground.csv", 60, 5, (x, y) => 10 + 0.1 * x));
            AcadLWPolyline boundary = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(new double[] { 25, 25, 35, 25, 35, 35, 25, 35 });
            TerrainData.BoundaryRow row = BL.dsTerrainData.Boundary.AddBoundaryRow("B1", boundary.Handle, 12.5, 13.5, 9, 2, 2, boundary.Area);

            Assert.ThrowsAny<Exception>(() => BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, row, ref boundary, row.Level, row.Cut, row.Fill, 6, 5, false));
        }

        // A U-shaped pad: the sections at y = 25 to 40 cross it in two spans, 5 wide each, whose areas
        // add up; the temporary section lines are not left in the drawing.
        [Fact]
        public void LevelPad_AddsTheSpansOfASectionThatCrossesThePadTwice()
        {
            Import("PNEZD", GridFile("ground.csv", 60, 5, (x, y) => 10 + 0.1 * x));
            BL.TerrainModal(BL.PointsList, BL.ScanRadius, false, BL.GetAcadAcCmColor(180, 210, 0), "Terrain", 1);
            AcadLWPolyline boundary = BL.objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(new double[] { 20, 20, 40, 20, 40, 40, 35, 40, 35, 25, 25, 25, 25, 40, 20, 40 });
            boundary.Closed = true;
            BL.ManagerLayer("CrossSections", BL.GetAcadAcCmColor(150, 190, 0));
            TerrainData.BoundaryRow row = BL.dsTerrainData.Boundary.AddBoundaryRow("B1", boundary.Handle, 12, 14, 9, 2, 2, boundary.Area);

            BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, row, ref boundary, row.Level, row.Cut, row.Fill, 6, 5, false);

            Assert.All(row.GetCrossSectionRows().Where(s => new[] { "CS 1", "CS 2", "CS 3", "CS 4" }.Contains(s.CS)), s => Assert.Equal("40.000", s.Cut));
            Assert.Empty(Records(Drawing(), "LWPOLYLINE", "CrossSections"));
        }

        [Fact]
        public void LevelPad_BuildsAFillSlopeAndFillSectionsWhenThePadLiesAboveTheGround()
        {
            AcadLWPolyline boundary;
            TerrainData.BoundaryRow row = GroundAndBoundary(16, out boundary);

            BL.LevelPad(ref BL.TriangleList, ref BL.PointsList, row, ref boundary, row.Level, row.Cut, row.Fill, 6, 5, false);

            Assert.Equal(16, GroundAt(BL.TriangleList, 30, 30), 6);
            // West of the pad, at x = 24, the fill slope lies between the pad and the old ground.
            Assert.InRange(GroundAt(BL.TriangleList, 24, 30), 12.5, 15.9);
            Assert.Equal(10.5, GroundAt(BL.TriangleList, 5, 30), 6);
            // The middle section: 10 wide, ground 12.5 to 13.5 under a pad at 16, fill area 30.
            TerrainData.CrossSectionRow middle = row.GetCrossSectionRows().Single(s => s.CS == "CS 1");
            Assert.Equal(new[] { "0.000", "30.000" }, new[] { middle.Cut, middle.Fill });
            Assert.All(row.GetCrossSectionRows().Where(s => s.CS.StartsWith("CS_Slope ")), s => Assert.Equal("0.000", s.Cut));
        }

        [Fact]
        public void GetVolumebetweenTwoTerrains_GivesTheCutBetweenTheGroundAndANewTerrain()
        {
            Import("PNEZD", GridFile("ground.csv", 40, 10, (x, y) => 10 + 0.1 * x));
            List<Triangle> ground = BL.TriangleList;
            Import("PNEZD", GridFile("design.csv", 40, 10, (x, y) => 8));
            List<Triangle> design = BL.TriangleList;
            // Past the ground: no difference, whatever the triangle before it had.
            design.Add(new Triangle(new Point(50, 0, 8, ""), new Point(60, 0, 8, ""), new Point(50, 10, 8, "")));
            // Over ground whose triangle is longer than the scan radius: no difference, at any of its vertices.
            ground.Add(new Triangle(new Point(100, 0, 10, ""), new Point(1100, 0, 10, ""), new Point(100, 1000, 10, "")));
            design.Add(new Triangle(new Point(110, 10, 8, ""), new Point(120, 10, 8, ""), new Point(110, 20, 8, "")));

            double cut, fill;
            TerrainLib.MathFunctions.GetVolumebetweenTwoTerrains(ref ground, ref design, BL.ScanRadius, out cut, out fill);

            // Depth 2 + 0.1x over 40 x 40: 40 * (2 * 40 + 0.05 * 40 * 40) = 6400.
            Assert.Equal(6400, cut, 3);
            Assert.Equal(0, fill, 3);
        }

        // The toes of a road's side slopes (1 in 0.5) on the ground z = 10 + 0.2x, the road at level 12
        // from x = 15 to 25: the right side meets the ground at (35, 20, 17); both sides give both toes.
        [Fact]
        public void GetCut_FillToePoints_GivesTheToesOfTheSideOrSidesAsked()
        {
            Import("PNEZD", GridFile("ground.csv", 40, 10, (x, y) => 10 + 0.2 * x));
            double[] road = { 15, 20, 12, 25, 20, 12 };

            double[] left = BL.GetCut_FillToePoints(0.5, 0.5, TerrainLib.MathFunctions.CutandFillSlopes.Left, road);
            double[] right = BL.GetCut_FillToePoints(0.5, 0.5, TerrainLib.MathFunctions.CutandFillSlopes.Right, road);
            double[] both = BL.GetCut_FillToePoints(0.5, 0.5, TerrainLib.MathFunctions.CutandFillSlopes.Both, road);

            Assert.Equal(new[] { 35.0, 20, 17 }, right.Take(3).Select(v => Math.Round(v, 6)).ToArray());
            Assert.Equal(left.Concat(right).ToArray(), both);
        }

        [Fact]
        public void GetCutFillArea_GivesTheAreaBetweenTheCrossingsAsCutBelowTheGroundAndFillAbove()
        {
            // Cut, fill, then the formation; the ground runs at y = 10 under it. The first two have one piece between
            // the crossings at x = 1.667 and 18.333: (16.667 + 10) / 2 * 2. The third crosses at x = 1.667, 17.5,
            // 27.5 and 38.333: cut (15.833 + 10) / 2 * 2 + (10.833 + 5) / 2 * 2, fill (10 + 5) / 2 * 2.
            foreach (double[] c in new[]
            {
                new double[] { 26.667, 0, 0, 11, 5, 8, 15, 8, 20, 11 },
                new double[] { 0, 26.667, 0, 9, 5, 12, 15, 12, 20, 9 },
                new double[] { 41.667, 15, 0, 11, 5, 8, 15, 8, 20, 12, 25, 12, 30, 8, 35, 8, 40, 11 }
            })
            {
                BL.objACAD = new AcadApplicationClass();
                AcadModelSpace ms = BL.objACAD.ActiveDocument.ModelSpace;
                AcadLWPolyline ground = ms.AddLightWeightPolyline(new double[] { 0, 10, c[c.Length - 2], 10 });
                AcadLWPolyline formation = ms.AddLightWeightPolyline(c.Skip(2).ToArray());
                // Copies for a second measure in the same drawing (the measure erases the lines it is given).
                AcadLWPolyline groundCopy = (AcadLWPolyline)ground.Copy(), formationCopy = (AcadLWPolyline)formation.Copy();
                int cnt = 0;
                double cut = -1, fill = -1;
                BL.GetCutFillArea(ref cnt, ground, formation, ref cut, ref fill);
                Assert.Equal(c[0], cut, 3);
                Assert.Equal(c[1], fill, 3);
                // Measured again, the regions of the first measure are not counted twice.
                BL.GetCutFillArea(ref cnt, groundCopy, formationCopy, ref cut, ref fill);
                Assert.Equal(c[0], cut, 3);
            }
        }

        // As LevelPad measures a section. Ground (0,0)-(10,10)-(20,10) over a formation y = 4 with upright sides:
        // fill (0,0)-(0,4)-(4,4) = 8, cut 16 * 6 less (4,4)-(10,4)-(10,10) = 96 - 18 = 78. Ground (0,0)-(10,10)
        // and the formation (2,0)-(10,10)-(14,6) with slopes of 1: cut (1,1)-(2,0)-(10,10) = 9, and past the
        // ground's end, which runs on flat at 10, (10,10)-(14,6)-(18,10) = 16.
        [Fact]
        public void CrossSectionsOfTwoLines_SplitsCutFromFillAtTheCrossingAndRunsTheGroundOnAtItsLastLevel()
        {
            double cut, fill;
            TerrainLib.MathFunctions.CrossSectionsOfTwoLines(new double[] { 0, 0, 10, 10, 20, 10 }, new double[] { 0, 4, 20, 4 }, 0, 0, 3, out cut, out fill, TerrainLib.MathFunctions.CutandFillSlopes.Both);
            Assert.Equal(new[] { 78.0, 8 }, new[] { cut, fill });
            TerrainLib.MathFunctions.CrossSectionsOfTwoLines(new double[] { 0, 0, 10, 10 }, new double[] { 2, 0, 10, 10, 14, 6 }, 1, 1, 3, out cut, out fill, TerrainLib.MathFunctions.CutandFillSlopes.Both);
            Assert.Equal(new[] { 25.0, 0 }, new[] { cut, fill });
            // A formation (2,2)-(20,10) starts and ends on that ground: neither end is cut or fill.
            int left, right;
            TerrainLib.MathFunctions.CheckIfIsCutORFill(new double[] { 0, 0, 10, 10 }, new double[] { 2, 2, 20, 10 }, 3, out left, out right);
            Assert.Equal(new[] { 0, 0 }, new[] { left, right });
            // The offset pads' form (slopes each side) on ground (0,0)-(10,20) under the formation (2,10)-(8,10),
            // slopes of 1: fill (-8,0)-(0,0)-(5,10)-(2,10) = 55 and cut (5,10)-(8,10)-(18,20)-(10,20) = 55.
            Thread thread = new Thread(() =>
            {
                double[] toeLeft, toeRight;
                TerrainLib.MathFunctions.CrossSectionsOfTwoLines_Mod(new double[] { 0, 0, 10, 20 }, new double[] { 2, 10, 8, 10 }, 1, 1, 1, 1, 3, out cut, out fill, TerrainLib.MathFunctions.CutandFillSlopes.Both, out toeLeft, out toeRight);
            });
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the sections did not end");
            Assert.Equal(new[] { 55.0, 55 }, new[] { cut, fill });
        }

        [Fact]
        public void AddAECPoint_AddsAPointOnce()
        {
            List<Point> points = new List<Point>();
            BL.AddAECPoint(ref points, 1, 2, 3);
            BL.AddAECPoint(ref points, 1, 2, 3);
            Assert.Equal(new Point(1, 2, 3, ""), Assert.Single(points));
        }

        [Fact]
        public void GetVolumebetweenTwoTerrains_SplitsATriangleThatCrossesTheGroundWhicheverVertexIsAlone()
        {
            List<Triangle> ground = new DelaunayTriangulation2d().Triangulate(new List<Point>
            {
                new Point(0, 0, 10, ""), new Point(20, 0, 12, ""), new Point(20, 20, 12, ""), new Point(0, 20, 10, "")
            }, "202019042007");
            // On the ground z = 10 + 0.1x, B lies 2 below it, A and C 0.5 above it: the surfaces cross at (3.2,2)
            // and (3.2,6.8). B's corner, of area 11.52, is cut 11.52 * 2 / 3 = 7.68; the rest, of area 6.48, is
            // fill 6.48 * (0.5 + 0.5) / 4 = 1.62.
            Point a = new Point(2, 2, 10.7, ""), b = new Point(8, 2, 8.8, ""), c = new Point(2, 8, 10.7, "");
            foreach (Triangle t in new[] { new Triangle(b, c, a), new Triangle(a, b, c), new Triangle(c, a, b) })
            {
                List<Triangle> design = new List<Triangle> { t };
                double cut, fill;
                TerrainLib.MathFunctions.GetVolumebetweenTwoTerrains(ref ground, ref design, 100, out cut, out fill);
                Assert.Equal(7.68, cut, 3);
                Assert.Equal(1.62, fill, 3);
            }
            // A vertex on the ground is counted once: a lies on it, b 1 above and c 1 below: the surfaces cross along a-(6,6),
            // and each side holds 8 * 1 / 3 = 2.667. Split around the lone vertex, its side is 2.667 and the other
            // 8 * (0 + 1) / 4 = 2, whichever vertex comes first.
            a = new Point(2, 2, 10.2, ""); b = new Point(8, 4, 11.8, ""); c = new Point(4, 8, 9.4, "");
            foreach (Triangle t in new[] { new Triangle(a, b, c), new Triangle(b, c, a), new Triangle(c, a, b) })
            {
                List<Triangle> design = new List<Triangle> { t };
                double cut, fill;
                TerrainLib.MathFunctions.GetVolumebetweenTwoTerrains(ref ground, ref design, 100, out cut, out fill);
                Assert.InRange(cut, 2, 2.667);
                Assert.InRange(fill, 2, 2.667);
            }
        }
    }
}
