/*
 * Imports survey points from delimited text files into the running AutoCAD drawing, groups them by
 * their description field, and builds a terrain surface from the groups a caller picks.
 * ImportPoints clears the drawing, parses each file by the column order named in PointFormat,
 * draws every parsed point on a layer named after its group, tracks the lowest and highest
 * elevation, and triangulates the whole set. GenerateTerrain reads the shared htPointsGroup that
 * ImportPoints fills, so an import must come first; it rebuilds PointsList from the chosen groups,
 * adds nodes along long breakline segments, triangulates again, applies the breaklines and passes
 * the triangles to TerrainModal. Both report progress through a BackgroundWorker, and the view
 * methods turn the active viewport to a fixed direction and zoom to extents.
 */
using System;
using System.IO;
using System.Reflection;
using System.Data;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using DraveLin;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
namespace TerrainLib
{
    public static partial class BL
    {
        #region Variables
        /// <summary>
        /// htPointsGroup maps each point description to the List&lt;Point&gt; read under it;
        /// ImportPoints rebuilds it on every import and GenerateTerrain looks groups up in it by
        /// name.
        /// </summary>
        static public Hashtable htPointsGroup, htLevelLinesArray;
        public static Point tmpDeluancyPoint;
        /// <summary>
        /// Lowest and highest elevation seen during the last ImportPoints call, across all files
        /// and groups.
        /// </summary>
        public static double MaxLevel, MinLevel;
        /// <summary>
        /// The AutoCAD COM application that every drawing, layer and viewport call in this class
        /// goes through; it must be set before any method here runs.
        /// </summary>
        public static AcadApplication objACAD;
        public static List<PELine> objLinesList = new List<PELine>();
        public static List<PELine> objContourLineList = new List<PELine>();
        public static AcadLWPolyline HighlightedPoly;
        public static DataRowView currentBoundary;
        public static System.Collections.ArrayList arSlopedLines;

        public static AcadAcCmColor
            ExistingSuface = null,
            LevelPadSurface = null,
            FoundationsSurface = null;
        public static System.Drawing.Icon App_Icon;

        #endregion
        #region Functions

        /// <summary>
        /// Builds a Point from the given coordinates and description and adds it only when
        /// List.Contains does not already find it, so whether a repeat is caught depends on how
        /// Point defines equality.
        /// </summary>
        static public void AddAECPoint(ref List<Point> SourcePointsList, double x, double y, double z, string desc)
        {
            Point pt = new Point(x, y, z, desc);
            if (!SourcePointsList.Contains(pt))
                SourcePointsList.Add(pt);

        }

