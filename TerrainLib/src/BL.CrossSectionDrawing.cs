using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using AEC.DelaunayTriangulator;
using System.ComponentModel;  // Needed for BackgroundWorker
using System.Collections;

namespace TerrainLib
{
    public static partial class BL
    {
        #region DrawProfile_Mod Function
        // Uses the cached terrain triangles in TriangleList.
        // Returns the profile polyline and the first interpolated level, so that it can be used later for distance and level calculations
        private static object[] DrawProfile_Mod(AcadLWPolyline poly, double Interval, MathFunctions.PointsMode PMode, double StartingChainage, double Direction, double VerticalFactor, double ScaleFactor, double[] ProfileDrawPoint, string CoordinatesFilePath, ref AcadBlock ObjBlk, BackgroundWorker BgW, string ProfileLabel)
        {
            double[] PolyCoords;
            double[] PtOnTriangle = new double[3];
            object[] res = new object[4];

            double loc_X = 0;
            double loc_Y = 0;
            double loc_Z = 0;
            double y2 = 0;
            double min = double.MaxValue;
            double max = double.MinValue;
            double fhi = 1;
            List<double> pPts = new List<double>();
            List<double> PointDist = new List<double>();
            List<double> PointLvl = new List<double>();
            List<double> ProfilePts = new List<double>();
            List<double> PBulge = new List<double>();
            bool firstpoint = false;

            PolyCoords = (double[])poly.Coordinates;

            // A polyline with N vertices has N*2 coordinates and N-1 segments, so this collects
            // one bulge per segment. For 4 vertices: (8-2)/2 = 3 bulges.
            for (int i = 0; i < ((PolyCoords.Length - 2) / 2); i++)
            {
                PBulge.Add(poly.GetBulge(i));
            }

            // Item 0 of the result is a flat X,Y list and item 1 holds one distance along the
            // polyline per point, so point i sits at pPts[2i], pPts[2i+1].
            List<object> retLWCoords = LWPolylineSegmentation(PolyCoords, PBulge.ToArray(), Math.Abs(Interval), PMode);

            if (BgW.WorkerReportsProgress) BgW.ReportProgress(10, "Generating profile.");

            // Segmented points and their distances along the polyline
            pPts = (List<double>)retLWCoords[0];
            PointDist = (List<double>)retLWCoords[1];

            // Numbering of the written rows starts at 1 and goes up by one for every row written.
            int printcounter = 1;

