/*
 * Holds drawing and terrain helpers of the partial class BL, all working on the active AutoCAD
 * document through objACAD. One group builds a centre line from two 3D polylines and merges 3D
 * polylines whose ends meet. Another draws marker shapes and recreates a named block. The terrain
 * group triangulates points (Delaunay), finds where a break line crosses the triangles, keeps only
 * triangles whose edges fit ScanRadius, draws them as 3D faces, and samples a ground profile along
 * a line. The first TerrainModal overload produces the filtered list that the second draws; both
 * it and BreakLines_Mod overwrite the shared TriangleList field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Autodesk.AutoCAD.Interop;
using AEC.DelaunayTriangulator;
using System.ComponentModel;
using System.Reflection;


using Autodesk.AutoCAD.Interop.Common;

namespace TerrainLib
{
    public static partial class BL
    {
        #region Own Library Function

        #region First Layouts

        #region Lines and Alignments Preparation

        /// <summary>
        /// Pairs the vertices of the first two polylines by index and adds one new 3D polyline
        /// through their midpoints, with each midpoint's Z raised by Factor. Only the first two
        /// entries are used, and the shorter coordinate array sets the vertex count. For example,
        /// with 5 and 4 vertices, 4 midpoints are drawn.
        /// </summary>
        public static void MakeCenterLine(List<Acad3DPolyline> Lines, double Factor)
        {
            double[] Prev3DPtCrds = null;
            double[] New3DPtCrds = null;
            double[] Act3DPtCrds = null;
            double[] Pt1 = new double[3];
            double[] Pt2 = new double[3];
            double[] MidPt = new double[3];
            List<double> ModCrds = new List<double>();
            if (Lines.Count >= 2)
            {
                Acad3DPolyline line1 = Lines[0];
                Acad3DPolyline line2 = Lines[1];
                Prev3DPtCrds = (double[])line1.Coordinates;
                New3DPtCrds = (double[])line2.Coordinates;
                if (Prev3DPtCrds.Length < New3DPtCrds.Length)
                    Act3DPtCrds = Prev3DPtCrds;
                else
                    Act3DPtCrds = New3DPtCrds;

                // The loop steps one vertex (three doubles) at a time, and its bound comes from
                // the shorter array, so indexing both arrays stays in range.
                for (int i = 0; i < Act3DPtCrds.Length - 2; i = i + 3)
                {
                    Pt1 = new double[] { Prev3DPtCrds[i], Prev3DPtCrds[i + 1], Prev3DPtCrds[i + 2] };
                    Pt2 = new double[] { New3DPtCrds[i], New3DPtCrds[i + 1], New3DPtCrds[i + 2] };
                    MidPt = MathFunctions.GetMidPoint2D(Pt1, Pt2);
                    // MidPt's Z is whatever GetMidPoint2D returns, shifted by Factor; a negative
                    // Factor lowers it.
                    MidPt[2] = MidPt[2] + Factor;
                    ModCrds.AddRange(MidPt);
                }
                objACAD.ActiveDocument.ModelSpace.Add3DPoly(ModCrds.ToArray());
                iMsgBox("Done!");
            }
            else
            {
                wMsgBox("Two 3D POlines required!");
                return;
            }

        }

        /// <summary>
        /// Merges 3D polylines that Join can connect into longer chains and adds each resulting
        /// chain to model space as a new polyline. Existing polylines are left in place.
        /// </summary>
        public static void Join3DPolylines(List<Acad3DPolyline> Lines)
        {
            Acad3DPolyline jdpline = null;
            PELine pLine1 = null;
            PELine pLine2 = null;


            bool joinLines = false;

            double[] tlinecrds = null;
            List<PELine> tPLines = new List<PELine>();

            #region Defining PELines

            foreach (Acad3DPolyline jline in Lines)
            {
                tlinecrds = (double[])jline.Coordinates;
                // The PELine is built from the polyline's first and last vertex, which Join
                // presumably matches; its Coords are then replaced with the full coordinate list,
                // so every inner vertex is carried into the join.
                PELine tpline = new PELine(new PEPoint(tlinecrds[0], tlinecrds[1], tlinecrds[2]),
                    new PEPoint(tlinecrds[tlinecrds.Length - 3], tlinecrds[tlinecrds.Length - 2],
                    tlinecrds[tlinecrds.Length - 1]));
                tpline.Coords.Clear();
                tpline.Coords.AddRange(tlinecrds);
                tPLines.Add(tpline);
            }
            #endregion

            #region Joining Lines

            if (tPLines != null)
            {

                //For base Lines
                for (int i = 0; i < tPLines.Count - 1; i++)
                {
                    // The flag records whether any later line was merged into base i during this
                    // pass.
                    joinLines = false;
                    pLine1 = tPLines[i];
                    // A base slot is null when an earlier base has already absorbed it; such slots
                    // are skipped and leave joinLines false.
                    if (pLine1 != null)
                    {
                        for (int j = i + 1; j < tPLines.Count; j++)
                        {
                            pLine2 = tPLines[j];

                            //Next To Base Line
                            if (pLine2 != null && j != i)
                            {
                                //Join Lines
                                //Asign Null to Joined Line
                                if (pLine1.Join(pLine2))
                                {
                                    joinLines = true;
                                    // The absorbed line's slot is set to null, so it is neither
                                    // joined again nor drawn.
                                    tPLines[j] = null;
                                }
                            }
                        }
                    }

                    //Repeat Iteration
                    if (joinLines == true)
                        i--;
                }

                //Draw Lines on CAD
                for (int i = 0; i < tPLines.Count; i++)
                {
                    pLine1 = tPLines[i];
                    //Next To Base Line
                    if (pLine1 != null)
                    {
                        // Only surviving (non-null) slots are drawn, one polyline per merged
                        // chain, after repeated points are removed.
                        double[] tLineCrds = pLine1.Coords.ToArray();
                        tLineCrds = MathFunctions.RemovingDuplicatePoints(tLineCrds, true, 4);
                        jdpline = objACAD.ActiveDocument.ModelSpace.Add3DPoly(tLineCrds);
                    }
                }

                #endregion
                iMsgBox("Done!");
            }

        }
        #endregion


        /// <summary>
        /// Adds a circle centred on InsertionPoint, with Dia passed as the size argument of
        /// AddCircle, and applies the given colour.
        /// </summary>
        public static void MakeCircleBlock(double[] InsertionPoint, double Dia, AcadAcCmColor AcCmColor)
        {
            AcadEntity ent = null;
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddCircle(InsertionPoint, Dia);
            ent.TrueColor = AcCmColor;
        }
        /// <summary>
        /// Draws one line of the given Length, centred on InsertionPoint and turned by Rotation. It
        /// is built around the origin, rotated about the origin and then moved, so the rotation
        /// acts about its own centre. For example, Length 4 and Rotation π/2 give a vertical line
        /// from 2 below to 2 above InsertionPoint.
        /// </summary>
        public static void MakeCrossLineBlock(double[] InsertionPoint, double Length, double Rotation, AcadAcCmColor AcCmColor)
        {
            AcadEntity ent = null;
            double[] Pt1 = { -Length / 2, 0, 0 };
            double[] Pt2 = { Length / 2, 0, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;
        }
        /// <summary>
        /// Draws an X made of the two diagonals of a Length by Length square centred on
        /// InsertionPoint. Each line is rotated about the origin before the move, so the cross
        /// turns about its centre.
        /// </summary>
        public static void MakeCrossMarkBlock(double[] InsertionPoint, double Length, double Rotation, AcadAcCmColor AcCmColor)
        {
            AcadEntity ent = null;
            double[] Pt1 = { -Length / 2, -Length / 2, 0 };
            double[] Pt2 = { Length / 2, Length / 2, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;

            Pt1 = new double[] { -Length / 2, Length / 2, 0 };
            Pt2 = new double[] { Length / 2, -Length / 2, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;
        }
        /// <summary>
        /// Draws two parallel lines of Length at ±Width/2, plus four wing lines from their ends.
        /// Each wing goes 0.2 further out in X and reaches Y = ±(Length/4 + 1.2). For example,
        /// Length 4 and Width 2 give edges at Y = ±1 and a wing from (2,-1) to (2.2,-2.2), before
        /// rotation and the move to InsertionPoint.
        /// </summary>
        public static void MakeCulvertBlock(double[] InsertionPoint, double Length, double Width, double Rotation, AcadAcCmColor AcCmColor)
        {
            AcadEntity ent = null;
            double[] Pt1 = { -Length / 2, Width / 2, 0 };
            double[] Pt2 = { Length / 2, Width / 2, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;

            Pt1 = new double[] { -Length / 2, -Width / 2, 0 };
            Pt2 = new double[] { Length / 2, -Width / 2, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;


            Pt1 = new double[] { Length / 2, -Width / 2, 0 };
            Pt2 = new double[] { Length / 2 + 0.2, -(Length / 4 + 1.2), 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;

            Pt1 = new double[] { -Length / 2, -Width / 2, 0 };
            Pt2 = new double[] { -(Length / 2 + 0.2), -(Length / 4 + 1.2), 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
            ent.TrueColor = AcCmColor;

            Pt1 = new double[] { -Length / 2, Width / 2, 0 };
            Pt2 = new double[] { -(Length / 2 + 0.2), (Length / 4 + 1.2), 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            // For the last two wings the colour is set before the move; a move does not change
            // colour, so the result matches the other lines.
            ent.TrueColor = AcCmColor;
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);


            Pt1 = new double[] { Length / 2, Width / 2, 0 };
            Pt2 = new double[] { Length / 2 + 0.2, Length / 4 + 1.2, 0 };
            ent = (AcadEntity)objACAD.ActiveDocument.ModelSpace.AddLine(Pt1, Pt2);
            ent.Rotate(new double[] { 0, 0, 0 }, Rotation);
            ent.TrueColor = AcCmColor;
            ent.Move(new double[] { 0, 0, 0 }, InsertionPoint);
        }

        #region Create Block if none

        /// <summary>
        /// Returns a new, empty block definition named BlkName at InsertPt. Any existing definition
        /// of that name is deleted first, together with every entity selected by its name. If
        /// Blocks.Add throws, the error is swallowed and null is returned.
        /// </summary>
        public static AcadBlock CreateBlockIfNone(double[] InsertPt, string BlkName)
        {
            AcadBlock oBlkNew = null;
            AcadSelectionSet oBlkSel = null;
            short[] gCode = null;
            object[] values = null;

            foreach (AcadBlock oBlk in objACAD.ActiveDocument.Blocks)
            {
                // An empty name is never treated as a match, so nothing is erased for it; the loop
                // stops at the first match.
                if (oBlk.Name == BlkName && BlkName != "")
                {
                    gCode = new short[1];
                    values = new object[1];

                    // The DXF group code 2 filter selects entities whose name field equals
                    // BlkName, which for block references means every insertion of that block.
                    gCode[0] = 2;
                    values[0] = BlkName;

                    try
                    {
                        // A selection set with the same name may remain from an earlier call; it
                        // is removed because adding a second set with that name would fail. If
                        // none exists, the exception is ignored.
                        objACAD.ActiveDocument.SelectionSets.Item(BlkName).Delete();
                    }
                    catch { }

                    oBlkSel = objACAD.ActiveDocument.SelectionSets.Add(BlkName);
                    oBlkSel.Select(AcSelect.acSelectionSetAll, Missing.Value, Missing.Value, gCode, values);
                    // Block references are erased before the definition is deleted, because
                    // AutoCAD refuses to delete a block definition that is still referenced.
                    oBlkSel.Erase();
                    objACAD.ActiveDocument.Blocks.Item(BlkName).Delete();
                    break;
                }
            }

            try
            {
                oBlkNew = objACAD.ActiveDocument.Blocks.Add(InsertPt, BlkName);
            }
            catch { }
            return oBlkNew;
        }

        #endregion
        #endregion

        #region Break Galacier within Terrain

        /// <summary>
        /// Break Lines FOr Terrain Checking
        /// </summary>
        public static void BreakLines_Mod(double[] BreakLineCoodrs, List<Point> TerrainPts, bool InsertPointOnCAD, string PointDesc, out List<Point> NewAddedTeraainPts)
        {
            // Triangulates TerrainPts and returns, in NewAddedTeraainPts, the 3D points where each
            // break line segment crosses a triangle edge in plan. Crossings already in TerrainPts
            // or already returned are left out, tagged with PointDesc. The sort reorders the
            // caller's list in place, and the triangles replace the shared TriangleList.
            int tcount = TerrainPts.Count;
            DelaunayTriangulation2d del1 = new DelaunayTriangulation2d();
            TriangleList = new List<Triangle>();
            TerrainPts.Sort(Point.XplusYComparison);
            TriangleList = del1.Triangulate(TerrainPts, "202019042007");

            NewAddedTeraainPts = new List<Point>();

            double[] Pt1 = new double[3];
            double[] Pt2 = new double[3];

            double[] InterSectPt = null;

            // Each step takes vertex i as a segment start. For the last vertex, reading i+3 to i+5
            // throws and the catch ends that step, so the final vertex is used only as an end
            // point.
            for (int i = 0; i < BreakLineCoodrs.Length - 2; i = i + 3)
            {
                Pt1[0] = BreakLineCoodrs[i];
                Pt1[1] = BreakLineCoodrs[i + 1];
                Pt1[2] = BreakLineCoodrs[i + 2];
                try
                {
                    // Any exception inside the triangle loop is also swallowed by the catch below,
                    // which silently drops the rest of that segment.
                    Pt2[0] = BreakLineCoodrs[i + 3];
                    Pt2[1] = BreakLineCoodrs[i + 4];
                    Pt2[2] = BreakLineCoodrs[i + 5];

                    foreach (Triangle tri in TriangleList)
                    {
                        double[] tTriPt1 = new double[] { tri.Vertex1.X, tri.Vertex1.Y, tri.Vertex1.Z };
                        double[] tTriPt2 = new double[] { tri.Vertex2.X, tri.Vertex2.Y, tri.Vertex2.Z };
                        double[] tTriPt3 = new double[] { tri.Vertex3.X, tri.Vertex3.Y, tri.Vertex3.Z };

                        //Check Pt1--> Pt2 with Triangle
                        //Line1
                        InterSectPt = MathFunctions.GetIntersectPointTwoLines2D(
                            tTriPt1, tTriPt2, Pt1, Pt2, false);
                        if (InterSectPt != null)
                        {
                            // The plan crossing gets its Z from the break line segment, not from
                            // the triangle.
                            InterSectPt = MathFunctions.GetInterSected3DPoint(Pt1, Pt2, InterSectPt);
                            tmpDeluancyPoint = new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc);
                            // Only crossings not already in TerrainPts or in the returned list
                            // are returned.
                            if (!TerrainPts.Contains(tmpDeluancyPoint) && !NewAddedTeraainPts.Contains(tmpDeluancyPoint))
                                NewAddedTeraainPts.Add(new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc));
                            // When InsertPointOnCAD is true, a drawing point is added on layer 0
                            // for every hit, including hits filtered out of the returned list. An
                            // edge shared by two triangles is tested once per triangle.
                            if (InsertPointOnCAD)
                                ((AcadPoint)objACAD.ActiveDocument.ModelSpace.AddPoint(InterSectPt)).Layer = "0";
                        }
                        //Line2
                        InterSectPt = MathFunctions.GetIntersectPointTwoLines2D(
                           tTriPt2, tTriPt3, Pt1, Pt2, false);
                        if (InterSectPt != null)
                        {
                            InterSectPt = MathFunctions.GetInterSected3DPoint(Pt1, Pt2, InterSectPt);
                            tmpDeluancyPoint = new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc);
                            // Same filter as the first edge: duplicates are found with Point
                            // equality through Contains.
                            if (!TerrainPts.Contains(tmpDeluancyPoint) && !NewAddedTeraainPts.Contains(tmpDeluancyPoint))
                                NewAddedTeraainPts.Add(new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc));
                            if (InsertPointOnCAD)
                                ((AcadPoint)objACAD.ActiveDocument.ModelSpace.AddPoint(InterSectPt)).Layer = "0";
                        }
                        //Line3
                        InterSectPt = MathFunctions.GetIntersectPointTwoLines2D(
                           tTriPt3, tTriPt1, Pt1, Pt2, false);
                        if (InterSectPt != null)
                        {
                            InterSectPt = MathFunctions.GetInterSected3DPoint(Pt1, Pt2, InterSectPt);
                            tmpDeluancyPoint = new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc);
                            if (!TerrainPts.Contains(tmpDeluancyPoint) && !NewAddedTeraainPts.Contains(tmpDeluancyPoint))
                                NewAddedTeraainPts.Add(new Point(InterSectPt[0], InterSectPt[1], InterSectPt[2], PointDesc));
                            if (InsertPointOnCAD)
                                ((AcadPoint)objACAD.ActiveDocument.ModelSpace.AddPoint(InterSectPt)).Layer = "0";
                        }
                    }
                }
                catch
                { }
            }
        }
        #endregion

        #region Terrain Modalling

        /// <summary>
        /// Triangulates TerrainPoints into the shared TriangleList and returns, in
        /// TriangleFaceList, only triangles whose three plan edge lengths are each at most
        /// ScanRadius. For example, with ScanRadius 10, edges of 6, 8 and 9 are kept and edges of
        /// 6, 8 and 12 are dropped. This trims long triangles across gaps and the outer hull.
        /// </summary>
        public static void TerrainModal(List<Point> TerrainPoints, double ScanRadius,
             out List<Triangle> TriangleFaceList)
        {
            DelaunayTriangulation2d del1 = new DelaunayTriangulation2d();
            TriangleList = del1.Triangulate(TerrainPoints, "202019042007");

            double[] Pt1 = new double[3];
            double[] Pt2 = new double[3];
            double[] Pt3 = new double[3];

            System.Random rndcls1 = new System.Random(5);
            System.Random rndcls2 = new System.Random(15);
            System.Random rndcls3 = new System.Random(25);
            short[] gCode = new short[2];
            object[] values = new object[2];

            TriangleFaceList = new List<Triangle>();

            foreach (Triangle tri in TriangleList)
            {
                Pt1[0] = tri.Vertex1.X;
                Pt1[1] = tri.Vertex1.Y;
                Pt1[2] = tri.Vertex1.Z;

                Pt2[0] = tri.Vertex2.X;
                Pt2[1] = tri.Vertex2.Y;
                Pt2[2] = tri.Vertex2.Z;

                Pt3[0] = tri.Vertex3.X;
                Pt3[1] = tri.Vertex3.Y;
                Pt3[2] = tri.Vertex3.Z;

                // The edges are measured in plan (2D), so steep triangles are judged by their
                // horizontal size only.
                if (MathFunctions.GetDistTwoPts2D(Pt1, Pt2) <= ScanRadius &&
                    MathFunctions.GetDistTwoPts2D(Pt2, Pt3) <= ScanRadius &&
                    MathFunctions.GetDistTwoPts2D(Pt1, Pt3) <= ScanRadius)
                {
                    TriangleFaceList.Add( tri);
                }
            }
        }

        /// <summary>
        /// Draws each triangle of TriangleFaceList as a 3D face after checking its plan edges
        /// against ScanRadius again. It stops early if the worker is cancelled or GetAcadStatus
        /// returns false.
        /// </summary>
        public static void TerrainModal(List<Triangle> TriangleFaceList, double ScanRadius,
             BackgroundWorker bw)
        {
            double[] Pt1 = new double[3];
            double[] Pt2 = new double[3];
            double[] Pt3 = new double[3];

            System.Random rndcls1 = new System.Random(5);
            System.Random rndcls2 = new System.Random(15);
            System.Random rndcls3 = new System.Random(25);

            short[] gCode = new short[2];
            object[] values = new object[2];

            Acad3DFace face = null;
           
           

            foreach (Triangle tri in TriangleFaceList)
            {
                // Cancellation is checked before each triangle, so faces already added stay in the
                // drawing.
                if (bw.CancellationPending)
                {
                    bw.ReportProgress(0, "Cancelling process...");
                    return;
                }
                // The three point arrays are reused for every triangle and refilled before each
                // Add3DFace call.
                Pt1[0] = tri.Vertex1.X;
                Pt1[1] = tri.Vertex1.Y;
                Pt1[2] = tri.Vertex1.Z;

                Pt2[0] = tri.Vertex2.X;
                Pt2[1] = tri.Vertex2.Y;
                Pt2[2] = tri.Vertex2.Z;

                Pt3[0] = tri.Vertex3.X;
                Pt3[1] = tri.Vertex3.Y;
                Pt3[2] = tri.Vertex3.Z;

                face = null;

                if (MathFunctions.GetDistTwoPts2D(Pt1, Pt2) <= ScanRadius &&
                    MathFunctions.GetDistTwoPts2D(Pt2, Pt3) <= ScanRadius &&
                    MathFunctions.GetDistTwoPts2D(Pt1, Pt3) <= ScanRadius)
                {
                    if (!GetAcadStatus())
                        return;
                    // The third corner is passed twice as the fourth, so the face is a triangle.
                    face = objACAD.ActiveDocument.ModelSpace.Add3DFace(Pt1, Pt2, Pt3, Pt3);
                }
            }
        }
        #endregion

        #region XMessage Boxes
        /// <summary>
        /// Shows a Yes/No/Cancel question titled with App_Name and returns the button chosen.
        /// </summary>
        public static DialogResult yncMsgBox(string sMessage)
        {
            return DraveLin.XMessageBox.Show(sMessage, App_Name,
                    DraveLin.XMessageBoxButtons.YesNoCancel, DraveLin.XMessageBoxIcon.Question);
        }
        #endregion

        #region Cross-section drawings
        /// <summary>
        /// Samples the ground profile from Point1 towards Point2 on the triangles. It returns the
        /// sampled 3D points in ActGline3DCrds and the drawn section in Gline2DCrds, whose x is the
        /// plan distance plus LocX and whose y is the level plus LocY plus CSNo × CSDispIntervel.
        /// The last term stacks sections vertically by number.
        /// </summary>
        public static void GetGlineFromTerrain(ref List<Triangle> Triangles,
               ref double[] ActGline3DCrds, ref double[] Gline2DCrds,
                        double[] Point1, double[] Point2, double LocX, double LocY, ref double CSNo,
                        double CSDispIntervel, double Level, double MinLevel, double MaxLevel, double Slope)
        {
            List<double> GlineCrds2D = new List<double>();
            List<double> GlineCrds3D = new List<double>();

            double[] PlanPt;
            double[] PlanPt2;
            double[] PlanningPt3D = new double[3];

            // The line's direction is converted from degrees to radians for Math.Cos and Math.Sin.
            double bAn = MathFunctions.GetAngleinDegreesOfLine2D(Point1, Point2) * Math.PI / 180;

            double tskippedlen = MathFunctions.GetDistTwoPts2D(Point1, Point2);

            // The step comes from the shared CrossectionIntervel and is capped at the line length
            // when that length is positive. The loop below only advances if this value is
            // positive.
            double tIntervel = CrossectionIntervel;
            if (tIntervel > tskippedlen && tskippedlen > 0)
            {
                tIntervel = tskippedlen;
            }
            // For a line shorter than 1, the scan length becomes the larger level difference from
            // Level, times Slope, plus 1. For example, Level 100, MinLevel 96, MaxLevel 103 and
            // Slope 2 give 4 × 2 + 1 = 9.
            if (tskippedlen < 1)
            {
                if (Math.Abs(MaxLevel - Level) > Math.Abs(MinLevel - Level))
                {
                    tskippedlen = (Math.Abs(MaxLevel - Level) * Slope) + 1;
                }
                else
                {
                    tskippedlen = (Math.Abs(MinLevel - Level) * Slope) + 1;
                }


            }


            PlanningPt3D[0] = Point1[0];
            PlanningPt3D[1] = Point1[1];
            PlanningPt3D[2] = Point1[2];


            // Sampling runs every half step up to one unit past the length, and samples beyond the
            // length are pinned to the end point. For example, length 9 and step 4 sample at 0, 2,
            // 4, 6 and 8, then at 10, which is drawn at 9, so the end point is always included
            // once.
            double tScankLen = tskippedlen + 1;
            for (double counter = 0; counter <= tScankLen; counter = counter + tIntervel / 2)
            {
                if (counter > tskippedlen)
                {
                    PlanningPt3D[0] = Point1[0] + (tskippedlen * Math.Cos(bAn));
                    PlanningPt3D[1] = Point1[1] + (tskippedlen * Math.Sin(bAn));
                }
                else
                {
                    PlanningPt3D[0] = Point1[0] + (counter * Math.Cos(bAn));
                    PlanningPt3D[1] = Point1[1] + (counter * Math.Sin(bAn));
                }
                // Z is zeroed before each lookup. GetPlaneInnerPoint receives the point by
                // reference, and its result decides whether the fallback below applies.
                PlanningPt3D[2] = 0;
                if (!MathFunctions.GetPlaneInnerPoint(ref PlanningPt3D, Triangles, ScanRadius))
                {
                    // Off the terrain, the first sample takes MinLevel and later samples take the
                    // previous sample's Z. That Z is the last value in GlineCrds3D, since each
                    // point is appended as X, Y, Z.
                    if (GlineCrds3D.Count == 0)
                        PlanningPt3D[2] = MinLevel;
                    else
                        PlanningPt3D[2] = GlineCrds3D[GlineCrds3D.Count - 1];
                }
                GlineCrds3D.Add(PlanningPt3D[0]);
                GlineCrds3D.Add(PlanningPt3D[1]);
                GlineCrds3D.Add(PlanningPt3D[2]);
                // The section's x is the plan distance from Point1, so samples pinned to the end
                // share the end point's x.
                GlineCrds2D.Add(MathFunctions.GetDistTwoPts2D(Point1, PlanningPt3D) + LocX);
                GlineCrds2D.Add(PlanningPt3D[2] + LocY + (CSNo * CSDispIntervel));

            }
            Gline2DCrds = GlineCrds2D.ToArray();
            ActGline3DCrds = GlineCrds3D.ToArray();
        }
        #endregion

        #endregion
    }
}
