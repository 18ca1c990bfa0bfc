/*
 * Drives AutoCAD through its COM interop to prepare layers, text blocks and named selection sets,
 * and to turn lightweight polylines into level-pad boundaries. ManagerLayer and CreateSelectionSet
 * both delete any selection set of the same name before adding one. SelectBoundaries samples each
 * picked polyline's vertices against the terrain triangles, records the polyline in htBoundaries
 * and a Boundary row, and writes XData on the entity linking it to that row. CutBoundaries
 * retriangulates PointsList and passes each polyline on the boundary layer to LevelPad. The three
 * message helpers show an App_Name dialog with a fixed icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DraveLin;

using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using Point = AEC.DelaunayTriangulator.Point;

namespace TerrainLib
{
    public static partial class BL
    {
        //=========================================== Create and Manage Layer =========================

        public static void ManagerLayer(string LayerName, AcadAcCmColor Colour)
        {
            try
            {
                GetAcadStatus();
                AcadLayer objLayer = null;
                // If a layer with this name already exists, it is switched on and every entity on
                // it is erased, so the layer ends up empty. An empty name skips this step.
                foreach (AcadLayer objLyr in objACAD.ActiveDocument.Layers)
                {
                    if (objLyr.Name == LayerName && LayerName != "")
                    {
                        if (objLyr.LayerOn == false)
                            objLyr.LayerOn = true;


                        short[] acFilterType;
                        object[] acDataValue;

                        acFilterType = new short[1];
                        acDataValue = new object[1];

                        // Group code 8 filters by layer name, so only entities on LayerName are
                        // selected and erased.
                        acFilterType[0] = 8;
                        acDataValue[0] = LayerName;

                        // Adding a selection set under a name already in use would fail, so any
                        // earlier set is deleted first. The error raised when no such set exists
                        // is ignored.
                        try
                        {
                            objACAD.ActiveDocument.SelectionSets.Item(LayerName).Delete();
                        }
                        catch { }


                        AcadSelectionSet acadNewSelectionSet = objACAD.ActiveDocument.SelectionSets.Add(LayerName);
                        acadNewSelectionSet.Select(AcSelect.acSelectionSetAll, System.Reflection.Missing.Value, System.Reflection.Missing.Value, acFilterType, acDataValue);
                        acadNewSelectionSet.Erase();

                        break;
                    }
                }

                // If Add succeeds but setting a property fails, the error is swallowed and the
                // layer is still made current. Only a failed Add, which leaves objLayer null, is
                // rethrown.
                try
                {
                    objLayer = objACAD.ActiveDocument.Layers.Add(LayerName);
                    objLayer.Linetype = "CONTINUOUS";
                    objLayer.TrueColor = Colour;
                    objLayer.Lineweight = ACAD_LWEIGHT.acLnWt000;
                }
                catch { if (objLayer == null) throw; }
                
                // Makes the layer current, so entities drawn afterwards land on it.
                objACAD.ActiveDocument.ActiveLayer = objLayer;
            

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        public static void MakeTextBlock(string Text, string BlkStr)
        {

            // Layer "0" is made current before the block is built.
            objACAD.ActiveDocument.ActiveLayer = objACAD.ActiveDocument.Layers.Item("0");

            AcadBlock objBlk;

            // Deletes any block named BlkStr. Errors from Delete are ignored, so a block that
            // cannot be deleted stays in the collection.
            foreach (AcadBlock objBlk1 in objACAD.ActiveDocument.Blocks)
            {
                try
                {
                    if (objBlk1.Name == BlkStr)
                    {
                        objBlk1.Delete();
                        break;
                    }
                    
                }
                catch
                {
                }
            }

            double[] bPoint = new double[] { 0.0, 0.0, 0.0 };
            objBlk = objACAD.ActiveDocument.Blocks.Add(bPoint, BlkStr);
            // Blocks.Add may hand back a block that still holds entities, so it is emptied. Going
            // from the last index down keeps the indices still to visit valid as items are
            // removed.
            for (int i = objBlk.Count - 1; i >= 0; i--)
                objBlk.Item(i).Delete();


            AcadText acADText = null;

            double[] TextPoints = new double[] { 0.1, 0.1, 0.0 };
            // The block ends up holding one text entity at (0.1, 0.1) with height 0.25, relative
            // to a base point at the origin.
            acADText = (AcadText)objBlk.AddText(Text, TextPoints, 0.25);
            
        }



        /// <summary>
        /// Returns null when GetAcadStatus reports false. Otherwise it returns a new, empty set
        /// named SelectionName.
        /// </summary>
        public static AcadSelectionSet CreateSelectionSet(string SelectionName)
        {
            AcadSelectionSet acadNewSelectionSet = null;
            if (GetAcadStatus())
            {

                try
                {
                    objACAD.ActiveDocument.SelectionSets.Item(SelectionName).Delete();
                }
                catch { }

                acadNewSelectionSet = objACAD.ActiveDocument.SelectionSets.Add(SelectionName);
            }

            return acadNewSelectionSet;

        }

        public static void SelectBoundaries()
        {
            AcadSelectionSet acadNewSelectionSet = CreateSelectionSet("Boundary");
            // acFilterType[0] keeps its default of 0, which is the entity-type group code, so
            // on-screen picks are limited to LWPolyline entities.
            short[] acFilterType = new short[1];
            object[] acDataValue = new object[] { "LWPolyline" };
            

            short[] acFilterType_Pad = new short[2];
            object[] acDataValue_Pad = new object[2];
            

            double minElev = Double.MaxValue;
            double maxElev = Double.MinValue;
            double minX = 0;
            double[] CoordVals = null;
            double[] pnt = new double[3];
            double[] Centroid = new double[2];

            


            acadNewSelectionSet.SelectOnScreen(acFilterType, acDataValue);

            int n = 0;
            // n counts every picked polyline, including skipped ones, so boundary names follow
            // selection order.
            foreach (AcadLWPolyline entLWPolyline in acadNewSelectionSet)
            {
                try
                {
                    minElev = Double.MaxValue;
                    maxElev = Double.MinValue;

                    n += 1;

                    // A polyline whose handle is already in htBoundaries is skipped, so selecting
                    // it again adds no duplicate row.
                    if (!htBoundaries.ContainsKey(entLWPolyline.Handle))
                    {

                        CoordVals = (double[])entLWPolyline.Coordinates;

                        // A closed polyline gets its first vertex appended as a final vertex. For
                        // a 4-vertex square, CoordVals has length 8 and AddVertex(4, ...) adds a
                        // fifth vertex at the start point. CoordVals was read before this, so the
                        // sampling loop below still sees only the original vertices.
                        if (entLWPolyline.Closed == true)
                        {
                            Centroid = new double[] { CoordVals[0], CoordVals[1] };
                            entLWPolyline.AddVertex(CoordVals.Length / 2, Centroid);
                        }

                        htBoundaries.Add(entLWPolyline.Handle, entLWPolyline);




                        // Coordinates is a flat x,y sequence, so i steps by 2 through it.
                        for (int i = 0; i <= CoordVals.Length - 1; i += 2)
                        {


                            pnt[0] = CoordVals[i];
                            pnt[1] = CoordVals[i + 1];
                            pnt[2] = 0;

                            // pnt is passed by ref, and the min/max below read pnt[2] after the
                            // call, so whatever it writes there sets the pad's elevation range.
                            if (!MathFunctions.GetPlaneInnerPoint(ref pnt, TriangleList, ScanRadius))
                            {
                                XMessageBox.Show("Level pad boundary is out of the Terrain boundary. Retry!" + Environment.NewLine +
                                    "Probably your Scan Radius is not enough to identify Level pad vertex." + Environment.NewLine +
                                    "You may retry by setting Scan Radius on the 'Terrain Tab' to a higher value.",
                                    App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Warning, new System.Drawing.Size(450,125));
                                    // Returning here stops the whole selection, not just this
                                    // polyline. This polyline is taken out of htBoundaries again
                                    // so it can be selected once more. Polylines handled before
                                    // it keep their rows.
                                    htBoundaries.Remove(entLWPolyline.Handle);
                                    return;
                            }

                            if (pnt[2] < minElev)
                                minElev = pnt[2];

                            if (pnt[2] > maxElev)
                                maxElev = pnt[2];
                        }
                        bool CommitCheck = false;
                        // If adding the row throws, n is raised and the add is tried again under
                        // the next name, "B" + n. If writing the XData throws, the row and the
                        // registration are removed and the polyline is skipped. The loop ends on
                        // the first attempt that completes.
                        do
                        {

                            CommitCheck = false;
                            TerrainData.BoundaryRow drBoundary = null;

                            try
                            {
                                // The row stores the handle, minElev, maxElev, minElev again, the
                                // constants 1 and 2, and the polyline's area.
                                drBoundary = dsTerrainData.Boundary.AddBoundaryRow("B" + n.ToString(),
                                    entLWPolyline.Handle,
                                    minElev, maxElev, minElev, 1, 2, entLWPolyline.Area);


                                // Code 1001 carries drBoundary.H as the XData application name and
                                // 1000 carries the boundary name, tying the entity back to its
                                // row.
                                acFilterType_Pad = new short[] { 1001, 1000 };
                                acDataValue_Pad = new object[] { drBoundary.H, drBoundary.Boundary };

                                entLWPolyline.SetXData(acFilterType_Pad, acDataValue_Pad);

                            }
                            catch
                            {
                                if (drBoundary != null)
                                {
                                    drBoundary.Delete();
                                    htBoundaries.Remove(entLWPolyline.Handle);
                                    throw;
                                }
                                CommitCheck = true;
                                n = n + 1;
                            }


                        } while (CommitCheck);
                    }
                }
                catch
                {
                }
            }

        }

        public static void CutBoundaries(ref AcadLWPolyline plTerrainBoundary,
            TerrainData.BoundaryRow drBoundary, bool DrawCSonCAD)
        {
            // Replaces ListNewTriangles with a fresh triangulation of PointsList. The list is
            // sorted with XplusYComparison first and sorted in place, so the caller's order
            // changes.
            DelaunayTriangulation2d TrgAlg = new DelaunayTriangulation2d();
            
            PointsList.Sort(Point.XplusYComparison);
            ListNewTriangles = TrgAlg.Triangulate(PointsList, "202019042007");

            // One SharedPoints list is passed by ref to every LevelPad call, so points gathered
            // for one polyline are visible to the next.
            List<Point> SharedPoints = new List<Point>();
            
            AcadSelectionSet acadNewSelectionSet = CreateSelectionSet("Boundary");
            short[] acFilterType = new short[2];
            object[] acDataValue = new object[] { "TAEC_Boundary", "LWPolyline" };

            short[] acFilterType1 = new short[2];
            object[] acDataValue1 = new object[2];

            // Group code 8 selects layer "TAEC_Boundary", and acFilterType[1] stays 0, the
            // entity-type code, for "LWPolyline".
            acFilterType[0] = 8;

            acadNewSelectionSet.Select(AcSelect.acSelectionSetAll, System.Reflection.Missing.Value, System.Reflection.Missing.Value, acFilterType, acDataValue);

            foreach (AcadLWPolyline entLWPolyline in acadNewSelectionSet)
            {
                // A foreach variable cannot be passed by ref, so it is copied. Every polyline is
                // cut with the same drBoundary row.
                AcadLWPolyline entLWPolyline1 = entLWPolyline;

                // Call Level Pad Cutting Subroutine
                LevelPad(ref ListNewTriangles, ref SharedPoints, drBoundary, ref entLWPolyline1,
                    94, 4, 0.03, 6, 3, DrawCSonCAD);

            }

        }

        /// <summary>
        /// Each of these three helpers shows sMessage with an OK button under the App_Name title
        /// and returns the user's choice. They differ only in the information, warning or error
        /// icon they show.
        /// </summary>
        public static DialogResult iMsgBox(string sMessage)
        {
            return XMessageBox.Show(sMessage, App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
        }
        public static DialogResult wMsgBox(string sMessage)
        {
            return XMessageBox.Show(sMessage, App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Warning);
        }
        public static DialogResult eMsgBox(string sMessage)
        {
            return XMessageBox.Show(sMessage, App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Error);
        }
    }
}