            for (int i = 0; i < PointDist.Count; i++)
            {
                // Z starts at 0. GetPlaneInnerPoint fills in the terrain level through the ref
                // array when the point lies on a triangle.
                double[] QPt = new double[3] { pPts[i * 2], pPts[(i * 2) + 1], 0 };
                PtOnTriangle = QPt;

                if (MathFunctions.GetPlaneInnerPoint(ref PtOnTriangle, TriangleList, ScanRadius))
                {
                    // Capturing first point in profile
                    if (i == 0) loc_Z = PtOnTriangle[2];

                    // Finding min and max z-levels scanned along section
                    if (PtOnTriangle[2] < min) min = PtOnTriangle[2];
                    if (PtOnTriangle[2] > max) max = PtOnTriangle[2];

                    // Storing locations for polylines
                    ProfilePts.Add(ProfileDrawPoint[0] + (PointDist[i] * ScaleFactor));
                    // Profile heights are relative to loc_Z, the first level found, so the first
                    // found point sits at ProfileDrawPoint[1]. A point 2 m higher with
                    // VerticalFactor 10 and ScaleFactor 0.5 is drawn 10 units above it.
                    ProfilePts.Add(ProfileDrawPoint[1] + ((PtOnTriangle[2] - loc_Z) * VerticalFactor * ScaleFactor));

                    // Storing data to file
                    PointLvl.Add(PtOnTriangle[2]);
                    // Rows are written straight away only after some earlier point has found a
                    // level. Until then they wait so they can be given that first level.
                    if (firstpoint)
                    {
                        WriteFile(CoordinatesFilePath, printcounter + "," + PtOnTriangle[1].ToString("#0.000") + "," + PtOnTriangle[0].ToString("#0.000") + "," + PtOnTriangle[2].ToString("#0.000") + ","
                        + (StartingChainage + (Direction * PointDist[i])).ToString("#0.000"));
                        printcounter += 1;
                    }
                    else
                    {
                        // First level found: the earlier points take this level
                        loc_Z = PtOnTriangle[2];
                        // The real level replaces the level-0 placeholders in min and loc_Z.
                        // Without this, min would hold 0 from the points that missed the terrain.
                        min = PtOnTriangle[2];
                        // PointLvl already holds the current point at this stage, so this loop
                        // also writes the current point's row, with its level taken from
                        // PtOnTriangle.
                        for (int k = 0; k < PointLvl.Count; k++)
                        {
                            // The reference is now this level, so each earlier point gets height
                            // offset zero and is drawn flat at the first found level.
                            ProfilePts[2 * k + 1] = ProfileDrawPoint[1] + ((PtOnTriangle[2] - loc_Z) * VerticalFactor * ScaleFactor);
                            PointLvl[k] = PtOnTriangle[2];
                            // The coordinates file gets Y before X, so each row reads number, Y,
                            // X, level, chainage.
                            WriteFile(CoordinatesFilePath, printcounter + "," + pPts[(2 * k) + 1].ToString("#0.000") + "," + pPts[(2 * k)].ToString("#0.000") + "," + PointLvl[k].ToString("#0.000") + ","
                            + (StartingChainage + (Direction * PointDist[k])).ToString("#0.000"));
                            printcounter += 1;
                        }
                    }
                    firstpoint = true;
                }
                else
                {
                    // A point off the terrain carries the last known level forward so the profile
                    // line stays continuous. Before any level is found, this value stays 0.
                    if (PointLvl.Count != 0) PtOnTriangle[2] = PointLvl[PointLvl.Count - 1];
                    if (i == 0) loc_Z = PtOnTriangle[2];
                    ProfilePts.Add(ProfileDrawPoint[0] + (PointDist[i] * ScaleFactor));
                    ProfilePts.Add(ProfileDrawPoint[1] + ((PtOnTriangle[2] - loc_Z) * VerticalFactor * ScaleFactor));
                    PointLvl.Add(PtOnTriangle[2]);
                    if (firstpoint)
                    {
                        // The level column gets the level carried forward that is drawn on the profile.
                        WriteFile(CoordinatesFilePath, printcounter + "," + PtOnTriangle[1].ToString("#0.000") + "," + PtOnTriangle[0].ToString("#0.000") + "," + PtOnTriangle[2].ToString("#0.000") + ","
                        + (StartingChainage + (Direction * PointDist[i])).ToString("#0.000"));
                        printcounter += 1;
                    }
                }
                // Levels take the 10–50 % part of the progress bar. Integer division keeps the
                // step whole: i = 5 of 20 gives 10 + 200/20 = 20.
                if (BgW.WorkerReportsProgress) BgW.ReportProgress(10 + (int)(40 * i / PointDist.Count), "Calculating ground levels.");
            } // Main Loop

            // No point hit the terrain, so no rows have been written yet. The path X/Y values are
            // written with level 0, and min and max are reset so the grid starts at level 0.
            if (!firstpoint)
            {
                for (int i = 0; i < PointLvl.Count; i++)
                {
                    WriteFile(CoordinatesFilePath, printcounter + "," + pPts[(2 * i) + 1].ToString("#0.000") + "," + pPts[(2 * i)].ToString("#0.000") + "," + PointLvl[i].ToString("#0.000") + ","
                        + (StartingChainage + (Direction * PointDist[i])).ToString("#0.000"));
                    printcounter += 1;
                }
                min = 0; max = 0;
            }
            

            if (GetAcadStatus()) { }

            // The profile is built inside ObjBlk, and its bounding box below sets the grid
            // extents.
            var p = (AcadLWPolyline)ObjBlk.AddLightWeightPolyline((object)ProfilePts.ToArray());
            p.color = ACAD_COLOR.acYellow;

            object bxpointmin = null;
            object bxpointmax = null;
            // Get bounding box
            p.GetBoundingBox(out bxpointmin, out bxpointmax);

            // Due to change in value type we need to cast bounding points
            // both the points are coordinates pair
            double[] p1 = (double[])bxpointmin;
            double[] p2 = (double[])bxpointmax;

