/*
 * Builds a terrain model in a running AutoCAD session over COM. Triangles, either from a Delaunay
 * triangulation of points or supplied ready-made, are filtered by a scan radius and drawn as
 * 3DFaces. They are optionally sliced at contour levels from MaxLevel down to MinLevel. For each
 * kept triangle and level, getConturLine interpolates the segment where the level crosses it;
 * segments are grouped in the static htLevelLinesArray under a two-decimal level key, joined end
 * to end, and drawn as colored 3D polylines with rotated label blocks on a layer per level. Each
 * call that adds a face, layer, polyline or block reference is preceded by GetAcadStatus, and
 * LoadACAD must have set objACAD before any of this runs.
 */
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using AEC.DelaunayTriangulator;
using System.Collections;
using System.Windows.Forms;
using DraveLin;
using System.ComponentModel;
namespace TerrainLib
{
    /// <summary>
    /// Business Layer for all operations related to Terrain modal
    /// </summary>
    public static partial class BL
    {
        /// <summary>
        /// Convert Triangulation format to 3D(3DFaces).
        /// </summary>
        /// <param name="TerrainPoints">Terrain Points</param>
        /// <param name="ScanRadius">Scan Radius</param>
        /// <param name="Contours">Flag to Generate Contours</param>
        /// <param name="Color">Color for Terrain</param>
        /// <param name="LayerName">Layer Name for Terrain</param>
        /// <param name="ContourIntervel">Contour Intervel</param>
        public static void TerrainModal(List<Point> TerrainPoints, double ScanRadius, bool Contours, AcadAcCmColor Color, string LayerName, double ContourIntervel)
        {
            // Create a Delaunay Triangulation 2d object.
            DelaunayTriangulation2d triangulator = new DelaunayTriangulation2d();


            // Generate the triangles and save them for later use
            TriangleList = triangulator.Triangulate(TerrainPoints, "202019042007");

            // Create New Layer
            ManagerLayer(LayerName, Color);

            //x,y,z array
            double[] v1 = { 0, 0, 0 };
            // v1, v2 and v3 are single x,y,z buffers overwritten for each triangle in turn instead
            // of new arrays per face.
            double[] v2 = { 0, 0, 0 };
            double[] v3 = { 0, 0, 0 };

            //Check ACAD Status
            if (!GetAcadStatus()) return;

            //Current Model Object used for draw contours
            AcadModelSpace objModelSpace;

            //Acad Color Object
            AcadAcCmColor objACADAcCmColor = (AcadAcCmColor)objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + objACAD.Version.ToString().Substring(0, objACAD.Version.ToString().IndexOf(".")));

            // Holds the segment getConturLine returns for the current triangle and level; null
            // means the level does not cross that triangle.
            PELine tempEESTIOLineData = null;

            //Hastable for store x,y,x values in order.
            htLevelLinesArray = new Hashtable();
            // With htLevelLinesArray reset just above, this clears static state that
            // GenerateContours also uses, so segments from an earlier run are not drawn again.
            objLinesList = new List<PELine>();


