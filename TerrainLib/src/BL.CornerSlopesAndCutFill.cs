/*
 * Builds corner slope lines for an excavation boundary, measures cut and fill areas between two
 * polylines, and provides AutoCAD selection helpers. Both corner routines walk the boundary nodes
 * and find each node's distinct neighbouring vertices. They aim along the bisector of the corner
 * and sample the terrain in that direction through GetGlineFromTerrain and the shared
 * TriangleList. Each appends start/end pairs to the shared arSlopedLines list. The first routine
 * intersects the slope with the terrain using temporary AutoCAD entities; the second intersects
 * them in a distance-versus-level section built by Map3DLineTo_DistanceOnXYPlaneVSZLevel_2DLine.
 * GetCutFillArea explodes two polylines into lines, builds regions from them and sums the areas of
 * regions picked by fences just above and just below one line, while the selection helpers set a
 * top view and fill a named selection set.
 */
namespace TerrainLib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using AEC.DelaunayTriangulator;
    using Autodesk.AutoCAD.Interop;
    using Autodesk.AutoCAD.Interop.Common;
    using System.Data;
    using System.Web;
    using System.Drawing;

    public static partial class BL
    {
        /// <summary>
        /// BdCoords holds the boundary as flat x,y pairs, and each entry of NodesIndexes is the
        /// index of a vertex's x value, so vertex k sits at 2k. Results go to arSlopedLines as one
        /// object[] { start, end } of 3D points per corner whose terrain sample is off the
        /// excavation level and whose ray meets the terrain line.
        /// </summary>
        private static void GetCornerSlopeLines(double[] BdCoords, int[] NodesIndexes, TerrainData.BoundaryRow boundaryRow, double ExcavationLevel)
        {
            double[] boundarystart = new double[3];
            double[] boundaryend = new double[3];

            // Reset here so lines from an earlier call never mix with this boundary's results.
            arSlopedLines = new ArrayList();
            double x, ga, y;

            double[] dStart1 = new double[2];
            double[] dEnd1 = new double[2];
            double[] dStart2 = new double[2];
            double[] dEnd2 = new double[2];

            double[] lineCoords;
            int i, j;
            double dSlope1, dSlope2;

            Acad3DPolyline objTestLine;
            AcadRay objRay;
            AcadLWPolyline objTestLineRay;

            double[] InsPt;
            double[] dEnd4 = new double[3];
            double dBuff;
            int BdCnt = BdCoords.Length;
            double dDist;


            //get the first position
            if ((BdCoords[0] == BdCoords[BdCoords.Length - 2]) && (BdCoords[1] == BdCoords[BdCoords.Length - 1]))
            {
                // A closed ring repeats its first point at the end; e.g. 5 distinct vertices
                // stored as 12 doubles leave the last real vertex at index 8.
                BdCnt = BdCoords.Length - 2;
                dStart1[0] = BdCoords[BdCoords.Length - 4];
                dStart1[1] = BdCoords[BdCoords.Length - 3];
            }
            else
            {
                dStart1[0] = BdCoords[BdCoords.Length - 2];
                dStart1[1] = BdCoords[BdCoords.Length - 1];
                // For an open boundary the last vertex is appended as a node if it is not already
                // last, so the end corner is processed too; e.g. BdCoords of length 10 and nodes
                // {0,4} become {0,4,8}.
                if (NodesIndexes[NodesIndexes.Length - 1] != BdCoords.Length - 2)
                {
                    List<int> tempNodeList = new List<int>();
                    tempNodeList.AddRange(NodesIndexes);
                    tempNodeList.Add(BdCoords.Length - 2);
                    NodesIndexes = tempNodeList.ToArray();
                }
            }

            // Each node is handled on its own: it needs a distinct previous vertex, a distinct
            // next vertex, a non-zero turn and a terrain sample, or it adds nothing.
            foreach (int item in NodesIndexes)
            {
                i = item;
                j = 0;
                //get the end point of the boundary line crossing
                do
                {
                    // Walks backward two doubles at a time until the previous vertex's plan
                    // distance from the node no longer rounds to zero at two decimals, skipping
                    // duplicate points.
                    try
                    {
                        dStart1[0] = BdCoords[i - 2 + j];
                        dStart1[1] = BdCoords[i - 1 + j];
                    }
                    catch
                    {
                        // An index before the start throws IndexOutOfRangeException, and the catch
                        // reads from the end of the array instead. For node 0 of a closed ring, j
                        // = 0 reads the repeated closing point at distance zero, so the next pass
                        // with j = -2 takes the real last vertex at Length - 4.
                        dStart1[0] = BdCoords[BdCoords.Length - 2 + j];
                        dStart1[1] = BdCoords[BdCoords.Length - 1 + j];
                    }

                    dEnd1[0] = BdCoords[i];
                    dEnd1[1] = BdCoords[i + 1];

                    // The node is both the end of the incoming edge and the start of the outgoing
                    // edge.
                    dStart2[0] = BdCoords[i];
                    dStart2[1] = BdCoords[i + 1];
                    j -= 2;
                }
                while (Math.Round(MathFunctions.GetDistTwoPts2D(dStart1, dEnd1),2) == 0);

                // Walks forward to the next vertex that is not a duplicate of the node.
                j = 0;
                do
                {
                    try
                    {
                        dEnd2[0] = BdCoords[i + 2 + j];
                        dEnd2[1] = BdCoords[i + 3 + j];
                    }
                    catch (Exception e)
                    {
                        //used a break if there is not no the other line of intersection
                        dEnd2[0] = BdCoords[0];
                        dEnd2[1] = BdCoords[1];
                        // Past the end of the array, the first vertex serves as the next one,
                        // which closes the ring for the last node. If that point coincides with
                        // the node, the loop is left with a zero-length outgoing edge, so the node
                        // is skipped below.
                        if (Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) == 0)
                        {
                            break;
                        }
                    }
                    j += 2;
                }
                while (Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) == 0);

                // Only a node with two non-degenerate edges gets a slope line.
                if (Math.Round(MathFunctions.GetDistTwoPts2D(dStart1, dEnd1),2) != 0 && Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) != 0)
                {
                    //get the bisecting angle of the two boundary lines at the node
                    dSlope1 = MathFunctions.GetSlopeOfLine2D(dStart1, dEnd1);
                    dSlope2 = MathFunctions.GetSlopeOfLine2D(dStart2, dEnd2);
                    // Edges with equal direction form no corner, so no slope line is drawn there.
                    if (dSlope1 != dSlope2)
                    {
                        // Slopes arrive in degrees and are converted to radians; the bisector
                        // angle x returned here is used below as the plan direction of the search
                        // and slope lines.
                        x = MathFunctions.GetBisectionAngleofTwoLines(((dSlope1 * Math.PI) / 180), ((dSlope2 * Math.PI) / 180));
                        // y is half the turn from the incoming to the outgoing direction, with the
                        // difference wrapped into 0..360 first; e.g. incoming 350° and outgoing
                        // 20° become 380 - 350 = 30°, so y is 15° in radians.
                        if (dSlope2 < dSlope1)
                            dSlope2 += 360;
                        y = (((dSlope2 - dSlope1) * Math.PI) / 180);
                        y = y / 2;
                        boundarystart[0] = BdCoords[i];
                        boundarystart[1] = BdCoords[i + 1];
                        // The corner line starts on the excavation level, not on the terrain.
                        boundarystart[2] = ExcavationLevel;
                        dDist = 0;
                        // The larger of Cut and Fill sets the search length; a tie takes Fill.
                        if (boundaryRow.Cut > boundaryRow.Fill)
                            dDist = boundaryRow.Cut;
                        else
                            dDist = boundaryRow.Fill;
                        // The search segment runs ten times that length along the bisector; e.g.
                        // Cut 2 and Fill 1.5 give a segment 20 units long.
                        boundaryend[0] = boundarystart[0] + (10 * dDist * (Math.Cos(x)));
                        boundaryend[1] = boundarystart[1] + (10 * dDist * (Math.Sin(x)));
                        boundaryend[2] = ExcavationLevel;

                        // Cleared so the ref arguments hold only what GetGlineFromTerrain creates
                        // for this node.
                        objTestLine = null;
                        objRay = null;
                        objTestLineRay = null;

                        dBuff = 1;
                        if (boundaryRow.Cut > boundaryRow.Fill)
                            dDist = boundaryRow.Cut;
                        else
                            dDist = boundaryRow.Fill;
                        // Samples the terrain from TriangleList along the search segment into
                        // objTestLine and objTestLineRay. This method then reads objTestLine's
                        // coordinates and deletes both entities at the end of the node.
                        GetGlineFromTerrain(ref TriangleList, ref objTestLine, ref objTestLineRay, boundarystart
                                          , boundaryend, 0, 0, ref dBuff,
                                          1, ExcavationLevel, boundaryRow.MinLevel, boundaryRow.MaxLevel,
                                          dDist);
                        // lineCoords[2] is the z of the first vertex of the sampled line, taken as
                        // the terrain level at the corner: above the excavation level means cut,
                        // below means fill, and equal means no slope line.
                        lineCoords = (double[])objTestLine.Coordinates;

                        //get the inclined new line
                        if (lineCoords[2] != ExcavationLevel)
                        {
                            double distLengthofLine;
                            double dLevelSign;
                            if (lineCoords[2] > ExcavationLevel)
                            {
                                // Dividing by cos(y) lengthens the run along the bisector so that
                                // each adjacent edge is offset by the full Cut; e.g. Cut 2 at a
                                // 90° turn gives y = 45°, and 2 / 0.7071 ≈ 2.83.
                                distLengthofLine = boundaryRow.Cut / Math.Cos(y);
                                dLevelSign = 1;
                            }
                            else
                            {
                                distLengthofLine = boundaryRow.Fill / Math.Cos(y);
                                dLevelSign = -1;
                            }

                            // The guide point lies that plan distance along the bisector and one
                            // unit above (cut) or below (fill) the excavation level, so the slope
                            // changes one unit of height per Cut or Fill of offset from the edges.
                            dEnd4[0] = boundarystart[0] + Math.Abs(distLengthofLine) * Math.Cos(x);
                            dEnd4[1] = boundarystart[1] + Math.Abs(distLengthofLine) * Math.Sin(x);
                            dEnd4[2] = boundarystart[2] + dLevelSign;
                        }
                        else
                        {
                            // On level ground the guide stays on the flat search segment, and
                            // nothing is added below because the level test fails.
                            dEnd4[0] = boundaryend[0];
                            dEnd4[1] = boundaryend[1];
                            dEnd4[2] = boundaryend[2];
                        }
                        // A ray from the start through dEnd4 is unbounded past the guide point, so
                        // it can meet the terrain line wherever the slope reaches the ground.
                        objRay = objACAD.ActiveDocument.ModelSpace.AddRay(boundarystart, dEnd4);

                        // With acExtendNone neither the terrain line nor the ray is extended; an
                        // empty result means the slope does not meet the sampled terrain, and the
                        // node adds nothing.
                        InsPt = (double[])objTestLine.IntersectWith(objRay, Autodesk.AutoCAD.Interop.Common.AcExtendOption.acExtendNone);
                        if (InsPt.Length != 0 && lineCoords[2] != ExcavationLevel)
                        {
                            // Only the first intersection point is used as the end of the slope
                            // line.
                            dEnd4[0] = InsPt[0];
                            dEnd4[1] = InsPt[1];
                            dEnd4[2] = InsPt[2];
                            GC.Collect();
                            // New arrays are stored because boundarystart and dEnd4 are reused for
                            // the next node.
                            arSlopedLines.Add(new object[] { new double[] { boundarystart[0], boundarystart[1], boundarystart[2] }
                                                              , new double[] { dEnd4[0], dEnd4[1], dEnd4[2] } });
                        }
                        // The temporary entities are removed from model space. A failure deleting
                        // the test line is ignored, while a failure deleting objRay or
                        // objTestLineRay propagates to the caller.
                        objRay.Delete();
                        try
                        {
                            objTestLine.Delete();
                        }
                        catch { }
                        objTestLineRay.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same node walk and bisector as GetCornerSlopeLines, but GetGlineFromTerrain
        /// returns plain coordinate arrays here. The slope is intersected with the terrain in a
        /// vertical section by calculation, so no AutoCAD ray is created. Results again replace
        /// arSlopedLines.
        /// </summary>
        private static void GetCornerSlopeLines2(double[] BdCoords, int[] NodesIndexes, TerrainData.BoundaryRow boundaryRow, double ExcavationLevel)
        {
            double[] boundarystart = new double[3];
            double[] boundaryend = new double[3];

            double[] InsPt = null;
            arSlopedLines = new ArrayList();
            double x, ga, y;
            double[] dEnd4 = new double[3];
            double[] dStart1 = new double[2];
            double[] dEnd1 = new double[2];
            double[] dStart2 = new double[2];
            double[] dEnd2 = new double[2];
            double[] lineCoords;
            int i, j;
            double dSlope1, dSlope2;

            double[] objTestLineRay,
                     objTestLine;

            double dBuff;
            int BdCnt = BdCoords.Length;
            double dDist, dModLength;


            //get the first position
            if ((BdCoords[0] == BdCoords[BdCoords.Length - 2]) && (BdCoords[1] == BdCoords[BdCoords.Length - 1]))
            {
                BdCnt = BdCoords.Length - 2;
                dStart1[0] = BdCoords[BdCoords.Length - 4];
                dStart1[1] = BdCoords[BdCoords.Length - 3];
            }
            else
            {
                dStart1[0] = BdCoords[BdCoords.Length - 2];
                dStart1[1] = BdCoords[BdCoords.Length - 1];
                if (NodesIndexes[NodesIndexes.Length - 1] != BdCoords.Length - 2)
                {
                    List<int> tempNodeList = new List<int>();
                    tempNodeList.AddRange(NodesIndexes);
                    tempNodeList.Add(BdCoords.Length - 2);
                    NodesIndexes = tempNodeList.ToArray();
                }
            }

            foreach (int item in NodesIndexes)
            {
                i = item;
                j = 0;
                //get the end point of the boundary line crossing
                do
                {
                    try
                    {
                        dStart1[0] = BdCoords[i - 2 + j];
                        dStart1[1] = BdCoords[i - 1 + j];
                    }
                    catch
                    {
                        dStart1[0] = BdCoords[BdCoords.Length - 2 + j];
                        dStart1[1] = BdCoords[BdCoords.Length - 1 + j];
                    }

                    dEnd1[0] = BdCoords[i];
                    dEnd1[1] = BdCoords[i + 1];

                    dStart2[0] = BdCoords[i];
                    dStart2[1] = BdCoords[i + 1];
                    j -= 2;
                }
                while (Math.Round(MathFunctions.GetDistTwoPts2D(dStart1, dEnd1),2) == 0);

                j = 0;
                do
                {
                    try
                    {
                        dEnd2[0] = BdCoords[i + 2 + j];
                        dEnd2[1] = BdCoords[i + 3 + j];
                    }
                    catch (Exception e)
                    {
                        //used a break if there is not no the other line of intersection
                        dEnd2[0] = BdCoords[0];
                        dEnd2[1] = BdCoords[1];
                        if (Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) == 0)
                        {
                            break;
                        }
                    }
                    j += 2;
                }
                while (Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) == 0);

                if (Math.Round(MathFunctions.GetDistTwoPts2D(dStart1, dEnd1),2) != 0 && Math.Round(MathFunctions.GetDistTwoPts2D(dStart2, dEnd2),2) != 0)
                {
                    //get the bisecting angle of the two boundary lines at the node
                    dSlope1 = MathFunctions.GetSlopeOfLine2D(dStart1, dEnd1);
                    dSlope2 = MathFunctions.GetSlopeOfLine2D(dStart2, dEnd2);
                    if (dSlope1 != dSlope2)
                    {
                        x = MathFunctions.GetBisectionAngleofTwoLines(((dSlope1 * Math.PI) / 180), ((dSlope2 * Math.PI) / 180));
                        if (dSlope2 < dSlope1)
                            dSlope2 += 360;
                        y = (((dSlope2 - dSlope1) * Math.PI) / 180);
                        y = y / 2;
                        boundarystart[0] = BdCoords[i];
                        boundarystart[1] = BdCoords[i + 1];
                        boundarystart[2] = ExcavationLevel;
                        dDist = 0;
                        if (boundaryRow.Cut > boundaryRow.Fill)
                            dDist = boundaryRow.Cut;
                        else
                            dDist = boundaryRow.Fill;

                        // The search span grows with the vertical range that can matter: the level
                        // range when the excavation level lies inside it, otherwise the distance
                        // from the excavation level to the far end of the range, with a floor of
                        // 10.
                        dModLength = 0;
                        if (ExcavationLevel >= boundaryRow.MinLevel && ExcavationLevel <= boundaryRow.MaxLevel)
                            dModLength = boundaryRow.MaxLevel - boundaryRow.MinLevel;
                        else if (ExcavationLevel > boundaryRow.MaxLevel)
                            dModLength = ExcavationLevel - boundaryRow.MinLevel;
                        else if (ExcavationLevel < boundaryRow.MinLevel)
                            dModLength = boundaryRow.MaxLevel - ExcavationLevel;
                        if (dModLength < 10)
                            dModLength = 10;

                        // Example: MinLevel 100, MaxLevel 108, excavation level 104, Cut 2 and
                        // Fill 1 give a span of 8, raised to 10, then Math.Round(2 * 10) + 1 = 21;
                        // the segment below is then 21 * 2 = 42 units long.
                        dModLength = Math.Round(dDist * dModLength, 0) + 1;

                        boundaryend[0] = boundarystart[0] + (dModLength * dDist * Math.Cos(x));
                        boundaryend[1] = boundarystart[1] + (dModLength * dDist * Math.Sin(x));
                        boundaryend[2] = ExcavationLevel;

                        objTestLine = null;
                        objTestLineRay = null;
                        dBuff = 1;
                        if (boundaryRow.Cut > boundaryRow.Fill)
                            dDist = boundaryRow.Cut;
                        else
                            dDist = boundaryRow.Fill;
                        GetGlineFromTerrain(ref TriangleList, ref objTestLine, ref objTestLineRay, boundarystart
                                          , boundaryend, 0, 0, ref dBuff,
                                          1, ExcavationLevel, boundaryRow.MinLevel, boundaryRow.MaxLevel,
                                          dDist);
                        // lineCoords is a flat x,y,z array of the sampled terrain line, and its
                        // first z is read as the terrain level at the corner.
                        lineCoords = new double[objTestLine.Length];
                        objTestLine.CopyTo(lineCoords, 0);

                        //get the inclined new line
                        if (lineCoords[2] != ExcavationLevel)
                        {
                            double distLengthofLine;
                            double dLevelSign;
                            if (lineCoords[2] > ExcavationLevel)
                            {
                                distLengthofLine = boundaryRow.Cut / Math.Cos(y);
                                dLevelSign = 1;
                            }
                            else
                            {
                                distLengthofLine = boundaryRow.Fill / Math.Cos(y);
                                dLevelSign = -1;
                            }
                            dEnd4[0] = boundarystart[0] + Math.Abs(distLengthofLine) * Math.Cos(x);
                            dEnd4[1] = boundarystart[1] + Math.Abs(distLengthofLine) * Math.Sin(x);
                            dEnd4[2] = boundarystart[2] + dLevelSign;
                        }

                        InsPt = null;
                        // Any failure in this block, such as finding no crossing, leaves InsPt
                        // null, so the node is skipped.
                        try
                        {
                            double x1, y1, dist;
                            double[] dStartPt, dEndPt;
                            double[] retPt;
                            double[] dLineStart = new double[3]
                                    { lineCoords[0], lineCoords[1], lineCoords[2] };
                            double[] dLineEnd = new double[3]
                                    { lineCoords[lineCoords.Length - 3], lineCoords[lineCoords.Length - 2], lineCoords[lineCoords.Length - 1] };
                            // x1 is the plan direction from the first to the last terrain vertex;
                            // it is used to turn a section distance back into x,y.
                            x1 = MathFunctions.GetAngleinRadiansOfLine2D(dLineStart, dLineEnd);

                            #region Get intersecting Points
                            //Get Distance and Height of the line from boundary data
                            double[] dObjCoordinates1 = Map3DLineTo_DistanceOnXYPlaneVSZLevel_2DLine(lineCoords);
                            double[] dObjCoordinates2 = Map3DLineTo_DistanceOnXYPlaneVSZLevel_2DLine(
                                                        new double[] { boundarystart[0], boundarystart[1], boundarystart[2],
                                                                       dEnd4[0], dEnd4[1], dEnd4[2] });


                            double[] pMinPt = null;
                            double[] pMaxPt = null;
                            // dist is the diagonal of the terrain profile's bounding box plus the
                            // height gap between the slope start and the terrain at the corner.
                            // The slope's end is pushed that far along its own section angle y1,
                            // so it spans the whole profile before the crossing is sought.
                            MathFunctions.GetBoundingBox(dObjCoordinates1, false, out pMinPt, out pMaxPt);
                            y1 = MathFunctions.GetAngleinRadiansOfLine2D(new double[] { dObjCoordinates2[0], dObjCoordinates2[1] },
                                     new double[] { dObjCoordinates2[2], dObjCoordinates2[3] });
                            dist = MathFunctions.GetDistTwoPts2D(pMinPt, pMaxPt) + Math.Abs(dObjCoordinates2[1] - dObjCoordinates1[1]);
                            dObjCoordinates2[2] = dObjCoordinates2[2] + dist * Math.Cos(y1);
                            dObjCoordinates2[3] = dObjCoordinates2[3] + dist * Math.Sin(y1);
                            // The first value of the crossing is used as a distance along x1, and
                            // the second as its z.
                            dStartPt = MathFunctions.PointOfInterSectionOfTwoLWPolylines(dObjCoordinates1, 0, dObjCoordinates2, 0);
                            dEndPt = new double[] { lineCoords[0] + dStartPt[0] * Math.Cos(x1),
                                                                  lineCoords[1] + dStartPt[0] * Math.Sin(x1),
                                                                  dStartPt[1]};

                            // Mapping back to plan treats the distance as running along the
                            // straight first-to-last direction; e.g. a crossing at section
                            // distance 5 with x1 = 0 lands 5 units in +x from the first terrain
                            // vertex.
                            retPt = new double[] { lineCoords[0] + dStartPt[0] * Math.Cos(x1),
                                                                  lineCoords[1] + dStartPt[0] * Math.Sin(x1),
                                                                  dStartPt[1]};

                            #endregion

                            InsPt = retPt;
                        }
                        catch
                        {
                        }

                        // A line is added only when a crossing was found and the corner is off the
                        // excavation level.
                        if (InsPt != null && InsPt.Length != 0 && lineCoords[2] != ExcavationLevel)
                        {
                            dEnd4[0] = InsPt[0];
                            dEnd4[1] = InsPt[1];
                            dEnd4[2] = InsPt[2];
                            GC.Collect();
                            arSlopedLines.Add(new object[] { new double[] { boundarystart[0], boundarystart[1], boundarystart[2] }
                                                              , new double[] { dEnd4[0], dEnd4[1], dEnd4[2] } });
                        }
                    }
                }
            }
        }

        #region Relationsip_Region

        /// <summary>
        /// Converts flat x,y,z triples into flat (plan distance from the first vertex, z) pairs.
        /// Each distance is measured in a straight line from vertex 0, not summed along the path;
        /// e.g. (0,0,5),(3,4,7) gives [0,5,5,7].
        /// </summary>
        private static double[] Map3DLineTo_DistanceOnXYPlaneVSZLevel_2DLine(double[] Coordinates3D)
        {
            int i;
            // n triples give 2n values; a triple starting at j maps to index j * 2 / 3, e.g. 6
            // maps to 4.
            double[] retPt = new double[((Coordinates3D.Length * 2) / 3)];
            i = 0;
            for (int j = 0; j < Coordinates3D.Length; j+=3)
            {      
                i = j * 2 / 3;
                retPt[i] = MathFunctions.GetDistTwoPts2D(
                    new double[] { Coordinates3D[0], Coordinates3D[1] }, 
                    new double[] { Coordinates3D[j], Coordinates3D[j+1],});
                retPt[i+1] = Coordinates3D[j + 2];
            }
            return retPt;
        }
        #endregion

        /// <summary>
        /// When the vertices are not counter-clockwise, PolySource is replaced through the ref
        /// parameter with Reverse2DPolyline's result, so callers must use the updated reference.
        /// Coordinates are read only when GetAcadStatus returns true.
        /// </summary>
        public static void PolyLineToCounterClockWise(ref Autodesk.AutoCAD.Interop.Common.AcadLWPolyline PolySource)
        {

            try
            {
                double[] polycoords = null;
                if (GetAcadStatus())
                    polycoords = (double[])PolySource.Coordinates;

                if (!MathFunctions.Is2DPolygoninCCW(polycoords))
                {
                    PolySource = Reverse2DPolyline(PolySource);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Lets the user pick entities interactively in the given selection mode, filtered by
        /// paired code and value arrays; e.g. FilterType {0} with FilterData {Line} keeps only
        /// lines, the same pairing GetCutFillArea uses. The result replaces SelSet through ref.
        /// </summary>
        public static void SelectEntitiesOnScreen_MultipleFilter(ref AcadSelectionSet SelSet, string SelectionSetName, short[] FilterType, Object[] FilterData, Autodesk.AutoCAD.Interop.Common.AcSelect AcadSelectionType)
        {
            object typeArray;
            object valArray;
            try
            {
                // The top view is set before selecting, so picks are made in plan.
                Top_View();
                SelSet = CreateSelectionSet(SelectionSetName);
                typeArray = null;
                valArray = null;

                typeArray = FilterType;
                valArray = FilterData;

                // Missing.Value omits the two point arguments, which the interactive modes do not
                // need.
                SelSet.Select(AcadSelectionType, Missing.Value, Missing.Value, typeArray, valArray);

                objACAD.Update();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Takes the selection boundary from an entity. Lightweight and 3D polylines are flattened
        /// to z = 0 triples and used as the polygon for crossing-polygon and window-polygon modes.
        /// Window mode falls back to the interactive overload, and the remaining modes leave SelSet
        /// unchanged.
        /// </summary>
        public static void SelectEntitiesOnScreen_MultipleFilter(ref AcadSelectionSet SelSet, string SelectionSetName, AcadEntity objEntity, short[] FilterType, Object[] FilterData, Autodesk.AutoCAD.Interop.Common.AcSelect AcadSelectionType)
        {
            object minObjPt;
            object maxObjPt;
            double[] Boundaryarr;
            double[] Boundaryarrtemp;
            Autodesk.AutoCAD.Interop.Common.AcadLWPolyline objEntity1;
            int i;
            int intTemp;
            try
            {
                objEntity.GetBoundingBox(out minObjPt, out maxObjPt);
                Boundaryarr = null;
                Boundaryarrtemp = null;

                if (objEntity.ObjectName == "AcDbPolyline")
                {
                    objEntity1 = (Autodesk.AutoCAD.Interop.Common.AcadLWPolyline)objEntity;
                    Boundaryarrtemp = (double[])objEntity1.Coordinates;
                    // n 2D points become n triples; e.g. [1,2,3,4] becomes [1,2,0,3,4,0].
                    Boundaryarr = new double[3 * Boundaryarrtemp.Length / 2];
                    intTemp = 0;
                    for (i = 0; i < Boundaryarrtemp.Length; i += 2)
                    {
                        Boundaryarr[intTemp] = Boundaryarrtemp[i];
                        Boundaryarr[intTemp + 1] = Boundaryarrtemp[i + 1];
                        Boundaryarr[intTemp + 2] = 0;
                        intTemp += 3;
                    }
                }
                else if (objEntity.ObjectName == "AcDb3dPolyline")
                {
                    Acad3DPolyline objA3dPoly = (Acad3DPolyline)objEntity;
                    Boundaryarr = (double[])objA3dPoly.Coordinates;
                    for (i = 0; i < Boundaryarr.Length; i += 3)
                    {
                        // Flattened to z = 0 so the polygon lies in plan, as in the lightweight
                        // case.
                        Boundaryarr[i + 2] = 0;
                    }
                }
                Top_View();

                switch (AcadSelectionType)
                {
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetAll:
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetFence:
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetCrossingPolygon:
                        // A crossing polygon selects entities inside or crossing the boundary,
                        // while the window polygon below selects only entities fully inside it.
                        SelSet = CreateSelectionSet(SelectionSetName);
                        SelSet.SelectByPolygon(AcadSelectionType
                            , Boundaryarr, FilterType, FilterData);
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetCrossing:
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetLast:
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetPrevious:
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetWindow:
                        SelectEntitiesOnScreen_MultipleFilter(ref SelSet, SelectionSetName, FilterType, FilterData, AcadSelectionType);
                        break;
                    case Autodesk.AutoCAD.Interop.Common.AcSelect.acSelectionSetWindowPolygon:
                        SelSet = CreateSelectionSet(SelectionSetName);
                        // minObjPt is reused only as an object holder for the boundary array.
                        minObjPt = Boundaryarr;
                        SelSet.SelectByPolygon(AcadSelectionType, minObjPt, FilterType, FilterData);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Splits the two polylines into lines, builds the closed regions between them, and sums
        /// the areas of regions picked by fences just above and just below Fline into CutArea and
        /// FillArea. Exceptions are swallowed, so the areas hold whatever was summed before a
        /// failure. cnt is reused as a counter and returns three times Fline's vertex count, e.g.
        /// 12 for 4 vertices.
        /// </summary>
        public static void GetCutFillArea(ref int cnt, AcadLWPolyline Gline, AcadLWPolyline Fline, ref double CutArea, ref double FillArea)
        {
            AcadLine[] objColl;
            AcadEntity[] interObjColl;
            AcadEntity[] newInterColl;
            AcadEntity[] newColl;

            try
            {
                // Reset first so the totals never build on values passed in.
                CutArea = 0;
                FillArea = 0;
                objColl = null;
                interObjColl = null;
                newInterColl = null;
                newColl = null;

                double[] arrPtCoordinates;

                arrPtCoordinates = new double[2];
                // Putting Fline on Gline's elevation keeps both polylines in one plane, as
                // IntersectWith and AddRegion need.
                Fline.Elevation = Gline.Elevation;
                double[] dGlinePts;
                double[] dFlinePts;
                Hashtable htObjColl;
                double[] InsPt;
                Autodesk.AutoCAD.Interop.Common.AcadLine objLine;
                object[] arrayObj;
                object objRegions = null;
                int i;

                dGlinePts = (double[])Gline.Coordinates;
                dFlinePts = (double[])Fline.Coordinates;
                htObjColl = new Hashtable();
                // Crossings are taken before exploding, as flat x,y,z triples.
                InsPt = (double[])Gline.IntersectWith(Fline, AcExtendOption.acExtendNone);
                arrayObj = (object[])Gline.Explode();
                foreach (object item in arrayObj)
                {
                    objLine = (AcadLine)item;
                    // The hashtable collects every segment of both polylines by handle; it is
                    // handed to BreakIntersectingLines and later becomes the input for AddRegion.
                    htObjColl.Add(objLine.Handle, objLine);
                    objLine.color = ACAD_COLOR.acCyan;
                }
                arrayObj = (object[])Fline.Explode();
                foreach (object item in arrayObj)
                {
                    objLine = (AcadLine)item;
                    htObjColl.Add(objLine.Handle, objLine);
                    objLine.color = ACAD_COLOR.acCyan;
                }

                short[] dtype1 = new short[] { 0 };
                object[] dParam1 = new object[] { "Line" };
                object type1 = dtype1;
                object objVal1 = dParam1;
                int cnt1 = 0;
                double[] dlast = new double[3];
                double[] dLL = new double[12];

                int intCnt;
                int intCnt2;
                try
                {
                    #region Break Objects into New Objects
                    if (InsPt != null)
                    {
                        try
                        {
                            // More than three values means at least two crossing points. When both
                            // polylines start at the same y, the offset 3 passed on skips the
                            // first crossing triple.
                            if (InsPt.Length > 3)
                            {
                                intCnt = 0;
                                intCnt2 = 0;
                                if (dGlinePts[1] == dFlinePts[1])
                                {
                                    intCnt += 3; intCnt2 += 2;
                                }
                                BreakIntersectingLines(htObjColl, intCnt, InsPt, type1, objVal1);
                            }
                        }
                        catch { ;}

                    }

                    objACAD.Update();

                    // The hashtable's lines are copied into an array for AddRegion, which builds
                    // regions from closed loops. If AddRegion fails, objRegions stays null and no
                    // region can be picked.
                    objColl = new AcadLine[htObjColl.Count];
                    intCnt = 0;
                    foreach (DictionaryEntry item in htObjColl)
                    {
                        objColl[intCnt++] = (AcadLine)item.Value;
                    }
                    try
                    {
                        objRegions = objACAD.ActiveDocument.ModelSpace.AddRegion(objColl);
                    }
                    catch
                    {
                    }

                    #endregion
                    #region Cut
                    AcadSelectionSet Sset1 = null;
                    Sset1 = CreateSelectionSet("SsetCutName");

                    AcadSelectionSet Sset2 = null;

                    Sset2 = CreateSelectionSet("SsetFillName");

                    type1 = new short[] { 0 };
                    objVal1 = new object[] { "Region" };


                    dFlinePts = (double[])Fline.Coordinates;
                    // Fence points are Fline's vertices as triples at Fline's elevation, shifted
                    // 0.0001 up in y so the fence runs through regions lying just above Fline.
                    double[] InsPt1 = new double[dFlinePts.Length * 3 / 2];
                    cnt = 0;
                    for (i = 0; i < dFlinePts.Length; i += 2)
                    {
                        InsPt1[cnt++] = dFlinePts[i];
                        InsPt1[cnt++] = dFlinePts[i + 1] + 0.0001;
                        InsPt1[cnt++] = Fline.Elevation;
                    }

                    double[] dMinPt1 = null;
                    double[] dMaxPt1 = null;
                    object dMinPt2 = null;
                    object dMaxPt2 = null;
                    // A temporary 3D polyline provides the fence's bounding box and is deleted at
                    // once.
                    Acad3DPolyline objFencePoly = objACAD.ActiveDocument.ModelSpace.Add3DPoly(InsPt1);
                    objFencePoly.GetBoundingBox(out dMinPt2, out dMaxPt2);
                    objFencePoly.Delete();
                    dMinPt1 = (double[])dMinPt2;
                    dMaxPt1 = (double[])dMaxPt2;
                    // The window is widened by 1 in y and zoomed to, so the fence lies on screen
                    // for the graphical fence selection.
                    dMinPt1[1] = dMinPt1[1] - 1;
                    dMaxPt1[1] = dMaxPt1[1] + 1;
                    objACAD.ZoomWindow(dMinPt1, dMaxPt1);
                    // Only Region entities are picked, and each one appears once in the set, so
                    // its area is added once.
                    Sset1.SelectByPolygon(AcSelect.acSelectionSetFence, InsPt1, type1, objVal1);
                    foreach (AcadRegion item in Sset1)
                    {
                        CutArea += item.Area;
                    }
                    cnt = 0;
                    for (i = 0; i < dFlinePts.Length; i += 2)
                    {
                        InsPt1[cnt++] = dFlinePts[i];
                        // The same points shifted 0.0001 down pick the regions lying below Fline
                        // for FillArea.
                        InsPt1[cnt++] = dFlinePts[i + 1] - 0.0001;
                        InsPt1[cnt++] = Fline.Elevation;
                    }
                    objACAD.Update();
                    Sset2.SelectByPolygon(AcSelect.acSelectionSetFence, InsPt1, type1, objVal1);
                    foreach (AcadRegion item in Sset2)
                    {
                        FillArea += item.Area;
                    }
                    // On success, the selection sets, regions, split lines and both source
                    // polylines are removed, so the drawing keeps none of the objects used here.
                    Sset1.Delete();
                    Sset2.Delete();
                    if (objRegions != null)
                    {
                        foreach (object item in (object[])objRegions)
                        {
                            ((AcadRegion)item).Delete();
                        }
                    }

                    #endregion
                    foreach (AcadLine item in objColl)
                    {
                        item.Delete();
                    }
                    htObjColl.Clear();
                    Gline.Delete();
                    Fline.Delete();
                }
                catch
                {
                    ;
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
    }
}