            // below line calculates no of valid rows for the profile grid
            fhi = ((p2[1] - p1[1]) / (VerticalFactor * ScaleFactor) - ((p2[1] - p1[1]) / (VerticalFactor * ScaleFactor)) % RowSpan + RowSpan) / RowSpan + 1;
            // x values for drawing horizontal and vertical lines
            double n = PointDist.Count + 2;
            // fractional part of varible min
            double minfrac = min - Math.Floor(min);
            min = min - minfrac; // truncated value of min         
            minfrac = minfrac * VerticalFactor * ScaleFactor; // factor in terms of Z coordinate in section view
                                                              // adjusting profile grid to start on nearest integers of levels
            p1[1] = p1[1] - minfrac;
            // p2 is only used for one time calculation for drawing horizontal and vertical lines
            p2[1] = p1[1] + (int)fhi * (RowSpan * VerticalFactor * ScaleFactor);
            int a1;
            double[] TableP1 = new double[3] { 0, 0, 0 };
            double[] TableP2 = new double[3] { 0, 0, 0 };

            double[] P3 = new double[3] { 0, 0, 0 };

            // Distances at the regular interval, used to select the vertical grid lines
            retLWCoords.Clear();
            // The profile was split with PMode, which may add extra points. This second split in
            // Interval mode gives the regular distances that decide where vertical grid lines go.
            retLWCoords = LWPolylineSegmentation(PolyCoords, PBulge.ToArray(), Math.Abs(Interval), MathFunctions.PointsMode.Interval);
            List<double> IntervalDist = new List<double>();
            IntervalDist = (List<double>)retLWCoords[1];
            n = IntervalDist.Count + 2;