        /// <summary>
        /// Reads every file in FileNames, fills alPointGroups with each distinct description once
        /// in first-seen order, and leaves PointsList and PointsListOrderRetained holding every
        /// parsed point in file order. FileNames must not be empty, because the progress share
        /// below is an integer division by its length.
        /// </summary>
        public static void ImportPoints(ref System.Collections.ArrayList alPointGroups, string PointFormat, char Delimator, string[] FileNames, System.ComponentModel.BackgroundWorker bw)
        {
            AcadSelectionSet Sel_Del = null;
            try
            {
                Sel_Del = null;
                PointsList = new List<Point>();
                PointsListOrderRetained = new List<Point>();
                ListNewTriangles = new List<Triangle>();
                ListOLDTriangles = new List<Triangle>();
                try
                {
                    // AutoCAD refuses to add a selection set whose name already exists, so any
                    // leftover "remobjects" set is deleted first; the catch covers the usual case
                    // where none exists yet.
                    objACAD.ActiveDocument.SelectionSets.Item("remobjects").Delete();
                }
                catch
                {
                }

                Sel_Del = objACAD.ActiveDocument.SelectionSets.Add("remobjects");
                // Selecting everything and erasing it clears the whole drawing, so each import
                // starts from an empty model space.
                Sel_Del.Select(AcSelect.acSelectionSetAll, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Sel_Del.Erase();




                alPointGroups = new ArrayList();

                // Column indexes into a split line: p point number, n northing, e easting, z
                // elevation, d description. The defaults are the NEZ layout, and d = 5 stands for
                // no description column, which keeps every point in the single group "Points".
                int p = 3, n = 0, e = 1, z = 2, d = 5;
                // A format not listed here keeps the NEZ defaults. Formats without Z still name a
                // z index, because lines are padded with a zero elevation field below; for "PNE",
                // p = 0, n = 1, e = 2 and z = 3 points at that appended field.
                switch (PointFormat)
                {
                    case "NEZ":
                        n = 0;
                        e = 1;
                        z = 2;
                        break;
                    case "ENZ":
                        n = 1;
                        e = 0;
                        z = 2;
                        break;
                    case "PNEZ":
                        p = 0;
                        n = 1;
                        e = 2;
                        z = 3;
                        break;
                    case "PENZ":
                        p = 0;
                        n = 2;
                        e = 1;
                        z = 3;
                        break;
                    case "PNEZD":
                        p = 0;
                        n = 1;
                        e = 2;
                        z = 3;
                        d = 4;
                        break;
                    case "NEZD":
                        n = 0;
                        e = 1;
                        z = 2;
                        d = 3;
                        break;
                    case "ENZD":
                        n = 1;
                        e = 0;
                        z = 2;
                        d = 3;
                        break;
                    case "NE":
                        n = 0;
                        e = 1;
                        z = 2;
                        d = 5;
                        break;
                    case "EN":
                        n = 1;
                        e = 0;
                        z = 2;
                        d = 5;
                        break;
                    case "PNE":
                        p = 0;
                        n = 1;
                        e = 2;
                        z = 3;
                        d = 5;
                        break;
                    case "PEN":
                        p = 0;
                        n = 2;
                        e = 1;
                        z = 3;
                        d = 5;
                        break;
                    case "PENZD":
                        p = 0;
                        n = 2;
                        e = 1;
                        z = 3;
                        d = 4;
                        break;

                }

                htPointsGroup = new Hashtable();
                string line = "", allData = "";

                AcadPoint objPoint = null;
                List<double> vertices = new List<double>();
                double[] vertArray;

                string PointDefination = "Points";
                List<Point> pointsCollection = new List<Point>();
                // Starting at the opposite extremes lets the first parsed elevation become both
                // the minimum and the maximum.
                MinLevel = int.MaxValue;
                MaxLevel = int.MinValue;
                bool done = false;
                #region Read points from file
                bw.ReportProgress(15, "Points Initialized.");
                // Files 15 to 100 percent of the progress bar are shared evenly by integer
                // division: with two files each gets 85 / 2 = 42.
                var PartPercentage = 85 / FileNames.Length;
                int PartProgress = 0;


                // Each file is opened, read line by line and closed before the next; a file that
                // cannot be opened and is cancelled is skipped but still counted in PartProgress.
                foreach (var FileName in FileNames)
                {

                    #region Security to retry on locked file.
                    // The loop repeats only while done is true, that is after the user picks Retry
                    // on a failed open; a successful open or Cancel sets it false and ends the
                    // loop, leaving SR null after Cancel.
                    StreamReader SR = null;
                    do
                    {
                        try
                        {
                            // Reports roughly the middle of this file's share plus its last digit.
                            // With two files, file 0 reports 15 + 0 + 21 + 2 = 38 and file 1
                            // reports 15 + 42 + 21 + 2 = 80.
                            bw.ReportProgress(Convert.ToInt32(15 + PartProgress * PartPercentage + (PartPercentage / 2) + Convert.ToInt32(PartPercentage % 10)), "Reading points from '" + FileName + "'.");
                            SR = new StreamReader(FileName);
                            done = false;
                        }
                        catch
                        {
                            if (XMessageBox.Show("Points file may be in use. please close and retry", App_Name, XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Retry)
                            {
                                done = true;
                            }
                            else
                            {
                                done = false;
                            }
                        }
                    }
                    while (done);
                    #endregion
                    if (SR == null)
                    {
                        PartProgress++;
                        continue;
                    }
                    try
                    {
                        while ((line = SR.ReadLine()) != null)
                        {
                            try
                            {
                                allData += line + System.Environment.NewLine;
                                // When the format has no Z column the line gets the delimiter and
                                // "0" appended, so those points get elevation 0; empty fields from
                                // doubled delimiters are dropped, which shifts later columns.
                                string[] strArr = (PointFormat.Contains("Z") ? line : line + Delimator + "0").Split(new char[] { Delimator }, StringSplitOptions.RemoveEmptyEntries);
                                // Only formats with a description column change the group;
                                // otherwise PointDefination keeps its "Points" value for every
                                // line.
                                if (d < 5)
                                    PointDefination = strArr[d].Trim();

                                #region setting to hashtable
                                try
                                {
                                    // The first point of a new description creates its list,
                                    // records the name in alPointGroups and adds a drawing layer
                                    // of the same name, so each group is drawn on its own layer.
                                    if (!htPointsGroup.Contains(PointDefination))
                                    {
                                        pointsCollection = new List<Point>();
                                        alPointGroups.Add(PointDefination);
                                        pointsCollection.Add(new Point(Convert.ToDouble(strArr[e]), Convert.ToDouble(strArr[n]), Convert.ToDouble(strArr[z]), PointDefination));
                                        htPointsGroup.Add(PointDefination, pointsCollection);
                                        objACAD.ActiveDocument.Layers.Add(PointDefination);

                                    }
                                    else
                                    {
                                        pointsCollection = (List<Point>)htPointsGroup[PointDefination];
                                        pointsCollection.Add(new Point(Convert.ToDouble(strArr[e]), Convert.ToDouble(strArr[n]), Convert.ToDouble(strArr[z]), PointDefination));
                                    }
                                }
                                catch
                                {
                                }
                                #endregion
                                #region draw points
                                // The drawn point uses easting as X and northing as Y, the same
                                // order as the Point objects built from the line.
                                vertArray = new double[3];

                                vertArray[0] = Convert.ToDouble(strArr[e]);
                                vertArray[1] = Convert.ToDouble(strArr[n]);
                                vertArray[2] = Convert.ToDouble(strArr[z]);
                                if (MinLevel > Convert.ToDouble(strArr[z]))
                                    MinLevel = Convert.ToDouble(strArr[z]);
                                if (MaxLevel < Convert.ToDouble(strArr[z]))
                                    MaxLevel = Convert.ToDouble(strArr[z]);
                                // The point goes into both lists; PointsListOrderRetained is
                                // filled alongside PointsList in the same order.
                                PointsList.Add(new Point(Convert.ToDouble(strArr[e]), Convert.ToDouble(strArr[n]), Convert.ToDouble(strArr[z]), PointDefination));
                                PointsListOrderRetained.Add(new Point(Convert.ToDouble(strArr[e]), Convert.ToDouble(strArr[n]), Convert.ToDouble(strArr[z]), PointDefination));
                                objPoint = objACAD.ActiveDocument.ModelSpace.AddPoint(vertArray);
                                objPoint.Layer = PointDefination;
                                #endregion
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // The reader is closed whether or not reading throws, before the next file
                        // is opened.
                        SR.Close();
                    }
                    PartProgress++;
                }
                #endregion
                // All imported points from every file and group are triangulated together, and the
                // view is then set to plan and zoomed so the new points fill the screen.
                DelaunayTriangulation2d triangulation = new DelaunayTriangulation2d();
                TriangleList = new List<Triangle>();
                TriangleList = triangulation.Triangulate(PointsList, "202019042007");
                Top_View();

                bw.ReportProgress(100, "Done");
                // A fresh TerrainData replaces the previous one, so breaklines and other tables
                // from an earlier import do not carry over.
                dsTerrainData = new TerrainData();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        #region Change View Fuctions
        /// <summary>
        /// Looks straight down the Z axis for a plan view. Errors here are caught and ignored,
        /// unlike the other view methods, which let COM errors reach the caller.
        /// </summary>
        public static void Top_View()
        {
            try
            {
                AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
                myViewport.Direction = new double[3] {0,0,1};
                // Assigning the active viewport back to itself makes AutoCAD apply the changed
                // Direction; without it the new direction does not show.
                objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
                objACAD.ZoomExtents();
            }
            catch
            {}
        }
        /// <summary>
        /// Each view method sets the viewport Direction to a fixed vector, reapplies the viewport
        /// and zooms to extents; only the vector differs, here -Y for a front view.
        /// </summary>
        public static void Front_View()
        {
            AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
            myViewport.Direction = new double[3] {0,-1,0};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void SW_View()
        {
            // Isometric views use a diagonal vector such as (-1, -1, 1), which looks from the
            // lower-left and above.
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[3] {-1, -1, 1};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void SE_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[3] {1, -1, 1};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void NW_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[3] {-1, 1, 1};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void NE_View()
        {
            objACAD.ActiveDocument.ActiveViewport.Direction = new double[3] {1, 1, 1};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void Left_View()
        {
            AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
            myViewport.Direction = new double[3] {-1,0,0};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void Right_View()
        {
            AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
            myViewport.Direction = new double[3] {1,0,0};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        public static void Back_View()
        {
            AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
            myViewport.Direction = new double[3] {0,1,0};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }
        /// <summary>
        /// Direction (0, 0, -1) looks from below, the reverse of Top_View.
        /// </summary>
        public static void Bottom_View()
        {
            AcadViewport myViewport = objACAD.ActiveDocument.ActiveViewport;
            myViewport.Direction = new double[3] {0,0,-1};
            objACAD.ActiveDocument.ActiveViewport = objACAD.ActiveDocument.ActiveViewport;
            objACAD.ZoomExtents();
        }

        #endregion



        /// <summary>
        /// Generate Terrain Functions
        /// </summary>
        public static void GenerateTerrain(ref System.Collections.ArrayList chkList, bool Contours, AcadAcCmColor Color, string LayerName, double ContourIntervel, System.ComponentModel.BackgroundWorker bw)
        {
            // Creates or updates the target layer with the chosen color before any geometry is
            // made.
            bw.ReportProgress(10, LayerName + " Layer Generated");
            ManagerLayer(LayerName, Color);
            string allData = "";
            bw.ReportProgress(20, "clearing the AutoCAD space");



            // PointsList is emptied and rebuilt only from the groups named in chkList, so points
            // from unchecked groups are left out of the surface.
            PointsList.Clear();
            #region Generate Terrain from Points Selected.
            if (bw.CancellationPending)
            {
                bw.ReportProgress(0, "Cancelling process.....");
                return;
            }
            foreach (string chk in chkList)
            {
                try
                {
                    // A name missing from htPointsGroup yields null, AddRange then throws, and the
                    // catch skips that name.
                    PointsList.AddRange(((List<Point>)htPointsGroup[chk]));
                }
                catch
                {
                }
            }
            #endregion
            bw.ReportProgress(40, "reading the points from each point group");
            DelaunayTriangulation2d triangulation = new DelaunayTriangulation2d();
            bw.ReportProgress(40, "Processing the breaklines");

            TriangleList = triangulation.Triangulate(PointsList, "202019042007");
            double[] vertices = null;
            #region BreakLines




            // This pass visits every breakline row, including ones marked Ignore. Coords is a
            // comma-separated flat list of x, y, z triples, parsed here into vertices.
            foreach (TerrainData.BreakLinesRow drBreakline in dsTerrainData.BreakLines.Rows)
            {
                if (bw.CancellationPending)
                {
                    bw.ReportProgress(0, "Cancelling process.....");
                    return;
                }
                string[] strBreakLine = drBreakline.Coords.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                List<double> l = new List<double>();
                foreach (string line in strBreakLine)
                {
                    string data = line;
                    l.Add(Convert.ToDouble(data));
                }
                vertices = l.ToArray();


                #region Divides the lines of BreakLines to create more nodes
                double[] p1 = new double[6];
                Point tmpTmpDeluancyPoint = null;
                // Walks each pair of consecutive vertices: i steps by 3 and stops while a full
                // next vertex remains, so nine values (three vertices) give i = 0 and i = 3.
                for (int i = 0; i < vertices.Length - 5; i += 3)
                {
                    // Only segments longer than 5 in plan (X and Y) get extra nodes; a segment of
                    // exactly 5 is left as is.
                    if (MathFunctions.GetDistTwoPts2D(new double[2] { vertices[i], vertices[i + 1] }, new double[2] { vertices[i + 3], vertices[i + 4] }) > 5)
                    {
                        // Four nodes are taken between the two vertices with ratio arguments 0.2,
                        // 0.4, 0.6 and 0.8, each tagged with the breakline's Boundary as its
                        // description and added only if PointsList does not already contain it.
                        p1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { vertices[i], vertices[i + 1], vertices[i + 2] }, new double[3] { vertices[i + 3], vertices[i + 4], vertices[i + 5] }, 0.2);
                        tmpTmpDeluancyPoint = new Point(p1[0], p1[1], p1[2], drBreakline.Boundary);
                        if (!PointsList.Contains(tmpTmpDeluancyPoint))
                            PointsList.Add(tmpTmpDeluancyPoint);



                        p1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { vertices[i], vertices[i + 1], vertices[i + 2] }, new double[3] { vertices[i + 3], vertices[i + 4], vertices[i + 5] }, 0.4);
                        tmpTmpDeluancyPoint = new Point(p1[0], p1[1], p1[2], drBreakline.Boundary);
                        if (!PointsList.Contains(tmpTmpDeluancyPoint))
                            PointsList.Add(tmpTmpDeluancyPoint);


                        p1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { vertices[i], vertices[i + 1], vertices[i + 2] }, new double[3] { vertices[i + 3], vertices[i + 4], vertices[i + 5] }, 0.6);
                        tmpTmpDeluancyPoint = new Point(p1[0], p1[1], p1[2], drBreakline.Boundary);
                        if (!PointsList.Contains(tmpTmpDeluancyPoint))
                            PointsList.Add(tmpTmpDeluancyPoint);


                        p1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(new double[3] { vertices[i], vertices[i + 1], vertices[i + 2] }, new double[3] { vertices[i + 3], vertices[i + 4], vertices[i + 5] }, 0.8);
                        tmpTmpDeluancyPoint = new Point(p1[0], p1[1], p1[2], drBreakline.Boundary);
                        if (!PointsList.Contains(tmpTmpDeluancyPoint))
                            PointsList.Add(tmpTmpDeluancyPoint);

                    }
                }
                #endregion
            }
            #endregion
            if (bw.CancellationPending)
            {
                bw.ReportProgress(0, "Cancelling process.....");
                return;
            }
            // The list now holds the chosen group points plus the breakline nodes, and this
            // triangulation replaces TriangleList.
            TriangleList = TriangulatePoints(PointsList);





            #region breaklines
            foreach (TerrainData.BreakLinesRow drBreakline in dsTerrainData.BreakLines.Rows)
            {
                if (bw.CancellationPending)
                {
                    bw.ReportProgress(0, "Cancelling process.....");
                    return;
                }

                // Only breaklines not marked Ignore are applied to the triangles; BreakLines
                // receives TriangleList and PointsList by reference, so both can change.
                if (!drBreakline.Ignore)
                {
                    string[] strBreakLine = drBreakline.Coords.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    List<double> l = new List<double>();
                    foreach (string line in strBreakLine)
                    {
                        string data = line;
                        l.Add(Convert.ToDouble(data));
                    }
                    vertices = l.ToArray();
                    BreakLines(vertices, ref TriangleList, true, ref PointsList);

                }
            }
            #endregion
            bw.ReportProgress(80, "Generating the digital terrain modal");
            // The final triangles are turned into the terrain model on LayerName, with contours at
            // ContourIntervel when Contours is true.
            TerrainModal(TriangleList, ScanRadius, Contours, Color, LayerName, ContourIntervel, bw);
            bw.ReportProgress(100, "Generated the digital terrain modal");
            // A cancel requested during modelling is reported only after TerrainModal returns.
            if (bw.CancellationPending)
            {
                bw.ReportProgress(0, "Cancelling process.....");
                return;
            }
        }







        #endregion
    }
}
