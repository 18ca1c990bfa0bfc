/*
 * Draws a terrain profile into the AutoCAD model space through COM interop and writes the profile
 * points to a comma-separated coordinates file. Both methods place each node at its distance times
 * ScaleFactor across and its level above the first node's level times VerticalFactor times
 * ScaleFactor upward, and draw the result as a red lightweight polyline. The polyline's bounding
 * box, moved down to the whole level below the lowest point, anchors a grid of RowSpan-high rows
 * with level labels and rotated chainage and level rows beneath it. DrawProfile3 puts its grid
 * into a freshly named block and inserts it, while DrawProfile_CrossSectionGrid writes labels
 * straight into model space and checks GetAcadStatus before each AutoCAD call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
namespace TerrainLib
{
    public static partial class BL
    {
        /// <summary>
        /// Coordinates3D holds x, y, z per node and needs at least three entries per entry of
        /// NodesDistances; at least one node is needed because lvl[0] is returned. Returns the
        /// polyline and the first node's level.
        /// </summary>
        private static object[] DrawProfile3(double[] Coordinates3D, double[] NodesDistances, double StartingChainage, double Direction, double VerticalFactor, double ScaleFactor, double[] ProfileDrawPoint, string CoordinatesFilePath, string ProfileLabel)
        {
            double[] Pt = new double[3];
            object[] arrsReturn = new object[2];

            AcadBlock acadBlock = null;
            AcadBlockReference acdBlockRef;
            double[] InsPt = null;
            // minDatum is the first node's level, not the lowest one, so the polyline's vertical
            // offsets can be negative; minDS and maxLvl track the true extremes for the grid and
            // label widths.
            double minDatum = 0, minDS = Double.MaxValue, maxLvl = Double.MinValue;
            string bkName = "";
            List<double> x2y2 = new List<double>();
            List<double> lvl = new List<double>();
            List<double> ScaledChainage = new List<double>();
            // The header row is written before any point row.
            WriteFile(CoordinatesFilePath, "Point,Northing,Easting,Level,Chainage");
            int cnt = 1;
            for (int i = 0; i < NodesDistances.Length; i++)
            {
                Pt = new double[] { Coordinates3D[i * 3], Coordinates3D[i * 3 + 1], Coordinates3D[i * 3 + 2] };
                if (i == 0) minDatum = Pt[2];
                if (Pt[2] < minDS) minDS = Pt[2];
                if (Pt[2] > maxLvl) maxLvl = Pt[2];
                x2y2.Add(ProfileDrawPoint[0] + NodesDistances[i] * ScaleFactor);//ProfileDrawPoint[0] = left bottom corner x
                x2y2.Add(ProfileDrawPoint[1] + (Pt[2] - minDatum) * VerticalFactor * ScaleFactor);//ProfileDrawPoint[1] = left bottom corner y
                lvl.Add(Pt[2]);
                // The Northing column receives the survey y and the Easting column the survey x.
                // The chainage is StartingChainage plus Direction times
                // the distance, so Direction -1 counts chainage down.
                WriteFile(CoordinatesFilePath, cnt.ToString() + "," + Pt[1].ToString() + "," + Pt[0].ToString() + "," + lvl[i].ToString() + "," + (StartingChainage + Direction * NodesDistances[i]).ToString("#0.000"));
                cnt++;
            }
            // The polyline's bounding box, not ProfileDrawPoint, is used from here on as the grid
            // origin, so the grid hugs the drawn line.
            AcadLWPolyline acadpoly = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(x2y2.ToArray());
            acadpoly.color = ACAD_COLOR.acRed;
            object minPoint, maxPoint;
            acadpoly.GetBoundingBox(out minPoint, out maxPoint);
            double[] bl = (double[])minPoint;
            double[] tr = (double[])maxPoint;
            // The level range (box height over VerticalFactor times ScaleFactor) is cut down to a
            // multiple of RowSpan, raised by one RowSpan, then turned into a row count plus one.
            // Example: range 7.3 with RowSpan 2 gives (7.3 - 1.3 + 2) / 2 + 1 = 5 rows.
            double noOfRows = ((((tr[1] - bl[1]) / (VerticalFactor * ScaleFactor)) - (((tr[1] - bl[1]) / (VerticalFactor * ScaleFactor)) % RowSpan)) + RowSpan) / RowSpan + 1;

            double noOfCols = NodesDistances.Length + 2;
            double floatpart = minDS - Math.Floor(minDS);
            double[] pt2d1, pt2d2;
            pt2d1 = new double[3];
            pt2d2 = new double[3];
            // minDS becomes the whole level below the lowest point, and bl[1] drops by the
            // fractional part in drawing units. Example: lowest level 101.37 drops the bottom edge
            // by 0.37 levels, so the first grid line sits at level 101.
            minDS = (minDS - floatpart);
            floatpart = floatpart * VerticalFactor * ScaleFactor;
            bl[1] = bl[1] - floatpart;
            // The top edge is recomputed from the whole row count, so the vertical node lines
            // below end on the last grid line.
            tr[1] = bl[1] + (int)noOfRows * (RowSpan * VerticalFactor * ScaleFactor);

            double[] textpoint = new double[3];
            // The loop is inclusive, so noOfRows + 1 horizontal lines are drawn, each spanning the
            // polyline's full width.
            for (int i = 0; i <= noOfRows; i++)
            {
                pt2d1[0] = bl[0];
                pt2d1[1] = bl[1] + i * (RowSpan * VerticalFactor * ScaleFactor); 
                pt2d1[2] = bl[2];
                pt2d2[0] = tr[0];
                pt2d2[1] = bl[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                pt2d2[2] = bl[2];
                textpoint[0] = pt2d1[0]; textpoint[1] = pt2d1[1] - RowSpan * VerticalFactor * ScaleFactor - 10; textpoint[2] = pt2d1[2];
                if (i == 0)
                {
                    try
                    {
                        // The block name is built from the current day, month, year, hour, minute
                        // and second without separators, followed by a random suffix so that each
                        // profile gets a block name of its own.
                        bkName = DateTime.Now.Day.ToString();
                        bkName += DateTime.Now.Month.ToString();
                        bkName += DateTime.Now.Year.ToString();
                        bkName += DateTime.Now.Hour.ToString();
                        bkName += DateTime.Now.Minute.ToString();
                        bkName += DateTime.Now.Second.ToString();
                        bkName += "_" + Guid.NewGuid().ToString("N");
                    }
                    catch
                    {
                    }
                    InsPt = new double[] { pt2d1[0], pt2d1[1], pt2d1[2] };
                    // The block is created on the first pass with its insertion point at the
                    // grid's bottom-left corner, and every later line and label is added to it.
                    acadBlock = CreateBlockIfNone(InsPt, bkName);

                }
                AcadLine line = acadBlock.AddLine(pt2d1, pt2d2);
                line.TrueColor = GetAcadAcCmColor(175, 245, 245);
                // The label converts the line's distance above bl back into level units. Example:
                // floor level 101, RowSpan 2, third line (i = 2) reads "Datum: 105.00",
                // right-aligned at the grid's left end.
                AcadText datum = acadBlock.AddText("Datum: " + Math.Round(minDS + (MathFunctions.GetDistTwoPts2D(bl, pt2d1)) / (VerticalFactor * ScaleFactor), 2).ToString("#0.00"), pt2d1, TextHeight);
                datum.Alignment = AcAlignment.acAlignmentRight;
                datum.TextAlignmentPoint = new double[] { pt2d1[0], pt2d1[1], pt2d1[2] };
            }
            textpoint[0] = bl[0] - 5 * TextHeight; textpoint[2] = 0; textpoint[1] = bl[1] - 20 * TextHeight;
            int mlCtmp = 0;
            // Label offsets are counted in text heights below the grid: ten per row when the
            // integer part has at most seven characters, otherwise its length plus three. The
            // Chainage row adds the distance width to the level width, so with short numbers it
            // sits 20 text heights down and Level sits 10 down.
            if (((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length > 7) { mlCtmp = ((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length + 3; } else mlCtmp = 10;
            if (((int)maxLvl).ToString().Length > 7) { mlCtmp += ((int)maxLvl).ToString().Length + 3; } else mlCtmp += 10;
            textpoint[1] = bl[1] - mlCtmp * TextHeight;
            AcadText row = acadBlock.AddText("Chainage", textpoint, TextHeight);
            row.Rotate(textpoint, Math.PI / 2);
            textpoint[1] = bl[1] - 10 * TextHeight;
            mlCtmp = 0;
            if (((int)maxLvl).ToString().Length > 7) { mlCtmp = ((int)maxLvl).ToString().Length + 3; } else mlCtmp = 10;
            textpoint[1] = bl[1] - mlCtmp * TextHeight;
            row = acadBlock.AddText("Level", textpoint, TextHeight);
            row.Rotate(textpoint, Math.PI / 2);
            // Each node gets a vertical grid line from the bottom edge to tr[1], a rotated
            // chainage label and a rotated level label.
            for (int i = 0; i < NodesDistances.Length; i++)
            {
                textpoint[1] = bl[1] - 20 * TextHeight;
                mlCtmp = 0;
                if (((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length > 7) { mlCtmp = ((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length + 3; } else mlCtmp = 10;
                if (((int)maxLvl).ToString().Length > 7) { mlCtmp += ((int)maxLvl).ToString().Length + 3; } else mlCtmp += 10;
                textpoint[1] = bl[1] - mlCtmp * TextHeight;
                // Node x positions are measured from bl[0] rather than ProfileDrawPoint[0], so
                // they line up with the polyline's own box.
                pt2d1[0] = bl[0] + NodesDistances[i] * ScaleFactor; pt2d1[1] = bl[1]; pt2d1[2] = bl[2];
                pt2d2[0] = bl[0] + NodesDistances[i] * ScaleFactor;

                if (noOfRows == 1)
                {
                    pt2d2[1] = tr[1] + RowSpan;
                    pt2d2[1] = tr[1] + RowSpan * VerticalFactor * ScaleFactor;
                    noOfRows = 2;
                }
                else
                {
                    pt2d2[1] = tr[1];
                }
                pt2d2[2] = bl[2];
                textpoint[0] = pt2d1[0]; textpoint[2] = pt2d1[2];
                AcadLine line = acadBlock.AddLine(pt2d1, pt2d2);
                line.TrueColor = GetAcadAcCmColor(175, 245, 245);
                // Chainage text uses the same StartingChainage plus Direction times distance
                // formula as the coordinates file, so drawing and file agree.
                AcadText chn = acadBlock.AddText((StartingChainage + Direction * NodesDistances[i]).ToString("#0.000"), textpoint, TextHeight);
                chn.Rotate(textpoint, Math.PI / 2);
                if (i == 0)
                {
                    // The title is centred at the first node's x plus half the last distance in
                    // drawing units, two text heights below the chainage row; with a first
                    // distance of zero this is the middle of the profile.
                    AcadText header = acadBlock.AddText(ProfileLabel, new double[] { (2 * textpoint[0] + NodesDistances[NodesDistances.Length - 1] * ScaleFactor) / 2, textpoint[1] - 2 * TextHeight, 0 }, TextHeight);
                    header.TrueColor= GetAcadAcCmColor(255, 0, 0);
                    header.Alignment = AcAlignment.acAlignmentBottomCenter;
                    header.TextAlignmentPoint = new double[] { (2 * textpoint[0] + NodesDistances[NodesDistances.Length - 1] * ScaleFactor) / 2, textpoint[1] - 2 * TextHeight, 0 };
                }
                mlCtmp = 0;
                if (((int)maxLvl).ToString().Length > 7) { mlCtmp = ((int)maxLvl).ToString().Length + 3; } else mlCtmp = 10;
                textpoint[1] = bl[1] - mlCtmp * TextHeight;

                // This fixed ten text heights replaces the width-based offset just computed, so
                // level values always sit 10 text heights below the grid.
                textpoint[1] = bl[1] - 10 * TextHeight;
                // A failure while adding one level label is swallowed, so the remaining nodes are
                // still labelled.
                try
                {
                    chn = acadBlock.AddText(Convert.ToDouble(lvl[i]).ToString("#0.000"), textpoint, TextHeight);
                    chn.Rotate(textpoint, Math.PI / 2);
                }
                catch
                {
                    ;
                }
            }
            // The block reference goes in at the grid's corner with unit scale and no rotation,
            // which makes the block's contents appear where they were drawn.
            if (acadBlock != null) acdBlockRef = objACAD.ActiveDocument.ModelSpace.InsertBlock(InsPt, bkName, 1, 1, 1, 0, 0);
            arrsReturn[0] = acadpoly;
            arrsReturn[1] = lvl[0];
            return arrsReturn;
        }
        /// <summary>
        /// Builds a cross-section profile with a fixed NoofRows grid height and returns the
        /// polyline, or null when AutoCAD is unavailable, together with the first point's level; at
        /// least one point is required.
        /// </summary>
        public static object[] DrawProfile_CrossSectionGrid(double[] Coordinates3D, double CSStartingChainage, int NoofRows, int NoofCols, double Direction, double VerticalFactor, double ScaleFactor, double[] ProfileDrawPoint, string CoordinatesFilePath, string ProfileLabel, double MininumZlevel, bool Override_Minlvl, double RoadChainageNo)
        {
            double[] Pt = new double[3];
            object[] arrsReturn = new object[2];
            double minDatum = 0, minLvl = double.MaxValue, maxLvl = double.MinValue;
            List<double> x2y2 = new List<double>();
            List<double> SortedNodesDistancesCoordinates = new List<double>();
            List<double> ScaledChainage = new List<double>();
            // Node distances are straight-line plan distances from the first point to each point,
            // not running totals along the section, so the points are expected to lie in order
            // along one line.
            double[] NodesDistances = new double[Coordinates3D.Length / 3];

            for (int i = 0; i < NodesDistances.Length; i++)
            {
                NodesDistances[i] = MathFunctions.GetDistTwoPts2D(new double[] { Coordinates3D[0], Coordinates3D[1], 0 }, new double[] { Coordinates3D[3 * i], Coordinates3D[3 * i + 1], 0 });
            }

            int cnt = 1;
            for (int i = 0; i < NodesDistances.Length; i++)
            {
                Pt = new double[] { Coordinates3D[i * 3], Coordinates3D[i * 3 + 1], Coordinates3D[i * 3 + 2] };
                if (i == 0) minDatum = Pt[2];
                if (Pt[2] < minLvl) minLvl = Pt[2];
                if (Pt[2] > maxLvl) maxLvl = Pt[2];
                x2y2.Add(ProfileDrawPoint[0] + NodesDistances[i] * ScaleFactor);
                x2y2.Add(ProfileDrawPoint[1] + (Pt[2] - minDatum) * VerticalFactor * ScaleFactor);
                SortedNodesDistancesCoordinates.Add(Pt[2]);
                // A point whose distance matches the previous one to six decimals still shapes the
                // polyline and keeps its level, but gets no file row, so repeated positions appear
                // once in the file. No header row is written here.
                if (i > 0) { if (Math.Round(NodesDistances[i], 6) == Math.Round(NodesDistances[i - 1], 6)) { continue; } }
                WriteFile(CoordinatesFilePath, RoadChainageNo.ToString("#00.000") + "," + Pt[1].ToString("#00.000") + "," + Pt[0].ToString("#00.000") + "," + Pt[2].ToString("#00.000") + "," + (CSStartingChainage + Direction * NodesDistances[i]).ToString("#0.000"));
                cnt++;
            }
            AcadLWPolyline acadpoly = null;
            // Each AutoCAD call is guarded separately, so if AutoCAD stops answering partway the
            // later steps are skipped rather than run.
            if (GetAcadStatus()) acadpoly = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(x2y2.ToArray());
            if (GetAcadStatus()) acadpoly.color = ACAD_COLOR.acRed;
            if (GetAcadStatus()) acadpoly.Lineweight = ACAD_LWEIGHT.acLnWt035;

            object minPoint, maxPoint;
            // Without a polyline there is no grid to draw, so only the first level is returned.
            if (acadpoly == null)
            {
                arrsReturn[1] = SortedNodesDistancesCoordinates[0];
                return arrsReturn;
            }
            acadpoly.GetBoundingBox(out minPoint, out maxPoint);
            double[] bl = (double[])minPoint;
            double[] tr = (double[])maxPoint;

            double floatpart = minLvl - Math.Floor(minLvl);
            double[] pt2d1, pt2d2;
            pt2d1 = new double[3];
            pt2d2 = new double[3];
            minLvl = (minLvl - floatpart);
            floatpart = floatpart * VerticalFactor * ScaleFactor;
            // As in DrawProfile3, the bottom edge drops by the lowest level's fractional part so
            // the first row lines up with a whole level.
            bl[1] = bl[1] - floatpart;
            tr[1] = bl[1] + NoofRows * (RowSpan * VerticalFactor * ScaleFactor);
            // The override only changes the label values; the grid geometry stays aligned to the
            // actual lowest level, so labels then read MininumZlevel plus multiples of RowSpan.
            if (Override_Minlvl) minLvl = MininumZlevel;

            double[] textpoint = new double[3];
            AcadText row = null;
            // Only level labels are drawn for each of the NoofRows + 1 rows; "Datum: " prefixes
            // the bottom one.
            for (int i = 0; i <= NoofRows; i++)
            {
                pt2d1[0] = bl[0];
                pt2d1[1] = bl[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                pt2d1[2] = bl[2];
                pt2d2[0] = tr[0];
                row = null;
                if (GetAcadStatus()) row = objACAD.ActiveDocument.ModelSpace.AddText((i == 0 ? "Datum: " : "") + Math.Round(minLvl + (MathFunctions.GetDistTwoPts2D(bl, pt2d1)) / (VerticalFactor * ScaleFactor), 2).ToString("#0.00"), pt2d1, TextHeight);
                if (GetAcadStatus()) row.Alignment = AcAlignment.acAlignmentRight;
                if (GetAcadStatus()) row.TextAlignmentPoint = new double[] { pt2d1[0], pt2d1[1], pt2d1[2] };
            }
            // The Chainage title sits one text height below the grid's left end, rotated upright
            // and right-aligned there.
            textpoint[0] = bl[0] - 5 * TextHeight; textpoint[2] = 0; textpoint[1] = bl[1] - TextHeight;
            row = null;
            if (GetAcadStatus()) row = objACAD.ActiveDocument.ModelSpace.AddText("Chainage", textpoint, TextHeight);
            if (GetAcadStatus()) row.Rotate(textpoint, Math.PI / 2);
            if (GetAcadStatus()) row.Alignment= AcAlignment.acAlignmentRight;
            if (GetAcadStatus()) row.TextAlignmentPoint = new double[] { textpoint[0], textpoint[1], textpoint[2] };
            int mlCtmp = 0;
            if (((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length > 7) { mlCtmp = ((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length + 3; } else mlCtmp = 10;
            if (((int)maxLvl).ToString().Length > 7) { mlCtmp += ((int)maxLvl).ToString().Length + 3; } else mlCtmp += 10;
            // The Level title and the per-node level values share this width-based offset,
            // normally 20 text heights below the grid.
            textpoint[1] = bl[1] - mlCtmp * TextHeight;
            if (GetAcadStatus()) objACAD.ActiveDocument.ModelSpace.AddText("Level", textpoint, TextHeight).Rotate(textpoint, Math.PI / 2);
            // Each node gets only a rotated level value at its scaled x position; the first node
            // also places the centred red title two text heights below that row.
            for (int i = 0; i < NodesDistances.Length; i++)
            {
                textpoint[1] = bl[1] - 20 * TextHeight;
                mlCtmp = 0;
                if (((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length > 7) { mlCtmp = ((int)NodesDistances[NodesDistances.Length - 1]).ToString().Length + 3; } else mlCtmp = 10;
                if (((int)maxLvl).ToString().Length > 7) { mlCtmp += ((int)maxLvl).ToString().Length + 3; } else mlCtmp += 10;
                textpoint[1] = bl[1] - mlCtmp * TextHeight;
                pt2d1[0] = bl[0] + NodesDistances[i] * ScaleFactor; pt2d1[1] = bl[1]; pt2d1[2] = bl[2];
                textpoint[0] = pt2d1[0];

                if (GetAcadStatus()) objACAD.ActiveDocument.ModelSpace.AddText(Convert.ToDouble(SortedNodesDistancesCoordinates[i]).ToString("#0.000"), textpoint, TextHeight).Rotate(textpoint, Math.PI / 2);
                if (i == 0)
                {
                    AcadText header = null;
                    if (GetAcadStatus()) header = objACAD.ActiveDocument.ModelSpace.AddText(ProfileLabel, new double[] { (2 * textpoint[0] + NodesDistances[NodesDistances.Length - 1] * ScaleFactor) / 2, textpoint[1] - 2 * TextHeight, 0 }, TextHeight);
                    if (GetAcadStatus()) header.TrueColor = GetAcadAcCmColor(255, 0, 0);
                    if (GetAcadStatus()) header.Alignment = AcAlignment.acAlignmentBottomCenter;
                    if (GetAcadStatus()) header.TextAlignmentPoint = new double[] { (2 * textpoint[0] + NodesDistances[NodesDistances.Length - 1] * ScaleFactor) / 2, textpoint[1] - 2 * TextHeight, 0 }; 
                }

            }
            arrsReturn[0] = acadpoly;
            // The first entry of the level list is the first point's level, since the list keeps
            // input order and is never sorted.
            arrsReturn[1] = SortedNodesDistancesCoordinates[0];
            return arrsReturn;
            
        }
    }
}