            // Drawing Horizontal lines
            for (int i = 0; i <= fhi; i++)
            {
                TableP1[0] = p1[0];
                TableP1[1] = p1[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                TableP1[2] = p1[2];
                TableP2[0] = p2[0];
                TableP2[1] = p1[1] + i * (RowSpan * VerticalFactor * ScaleFactor);
                TableP2[2] = p1[2];

                P3[0] = TableP1[0];
                // Only X is read from P3 later; its Y is set again before use.
                P3[1] = TableP1[1] - RowSpan * VerticalFactor * ScaleFactor - 10.00;
                P3[2] = TableP1[2];

                if (GetAcadStatus())
                {
                    ((AcadLine)ObjBlk.AddLine(TableP1, TableP2)).color = ACAD_COLOR.acBlue;
                    // Profile label above the top grid line
                    if (i == fhi && ProfileLabel.Length > 0)
                    {
                        AcadText t1 = null;
                        t1 = ObjBlk.AddText(ProfileLabel, new double[3] { (TableP1[0] + TableP2[0]) * 0.5, (TableP1[1] + TableP2[1]) * 0.5, 0.0 }, 2 * TextHeight);
                        t1.color = ACAD_COLOR.acRed;
                        t1.Alignment = AcAlignment.acAlignmentBottomCenter;
                        t1.TextAlignmentPoint = new double[3] { (TableP1[0] + TableP2[0]) * 0.5, (TableP1[1] + TableP2[1]) * 0.5, 0.0 };
                    }
                }

                // Level values on the left side
                AcadText lvlText = ObjBlk.AddText(Math.Round(min + MathFunctions.GetDistTwoPts2D(p1, TableP1) / (VerticalFactor * ScaleFactor), 2).ToString(),
                    new double[3] { TableP1[0] - 0.1, TableP1[1], 0.0 }, TextHeight);
                lvlText.Rotate(new double[3] { TableP1[0] - 0.1, TableP1[1], 0.0 }, 0);
                lvlText.Alignment = AcAlignment.acAlignmentRight;
                lvlText.TextAlignmentPoint = new double[3] { TableP1[0] - 0.1, TableP1[1], 0.0 };
                // Level values on the right side
                lvlText = ObjBlk.AddText(Math.Round(min + MathFunctions.GetDistTwoPts2D(p1, TableP1) / (VerticalFactor * ScaleFactor), 2).ToString(),
                    new double[3] { TableP2[0] + 0.1, TableP2[1], 0.0 }, TextHeight);
                lvlText.Rotate(new double[3] { TableP2[0] + 0.1, TableP2[1], 0.0 }, 0);

                // fhi is a double here, so i / fhi is not integer division. The horizontal lines
                // take the 50–70 % part of the progress bar.
                if (BgW.WorkerReportsProgress) BgW.ReportProgress(50 + (int)(20 * i / fhi), "Generating profile.");
            } // Ending Horizontal for loop


            P3[0] = p1[0] - (5 * TextHeight);
            P3[2] = 0;

            // looking longest string in Chainage values row to update another ChainageLabel Value
            a1 = 0;
            // The label offset below the grid grows with the digit count of the last distance and
            // of max. Each count under 8 counts as 10 text heights.
            if (((int)PointDist[PointDist.Count - 1]).ToString().Length > 7)
            {
                a1 = (((int)PointDist[PointDist.Count - 1]).ToString().Length) + 3;
            }
            else
                a1 = 10;
            // Looking in maximum leveled chainages if string length exceeds default long string size
            if (((int)max).ToString().Length > 7)
            {
                a1 = a1 + (((int)max).ToString().Length) + 3;
            }
            else
                a1 = a1 + 10;

            //Updating location for cahainage label
            P3[1] = p1[1] - (a1 * TextHeight);

            // Table Chainage Label
            if (GetAcadStatus())
            {
                AcadText plchainage = ObjBlk.AddText("Chainage", P3, TextHeight);
                plchainage.Rotate(P3, DegreeToRadian(90));
                // looking in minimum leveled chainages string for string length, 
                // incase if it is more than default long string 7
                a1 = 0;
                if (((int)max).ToString().Length > 7)
                {
                    a1 = (((int)max).ToString().Length) + 3;
                }
                else
                    a1 = 10;

                // Updating location for level label
                P3[1] = p1[1] - (a1 * TextHeight);
                AcadText plchainage1 = ObjBlk.AddText("Level", P3, TextHeight);
                plchainage1.Rotate(P3, DegreeToRadian(90));

            }

            // Drawing Vertical Lines
            for (int i = 0; i < PointDist.Count; i++)
            {
                // Only distances at the regular interval get a grid line
                if (!IntervalDist.Contains(PointDist[i]))
                {
                    continue;
                }
                // Length of chainage string varies for every vertical drawline, need to keep track of shortest chainage label to fixxy other smaller strings
                // looking in chainages string for string length, incase if it has large chaniage value then it is more than default long string 7
                a1 = 0;
                if (((int)PointDist[PointDist.Count - 1]).ToString().Length > 7)
                {
                    a1 = (((int)PointDist[PointDist.Count - 1]).ToString().Length) + 3;
                }
                else
                    a1 = 10;
                // Looking in maximum leveled chainages if string length exceeds default long string size
                if (((int)max).ToString().Length > 7)
                {
                    a1 = a1 + (((int)max).ToString().Length) + 3;
                }
                else
                    a1 = a1 + 10;

                P3[1] = p1[1] - a1 * TextHeight;


                TableP1[0] = p1[0] + PointDist[i] * ScaleFactor;
                TableP1[1] = p1[1];
                TableP1[2] = p1[2];
                // short hierting
                TableP2[0] = p1[0] + PointDist[i] * ScaleFactor;
                // With a single row, the vertical lines get one more RowSpan of height. fhi is
                // then set to 2 so only the first line gets the extra height, while later lines
                // stop at p2[1].
                if (fhi == 1)
                {
                    TableP2[1] = p2[1] + RowSpan * VerticalFactor * ScaleFactor;
                    // fhi is made free for other use, as its purpose is done.
                    // this would work only when folder no of rows is one on the sections grid
                    fhi = 2;
                }
                else
                    TableP2[1] = p2[1];
                TableP2[2] = p1[2];
                P3[0] = TableP1[0];
                P3[2] = TableP1[2];
                if (GetAcadStatus())
                {
                    ((AcadLine)ObjBlk.AddLine(TableP1, TableP2)).color = ACAD_COLOR.acBlue;

                    // Chainage or distance values
                    AcadText pl1 = ObjBlk.AddText((StartingChainage + Direction * PointDist[i]).ToString("#0.000"), P3, TextHeight);
                    pl1.Rotate(P3, DegreeToRadian(90));
                    pl1.Alignment = AcAlignment.acAlignmentTopLeft;
                    pl1.TextAlignmentPoint = P3;

                    // looking in minimum leveled chainages string for string length, 
                    // incase if it is more than default long string 7
                    a1 = 0;
                    if (((int)max).ToString().Length > 7)
                    {
                        a1 = (((int)max).ToString().Length) + 3;
                    }
                    else
                        a1 = 10;

                    // Updating location for level label
                    P3[1] = p1[1] - (a1 * TextHeight);

                    // Adding level label
                    try
                    {
                        AcadText pl2 = ObjBlk.AddText(Convert.ToDouble(PointLvl[i]).ToString("#0.000"), P3, TextHeight);
                        pl2.Rotate(P3, DegreeToRadian(90));
                        pl2.Alignment = AcAlignment.acAlignmentTopLeft;
                        pl2.TextAlignmentPoint = P3;
                    }
                    catch { }
                }

                if (BgW.WorkerReportsProgress) BgW.ReportProgress(70 + (int)(20 * i / PointDist.Count), "Generating profile.");
            }


            // Returns
            res[0] = p;
            // The caller takes the first level stored. It would fail with an empty PointLvl, so
            // the split must always give at least one point.
            res[1] = PointLvl[0];

            // End of profile
            if (BgW.WorkerReportsProgress) BgW.ReportProgress(90, "Generating profile.");

            return res;
        }
        #endregion

