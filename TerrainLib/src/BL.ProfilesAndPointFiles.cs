/*
 * Builds ground profiles from a triangulated surface and keeps survey point files, inside a
 * running AutoCAD session. DrawProfile samples a polyline at a fixed interval and reads each
 * sample's level from the shared TriangleList within ScanRadius. It then draws the profile line, a
 * level grid, and chainage and level labels into model space. The crop, delete and elevation-edit
 * routines let the user pick boundary polylines on screen and keep or change the points from the
 * shared point lists that fall inside. Each of the three point file writers deletes the target
 * file, then appends one CSV row per WriteFile call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using System.Windows.Forms;
using System.IO;
using DraveLin;
namespace TerrainLib
{
        public static partial class BL
        {
            /// <summary>
            /// Returns a two-element array: the drawn yellow profile polyline and the level of the
            /// first sample. A vertex sits at ProfileDrawPoint[0] plus chainage times ScaleFactor
            /// across. Its height is ProfileDrawPoint[1] plus the level above the datum times
            /// VerticalFactor times ScaleFactor. Interval is used as its absolute value. The method
            /// reads BL's static TriangleList, ScanRadius, RowSpan, TextHeight and objACAD.
            /// </summary>
            static object[] DrawProfile(AcadLWPolyline poly, double Interval, MathFunctions.PointsMode PMode, double StartingChainage, double Direction, double VerticalFactor, double ScaleFactor, double[] ProfileDrawPoint, string CoordinatesFilePath)
            {
                double[] PolylineCoord = null;
                double[] NextPoint2 = new double[3];
                //Getting all points on polyline based on given Interval
                object[] output = new object[2];
                double Xprev = 0, Yprev = 0, xVar = 0, Minlvl = 0;
                double initialStaion = double.MaxValue;
                List<double> dpoints = new List<double>();
                List<double> InsertPointsCoordinates = new List<double>();
                List<double> InsertPoints_chainage = new List<double>();
                List<double> PointLevels = new List<double>();
                List<double> PointsLvls = new List<double>();
                // A lightweight polyline returns its coordinates as a flat X,Y array, so 4
                // vertices give 8 values.
                PolylineCoord = (double[])poly.Coordinates;
                // (Length - 2) / 2 is the vertex count minus one, one bulge per segment between
                // consecutive vertices: 8 values give 3 bulges. PointLevels holds these bulges,
                // not levels, and passes them to PolylineSegmentation.
                for (int i = 0; i < (PolylineCoord.Length - 2) / 2; i++)
                {
                    PointLevels.Add(poly.GetBulge(i));
                }
                // The first element of the result is the flat X,Y list of sample points and the
                // second is the matching chainage list. Sample i sits at coordinates 2i and 2i+1.
                var ListofAll = MathFunctions.PolylineSegmentation(Math.Abs(Interval), poly.Elevation, PointLevels, PMode, PolylineCoord);
                InsertPointsCoordinates = (List<double>)ListofAll[0];
                InsertPoints_chainage = (List<double>)ListofAll[1];
                int k = 1;
                for (int i = 0; i < InsertPoints_chainage.Count; i++)
                {
                    NextPoint2 = new double[3];
                    NextPoint2[0] = InsertPointsCoordinates[i * 2];
                    NextPoint2[1] = InsertPointsCoordinates[i * 2 + 1];
                    // When the sample is found on the triangulated surface, GetPlaneInnerPoint
                    // fills NextPoint2[2] with the level and returns true. A fresh array is made
                    // on each pass because the call writes into it by ref.
                    if (MathFunctions.GetPlaneInnerPoint(ref NextPoint2, TriangleList, ScanRadius))
                    {
                        // Minlvl is the datum level that maps to ProfileDrawPoint[1]. It comes
                        // from the first found sample, or from a later one while it is still zero,
                        // so it is not the lowest level. Example: levels 105 then 101 put the
                        // second vertex 4 × VerticalFactor × ScaleFactor below the draw point.
                        if (i == 0 || Minlvl == 0) Minlvl = NextPoint2[2];
                        // initialStaion tracks the lowest nonzero level found and sets the base of
                        // the level grid. A sample reported at level 0 is skipped, so it does not
                        // pull the grid down.
                        if (NextPoint2[2] < initialStaion && NextPoint2[2] != 0) initialStaion = NextPoint2[2];
                        dpoints.Add(ProfileDrawPoint[0] + InsertPoints_chainage[i] * ScaleFactor);
                        dpoints.Add((ProfileDrawPoint[1] + (NextPoint2[2] - Minlvl) * VerticalFactor * ScaleFactor));
                        PointsLvls.Add(NextPoint2[2]);
                    }
                    else
                    {
                        // With no surface level, the previous vertex is repeated. After the first
                        // Add, Count - 2 points at the old X, then at the old Y, so the list ends
                        // X, Y, X, Y and keeps one vertex per sample.
                        dpoints.Add(dpoints[dpoints.Count - 2]);
                        dpoints.Add(dpoints[dpoints.Count - 2]);
                        // The level list still gets an entry, the datum, so PointsLvls[i] keeps
                        // matching InsertPoints_chainage[i] in the label loop below.
                        PointsLvls.Add(Minlvl);
                        if (MinLevel < initialStaion) initialStaion = MinLevel;
                    }
                    k++;
                }
                // The profile is drawn first because its bounding box sets the size of the grid
                // drawn around it.
                AcadLWPolyline Profileline = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(dpoints.ToArray());
                Profileline.color = ACAD_COLOR.acYellow;
                object MinPoint, MaxPoint;
                Profileline.GetBoundingBox(out MinPoint, out MaxPoint);
                double[] MinP = (double[])MinPoint;
                double[] MaxP = (double[])MaxPoint;
                // Rounds the profile height up to whole RowSpan rows and adds one more. Example:
                // height 23 and RowSpan 10 give 23 % 10 = 3, then (23 - 3 + 10) / 10 = 3, plus 1 =
                // 4. The loop below then draws 5 horizontal lines, rows 0 to 4.
                double rowsdraw = ((MaxP[1] - MinP[1] - (MaxP[1] - MinP[1]) % RowSpan) + RowSpan) / RowSpan + 1;
                int RowNo = InsertPoints_chainage.Count + 2;
                double VerScaleDel;

                // Splits off the fraction of the lowest level so the grid's base label is a whole
                // number: 102.37 gives VerScaleDel 0.37 and initialStaion 102.
                VerScaleDel = initialStaion - Math.Floor(initialStaion);
                double[] LinePoint1 = new double[3];
                double[] LinePoint2 = new double[3];

                initialStaion -= VerScaleDel;

                // The grid's bottom line moves down by the same fraction in drawing units, so
                // drawing units and level labels stay aligned.
                MinP[1] -= VerScaleDel * VerticalFactor * ScaleFactor;
                // The grid top sits a whole number of rows above the lowered base, using the
                // integer part of rowsdraw.
                MaxP[1] = MinP[1] + (int)rowsdraw * RowSpan;
                double[] textpoints = new double[3];
                for (int i = 0; i <= rowsdraw; i++)
                {
                    //Profile rectangle
                    LinePoint1[0] = MinP[0];
                    // Row i lies i × RowSpan above the base and spans the width of the profile's
                    // bounding box.
                    LinePoint1[1] = MinP[1] + i * RowSpan;
                    LinePoint1[2] = MinP[2];
                    LinePoint2[0] = MaxP[0];
                    LinePoint2[1] = MinP[1] + i * RowSpan;
                    LinePoint2[2] = MinP[2];
                    textpoints[0] = LinePoint1[0];
                    textpoints[1] = LinePoint1[1] - RowSpan - 10;
                    textpoints[2] = LinePoint1[2];

                    AcadLine objLine = objACAD.ActiveDocument.ModelSpace.AddLine(LinePoint1, LinePoint2);
                    objLine.color = ACAD_COLOR.acBlue;

                    // The label turns drawing distance back into a level. The 2D distance from the
                    // base corner, i × RowSpan, is divided by VerticalFactor × ScaleFactor and
                    // added to the base level. Example: base 102, RowSpan 10, VerticalFactor 10
                    // and ScaleFactor 1 give 102, 103, 104, rounded to two decimals.
                    AcadText objText = objACAD.ActiveDocument.ModelSpace.AddText(Math.Round(initialStaion + MathFunctions.GetDistTwoPts2D(MinP, LinePoint1) / (VerticalFactor * ScaleFactor), 2).ToString(), LinePoint1, TextHeight);
                    objText.Rotate(LinePoint1, 0);

                }
                // The two row headings are rotated 90° and placed five text heights left of the
                // grid. Chainage sits 20 text heights below the base and Level 10, matching the
                // per-sample labels below.
                textpoints[0] = MinP[0] - 5 * TextHeight;
                textpoints[2] = 0;
                textpoints[1] = MinP[1] - 20 * TextHeight;
                AcadText obj1Text = objACAD.ActiveDocument.ModelSpace.AddText("Chainage", textpoints, TextHeight);
                obj1Text.Rotate(textpoints, Math.PI / 2);
                textpoints[1] = MinP[1] - 10 * TextHeight;
                AcadText obj2Text = objACAD.ActiveDocument.ModelSpace.AddText("Level", textpoints, TextHeight);
                obj2Text.Rotate(textpoints, Math.PI / 2);
                // Draws one vertical grid line per sample at the same X as its profile vertex,
                // with its chainage and level written vertically under the grid.
                for (int i = 0; i < InsertPoints_chainage.Count; i++)
                {
                    textpoints[1] = MinP[1] - 20 * TextHeight;
                    LinePoint1[0] = ProfileDrawPoint[0] + InsertPoints_chainage[i] * ScaleFactor;
                    LinePoint1[1] = MinP[1];
                    LinePoint1[2] = MinP[2];
                    LinePoint2[0] = ProfileDrawPoint[0] + InsertPoints_chainage[i] * ScaleFactor;
                    if (rowsdraw == 1)
                    {
                        LinePoint2[1] = MaxP[1] + RowSpan;
                        rowsdraw = 2;
                    }
                    else
                        LinePoint2[1] = MaxP[1];
                    LinePoint2[2] = MinP[2];
                    textpoints[0] = LinePoint1[0];
                    textpoints[2] = LinePoint1[2];
                    AcadLine objLine = objACAD.ActiveDocument.ModelSpace.AddLine(LinePoint1, LinePoint2);
                    objLine.color = ACAD_COLOR.acBlue;
                    // The shown chainage is StartingChainage plus Direction times the distance
                    // along the polyline, so Direction -1 counts down: start 1000 and distance 20
                    // give 980.000. The "#.000" format has no required integer digit, so 0.5
                    // prints as .500.
                    AcadText objText = objACAD.ActiveDocument.ModelSpace.AddText((StartingChainage + Direction * InsertPoints_chainage[i]).ToString("#.000"), textpoints, TextHeight);
                    objText.Rotate(textpoints, Math.PI / 2);
                    //text
                    textpoints[1] = MinP[1] - 10 * TextHeight;
                    // A failure while writing one level label is caught, so only that label is
                    // left out and the loop goes on.
                    try
                    {
                        AcadText objText1 = objACAD.ActiveDocument.ModelSpace.AddText(Convert.ToDouble(PointsLvls[i]).ToString("#.000"), textpoints, TextHeight);
                        objText1.Rotate(textpoints, Math.PI / 2);
                    }
                    catch (Exception ex) { }

                }
                output[0] = Profileline;
                // The second result is the level stored for the first sample.
                output[1] = PointsLvls[0];
                return output;

            }





            /// <summary>
            /// Adds one surface sample to a profile the caller is building and records it in a text
            /// file. Nothing changes unless the point lies on the surface. Then xVar grows by the
            /// scaled plan distance from the stored previous point. The pair (xVar, YDatum plus
            /// scaled rise above initialZ) is appended to dpoints, MinLvl is lowered if needed, the
            /// level goes into ZLevel, and one line is appended to AlinedPath. The first call
            /// measures from the Xprev and Yprev the caller passes in.
            /// </summary>
            static void GetPointLevel(double VerticalFactor, double ScaleFactor, string AlinedPath, ArrayList ZLevel, ref double MinLvl, ref double Xprev, ref double Yprev, ref double xVar, List<double> dpoints, double YDatum, double initialZ, double Chainage, ref string StrSW, double Angle, ref double[] NextPoint2)
            {

                if (MathFunctions.GetPlaneInnerPoint(ref NextPoint2, TriangleList, ScanRadius))
                {
                    xVar += Math.Sqrt(Math.Pow(Convert.ToDouble(NextPoint2[0]) - Xprev, 2) + Math.Pow(Convert.ToDouble(NextPoint2[1]) - Yprev, 2)) * ScaleFactor;
                    // The stored previous point is not the sample itself. It is shifted 0.1 units
                    // opposite to the direction Angle + π/2, and the next call measures from that
                    // shifted point.
                    Xprev = NextPoint2[0] - .1 * Math.Cos(Angle + Math.PI / 2);
                    Yprev = NextPoint2[1] - .1 * Math.Sin(Angle + Math.PI / 2);
                    dpoints.Add(xVar);
                    dpoints.Add(YDatum + (NextPoint2[2] - initialZ) * VerticalFactor * ScaleFactor);
                    if (MinLvl > NextPoint2[2]) MinLvl = NextPoint2[2];
                    // The row is Chainage,X,Y,Z,Angle, with X and Y being the shifted point. StrSW
                    // is passed by ref, so the caller also sees the row.
                    StrSW = (Chainage.ToString() + ",");
                    StrSW += (Xprev.ToString() + ",");
                    StrSW += (Yprev.ToString() + ",");
                    StrSW += (NextPoint2[2].ToString() + ",");
                    StrSW += (Angle.ToString());
                    ZLevel.Add(NextPoint2[2]);
                    WriteFile(AlinedPath, StrSW);
                }
            }

            /// <summary>
            /// The point file writers repeat their write loop only while this returns
            /// DialogResult.Retry.
            /// </summary>
            public static DialogResult ariMsgBox(String msg)
            {
                // The dialog shows Retry and Cancel buttons.
                return (DialogResult)XMessageBox.Show(msg, BL.App_Name, (DraveLin.XMessageBoxButtons)MessageBoxButtons.RetryCancel, XMessageBoxIcon.Information);
            }

            /// <summary>
            /// Writes a Northing,Easting,Elevation file from PointsList. IsDelete false keeps the
            /// points inside the picked boundary polylines; IsDelete true keeps those outside all
            /// of them. The file is written only if at least one polyline was picked; otherwise a
            /// message is shown and FileName is left untouched.
            /// </summary>
            public static void CropOrDeletePoints(bool IsDelete,string  FileName)
            {
                AcadSelectionSet SelectedObjects = CreateSelectionSet("Boundary");
                // Group code 0 filters by entity type, so the on-screen pick accepts only
                // lightweight polylines and the cast in the loop below holds.
                short[] FilterType = new short[1] { 0 };
                object[] FilterValue = new object[1] { "LWPolyline" };
                double MinCentrelineStation = Double.MaxValue;
                double MaxCentrelineStation = Double.MinValue;
                double temp_Centreline_Start_chainage = 0;
                double[] ins_Pnt = null;
                double[] MinimumpointOfCentreLine = new double[3];
                iMsgBox("Select polylines on the AutoCAD");
                SelectedObjects.SelectOnScreen(FilterType, FilterValue);
                int CountofPlines = 0;
                List<Point> cropedPointsArary = new List<Point>();
                // Delete mode starts from a copy of every point and narrows it; crop mode starts
                // empty and grows.
                if (IsDelete) cropedPointsArary.AddRange(PointsList.ToArray());
                // Both modes call the non-ref RemovePointsOnSelectedArea, which ray-casts each
                // point against the closed boundary and counts points on the boundary as inside.
                foreach (AcadLWPolyline obj in SelectedObjects)
                {
                    // In crop mode each polyline's result is appended without merging. With several
                    // boundaries, a point can appear once per boundary in the output. In delete
                    // mode each boundary removes its inside points from what is left.
                    if (IsDelete)
                        cropedPointsArary = RemovePointsOnSelectedArea(cropedPointsArary, (double[])obj.Coordinates, false, true);
                    else
                        cropedPointsArary.AddRange(RemovePointsOnSelectedArea(PointsList, (double[])obj.Coordinates, false, IsDelete).ToArray());
                }

                if (SelectedObjects.Count > 0)
                {
                    // The NEZ writer replaces any existing file of that name.
                    WritePointsFile(cropedPointsArary, FileName);
                }
                else
                {
                    iMsgBox("No polylines are selected!");
                }
            }

            /// <summary>
            /// Sets the elevations of the PointsListOrderRetained points inside each picked
            /// boundary and writes a PNEZD file. The new value is either ConstantLevel or comes
            /// from SetRandomElevationsToPointsOnSelectedArea with RangeFrom, RangeTo and
            /// LeastCount. Boundaries apply in turn, each to the previous one's output, so a point
            /// inside two boundaries ends with the second one's value. This overload never writes
            /// back to PointsListOrderRetained.
            /// </summary>
            public static void EditElevations(double RangeFrom, double RangeTo, double LeastCount, double ConstantLevel, bool IsSetToConstantLevel, bool SaveOnlyEditedPoints, string FileName)
            {
                AcadSelectionSet SelectedObjects = CreateSelectionSet("Boundary");
                {
                    short[] FilterType = new short[] { (short)AcSelect.acSelectionSetWindow };

                    object[] FilterValue = new object[] { "LWPolyline" };
                    double[] MinimmPointsofIntsesectedPoints = new double[3];
                    iMsgBox("Select polylines on the AutoCAD");
                    SelectedObjects.SelectOnScreen(FilterType, FilterValue);
                    List<Point> cropedPointsArary = new List<Point>();               
                    List<Point> AllPoints = new List<Point>();
                    List<Point> editedPointsList = new List<Point>();
                    // All edits go to this copy of the retained list.
                    AllPoints.AddRange(PointsListOrderRetained.ToArray());
                    int[] pointIDs = null;
                    List<Point> editedOnlyPoints = new List<Point>();
                    List<int> editedIDs = new List<int>();
                    foreach (AcadLWPolyline obj in SelectedObjects)
                    {
                        if (IsSetToConstantLevel)
                        {
                            // Each call returns a point list that becomes the working set for the
                            // next boundary. Through out parameters it also gives the edited
                            // points and their IDs, with pointIDs[j] belonging to
                            // cropedPointsArary[j].
                            editedPointsList.AddRange(SetConstantElevationsToPointsOnSelectedArea(AllPoints, (double[])(obj).Coordinates, false, ConstantLevel, out cropedPointsArary, out pointIDs));
                        }
                        else
                        {

                            editedPointsList.AddRange(SetRandomElevationsToPointsOnSelectedArea(AllPoints, (double[])obj.Coordinates, false, RangeFrom, RangeTo, LeastCount, out cropedPointsArary, out pointIDs));
                        }
                        // editedIDs and editedOnlyPoints are parallel lists: an ID already present
                        // has its point replaced in place, and a new one is appended to both.
                        // Example: IDs 4, 7 from the first boundary and 7, 9 from the second leave
                        // 4, 7, 9, with point 7 taken from the second.
                        for (int j = 0; j < pointIDs.Length; j++)
                        {
                            int at = editedIDs.IndexOf(pointIDs[j]);
                            if (at >= 0) editedOnlyPoints[at] = cropedPointsArary[j];
                            else
                            {
                                editedOnlyPoints.Add(cropedPointsArary[j]);
                                editedIDs.Add(pointIDs[j]);
                            }
                        }
                        // Swapping the working set here is what lets the next boundary see this
                        // boundary's edits; editedPointsList is then emptied to collect the next
                        // result.
                        AllPoints.Clear();
                        AllPoints.AddRange(editedPointsList.ToArray());
                        editedPointsList.Clear();
                    }


                    // The edited-only save gathers every boundary's output, keeping the latest
                    // edit of each point.
                    if (SelectedObjects.Count > 0)
                    {
                        //Write the edited elevations to the same file
                        if (SaveOnlyEditedPoints)
                            WritePointsFileWithPointDescriptionandPointNo(editedOnlyPoints, FileName, editedIDs.ToArray());
                        else
                        {
                            // The full save numbers points by position, 1 to N, so three points
                            // get 1, 2 and 3. The edited-only save uses the IDs returned by the
                            // edit calls.
                            pointIDs = new int[AllPoints.Count];
                            for (int i = 0; i < pointIDs.Length; i++) pointIDs[i] = i + 1;
                            WritePointsFileWithPointDescriptionandPointNo(AllPoints, FileName, pointIDs);
                        }

                    }
                    else
                    {
                        iMsgBox("No polylines are selected!");
                    }

                }
            }

            /// <summary>
            /// Edits boundary by boundary, like the overload above, but only points whose Desc is
            /// in PointsGroupDescList keep their new elevation. All other points get back the
            /// elevation they had in PointsListOrderRetained. When a boundary was picked, the
            /// result also replaces PointsListOrderRetained, so the next edit starts from it.
            /// </summary>
            public static void EditElevations(double RangeFrom, double RangeTo, double LeastCount, double ConstantLevel, bool IsSetToConstantLevel, bool SaveOnlyEditedPoints, string FileName, ArrayList PointsGroupDescList)
            {
                AcadSelectionSet SelectedObjects = CreateSelectionSet("Boundary");
                {
                    short[] FilterType = new short[] { (short)AcSelect.acSelectionSetWindow };
                    object[] FilterValue = new object[] { "LWPolyline" };
                    double[] MinimmPointsofIntsesectedPoints = new double[3];

                    iMsgBox("Select polylines on the AutoCAD");
                    SelectedObjects.SelectOnScreen(FilterType, FilterValue);
                    List<Point> cropedPointsArary = new List<Point>();
                    List<Point> AllPoints = new List<Point>();
                    List<Point> editedPointsList = new List<Point>();
                    AllPoints.AddRange(PointsListOrderRetained.ToArray());
                    int[] pointIDs = null;
                    List<Point> editedOnlyPoints = new List<Point>();
                    List<int> editedIDs = new List<int>();
                    foreach (AcadLWPolyline obj in SelectedObjects)
                    {
                        if (IsSetToConstantLevel)
                        {
                            editedPointsList.AddRange(SetConstantElevationsToPointsOnSelectedArea(AllPoints, (double[])(obj).Coordinates, false, ConstantLevel, out cropedPointsArary, out pointIDs));
                        }
                        else
                        {

                            editedPointsList.AddRange(SetRandomElevationsToPointsOnSelectedArea(AllPoints, (double[])obj.Coordinates, false, RangeFrom, RangeTo, LeastCount, out cropedPointsArary, out pointIDs));
                        }
                        for (int j = 0; j < pointIDs.Length; j++)
                        {
                            int at = editedIDs.IndexOf(pointIDs[j]);
                            if (at >= 0) editedOnlyPoints[at] = cropedPointsArary[j];
                            else { editedOnlyPoints.Add(cropedPointsArary[j]); editedIDs.Add(pointIDs[j]); }
                        }
                        AllPoints.Clear();
                        AllPoints.AddRange(editedPointsList.ToArray());
                        editedPointsList.Clear();
                    }
                    // From here the edited-only points and their IDs take over these two variables
                    // for the filtered save below.
                    cropedPointsArary = editedOnlyPoints;
                    pointIDs = editedIDs.ToArray();
                    // Positional numbers 1 to N, used for the full save.
                    int[] pointIDsCopied = new int[AllPoints.Count];
                    for (int i = 0; i < pointIDsCopied.Length; i++) pointIDsCopied[i] = i + 1;
                    List<Point> AllPointsNew = new List<Point>();
                    List<int> IDs = new List<int>();
                    for (int i = 0; i < AllPoints.Count; i++)
                    {
                        // The reset matches points by index, so AllPoints must hold the same
                        // points in the same order as PointsListOrderRetained. A point outside
                        // every listed group keeps its old Z even if a boundary changed it.
                        if (!PointsGroupDescList.Contains(AllPoints[i].Desc))
                        {
                            AllPoints[i].Z = PointsListOrderRetained[i].Z;
                        }
                        IDs.Add(pointIDsCopied[i]);
                        AllPointsNew.Add(AllPoints[i]);
                    }
                    if (SelectedObjects.Count > 0)
                    {
                        //Write the edited elevations to the same file
                        if (SaveOnlyEditedPoints)
                        {
                            List<Point> CroppedPoints = new List<Point>();
                            List<int> CroppedPointNo = new List<int>();
                            for (int i = 0; i < cropedPointsArary.Count; i++)
                            {
                                // The edited-only save drops edited points whose Desc is not in
                                // the group list, and each kept point keeps its ID from the edit.
                                if (PointsGroupDescList.Contains(cropedPointsArary[i].Desc))
                                {
                                    CroppedPoints.Add(cropedPointsArary[i]);
                                    CroppedPointNo.Add(pointIDs[i]);
                                }
                            }
                            WritePointsFileWithPointDescriptionandPointNo(CroppedPoints, FileName, CroppedPointNo.ToArray());
                        }
                        else
                            WritePointsFileWithPointDescriptionandPointNo(AllPointsNew, FileName, IDs.ToArray());
                        // This runs only when at least one boundary was picked; with none, the
                        // retained list stays as it was.
                        PointsListOrderRetained.Clear();
                        PointsListOrderRetained.AddRange(AllPointsNew.ToArray());
                    }
                    else
                    {
                        iMsgBox("No polylines are selected!");
                    }

                }
            }

            /// <summary>
            /// Writes a headerless Northing,Easting,Elevation CSV: Y first, then X, then Z, each
            /// with four decimals. So X 1234.5, Y 6789 and Z 10 give 6789.0000,1234.5000,10.0000.
            /// </summary>
            public static void WritePointsFile(List<Point> listPoints, string FilePath)
            {
                        bool Fileywrite=false;
                        do
                        {
                            try
                            {
                                Fileywrite = false;
                                FileInfo RoadLevelFile = new FileInfo(FilePath);
                                // The file is deleted first because WriteFile only appends;
                                // otherwise the rows would follow the old content. A retry also
                                // restarts here, so a partly written file is rebuilt from scratch.
                                if (RoadLevelFile.Exists)
                                    RoadLevelFile.Delete();
                                string row = "";
                                foreach(Point ptn in listPoints)
                                {
                                    row = ptn.Y.ToString("#0.0000") + "," + ptn.X.ToString("#0.0000") + "," + ptn.Z.ToString("#0.0000");
                                    // Each row opens, appends to and closes the file through
                                    // WriteFile.
                                    WriteFile(FilePath, row);
                                }

                                BL.iMsgBox(FilePath + " file created in Northing, Easting, Elevation (NEZ) format.");
                            }
                            catch (Exception)
                            {
                                // An exception in the try, such as the delete or an open inside
                                // WriteFile failing, brings up Retry or Cancel. Retry repeats the
                                // whole write; Cancel leaves the loop with whatever rows were
                                // already written.
                                if (BL.ariMsgBox(FilePath + " File already in use. close and retry") == DialogResult.Retry)
                                    Fileywrite = true;
                                else
                                    Fileywrite = false;
                            }
                        } while (Fileywrite);
            }

            /// <summary>
            /// Same delete-then-append scheme as WritePointsFile, but it writes a header row first
            /// and adds Desc, as it stands, as a fourth column.
            /// </summary>
            public static void WritePointsFileWithPointDescription(List<Point> listPoints, string FilePath)
            {
                        bool Fileywrite = false;
                        do
                        {
                            try
                            {
                                Fileywrite = false;
                                FileInfo PointsFile = new FileInfo(FilePath);
                                if (PointsFile.Exists)
                                    PointsFile.Delete();
                                string row = "Northing,Easting,Elevation,Description";
                                WriteFile(FilePath, row);
                                foreach (Point ptn in listPoints)
                                {
                                    row = ptn.Y.ToString("#0.0000") + "," + ptn.X.ToString("#0.0000") + "," + ptn.Z.ToString("#0.0000")+","+ptn.Desc;
                                    WriteFile(FilePath, row);
                                }
                               BL.iMsgBox(FilePath + " file created in Northing, Easting, Elevation, Description (NEZD) format.");
                            }
                            catch (Exception)
                            {
                                if (BL.ariMsgBox(FilePath + " File already in use. close and retry") == DialogResult.Retry)
                                    Fileywrite = true;
                                else
                                    Fileywrite = false;
                            }
                        } while (Fileywrite);
            }

            /// <summary>
            /// Writes a Point,Northing,Easting,Elevation,Description CSV with a header. PointNos
            /// drives the rows: row i pairs PointNos[i] with listPoints[i]. So listPoints needs at
            /// least as many entries as PointNos, and any extra points are not written.
            /// </summary>
            public static void WritePointsFileWithPointDescriptionandPointNo(List<Point> listPoints, string FilePath,int [] PointNos)
            {
                bool Fileywrite = false;
                do
                {
                    try
                    {
                        Fileywrite = false;
                        FileInfo PointsFile = new FileInfo(FilePath);
                        if (PointsFile.Exists)
                            PointsFile.Delete();
                        string row = "Point,Northing,Easting,Elevation,Description";
                        WriteFile(FilePath, row);
                        for (int i=0;i<PointNos.Length;i++)
                        {
                            // The point number uses the same "#0.0000" format as the coordinates,
                            // so point 7 prints as 7.0000.
                            row = PointNos[i].ToString("#0.0000") + "," + listPoints[i].Y.ToString("#0.0000") + "," + listPoints[i].X.ToString("#0.0000") + "," + listPoints[i].Z.ToString("#0.0000") + "," + listPoints[i].Desc;
                            WriteFile(FilePath, row);
                        }
                        BL.iMsgBox(FilePath + " file created in Point, Northing, Easting, Elevation, Description (PNEZD) format.");
                    }
                    catch (Exception)
                    {
                        if (BL.ariMsgBox(FilePath + " File already in use. close and retry") == DialogResult.Retry)
                            Fileywrite = true;
                        else
                            Fileywrite = false;
                    }
                } while (Fileywrite);
            }

            #region FileLibrary
            /// <summary>
            /// Appends Text and a line break to Path, creating the file if it does not exist.
            /// Opening happens before the try, so an open failure reaches the caller, and the point
            /// writers turn it into a retry prompt. A failure during the write itself is caught
            /// here, and the stream is still closed.
            /// </summary>
            public static void WriteFile(string Path, string Text)
            {
                bool written = true;
                double[] d = new double[3];
                // Create an instance of StreamWriter to Write to a file.
                StreamWriter sw = File.AppendText(Path);
                // Add some text to the file.
                try
                {
                    sw.WriteLine(Text);
                }
                catch
                {

                }
                finally
                {
                    // Close the stream.
                    sw.Close();
                }
            }

            #endregion
            #region Triangulation LIBRARY
            /// <summary>
            /// Gets closed polyline coordinates as input and returns List of triangles
            /// </summary>
            /// <param name="Coordinates"></param>
            /// <param name="is3D"></param>
            /// <returns></returns>
            public static List<Triangle> PolyLineTriangulation(double[] Coordinates, bool is3D)
            {
                    // Depth is the number of values per vertex: 2 for X,Y input, 3 for X,Y,Z.
                    int n = 0, Depth = 2;
                    // Duplicate points are removed through MathFunctions.RemovingDuplicatePoints
                    // before the vertex count is taken.
                    Coordinates = MathFunctions.RemovingDuplicatePoints(Coordinates, is3D, 2);
                    List<Triangle> ListTriangle = new List<Triangle>();
                    if (is3D)
                    {
                        n = Coordinates.Length / 3;
                        Depth = 3;
                    }
                    else
                    {
                        n = Coordinates.Length / 2;
                        Depth = 2;
                    }
                    bool invalidPline = true;
                    // Drops trailing vertices equal to the first, so a closed ring does not repeat
                    // its start. Example: (0,0),(1,0),(1,1),(0,0) has n 4; the last equals the
                    // first, so n becomes 3, then (1,1) differs and the loop ends.
                    do
                    {
                        if (Depth == 2)
                        {
                            if (Coordinates[0] == Coordinates[n * Depth - Depth] && Coordinates[1] == Coordinates[n * Depth - 1])
                            {
                                n--;
                            }
                            else
                                invalidPline = false;
                        }
                        else
                        {
                            if (Coordinates[0] == Coordinates[n * Depth - Depth] && Coordinates[1] == Coordinates[n * Depth - 2] && Coordinates[2] == Coordinates[n * Depth - 1])
                            {
                                n--;
                            }
                            else
                                invalidPline = false;
                        }
                    } while (invalidPline);
                    // Only X and Y go into the ring; any Z is dropped, so the triangles are flat.
                    GeometryUtility.CPoint2D[] pRingPolygon2D = new GeometryUtility.CPoint2D[n];
                    for (int i = 0; i < n; i++)
                    {
                        pRingPolygon2D[i] = new GeometryUtility.CPoint2D(Coordinates[i * Depth], Coordinates[i * Depth + 1]);
                    }

                    // 2. Make CPolygonShape class
                    PolygonCuttingEar.CPolygonShape shapePolygon = new PolygonCuttingEar.CPolygonShape(pRingPolygon2D);

                    // 3. Cut Ear
                    shapePolygon.CutEar();
                    if (shapePolygon == null)
                        return ListTriangle;
                    else
                    {
                        // Each polygon produced by ear cutting adds one triangle built from its
                        // first three vertices, each with Z 0 and an empty description.
                        for (int i = 0; i < shapePolygon.NumberOfPolygons; i++)
                        {
                            int iVertexCnt = shapePolygon.Polygons(i).Length;

                            System.Drawing.Point[] aryPointtemp = new System.Drawing.Point[iVertexCnt];
                            ListTriangle.Add(new Triangle(new Point(shapePolygon.Polygons(i)[0].X, shapePolygon.Polygons(i)[0].Y, 0, ""), new Point(shapePolygon.Polygons(i)[1].X, shapePolygon.Polygons(i)[1].Y, 0, ""), new Point(shapePolygon.Polygons(i)[2].X, shapePolygon.Polygons(i)[2].Y, 0, "")));
                        }
                        return ListTriangle;
                    }
            }

            /// <summary>
            /// Takes list points as input and polyline coordinates as input.
            /// Returns list of points that are left out.
            /// </summary>
            /// <param name="SourcePoints"></param>
            /// <param name="Coordinates"></param>
            /// <param name="InputIn3D"></param>
            /// <param name="RemoveInternalPoints"></param>
            /// <returns></returns>
            public static List<Point> RemovePointsOnSelectedArea(ref List<Point> SourcePoints, double[] Coordinates, bool InputIn3D, bool RemoveInternalPoints)
            {
                // A point counts as inside the boundary when PointInsideTriangle holds for any
                // triangle of its triangulation. It is added to TrianglePoints once for each
                // triangle that passes, so it can appear more than once.
                List<Point> LeftOutPoints = new List<Point>();
                List<Triangle> listTriangle = new List<Triangle>();
                listTriangle = PolyLineTriangulation(Coordinates, InputIn3D);
                List<Point> TrianglePoints = new List<Point>();
                double[] SourcePoint = new double[3];
                foreach (Point sPoint in SourcePoints)
                {
                    SourcePoint = new double[3] { sPoint.X, sPoint.Y, sPoint.Z };
                    foreach (Triangle trn in listTriangle)
                    {
                        double[] vertex1 = new double[3] { trn.Vertex1.X, trn.Vertex1.Y, trn.Vertex1.Z };
                        double[] vertex2 = new double[3] { trn.Vertex2.X, trn.Vertex2.Y, trn.Vertex2.Z };
                        double[] vertex3 = new double[3] { trn.Vertex3.X, trn.Vertex3.Y, trn.Vertex3.Z };
                        if (MathFunctions.PointInsideTriangle(vertex1, vertex2, vertex3, SourcePoint))
                        {
                            TrianglePoints.Add(sPoint);
                        }
                    }
                }
                // Remove mode returns the source points minus those found inside; keep mode
                // returns the inside points, each once. Both use List.Contains and List.Remove, so
                // matching follows Point's equality.
                if (RemoveInternalPoints)
                {
                    LeftOutPoints.AddRange(SourcePoints.ToArray());
                    foreach (Point ppt in TrianglePoints)
                    {
                        Point ptemp = ppt;
                        if (LeftOutPoints.Contains(ptemp))
                            LeftOutPoints.Remove(ptemp);
                    }
                }
                else
                {
                    foreach (Point ppt in TrianglePoints)
                    {
                        Point ptemp = ppt;
                        if (!LeftOutPoints.Contains(ptemp))
                            LeftOutPoints.Add(ptemp);
                    }
                }
                return LeftOutPoints;
            }

            /// <summary>
            /// Takes list points as input and polyline coordinates as input.
            /// Returns list of points that are left out.
            /// </summary>
            /// <param name="SourcePoints"></param>
            /// <param name="Coordinates"></param>
            /// <param name="InputIn3D"></param>
            /// <returns></returns>
            public static List<Point> RemovePointsOnSelectedArea(List<Point> SourcePointsList, double[] Coordinates, bool IsInput3D, bool RemoveInternalPoints)
            {
                // Decides inside or outside by casting a horizontal ray from each point toward +X,
                // ending 1000 units past the boundary's right edge, and counting its crossings
                // with the boundary. Points lying on the boundary are taken as inside without a
                // ray test.
                double[] TrianglePoint = new double[3], PolyLinePoint;

                double[] OuterPoint = new double[3];
                List<double> NewInputLwpl = new List<double>();
                bool II = false;
                List<Point> LeftOutPoints = new List<Point>();
                List<Point> PointsinsidePolygon = new List<Point>();
                // The boundary becomes a closed 2D ring: 3D input keeps only X and Y, and the
                // first vertex is added again when the last differs from it. Example:
                // (0,0),(4,0),(4,4) becomes (0,0),(4,0),(4,4),(0,0).
                if (IsInput3D)
                {
                    for (int i = 0; i < Coordinates.Length / 3; i++)
                    {
                        NewInputLwpl.AddRange(new double[2] { Coordinates[3 * i], Coordinates[3 * i + 1] });
                    }
                    if (Coordinates[0] != Coordinates[Coordinates.Length - 3] || Coordinates[1] != Coordinates[Coordinates.Length - 2] || Coordinates[2] != Coordinates[Coordinates.Length - 1])
                    {
                        NewInputLwpl.AddRange(new double[2] { Coordinates[0], Coordinates[1] });
                    }
                }
                else
                {
                    NewInputLwpl.AddRange(Coordinates);
                    if (Coordinates[0] != Coordinates[Coordinates.Length - 2] || Coordinates[1] != Coordinates[Coordinates.Length - 1])
                    {
                        NewInputLwpl.AddRange(new double[2] { Coordinates[0], Coordinates[1] });
                    }

                }
                Coordinates = NewInputLwpl.ToArray();
                double[] MinP, MaxP;
                // The ring is now 2D, hence false; only MaxP[0] is used, to put the ray's end
                // beyond the boundary.
                MathFunctions.GetBoundingBox(Coordinates, false, out MinP, out MaxP);
                foreach (Point itrnl in SourcePointsList)
                {
                    Point p = itrnl;
                    TrianglePoint[0] = p.X;
                    TrianglePoint[1] = p.Y;
                    TrianglePoint[2] = p.Z;
                    // The ray keeps the point's own Y, so it runs parallel to the X axis.
                    OuterPoint[0] = MaxP[0] + 1000;
                    OuterPoint[1] = p.Y;
                    OuterPoint[2] = p.Z;

                    if (!(PointLiesOn2dPolyline(Coordinates, false, TrianglePoint, out II, 6)))
                    {
                        PolyLinePoint = MathFunctions.PointOfInterSectionOfTwoLWPolylines(new double[4] { TrianglePoint[0], TrianglePoint[1], OuterPoint[0], OuterPoint[1] },
                               TrianglePoint[2], Coordinates, TrianglePoint[2]);

                        //If the point insert is odd times then it is inside polygon
                        if (PolyLinePoint.Length % 2 != 0)
                            PointsinsidePolygon.Add(p);
                    }
                    else
                        PointsinsidePolygon.Add(p);
                }
                // Returns the same keep-or-remove result as the triangulation overload, with the
                // same Contains and Remove matching.
                if (RemoveInternalPoints)
                {
                    LeftOutPoints.AddRange(SourcePointsList.ToArray());
                    foreach (Point ppt in PointsinsidePolygon)
                    {
                        Point ptemp = ppt;
                        if (LeftOutPoints.Contains(ptemp))
                            LeftOutPoints.Remove(ptemp);
                    }
                }
                else
                {
                    foreach (Point ppt in PointsinsidePolygon)
                    {
                        Point ptemp = ppt;
                        if (!LeftOutPoints.Contains(ptemp))
                            LeftOutPoints.Add(ptemp);
                    }
                }
                return LeftOutPoints;
            }
            #endregion
        }
}