            //create 3dface from triangulation
            foreach (Triangle objTriangle in TriangleList)
            {
                // The vertices are copied into plain arrays because the MathFunctions helpers,
                // Add3DFace and getConturLine all take double[] points.
                v1[0] = objTriangle.Vertex1.X;
                v1[1] = objTriangle.Vertex1.Y;
                v1[2] = objTriangle.Vertex1.Z;

                v2[0] = objTriangle.Vertex2.X;
                v2[1] = objTriangle.Vertex2.Y;
                v2[2] = objTriangle.Vertex2.Z;

                v3[0] = objTriangle.Vertex3.X;
                v3[1] = objTriangle.Vertex3.Y;
                v3[2] = objTriangle.Vertex3.Z;

                Acad3DFace objAcad3DFace = null;
                // A triangle is kept only if all three of its edges, measured in XY, are no longer
                // than ScanRadius. With ScanRadius 50, edges of 30, 40 and 60 drop the triangle,
                // so it gets neither a face nor contour segments.
                if (MathFunctions.GetDistTwoPts2D(v1, v2) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v2, v3) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v1, v3) <= ScanRadius)
                {
                    if (!GetAcadStatus()) return;
                    // Passing v3 as both the third and fourth corner makes the four-corner 3DFace
                    // a triangle.
                    objAcad3DFace = objACAD.ActiveDocument.ModelSpace.Add3DFace(v1, v2, v3, v3);
                    // Faces take the caller's Color and layer; contour colors are built separately
                    // per level further down.
                    objAcad3DFace.TrueColor = Color;
                    objAcad3DFace.Layer = LayerName;


                    //Contour line generator
                    if (Contours)
                    {
                        // Levels start at MaxLevel truncated to a whole number and step down,
                        // the same way the drawing loop does, so the formatted keys line up.
                        for (double i = System.Convert.ToInt32((int)MaxLevel); i >= MinLevel; i -= ContourIntervel)
                        {
                            // Segments are only taken from triangles that passed the scan-radius
                            // filter, so a level has a gap wherever a triangle was dropped.
                            tempEESTIOLineData = getConturLine(v1, v2, v3, i, ScanRadius);
                            if (tempEESTIOLineData != null)
                            {
                                // Segments are grouped under the level formatted as "#.00", the
                                // key the drawing loop looks them up by.
                                if (!htLevelLinesArray.Contains(i.ToString("#.00")))
                                {
                                    // objContourLineList is a static field used as scratch; it
                                    // points at the list for level i, which stays stored in the
                                    // Hashtable after this.
                                    objContourLineList = new List<PELine>();
                                    objContourLineList.Add(tempEESTIOLineData);
                                    htLevelLinesArray.Add(i.ToString("#.00"), objContourLineList);
                                }
                                else
                                {
                                    // The Hashtable stores object, so the list is cast back before
                                    // the segment is appended.
                                    objContourLineList = (List<PELine>)htLevelLinesArray[i.ToString("#.00")];
                                    objContourLineList.Add(tempEESTIOLineData);
                                }
                            }
                        }

                    }
                }
            }
            //Loading terrain contours
            if (Contours)
            {
                // Anything thrown inside this block is caught once at the end, which stops all
                // remaining levels while keeping layers and entities already added.
                try
                {
                    //Generate Contour Line.
                    double tempLevel = 0;
                    PELine objLine1 = null, objLine2 = null;
                    bool merge = false;
                    // The ramp has four legs of 255 steps each, so 1020 is split over the levels
                    // that have segments using integer division: 10 such levels give a step of
                    // 102, more than 1020 give 0 and every level stays red. With no levels the
                    // division throws and the outer catch ends contouring before any layer is
                    // made.
                    double colorIntervel = System.Convert.ToInt32(1020 / htLevelLinesArray.Count);
                    ArrayList AList = new ArrayList();
                    // Starts at pure red; each level with segments advances the color before using
                    // it, so even the first level is already one step toward yellow.
                    int cRed = 255, cBlue = 0, cGreen = 0;
                    // Example: MaxLevel 105.7, MinLevel 98.2 and ContourIntervel 2 give levels
                    // 105, 103, 101, 99. This loop must step exactly like the collecting loop
                    // above or its keys would not find the stored segments; ContourIntervel has to
                    // be positive for the loop to reach MinLevel.
                    for (double i = System.Convert.ToInt32((int)MaxLevel); i >= MinLevel; i -= ContourIntervel)
                    {

                        // Layer and block names use tempLevel's plain ToString, e.g. "Contours
                        // 105" or "Contours 99.5", while the Hashtable key for the same levels is
                        // "105.00" or "99.50".
                        tempLevel = System.Convert.ToDouble(i);

                        // To Create Layer for Level
                        try
                        {
                            if (!AList.Contains("Contours " + tempLevel.ToString()))
                            {
                                if (!GetAcadStatus()) return;
                                // The layer and its label block are made for every level in the
                                // range, including levels with no segments; a failure here is
                                // swallowed and the level is still drawn.
                                objACAD.ActiveDocument.Layers.Add("Contours " + tempLevel.ToString());
                                // InsertBlock further down refers to a block by this same
                                // "Contours <level>" name, so that name is handed to MakeTextBlock
                                // before any label is placed.
                                MakeTextBlock(tempLevel.ToString(), "Contours " + tempLevel.ToString());
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // A Hashtable returns null for a key it lacks, so levels that crossed no
                        // triangle are skipped here and do not move the color ramp.
                        objContourLineList = (List<PELine>)htLevelLinesArray[i.ToString("#.00")];
                        if (objContourLineList != null)
                        {
                            // Joins segments that share an end point: segment j absorbs any later
                            // segment k touching either of its ends, j's matching end moves to k's
                            // far end and slot k becomes null. The loop stops at Count - 1 because
                            // the last entry has no later one to compare with.
                            for (int j = 0; j < objContourLineList.Count - 1; j++)
                            {
                                merge = false;
                                objLine1 = objContourLineList[j];
                                if (objLine1 != null)
                                {
                                    for (int k = j + 1; k < objContourLineList.Count; k++)
                                    {
                                        objLine2 = objContourLineList[k];
                                        if (objLine2 != null && k != j)
                                        {
                                            // Ends match by exact equality of X and Y. This works
                                            // because getConturLine always passes the higher
                                            // vertex of an edge first, so two triangles sharing an
                                            // edge compute identical crossing points on it.
                                            if (objLine1.StartPoint.X == objLine2.StartPoint.X && objLine1.StartPoint.Y == objLine2.StartPoint.Y)
                                            {
                                                // Start met start: j (1,1)-(2,2) and k (1,1)-(0,0)
                                                // leave j as (0,0)-(2,2).
                                                objLine1.StartPoint = objLine2.EndPoint;
                                                objContourLineList[k] = null;
                                                merge = true;
                                            }
                                            else if (objLine1.StartPoint.X == objLine2.EndPoint.X && objLine1.StartPoint.Y == objLine2.EndPoint.Y)
                                            {
                                                // Start met end: j (1,1)-(2,2) and k (0,0)-(1,1)
                                                // leave j as (0,0)-(2,2).
                                                objLine1.StartPoint = objLine2.StartPoint;
                                                objContourLineList[k] = null;
                                                merge = true;

                                            }
                                            else if (objLine1.EndPoint.X == objLine2.StartPoint.X && objLine1.EndPoint.Y == objLine2.StartPoint.Y)
                                            {
                                                // End met start: j's end moves on to k's end.
                                                objLine1.EndPoint = objLine2.EndPoint;
                                                objContourLineList[k] = null;
                                                merge = true;

                                            }
                                            else if (objLine1.EndPoint.X == objLine2.EndPoint.X && objLine1.EndPoint.Y == objLine2.EndPoint.Y)
                                            {
                                                // End met end: j's end moves back to k's start.
                                                objLine1.EndPoint = objLine2.StartPoint;
                                                objContourLineList[k] = null;
                                                merge = true;
                                            }
                                        }
                                    }
                                }
                                // After any join, j is run again, since its new ends may touch
                                // segments the k loop has already passed; when j was 0 it drops to
                                // -1 and the increment brings it back to 0.
                                if (merge) j--;
                            }

                            //Color For Looped Line
                            Acad3DPolyline oldAcad3DPolyline = null;
                            // Ramp legs in order: green rises to yellow, red falls to green, blue
                            // rises to cyan, green falls to blue. Each leg clamps at 0 or 255 so
                            // the next leg's test matches; once at pure blue the last leg keeps
                            // clamping, so later levels stay blue.
                            if (cRed == 255 && cBlue == 0 && cGreen != 255)
                            {
                                // With step 102 from red, green goes 102, 204, then 306 clamped to
                                // 255, which hands over to the next leg.
                                cGreen += System.Convert.ToInt32(colorIntervel);
                                if (cGreen > 255) cGreen = 255;
                            }
                            else if (cGreen == 255 && cBlue == 0 && cRed != 0)
                            {
                                cRed -= System.Convert.ToInt32(colorIntervel);
                                if (cRed < 0) cRed = 0;
                            }
                            else if (cGreen == 255 && cRed == 0 && cBlue != 255)
                            {
                                cBlue += System.Convert.ToInt32(colorIntervel);
                                if (cBlue > 255) cBlue = 255;

                            }
                            else if (cRed == 0 && cBlue == 255)
                            {
                                cGreen -= System.Convert.ToInt32(colorIntervel);
                                if (cGreen < 0) cGreen = 0;
                            }

                            // One color object per level is shared by all of that level's
                            // polylines and labels.
                            AcadAcCmColor objACADAcCmColor1 = GetAcadAcCmColor(cRed, cGreen, cBlue);

                            double[] temp3DPolyline = null;

                            double[] objPoint = new double[3];
                            double[] p1 = new double[2];
                            double[] p2 = new double[2];
                            double slope = 0;
                            AcadBlockReference objColorIndicator = null;

                            // Null slots are segments absorbed by the join pass and are skipped.
                            for (int j = 0; j < objContourLineList.Count; j++)
                            {
                                tempEESTIOLineData = objContourLineList[j];
                                if (tempEESTIOLineData != null)
                                {
                                    // Coords is read as a flat x,y,z sequence, three doubles per
                                    // vertex, the form Add3DPoly takes.
                                    temp3DPolyline = tempEESTIOLineData.Coords.ToArray();
                                    if (!GetAcadStatus()) return;
                                    objModelSpace = objACAD.ActiveDocument.ModelSpace;
                                    oldAcad3DPolyline = objModelSpace.Add3DPoly(temp3DPolyline);
                                    oldAcad3DPolyline.Layer = "Contours " + tempLevel.ToString();
                                    try
                                    {
                                        // If the spline conversion throws, the error is ignored
                                        // and the polyline keeps its straight segments.
                                        oldAcad3DPolyline.Type = Ac3DPolylineType.acQuadSpline3DPoly;
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    oldAcad3DPolyline.TrueColor = objACADAcCmColor1;

                                    // Labels go on every other segment: k steps six doubles (two
                                    // vertices), and k < Length - 8 keeps k + 5 in range. Two
                                    // vertices get no label, three or four get one at k = 0, five
                                    // (15 doubles) get two at k = 0 and 6.
                                    for (int k = 0; k < temp3DPolyline.Length - 8; k += 6)
                                    {
                                        p1[0] = temp3DPolyline[k];
                                        p1[1] = temp3DPolyline[k + 1];

                                        p2[0] = temp3DPolyline[k + 3];
                                        p2[1] = temp3DPolyline[k + 4];

                                        // The slope is multiplied by π/180, treating it as
                                        // degrees, because InsertBlock takes its rotation in
                                        // radians; the label then lies along the segment.
                                        slope = MathFunctions.GetSlopeOfLine2D(p1, p2) * Math.PI / 180;
                                        // p1 is replaced by the segment's XY midpoint, where the
                                        // label is placed.
                                        p1 = MathFunctions.GetMidPoint2D(p1, p2);

                                        objPoint[0] = p1[0];
                                        objPoint[1] = p1[1];
                                        // The label's Z is the Z of the segment's second vertex.
                                        objPoint[2] = temp3DPolyline[k + 5];

                                        if (!GetAcadStatus()) return;
                                        // Scale is 1 on all axes; block and layer share the
                                        // level's name.
                                        objColorIndicator = objACAD.ActiveDocument.ModelSpace.InsertBlock(objPoint, "Contours " + tempLevel.ToString(), 1, 1, 1, slope);
                                        objColorIndicator.Layer = "Contours " + tempLevel.ToString();
                                        objColorIndicator.TrueColor = objACADAcCmColor1;
                                    }
                                }
                            }
                        }

                    }

                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Convert Triangulation format to 3D(3DFaces).
        /// </summary>
        /// <param name="TriangleList">Triangle List Collection</param>
        /// <param name="ScanRadius">Scan Radius</param>
        /// <param name="Contours">Flag to Generate Contours</param>
        /// <param name="Color">Color for Terrain</param>
        /// <param name="LayerName">Layer Name for Terrain</param>
        /// <param name="ContourIntervel">Contour Intervel</param>
        /// <param name="bw">Background Worker Arguments</param>
        public static void TerrainModal(List<Triangle> TriangleList, double ScanRadius, bool Contours, AcadAcCmColor Color, string LayerName, double ContourIntervel, BackgroundWorker bw)
        {
            // TriangleList is the parameter here and hides the static field of that name; neither
            // this overload nor GenerateContours changes the stored triangulation.
            ManagerLayer(LayerName, Color);

            //x,y,z array
            double[] v1 = { 0, 0, 0 };
            double[] v2 = { 0, 0, 0 };
            double[] v3 = { 0, 0, 0 };

            //create 3dface from triangulation
            foreach (Triangle objTriangle in TriangleList)
            {
                // Cancellation is checked once per triangle before anything is drawn for it; faces
                // already added stay in the drawing.
                if (bw.CancellationPending)
                {
                    // Returning here also skips GenerateContours, so a cancelled run has no
                    // contours.
                    bw.ReportProgress(0, "Cancelling process.....");
                    return;
                }
                v1[0] = objTriangle.Vertex1.X;
                v1[1] = objTriangle.Vertex1.Y;
                v1[2] = objTriangle.Vertex1.Z;

                v2[0] = objTriangle.Vertex2.X;
                v2[1] = objTriangle.Vertex2.Y;
                v2[2] = objTriangle.Vertex2.Z;

                v3[0] = objTriangle.Vertex3.X;
                v3[1] = objTriangle.Vertex3.Y;
                v3[2] = objTriangle.Vertex3.Z;

                Acad3DFace objAcad3DFace = null;
                // Same XY filter as the point-based overload: every edge must be at most
                // ScanRadius.
                if (MathFunctions.GetDistTwoPts2D(v1, v2) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v2, v3) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v1, v3) <= ScanRadius)
                {
                    if (!GetAcadStatus()) return;
                    // The fourth corner repeats v3, giving a triangular face.
                    objAcad3DFace = objACAD.ActiveDocument.ModelSpace.Add3DFace(v1, v2, v3, v3);
                    objAcad3DFace.TrueColor = Color;
                    objAcad3DFace.Layer = LayerName;
                }
            }

            //Loading terrain contours
            if (Contours) GenerateContours(TriangleList, ScanRadius, ContourIntervel);
        }/// <summary>
        /// Generator Contours
        /// </summary>
        /// <param name="ContourIntervel">Contour Intervel</param>
        private static void GenerateContours(List<Triangle> TriangleList, double ScanRadius, double ContourIntervel)
        {
            //Check ACAD Status
            if (!GetAcadStatus()) return;

            //Acad Color Object
            AcadAcCmColor objACADAcCmColor = (AcadAcCmColor)objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + objACAD.Version.ToString().Substring(0, objACAD.Version.ToString().IndexOf(".")));

            // Segment for the current triangle and level, reused across the loops.
            PELine tempEESTIOLineData = null;

            //Hastable for store x,y,x values in order.
            htLevelLinesArray = new Hashtable();
            // Resets the static segment store so only this call's triangles are contoured; the
            // point-based TerrainModal resets the same fields.
            objLinesList = new List<PELine>();

            //x,y,z array
            double[] v1 = { 0, 0, 0 };
            double[] v2 = { 0, 0, 0 };
            double[] v3 = { 0, 0, 0 };
            //create 3dface from triangulation
            foreach (Triangle objTriangle in TriangleList)
            {
                v1[0] = objTriangle.Vertex1.X;
                v1[1] = objTriangle.Vertex1.Y;
                v1[2] = objTriangle.Vertex1.Z;

                v2[0] = objTriangle.Vertex2.X;
                v2[1] = objTriangle.Vertex2.Y;
                v2[2] = objTriangle.Vertex2.Z;

                v3[0] = objTriangle.Vertex3.X;
                v3[1] = objTriangle.Vertex3.Y;
                v3[2] = objTriangle.Vertex3.Z;

                // The triangles and scan radius are those that TerrainModal was given.
                if (MathFunctions.GetDistTwoPts2D(v1, v2) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v2, v3) <= ScanRadius && MathFunctions.GetDistTwoPts2D(v1, v3) <= ScanRadius)
                {
                    // Example: MaxLevel 12.9, MinLevel 10 and interval 1 give levels 12, 11, 10.
                    for (double i = System.Convert.ToInt32((int)MaxLevel); i >= MinLevel; i -= ContourIntervel)
                    {
                        // getConturLine shifts the level by 0.00004 before testing edges, so a
                        // vertex lying exactly on level i does not lose its segment.
                        tempEESTIOLineData = getConturLine(v1, v2, v3, i, ScanRadius);
                        if (tempEESTIOLineData != null)
                        {
                            // The key is the level formatted as "#.00"; the drawing loop below
                            // rebuilds the same string from the same sequence of i to look it up.
                            if (!htLevelLinesArray.Contains(i.ToString("#.00")))
                            {
                                objContourLineList = new List<PELine>();
                                objContourLineList.Add(tempEESTIOLineData);
                                htLevelLinesArray.Add(i.ToString("#.00"), objContourLineList);
                            }
                            else
                            {
                                objContourLineList = (List<PELine>)htLevelLinesArray[i.ToString("#.00")];
                                objContourLineList.Add(tempEESTIOLineData);
                            }
                        }
                    }

                }
            }
            //Loading terrain contours
            try
            {
                //Generate Contour Line.
                double tempLevel = 0;
                PELine objLine1 = null, objLine2 = null;
                bool merge = false;
                // Integer division of 1020 by the number of levels with segments gives the color
                // step; zero levels throw here and the catch below ends contouring.
                double colorIntervel = System.Convert.ToInt32(1020 / htLevelLinesArray.Count);
                ArrayList AList = new ArrayList();
                int cRed = 255, cBlue = 0, cGreen = 0;
                // Repeated subtraction can leave i slightly off its decimal value; "#.00" rounds
                // it the same way in both loops so keys still match, but tempLevel.ToString() in
                // layer names can show extra digits.
                for (double i = System.Convert.ToInt32((int)MaxLevel); i >= MinLevel; i -= ContourIntervel)
                {

                    tempLevel = System.Convert.ToDouble(i);

                    // To Create Layer for Level
                    try
                    {
                        if (!AList.Contains("Contours " + tempLevel.ToString()))
                        {
                            if (!GetAcadStatus()) return;
                            // Runs for every level in the range whether or not it has segments;
                            // errors from this or MakeTextBlock are ignored.
                            objACAD.ActiveDocument.Layers.Add("Contours " + tempLevel.ToString());
                            MakeTextBlock(tempLevel.ToString(), "Contours " + tempLevel.ToString());
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // A missing key yields null, leaving the level without polylines and the color
                    // unchanged.
                    objContourLineList = (List<PELine>)htLevelLinesArray[i.ToString("#.00")];
                    if (objContourLineList != null)
                    {
                        // Same end-to-end join as in TerrainModal: matching ends extend segment j
                        // and the absorbed segment's slot becomes null.
                        for (int j = 0; j < objContourLineList.Count - 1; j++)
                        {
                            merge = false;
                            objLine1 = objContourLineList[j];
                            if (objLine1 != null)
                            {
                                for (int k = j + 1; k < objContourLineList.Count; k++)
                                {
                                    objLine2 = objContourLineList[k];
                                    if (objLine2 != null && k != j)
                                    {
                                        if (objLine1.StartPoint.X == objLine2.StartPoint.X && objLine1.StartPoint.Y == objLine2.StartPoint.Y)
                                        {
                                            objLine1.StartPoint = objLine2.EndPoint;
                                            objContourLineList[k] = null;
                                            merge = true;
                                        }
                                        else if (objLine1.StartPoint.X == objLine2.EndPoint.X && objLine1.StartPoint.Y == objLine2.EndPoint.Y)
                                        {
                                            objLine1.StartPoint = objLine2.StartPoint;
                                            objContourLineList[k] = null;
                                            merge = true;

                                        }
                                        else if (objLine1.EndPoint.X == objLine2.StartPoint.X && objLine1.EndPoint.Y == objLine2.StartPoint.Y)
                                        {
                                            objLine1.EndPoint = objLine2.EndPoint;
                                            objContourLineList[k] = null;
                                            merge = true;

                                        }
                                        else if (objLine1.EndPoint.X == objLine2.EndPoint.X && objLine1.EndPoint.Y == objLine2.EndPoint.Y)
                                        {
                                            objLine1.EndPoint = objLine2.StartPoint;
                                            objContourLineList[k] = null;
                                            merge = true;
                                        }
                                    }
                                }
                            }
                            // Retrying j after a join lets its new ends pick up segments the k
                            // loop has already passed.
                            if (merge) j--;
                        }

                        //Color For Looped Line
                        Acad3DPolyline oldAcad3DPolyline = null;
                        // The color advances one step along the red-to-blue ramp before this level
                        // is drawn.
                        if (cRed == 255 && cBlue == 0 && cGreen != 255)
                        {
                            cGreen += System.Convert.ToInt32(colorIntervel);
                            if (cGreen > 255) cGreen = 255;
                        }
                        else if (cGreen == 255 && cBlue == 0 && cRed != 0)
                        {
                            cRed -= System.Convert.ToInt32(colorIntervel);
                            if (cRed < 0) cRed = 0;
                        }
                        else if (cGreen == 255 && cRed == 0 && cBlue != 255)
                        {
                            cBlue += System.Convert.ToInt32(colorIntervel);
                            if (cBlue > 255) cBlue = 255;

                        }
                        else if (cRed == 0 && cBlue == 255)
                        {
                            cGreen -= System.Convert.ToInt32(colorIntervel);
                            if (cGreen < 0) cGreen = 0;
                        }

                        AcadAcCmColor objACADAcCmColor1 = GetAcadAcCmColor(cRed, cGreen, cBlue);

                        double[] temp3DPolyline = null;

                        double[] objPoint = new double[3];
                        double[] p1 = new double[2];
                        double[] p2 = new double[2];
                        double slope = 0;
                        AcadBlockReference objColorIndicator = null;

                        // Slots nulled by the join pass are skipped.
                        for (int j = 0; j < objContourLineList.Count; j++)
                        {
                            tempEESTIOLineData = objContourLineList[j];
                            if (tempEESTIOLineData != null)
                            {
                                temp3DPolyline = tempEESTIOLineData.Coords.ToArray();
                                if (!GetAcadStatus()) return;
                                oldAcad3DPolyline = objACAD.ActiveDocument.ModelSpace.Add3DPoly(temp3DPolyline);
                                oldAcad3DPolyline.Layer = "Contours " + tempLevel.ToString();
                                try
                                {
                                    // Spline conversion failures are swallowed; the polyline stays
                                    // as drawn.
                                    oldAcad3DPolyline.Type = Ac3DPolylineType.acQuadSpline3DPoly;
                                }
                                catch (Exception)
                                {
                                }

                                oldAcad3DPolyline.TrueColor = objACADAcCmColor1;

                                // One label per pair of segments, starting with the first; at
                                // least three vertices (nine doubles) are needed for any label.
                                for (int k = 0; k < temp3DPolyline.Length - 8; k += 6)
                                {

                                    p1[0] = temp3DPolyline[k];
                                    p1[1] = temp3DPolyline[k + 1];

                                    p2[0] = temp3DPolyline[k + 3];
                                    p2[1] = temp3DPolyline[k + 4];

                                    // Degrees to radians for InsertBlock's rotation.
                                    slope = MathFunctions.GetSlopeOfLine2D(p1, p2) * Math.PI / 180;
                                    p1 = MathFunctions.GetMidPoint2D(p1, p2);

                                    objPoint[0] = p1[0];
                                    objPoint[1] = p1[1];
                                    // Z is taken from the segment's second vertex.
                                    objPoint[2] = temp3DPolyline[k + 5];

                                    if (!GetAcadStatus()) return;
                                    objColorIndicator = objACAD.ActiveDocument.ModelSpace.InsertBlock(objPoint, "Contours " + tempLevel.ToString(), 1, 1, 1, slope);
                                    objColorIndicator.Layer = "Contours " + tempLevel.ToString();
                                    objColorIndicator.TrueColor = objACADAcCmColor1;
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Create Acad Color Object
        /// </summary>
        /// <param name="Rc">R values in RGB Format</param>
        /// <param name="Gc">G values in RGB Format</param>
        /// <param name="Bc">B values in RGB Format</param>
        /// <returns>Acad Color Object</returns>
        public static AcadAcCmColor GetAcadAcCmColor(int Rc, int Gc, int Bc)
        {
            // The color ProgID ends with AutoCAD's major version, the text of objACAD.Version
            // before its first dot; Version must contain a dot and objACAD must already be set, as
            // LoadACAD does.
            AcadAcCmColor objACADAcCmColor1 = (AcadAcCmColor)objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + objACAD.Version.ToString().Substring(0, objACAD.Version.ToString().IndexOf(".")));
            objACADAcCmColor1 = (AcadAcCmColor)objACAD.GetInterfaceObject("AutoCAD.AcCmColor." + objACAD.Version.ToString().Substring(0, objACAD.Version.ToString().IndexOf(".")));
            // The contour ramp clamps each channel to 0-255 before calling here.
            objACADAcCmColor1.SetRGB(Rc, Gc, Bc);
            return objACADAcCmColor1;
        }
        /// <summary>
        /// Get Side of the Triangle based on Point
        /// </summary>
        /// <param name="AECTriangle">Required Triangle</param>
        /// <param name="Point1">Point1 of the Triangle</param>
        /// <param name="Point2">Point2 of the Triangle</param>
        /// <param name="Level">Z value for required code generation</param>
        /// <param name="ConvexRadius">Scan Circle Radius</param>
        /// <returns>Required Point</returns>
        public static Point getConturLine(Triangle AECTriangle, double[] Point1, double[] Point2, double Level, double ConvexRadius)
        {

            //Line for tempString Data
            Point tempStringData = new Point(0, 0, 0, Level.ToString());

            MathFunctions.GetPointDividing_aLine_in_MN_Ratio2D(Point1, Point2);

            return tempStringData;
        }

        /// <summary>
        /// Get Point Dive
        /// </summary>
        /// <param name="Point1">Point1(X,Y,Z) of the Line</param>
        /// <param name="Point2">Point2(X,Y,Z) of the Line</param>
        /// <param name="DivePoint">Dive Points</param>
        /// <returns>Required Point</returns>
        public static double[] GetDivedePointOnLine(double[] Point1, double[] Point2, double[] DivePoint)
        {
            // DivedPosition stays null unless DivePoint lies strictly between the two points on
            // the axis chosen below.
            double DivedValue = 0;
            double[] DivedPosition = null;
            // The axis is chosen by comparing with Point1 only: X if DivePoint's X differs from
            // Point1's, else Y if its Y differs, else Z.
            if (DivePoint[0] - Point1[0] != 0)
            {
                if (Point1[0] < DivePoint[0] && DivePoint[0] < Point2[0] || Point2[0] < DivePoint[0] && DivePoint[0] < Point1[0])
                {
                    if (Point1[0] < DivePoint[0] && DivePoint[0] < Point2[0])
                    {
                        // The ratio is measured from the endpoint with the larger coordinate,
                        // which is passed first. Example: X values Point1 2, Point2 10, DivePoint
                        // 4 give (10 - 4) / (10 - 2) = 0.75 with Point2 first.
                        DivedValue = (Point2[0] - DivePoint[0]) / (Point2[0] - Point1[0]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, DivedValue);
                    }
                    else
                    {
                        // Mirror case: Point1 has the larger X and goes first.
                        DivedValue = (Point1[0] - DivePoint[0]) / (Point1[0] - Point2[0]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, DivedValue);
                    }
                }
            }
            else if (DivePoint[1] - Point1[1] != 0)
            {
                // Y is used only when DivePoint shares Point1's X, with the same strictly-between
                // rule and larger-end-first ratio.
                if (Point1[1] < DivePoint[1] && DivePoint[1] < Point2[1] || Point2[1] < DivePoint[1] && DivePoint[1] < Point1[1])
                {
                    if (Point1[1] < DivePoint[1] && DivePoint[1] < Point2[1])
                    {
                        DivedValue = (Point2[1] - DivePoint[1]) / (Point2[1] - Point1[1]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, DivedValue);
                    }
                    else
                    {
                        DivedValue = (Point1[1] - DivePoint[1]) / (Point1[1] - Point2[1]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, DivedValue);
                    }
                }
            }
            else
            {
                // Z is used only when DivePoint matches Point1 in both X and Y.
                if (Point1[2] < DivePoint[2] && DivePoint[2] < Point2[2] || Point2[2] < DivePoint[2] && DivePoint[2] < Point1[2])
                {
                    if (Point1[2] < DivePoint[2] && DivePoint[2] < Point2[2])
                    {
                        DivedValue = (Point2[2] - DivePoint[2]) / (Point2[2] - Point1[2]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, DivedValue);
                    }
                    else
                    {
                        DivedValue = (Point1[2] - DivePoint[2]) / (Point1[2] - Point2[2]);
                        DivedPosition = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, DivedValue);
                    }
                }
            }
            // Null when DivePoint sits at or beyond either end on the chosen axis.
            return DivedPosition;
        }
        /// <summary>
        /// Get Side of the Triangle based on Point
        /// </summary>
        /// <param name="Point1">Required Triangle Point1</param>
        /// <param name="Point2">Required Triangle Point2</param>
        /// <param name="Point3">Required Triangle Point3</param>
        /// <param name="Level">Z value for required code generation</param>
        /// <param name="ConvexRadius">Scan Circle Radius</param>
        /// <returns>Required Contour Line</returns>
        public static PELine getConturLine(double[] Point1, double[] Point2, double[] Point3, double Level, double ConvexRadius)
        {
            // Finds where the horizontal plane at Level cuts the triangle: each edge whose ends
            // lie strictly on opposite sides of Level gives one crossing, and two crossings make
            // the returned segment. At most two edges can qualify, because with only two sides two
            // of the three vertices always share one.
            PELine objPELine = null;
            double[] side1 = null, side2 = null, side3 = null;
            double ratio = 0;

            // The shift lets a vertex exactly at a contour level still yield a segment under the
            // strict tests below: heights 100, 102, 104 at Level 102 become 102.00004, which cuts
            // edges Point2-Point3 and Point3-Point1. At MaxLevel the shift goes down instead.
            if (Level != MaxLevel) Level += 0.00004;
            else Level -= 0.00004;

            // side1 is the crossing on edge Point1-Point2. The higher vertex always goes first
            // with ratio (higher Z - Level) / (higher Z - lower Z); Z 100 and 104 at Level 101
            // give 0.75. Putting the higher vertex first regardless of vertex order lets a shared
            // edge give the same point from both triangles.
            if (Point1[2] < Level && Level < Point2[2] || Point2[2] < Level && Level < Point1[2])
            {
                if (Point1[2] < Level && Level < Point2[2])
                {
                    ratio = (Point2[2] - Level) / (Point2[2] - Point1[2]);
                    side1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point1, ratio);
                }
                else
                {
                    ratio = (Point1[2] - Level) / (Point1[2] - Point2[2]);
                    side1 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point2, ratio);
                }
            }

            // side2 is the crossing on edge Point2-Point3, with the same higher-first rule.
            if (Point2[2] < Level && Level < Point3[2] || Point3[2] < Level && Level < Point2[2])
            {
                if (Point2[2] < Level && Level < Point3[2])
                {
                    ratio = (Point3[2] - Level) / (Point3[2] - Point2[2]);
                    side2 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point3, Point2, ratio);
                }
                else
                {
                    ratio = (Point2[2] - Level) / (Point2[2] - Point3[2]);
                    side2 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point2, Point3, ratio);
                }
            }

            // side3 is the crossing on edge Point3-Point1, with the same higher-first rule.
            if (Point3[2] < Level && Level < Point1[2] || Point1[2] < Level && Level < Point3[2])
            {
                if (Point3[2] < Level && Level < Point1[2])
                {
                    ratio = (Point1[2] - Level) / (Point1[2] - Point3[2]);
                    side3 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point1, Point3, ratio);
                }
                else
                {
                    ratio = (Point3[2] - Level) / (Point3[2] - Point1[2]);
                    side3 = MathFunctions.GetPointDividing_TwoPoints_in_MN_Ratio3D(Point3, Point1, ratio);
                }
            }

            // Since at most two crossings exist, exactly one of these pairs matches when a segment
            // is possible; the pair decides which end is the start.
            if (side1 != null && side2 != null)
            {
                objPELine = new PELine(new PEPoint(side1[0], side1[1], side1[2]), new PEPoint(side2[0], side2[1], side2[2]));
            }
            else if (side3 != null && side2 != null)
            {
                objPELine = new PELine(new PEPoint(side3[0], side3[1], side3[2]), new PEPoint(side2[0], side2[1], side2[2]));
            }
            else if (side1 != null && side3 != null)
            {
                objPELine = new PELine(new PEPoint(side3[0], side3[1], side3[2]), new PEPoint(side1[0], side1[1], side1[2]));
            }

            // Null when fewer than two edges are crossed.
            return objPELine;
        }

        /// <summary>
        /// Loading Acad (Only for Initialization)
        /// </summary>
        public static void LoadACAD()
        {
            // proStatus true means try again; the loop repeats, with no delay and no limit, until
            // an AutoCAD instance can be created and shown.
            bool proStatus = true;
            do
            {
                proStatus = true;
                try
                {
                    objACAD = new AcadApplicationClass();
                    objACAD.Visible = true;
                    // proStatus is cleared once AutoCAD is up and before the colors are made, so
                    // an exception from GetAcadAcCmColor ends the loop instead of starting another
                    // instance, and the colors after it are not assigned.
                    proStatus = false;
                    // The surface colors need objACAD, so they are built only after it is
                    // assigned.
                    ExistingSuface = GetAcadAcCmColor(180, 210, 0);
                    FoundationsSurface = GetAcadAcCmColor(220, 177, 48);
                    LevelPadSurface = GetAcadAcCmColor(199, 117, 92);
                }
                catch (Exception)
                {
                }
            } while (proStatus);
        }


        /// <summary>
        /// Get Status for acad
        /// </summary>
        /// <returns>False: if any break occurs when check acad status</returns>
        public static bool GetAcadStatus()
        {
            // Returns false only if a call in the try throws, for example a null objACAD; callers
            // then return and leave their drawing partly done.
            bool proStatus = true;
            try
            {
                AcadState objAcadState;
                do
                {
                    // Blocks until AutoCAD reports it is quiescent, showing a modal warning on
                    // each check that finds it busy, so the loop advances only as fast as the user
                    // dismisses the box.
                    objAcadState = objACAD.GetAcadState();
                    if (!objAcadState.IsQuiescent) XMessageBox.Show("1. Auto CAD Application is busy by your previous action which has to be completed. " + Environment.NewLine + "2. Press ESC key in AutoCAD Application and proceed to OK this message.", App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Warning);

                } while (!objAcadState.IsQuiescent);
            }
            catch (Exception)
            {
                proStatus = false;
            }
            return proStatus;
        }

    }
}