        // To ascertain which points are internal to a polyline
        public static List<Point> RemovePointsOnSelectedArea(ref List<Point> SourcePoints, List<Triangle> PolyTriangles, bool RemoveInternalPoints)
        {
            List<Point> ReturnList = new List<Point>();
            List<Point> SelectedPoints = new List<Point>();
            double[] A = new double[3];
            // A point inside several triangles is added to SelectedPoints once for each triangle.
            foreach (Point p in SourcePoints)
            {
                A = new double[3] { p.X, p.Y, p.Z };
                foreach (Triangle t in PolyTriangles)
                {
                    double[] TV1 = new double[3] { t.Vertex1.X, t.Vertex1.Y, t.Vertex1.Z };
                    double[] TV2 = new double[3] { t.Vertex2.X, t.Vertex2.Y, t.Vertex2.Z };
                    double[] TV3 = new double[3] { t.Vertex3.X, t.Vertex3.Y, t.Vertex3.Z };
                    if (MathFunctions.PointInsideTriangle(TV1, TV2, TV3, A))
                    {
                        SelectedPoints.Add(p);
                    }
                }

            }

            // True gives the points outside every triangle. False gives each inside point once, in
            // the order found.
            if (RemoveInternalPoints)
            {
                ReturnList.AddRange(SourcePoints.ToArray());
                foreach (Point p in SelectedPoints)
                {
                    Point EP = (Point)p;
                    // List.Remove takes out only the first match, so two equal source points lose
                    // only one copy for each time they were selected.
                    if (ReturnList.Contains(EP)) ReturnList.Remove(EP);
                }
            }
            else
            {
                foreach (Point p in SelectedPoints)
                {
                    Point EP = (Point)p;
                    if (!ReturnList.Contains(EP)) ReturnList.Add(EP);
                }
            }
            return ReturnList;
        }

        #region DrawingCrossSections
        // All references to CSObjects and MaxZLevel work with scale factor

        private static void DrawingCrossSections(BackgroundWorker bgw, double PathInterval, double CSInterval, double VerticalMagnification, double ScaleFactor, int NoofColsPerRow,
            double InterGridSpacing, string PointSavePath, double[] CSGridPoint, string GraphType,
            double SectionWidth, CrossSectionObjects[] CSObjects, ref double MaxYDiff, ref double MaxXDiff,
            double MaxZLevel, ref double HighestZLevel, ref double LowestZLevel, bool IsXAxisStartValueZero, double RoadChainageNo)
        {

            AcadAcCmColor PlotColor = GetAcadAcCmColor(227, 252, 252);
            AcadAcCmColor PlotColor1 = GetAcadAcCmColor(175, 245, 245);

            if (CSObjects.Length == 0)
                return;

            // working with factored values in terms of scale factor, here MaxXDiff and MaxYdiff refer different views
            MaxXDiff = MaxXDiff * ScaleFactor;
            MaxYDiff = MaxYDiff * VerticalMagnification * ScaleFactor;
            // for updating units values to proper values for display at the end of scale
            double halfSW = 0.5 * SectionWidth;
            double xstr = 0;
            if (!IsXAxisStartValueZero)
                xstr = -halfSW;
            string sformat = "#0.000";
            try
            {
                // Text height for chainage values long strings variation, used it in vertical magnification also
                double[] GridSpacing = new double[2];
                // The column width is enough for the datum label at TextHeight per character, plus
                // the widest section.
                GridSpacing[0] = ("Datum: " + MaxZLevel.ToString("0.00")).Length * TextHeight + MaxXDiff;

                // Looking for longest GridSpacing[1] first string, incase if it is more than than 10 strings, then go for actual string length size fot text height
                int a1 = 0;
                if (SectionWidth.ToString(sformat).Length > 10)
                {
                    a1 = SectionWidth.ToString(sformat).Length;
                }
                else
                    a1 = 10;
                // Looking for longest GridSpacing[1] second string, incase if it is more than than 10 strings, then go for actual string length size
                if (MaxZLevel.ToString(sformat).Length > 10)
                {
                    a1 = a1 + MaxZLevel.ToString(sformat).Length;
                }
                else
                    a1 = a1 + 10;
                GridSpacing[1] = a1 * TextHeight + MaxYDiff + TextHeight * 2.01;

                // wider interval between grids
                GridSpacing[0] += InterGridSpacing;
                GridSpacing[1] += InterGridSpacing;                

                double[] tempVarP = new double[3];
                double[] TempStartPoint = new double[3];
                double[] TempStartPoint1 = new double[3];
                double[] TempStartBlockPoint = new double[3];
                double[] OMLineP = new double[3];

                TempStartPoint[0] = CSGridPoint[0] + TextHeight * 5 + TextHeight;
                // Changing Grid point so that it is thought of as origin of cross section view
                TempStartPoint[1] = CSGridPoint[1] - MaxYDiff;
                // Sheet Borders calculations
                double sheetw = NoofColsPerRow * GridSpacing[0];
                // The row count is rounded up by integer division: 7 sections at 3 per row give
                // (6/3 + 1) = 3 rows.
                double sheeth = ((CSObjects.Length - 1) / NoofColsPerRow + 1) * GridSpacing[1];

                // Hashtable to store only those grids those are under consideraton by user

                Hashtable Ht1 = new Hashtable();
                double CummMaxZLev;
                double[] GLinePoint;

                // using only station length value in miniminal view
                if (GraphType == "Standard")
                {
                    if (GetAcadStatus())
                    {
                        tempVarP = new double[3];
                        string str5 = ("Standard_Grid");
                        // n1 is the number of rows that fit in MaxYDiff. n2 is SectionWidth /
                        // CSInterval rounded up, so a 25 m width at 10 m spacing gives 3 columns.
                        int n1 = (int)( MaxYDiff/ (VerticalMagnification * ScaleFactor * RowSpan));
                        // computing maximum cols to fit for graph from maximum width 
                        int n2 = (int)(SectionWidth / CSInterval);
                        if (SectionWidth % CSInterval == 0)
                            n2 = n2 + 0;
                        else
                            n2 = n2 + 1;

                        DrawGridBlock(tempVarP,str5, n1, n2, xstr, CSInterval, RowSpan, ScaleFactor, VerticalMagnification * ScaleFactor, TextHeight, PlotColor, GetAcadAcCmColor(255, 255, 255)); // create in acad
                    }
                }
                else if (GraphType == "Economical")
                {
                    // For economical graph type, cross section different levels
                    for (int o = 0; o < CSObjects.Length; o++)
                    {
                        bgw.ReportProgress(50 + 5 * o / CSObjects.Length, "Drawing Cross-Sections..");
                        // working with factored values for economical
                        LowestZLevel = CSObjects[o].LowestZLevel;
                        HighestZLevel = CSObjects[o].HighestZLevel;
                        // The grid height is the level range rounded down to a multiple of
                        // RowSpan, plus two RowSpans of headroom. A range of 7.3 with RowSpan 2
                        // gives 6 + 4 = 10.
                        CummMaxZLev = HighestZLevel - LowestZLevel - (HighestZLevel - LowestZLevel) % RowSpan + RowSpan + RowSpan;
                        // Factoring for defining no of rows to each grid
                        CummMaxZLev = CummMaxZLev * VerticalMagnification * ScaleFactor;
                        // collecting number of grids required to plot, by collecting no of rows for grids in terms of maximum and minimum level get hashed
                        // <No of rows,string Gridname>
                        if (!Ht1.Contains((int)(CummMaxZLev / (VerticalMagnification * ScaleFactor * RowSpan))))
                        {
                            if (GetAcadStatus())
                            {
                                tempVarP = new double[3];

                                string str5 = ("Grid_" + ((int)(CummMaxZLev / (VerticalMagnification * ScaleFactor * RowSpan))).ToString());

                                int n1 = (int)(CummMaxZLev / (VerticalMagnification * ScaleFactor * RowSpan));
                                // computing maximum cols to fit for graph from maximum width 
                                int n2 = (int)(SectionWidth / CSInterval);
                                if (SectionWidth % CSInterval == 0)
                                    n2 = n2 + 0;
                                else
                                    n2 = n2 + 1;
                                DrawGridBlock(tempVarP, str5, n1, n2, xstr, CSInterval, RowSpan, ScaleFactor, VerticalMagnification * ScaleFactor, TextHeight, PlotColor1, GetAcadAcCmColor(255, 255, 255)); // create in acad
                            }
                            Ht1.Add((int)(CummMaxZLev / (VerticalMagnification * ScaleFactor * RowSpan)), "Grid_" + (int)(CummMaxZLev / (VerticalMagnification * ScaleFactor * RowSpan)));
                        }


                    }
                }
                else
                {
                    tempVarP = new double[3];
                    AcadBlock BL = null;
                    if (GetAcadStatus()) BL = CreateBlockIfNone(tempVarP, "No_Graph");
                    AcadText ptxt = null;
                    double[] iPoint = new double[3];
                    string ilabel = "";

                    iPoint[1] = tempVarP[1] - TextHeight;
                    iPoint[2] = tempVarP[2];
                    // Labels run from 0 to the rounded-up column count. That is one more label
                    // than columns, so both edges get one.
                    for (int i = 0; i <= SectionWidth / CSInterval + ((SectionWidth % CSInterval == 0) ? 0 : 1); i++)
                    {
                        iPoint[0] = tempVarP[0] + (i * CSInterval * ScaleFactor);
                        ilabel = (xstr + (i * CSInterval)).ToString(sformat);
                        if (GetAcadStatus())
                            ptxt = BL.AddText(ilabel, iPoint, TextHeight);
                        if (GetAcadStatus())
                            ptxt.TrueColor = PlotColor1;
                        if (GetAcadStatus())
                            ptxt.Rotate(iPoint, DegreeToRadian(90));
                        if (GetAcadStatus())
                            ptxt.Alignment = AcAlignment.acAlignmentRight;
                        if (GetAcadStatus())
                            ptxt.TextAlignmentPoint = iPoint;
                    }
                }

                // The header is written once before any section. Each DrawProfile_CrossSectionGrid
                // call then adds its rows to the same file.
                WriteFile(PointSavePath, "Chainage,Northing,Easting,Level,Offset");
                for (int o = 0; o < CSObjects.Length; o++)
                {
                    GLinePoint = new double[CSObjects[o].GLine3DCoords.Length];
                    CSObjects[o].GLine3DCoords.CopyTo(GLinePoint, 0);
                    // Grid block insertion point for this cross section
                    TempStartBlockPoint[0] = CSGridPoint[0] + TextHeight * 5 + TextHeight + (GridSpacing[0] * ((o) - ((o) / NoofColsPerRow) * NoofColsPerRow));        //X1
                    TempStartBlockPoint[1] = CSGridPoint[1] - MaxYDiff - (GridSpacing[1] * (int)((o) / NoofColsPerRow));

                    CummMaxZLev = CSObjects[o].LowestZLevel;

                    if (GraphType == "Standard")
                    {
                        if (GetAcadStatus())
                            objACAD.ActiveDocument.ModelSpace.InsertBlock(TempStartBlockPoint, "Standard_Grid", 1, 1, 1, 0, 0);  // Insertion of Grid in acad

                        // This lifts the start point by how far the first ground level sits above
                        // the truncated lowest level, so the section line starts at its true
                        // height within the grid.
                        TempStartBlockPoint[1] = TempStartBlockPoint[1] + (GLinePoint[2] - Math.Floor(CummMaxZLev)) * VerticalMagnification * ScaleFactor;
                        // locate startPoint in x and y axis withing main grid values
                        double[] p1 = CSObjects[o].GLine3DCoords;
                        double p2 = xstr;
                        int p3 = (int)(MaxYDiff / (VerticalMagnification * ScaleFactor * RowSpan));
                        int p4 = (int)(halfSW / PathInterval);
                        if (halfSW % PathInterval == 0)
                            p4 = p4 + 0;
                        else
                            p4 = p4 + 1;
                        DrawProfile_CrossSectionGrid( p1, p2,
                            p3,
                            p4, 1, VerticalMagnification, ScaleFactor, TempStartBlockPoint, PointSavePath, CSObjects[o].ProfileGraphLabel, CummMaxZLev, false, CSObjects[o].RoadChainageNo);
                        bgw.ReportProgress(55 + 45 * o / CSObjects.Length, "Drawing Cross-Sections..");
                    }
                    else if (GraphType == "Economical")
                    {
                        // For economical graph type, cross section different levels
                        // working with factored values for economical
                        LowestZLevel = CSObjects[o].LowestZLevel;
                        HighestZLevel = CSObjects[o].HighestZLevel;
                        double GridZLev = HighestZLevel - LowestZLevel - (HighestZLevel - LowestZLevel) % RowSpan + RowSpan + RowSpan;
                        GridZLev = GridZLev * VerticalMagnification * ScaleFactor;

                        if (GetAcadStatus())
                            objACAD.ActiveDocument.ModelSpace.InsertBlock(TempStartBlockPoint, ("Grid_" + ((int)(GridZLev / (VerticalMagnification * ScaleFactor * RowSpan))).ToString()), 1, 1, 1, 0, 0);

                        TempStartBlockPoint[1] = TempStartBlockPoint[1] + (GLinePoint[2] - Math.Floor(CummMaxZLev)) * VerticalMagnification * ScaleFactor;

                        double[] p1 = CSObjects[o].GLine3DCoords;
                        double p2 = xstr;
                        int p3 = (int)(GridZLev / (VerticalMagnification * ScaleFactor * RowSpan));
                        int p4 = (int)(halfSW / PathInterval);
                        if (halfSW % PathInterval == 0)
                            p4 = p4 + 0;
                        else
                            p4 = p4 + 1;
                        DrawProfile_CrossSectionGrid(p1, p2,
                            p3,
                            p4,1, VerticalMagnification, ScaleFactor, TempStartBlockPoint, PointSavePath, CSObjects[o].ProfileGraphLabel, CummMaxZLev, false, CSObjects[o].RoadChainageNo);
                        // Methods for cross section for economical graph
                        bgw.ReportProgress(55 + 45 * o / CSObjects.Length, "Drawing Cross-Sections...");
                    }
                    else
                    {
                        if (GetAcadStatus())
                            objACAD.ActiveDocument.ModelSpace.InsertBlock(TempStartBlockPoint, ("No_Graph"), 1, 1, 1, 0, 0);

                        TempStartBlockPoint[1] = TempStartBlockPoint[1] + (GLinePoint[2] - Math.Floor(CummMaxZLev)) * VerticalMagnification * ScaleFactor;

                        double[] p1 = CSObjects[o].GLine3DCoords;
                        double p2 = xstr;
                        int p3 = (int)(MaxYDiff / (VerticalMagnification * ScaleFactor * RowSpan));
                        int p4 = (int)(halfSW / PathInterval);

                        if (halfSW % PathInterval == 0)
                            p4 = p4 + 0;
                        else
                            p4 = p4 + 1;

                        DrawProfile_CrossSectionGrid(p1, p2,
                            p3,
                            p4, 1, VerticalMagnification, ScaleFactor, TempStartBlockPoint, PointSavePath, CSObjects[o].ProfileGraphLabel, CummMaxZLev, false, CSObjects[o].RoadChainageNo);
                        bgw.ReportProgress(55 + 45 * o / CSObjects.Length, "Drawing Cross-Sections...");
                    }
                }// For cross sections
            } // Main Try
            catch (Exception ex) { throw new Exception(ex.Message); }
        }
        #endregion        
    }
 }
