/*
 * Cuts cross sections across a path polyline at a set spacing, finds the ground along each one
 * from 3D edge polylines or from terrain sampling, and draws the results into the AutoCAD model
 * space. CorssSectionsAlongthePath walks the path segment by segment, carrying leftover distance
 * from one segment to the next, and hands each set of edge crossings to DrawCS. DrawCS draws a
 * scaled profile, labels it and appends a chainage, area and bottom length row to the file at
 * Path. The other two methods split the path with LWPolylineSegmentation and keep only cuts whose
 * chainage also appears in a second segmentation. They gather each section's ground coordinates
 * and Z range into CrossSectionObjects and pass these, with running maxima, to
 * DrawingCrossSections.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using PolygonCuttingEar;
using System.Collections.Generic;
using GeometryUtility;
using Stopwatch = System.Diagnostics.Stopwatch;

namespace TerrainLib
{
	public static partial class BL
	{
		/// <summary>
		/// Walks ac3DPoly in plan and drops a cut every SectionInterval of travel. Each cut's
		/// section line, 2·SectionWidth long and square to the segment, is crossed with every edge
		/// polyline, and each crossing is sent to DrawCS.
		/// </summary>
		static public void CorssSectionsAlongthePath(Acad3DPolyline ac3DPoly, List<Acad3DPolyline> EdgeLines, double SectionWidth, double SectionInterval ,double VerticalMagnification, double ScaleFactor,string Path)
		{
			Object pointobject =null;
			Object EdgepointObject = null;
			
			 double[] p1 =new double[3]; 
			 double[] p2 =new double[3]; 
			 double[] SectionBandPt =new double[6]; 
			// distCovered is the distance travelled since the last cut, carried into the next
			// segment. pathdist is the offset of the last cut on the current segment. PrevPointZ
			// is the Z of the first edge hit and is the profile datum. PathLength is the running
			// plan distance between successive hits.
			double DistCalculated,distCovered=0,CurrentDist=0,pathdist=0,DeviationAngle,PointX,PointY,PrevPointZ=0,PathLength=0,LeftPointX,LeftPointY,RightPointX,RightPointY;
			List<double> CSLine =new List<double>();
			List<double> CSPolyPoints=new List<double>();
			// Coordinates is a flat x,y,z array, so vertex k starts at index 3k.
			double[] XYZVertices=null,SampleXYZVertices=(double[])(((IAcad3DPolyline)(ac3DPoly)).Coordinates);
			 double[] CSInterectVertices=null;
			AcadLWPolyline LWPoly=null;
			List<double> distCoverdInEachLine = new List<double>();
			// Chainage handed to DrawCS for each cut, advanced by one interval per cut.
			double LWPolyCurrentDist=0;
			// Header row written before any rows that DrawCS appends to the same Path.
			WriteFile( Path, "Chanage,Area,BottomLength");
			// Stopping at Length-3 keeps i+5 in range; a path with fewer than two vertices
			// produces no sections.
			for (int i = 0; i < SampleXYZVertices.Length-3; i+=3)
			{
				p1[0]=SampleXYZVertices[i]; p1[1]=SampleXYZVertices[i+1];p1[2]=SampleXYZVertices[i+2];
				p2[0]=SampleXYZVertices[i + 3];p2[1]=SampleXYZVertices[i + 4]; p2[2]=SampleXYZVertices[i + 5];
				// The slope is treated as degrees and converted to radians for the Cos/Sin calls
				// below.
				DeviationAngle = MathFunctions.GetSlopeOfLine2D(p1, p2)* Math.PI / 180;
				// Rounded to 4 decimals to match the rounding of SectionInterval in the test
				// below.
				DistCalculated = Math.Round(MathFunctions.GetDistTwoPts2D(p1 , p2),4);
				
				// An exception anywhere in this segment is swallowed, and the loop moves on to the
				// next segment.
				try
				{
					// Example: interval 10 with 7 already covered and a 5-long segment gives 12 ≥
					// 10, so a cut falls here at 10−7 = 3. With a 2-long segment, 9 < 10, so the
					// else branch only adds to the carry. The first segment always enters.
					if(Math.Round(DistCalculated+distCovered,4)>=Math.Round(SectionInterval,4)||i==0)
					{
						try
						{
							CurrentDist=0;
							if(i!=0)
							{
								//Updating the distance coverd in the current Cross section line
								LWPolyCurrentDist +=Math.Round(Math.Round(SectionInterval-distCovered,4)+distCovered,4);
								// When both carry and pathdist are zero, CurrentDist stays 0 and
								// the cut sits at the segment start.
								if(distCovered!=0||pathdist!=0)
									CurrentDist=Math.Round(SectionInterval-distCovered,4);
								
							}
							else
							{
								LWPolyCurrentDist =0;
							}
							// Cleared so that, if no cut lands here, the test after the loop sees
							// zero.
							pathdist=0;
							// Makes the first pass add nothing to LWPolyCurrentDist, since the
							// interval was already added above.
							double LastCutDist=CurrentDist;
							// Example: segment length 25, first cut at 3, interval 10 gives cuts
							// at 3, 13 and 23.
							for (; CurrentDist <=Math.Round(DistCalculated,2); CurrentDist += SectionInterval)
							{
								LWPolyCurrentDist+=CurrentDist-LastCutDist;
								LastCutDist=CurrentDist;
								PointX=0;
								PointY=0;
								if(i!=0)
								{
									PointX = p1[0] + CurrentDist*Math.Cos(DeviationAngle);
									PointY = p1[1] + CurrentDist*Math.Sin(DeviationAngle);
								}
								else
								{
									if(CurrentDist==0)
									{
										// On the first segment the cut at CurrentDist 0 is set
										// 0.5 along the segment. Later steps there use CurrentDist.
										PointX = p1[0] + (0.5)*Math.Cos(DeviationAngle);
										PointY = p1[1] + (0.5)*Math.Sin(DeviationAngle);
									}
									else
									{
										PointX = p1[0] + CurrentDist*Math.Cos(DeviationAngle);
										PointY = p1[1] + CurrentDist*Math.Sin(DeviationAngle);
									}
								}
								
			//Calculation left  Section Points 
								LeftPointX = PointX + SectionWidth * Math.Cos(DeviationAngle - Math.PI/2);
								// Both ends lie SectionWidth from the cut point along
								// DeviationAngle−π/2, one on each side, so the section is centred
								// on the path.
								LeftPointY = PointY + SectionWidth * Math.Sin(DeviationAngle - Math.PI/2);
		 //Calculation right  Section Points	
								RightPointX = PointX - SectionWidth * Math.Cos(DeviationAngle - Math.PI/2);
								RightPointY = PointY - SectionWidth * Math.Sin(DeviationAngle - Math.PI/2);
								
								// Profile origin placed 5 units beyond the left end along the same
								// perpendicular, so the drawn profile clears the section line.
								PointX+=(SectionWidth+5)*Math.Cos(DeviationAngle-(Math.PI/2));
								PointY+=(SectionWidth+5)*Math.Sin(DeviationAngle-(Math.PI/2));
								
								// Fresh lists per cut: CSLine holds 3D hits as x,y,z triples and
								// CSPolyPoints holds 2D profile vertices.
								CSPolyPoints = new List<double>();
								CSLine = new List<double>();
								PathLength = 0;
								// Hits are taken in EdgeLines order, so the profile's vertex order
								// follows that list rather than position across the section.
								foreach(Acad3DPolyline EdgePoly in EdgeLines)
								{
									Acad3DPolyline ed = EdgePoly;
									
									XYZVertices = (double[])ed.Coordinates;
									
									// Only the first edge segment that crosses the section is
									// used; the break ends the search for that edge.
									for (int j = 0; j < XYZVertices.Length-3; j+=3)
									{
										double[] p11=new double[]{XYZVertices[j], XYZVertices[j + 1], XYZVertices[j + 2]};
										double[] p21=new double[]{XYZVertices[j + 3], XYZVertices[j + 4],XYZVertices[j + 5]};
										// A null result means this edge segment doesn't cross the
										// section line; a hit is then lifted to 3D on that
										// segment.
										CSInterectVertices=MathFunctions.GetIntersectPointTwoLines2D(p11, p21, new double[]{LeftPointX,LeftPointY,0},new double[]{RightPointX,RightPointY,0},false);
										if(CSInterectVertices!=null)
										{
											CSInterectVertices=MathFunctions.GetInterSected3DPoint(new double[]{XYZVertices[j], XYZVertices[j + 1], XYZVertices[j + 2]},new double[]{XYZVertices[j + 3],XYZVertices[j + 4],XYZVertices[j + 5]},CSInterectVertices);
											break;
										}
									}
									if(CSInterectVertices!=null)
									{
										//Adding the Section coordinates to the 3d line
										CSLine.Add(CSInterectVertices[0]); 	CSLine.Add(CSInterectVertices[1]); 	CSLine.Add(CSInterectVertices[2]);
										// checking Count is not Zero
										if(CSPolyPoints.Count!=0)
										{
											double prdist=PathLength;
											// X grows by the plan distance between consecutive
											// hits. Y is the rise over the first hit, magnified.
											// Example: hits 4 apart, Z 2 above the first,
											// VerticalMagnification 5, ScaleFactor 1 gives a
											// vertex at (x0+4, y0+10).
											PathLength=prdist+MathFunctions.GetDistTwoPts2D(new double[2]{CSLine[CSLine.Count-6],CSLine[CSLine.Count-5]},new double[2]{CSLine[CSLine.Count-3],CSLine[CSLine.Count-2]});
											CSPolyPoints.Add(PointX + PathLength* ScaleFactor);
											CSPolyPoints.Add(PointY + (CSInterectVertices[2]-PrevPointZ) *VerticalMagnification* ScaleFactor);
										}
										else
										{
											// The first hit becomes the profile origin and fixes
											// PrevPointZ as the level datum.
											CSPolyPoints.Add(PointX);
											CSPolyPoints.Add(PointY);
											PrevPointZ=CSInterectVertices[2];
										}
									}
								}
								// Only sections that crossed at least one edge are drawn;
								// PathLength goes out as the bottom length.
								if(CSPolyPoints.Count!=0)
									DrawCS(Path, PrevPointZ,PathLength, CSLine, ref LWPoly, CSPolyPoints, LWPolyCurrentDist);
								// Adds a closing section at the path end. Example: last segment 25
								// with cuts at 3, 13 and 23: at 23, 33 > 25 and 23 < 25, so a
								// section is also cut at p2.
								if(i==SampleXYZVertices.Length-6&&CurrentDist+SectionInterval>Math.Round(DistCalculated,2)&&Math.Round(CurrentDist,2)<Math.Round(DistCalculated,2))
								{
									
										// Builds the same section as above, centred on the final
										// vertex.
										PointX=p2[0]; PointY=p2[1];
									
									//Calculation left  Section Points 
									LeftPointX = PointX + SectionWidth * Math.Cos(DeviationAngle - Math.PI/2);
									LeftPointY = PointY + SectionWidth * Math.Sin(DeviationAngle - Math.PI/2);
									//Calculation right  Section Points	
									RightPointX = PointX - SectionWidth * Math.Cos(DeviationAngle - Math.PI/2);
									RightPointY = PointY - SectionWidth * Math.Sin(DeviationAngle - Math.PI/2);
									
									PointX+=(SectionWidth+5)*Math.Cos(DeviationAngle-(Math.PI/2));
									PointY+=(SectionWidth+5)*Math.Sin(DeviationAngle-(Math.PI/2));
	
									CSPolyPoints = new List<double>();
									CSLine = new List<double>();
									PathLength = 0;
									foreach(Acad3DPolyline EdgePoly in EdgeLines)
									{
										Acad3DPolyline ed = EdgePoly;
										
										XYZVertices = (double[])ed.Coordinates;
										
										for (int j = 0; j < XYZVertices.Length-3; j+=3)
										{
											double[] p11=new double[]{XYZVertices[j], XYZVertices[j + 1], XYZVertices[j + 2]};
											double[] p21=new double[]{XYZVertices[j + 3], XYZVertices[j + 4],XYZVertices[j + 5]};
											CSInterectVertices=MathFunctions.GetIntersectPointTwoLines2D(p11, p21, new double[]{LeftPointX,LeftPointY,0},new double[]{RightPointX,RightPointY,0},false);
											if(CSInterectVertices!=null)
											{
												CSInterectVertices=MathFunctions.GetInterSected3DPoint(new double[]{XYZVertices[j], XYZVertices[j + 1], XYZVertices[j + 2]},new double[]{XYZVertices[j + 3],XYZVertices[j + 4],XYZVertices[j + 5]},CSInterectVertices);
												break;
											}
										}
										if(CSInterectVertices!=null)
										{
											//Adding the Section coordinates to the 3d line
											CSLine.Add(CSInterectVertices[0]); 	CSLine.Add(CSInterectVertices[1]); 	CSLine.Add(CSInterectVertices[2]);
											// checking Count is not Zero
											if(CSPolyPoints.Count!=0)
											{
												double prdist=PathLength;
												PathLength=prdist+MathFunctions.GetDistTwoPts2D(new double[2]{CSLine[CSLine.Count-6],CSLine[CSLine.Count-5]},new double[2]{CSLine[CSLine.Count-3],CSLine[CSLine.Count-2]});
												CSPolyPoints.Add(PointX + PathLength* ScaleFactor);
												CSPolyPoints.Add(PointY + (CSInterectVertices[2]-PrevPointZ) * VerticalMagnification* ScaleFactor);
											}
											else
											{
												CSPolyPoints.Add(PointX);
												CSPolyPoints.Add(PointY);
												PrevPointZ=CSInterectVertices[2];
											}
										}
									}
									if(CSPolyPoints.Count!=0)
										DrawCS(Path,PrevPointZ, PathLength, CSLine, ref LWPoly, CSPolyPoints, ((Acad3DPolyline)ac3DPoly).Length);
									
								}
								// Records the offset of the latest cut; after the loop it holds
								// the last cut on this segment.
								pathdist=CurrentDist;
							}
						}
						catch
						{
						}	
						// The carry becomes what is left past the last cut. Example: 25−23 = 2, so
						// the next cut falls 8 into the following segment when the interval is 10.
						if(pathdist!=0||i==0)
							distCovered = DistCalculated - pathdist;
						else
						{
							// When pathdist stayed zero, the carry is reset only if segment plus
							// carry equals the interval at 2 decimals; otherwise it is left
							// unchanged.
							if(Math.Round(DistCalculated+distCovered,2)==Math.Round(SectionInterval,2))
							distCovered=0;
						}
						
					 }
					 else
					 {
							// The segment is too short for a cut, so its whole length joins the
							// carry. Example: 7+2 = 9.
							distCovered = DistCalculated+distCovered;
					 }
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Flattens a 3D path to plan and cuts sections at chainages that appear in both
		/// segmentations. Each section line is crossed with the edge polylines; sections with at
		/// least two hits are drawn as 3D polylines and recorded, then DrawingCrossSections lays
		/// them out.
		/// </summary>
		static public void CrossSectionsAlongthePathFrom3DLines(
			BackgroundWorker bgw,double[] PolylineCoordinates3D,
			List<Acad3DPolyline> EdgeLines,
			double SectionInterval ,MathFunctions.PointsMode PMode,
			double SectionWidth,double CSInterval,
			double VerticalMagnification, double ScaleFactor,
			string Path,int NoofColsPerRow,
			double InterGridSpacing,double[] CSGridPoint,
			string GraphType,double RoadStartingChainage)
		{
			double[] LeftPoint=new double[3],RightPoint=new double[3],SectionBandPt=new double[6];
			List<double> cl_Points=new List<double>();
			List<double> PolyPoints=new List<double>();
			double[] Edgelinecoords=null,EdgelinePoints=null;
			double[] LeftSectionPoint=new double[3],RightSectionPoint=new double[3];
			
			WriteFile( Path, "Chainage,Area,BottomLength");
			
				
			// Keeps x,y of each vertex and drops Z. Example: 4 vertices give 12 values in and 8
			// out.
			double[] PolylineCoordinates2D = new double[PolylineCoordinates3D.Length*2/3];
			for (int i = 0; i < PolylineCoordinates3D.Length/3; i++)
			{
				PolylineCoordinates2D[i*2]=PolylineCoordinates3D[i*3];
				PolylineCoordinates2D[i*2+1]=PolylineCoordinates3D[i*3+1];
			}
			
			double[] Cl3dLinePointsLocations=null, ClPointsLocations =null;
			PolylineCoordinates2D =MathFunctions.RemovingDuplicatePoints(PolylineCoordinates2D,true,4);
			List<object> Chainags=new List<object>();
			// Zero bulge factors make every segment straight. Element 0 is read as flat x,y cut
			// points and element 1 as the matching chainages.
			List<object> Chainags2 = LWPolylineSegmentation(PolylineCoordinates2D,new double[PolylineCoordinates2D.Length/2],SectionInterval,PMode) ;
			ClPointsLocations=((List<double>)Chainags2[0]).ToArray();
			Cl3dLinePointsLocations=((List<double>)Chainags2[1]).ToArray();
			// The cleaned arrays are written back into Chainags2's own lists, so the Contains
			// filter below sees the deduplicated chainages.
			ClPointsLocations=MathFunctions.RemovingDuplicatePoints(ClPointsLocations,false,6);
			Cl3dLinePointsLocations=MathFunctions.RemovingDuplicateValues(Cl3dLinePointsLocations,6);
			((List<double>)Chainags2[0]).Clear();((List<double>)Chainags2[1]).Clear();
			((List<double>)Chainags2[0]).AddRange(ClPointsLocations);((List<double>)Chainags2[1]).AddRange(Cl3dLinePointsLocations);
			// Chainags is the segmentation actually iterated; Chainags2, built with the caller's
			// PMode, only filters it.
			if(PMode==MathFunctions.PointsMode.Nodes)
					Chainags=LWPolylineSegmentation(PolylineCoordinates2D,new double[PolylineCoordinates2D.Length/2],SectionInterval,MathFunctions.PointsMode.Nodes);
			else
				Chainags=LWPolylineSegmentation(PolylineCoordinates2D,new double[PolylineCoordinates2D.Length/2],SectionInterval,MathFunctions.PointsMode.NodesInterval);
			ClPointsLocations=((List<double>)Chainags[0]).ToArray();
			Cl3dLinePointsLocations=((List<double>)Chainags[1]).ToArray();
			ClPointsLocations=MathFunctions.RemovingDuplicatePoints(ClPointsLocations,false,6);
			Cl3dLinePointsLocations=MathFunctions.RemovingDuplicateValues(Cl3dLinePointsLocations,6);
			((List<double>)Chainags[0]).Clear();((List<double>)Chainags[1]).Clear();
			((List<double>)Chainags[0]).AddRange(ClPointsLocations);((List<double>)Chainags[1]).AddRange(Cl3dLinePointsLocations);
			AcadText txt =null;
			List<double> Cl_Points=(List<double>)Chainags[0];
			List<double> Cl_3dLinePoints=(List<double>)Chainags[1];
			double GLineAngle;
			double[] CSStartPoint=new double[3],CSEndPoint=new double[3];
			double MinimumGLevel=double.MaxValue, MaximumGLevel=double.MinValue;
			double CSHighestZLevel=double.MinValue,CSMaxWidth=double.MinValue,NoOfGrids=double.MinValue;
			// One slot per cut point; slots of skipped cuts are never filled.
			CrossSectionObjects[] CrossSectionsValues = new CrossSectionObjects[Cl_Points.Count/2];	
			List<double> SamplePointsStraight=new List<double>();
			
			
			
			if(GetAcadStatus())
				ManagerLayer("CrossSections",GetAcadAcCmColor(255,255,255));
			for (int cl_PointsCounter = 0; cl_PointsCounter < Cl_Points.Count/2; cl_PointsCounter++)
			{
				// This loop reports the 0–50 percent range.
				bgw.ReportProgress(50*cl_PointsCounter/(Cl_Points.Count/2),"Calculating Ground levels..");
				// Exact double match: a chainage missing from Chainags2 gets no section.
				if(!((List<double>)Chainags2[1]).Contains(Cl_3dLinePoints[cl_PointsCounter]))
					continue;
				SamplePointsStraight.Clear();
				cl_Points.Clear();
				PolyPoints.Clear();
				// The direction runs from this point to the next; at the last point it runs from
				// the previous point to this one, so it still points forward. Coincident points at
				// 2 decimals give no angle and are skipped.
				if(cl_PointsCounter<Cl_Points.Count/2-1)
				{
					LeftPoint[0]=Cl_Points[2*cl_PointsCounter];
					LeftPoint[1]=Cl_Points[2*cl_PointsCounter+1];
					RightPoint[0]=Cl_Points[2*cl_PointsCounter+2];
					RightPoint[1]=Cl_Points[2*cl_PointsCounter+3];
					
					if(Math.Round(MathFunctions.GetDistTwoPts2D(LeftPoint,RightPoint),2)!=0)
						GLineAngle= MathFunctions.GetAngleinRadiansOfLine2D(LeftPoint, RightPoint);
					else
						continue;
						
				}
				else
				{
					LeftPoint[0]=Cl_Points[2*cl_PointsCounter];
					LeftPoint[1]=Cl_Points[2*cl_PointsCounter+1];
					RightPoint[0]=Cl_Points[2*cl_PointsCounter-2];
					RightPoint[1]=Cl_Points[2*cl_PointsCounter-1];
					if(Math.Round(MathFunctions.GetDistTwoPts2D(LeftPoint,RightPoint),2)!=0)
						GLineAngle= MathFunctions.GetAngleinRadiansOfLine2D(RightPoint,LeftPoint);
					else
						continue;
				}
				//Calculation left  Section Points 
				LeftSectionPoint[0]= LeftPoint[0] + SectionWidth * Math.Cos(GLineAngle - Math.PI/2);
				// Ends sit SectionWidth either side of the cut point, so this section spans
				// 2·SectionWidth.
				LeftSectionPoint[1] = LeftPoint[1] + SectionWidth * Math.Sin(GLineAngle - Math.PI/2);
				//Calculation right  Section Points	
				RightSectionPoint[0]= LeftPoint[0] - SectionWidth * Math.Cos(GLineAngle - Math.PI/2);
				RightSectionPoint[1] = LeftPoint[1] - SectionWidth * Math.Sin(GLineAngle - Math.PI/2);
				if(GetAcadStatus())
				{
					// Format "#00+000" puts a literal plus three digits from the right; 1234.5
					// prints as "01+235".
					txt = objACAD.ActiveDocument.ModelSpace.AddText((RoadStartingChainage+Cl_3dLinePoints[cl_PointsCounter]).ToString("#00+000"),LeftPoint, 0.3);
					txt.TrueColor	=GetAcadAcCmColor(255,0,0);
					// Rotated by a further π/2 so the label lies along the section line.
					txt.Rotate(LeftPoint,GLineAngle+Math.PI/2);
				}
				
				// EdgelinePoints stays null for an edge that no segment crosses.
				foreach(Acad3DPolyline EdgePoly in EdgeLines)
				{
					Edgelinecoords = (double[])(EdgePoly.Coordinates);
					for (int j = 0; j < Edgelinecoords.Length-3; j+=3)
					{
						EdgelinePoints=MathFunctions.GetIntersectPointTwoLines2D(new double[]{Edgelinecoords[j], Edgelinecoords[j + 1], Edgelinecoords[j + 2]}, 
						                                           new double[]{Edgelinecoords[j + 3], Edgelinecoords[j + 4],Edgelinecoords[j + 5]}, 
						                                           LeftSectionPoint,RightSectionPoint,false);
						if(EdgelinePoints!=null)
						{
							EdgelinePoints=MathFunctions.GetInterSected3DPoint(new double[]{Edgelinecoords[j], Edgelinecoords[j + 1], Edgelinecoords[j + 2]},
							                                     new double[]{Edgelinecoords[j + 3],Edgelinecoords[j + 4],Edgelinecoords[j + 5]},
							                                     EdgelinePoints);
							break;
						}
					}
					if(EdgelinePoints!=null)
					{
						SamplePointsStraight.Add(EdgelinePoints[0]);
						SamplePointsStraight.Add(EdgelinePoints[1]);
						SamplePointsStraight.Add(EdgelinePoints[2]);
					}
				}
				// At least two hits (more than 3 values) are needed for a 3D polyline; otherwise
				// the cut is not recorded.
				if(SamplePointsStraight.Count>3)
				{
					objACAD.ActiveDocument.ModelSpace.Add3DPoly(SamplePointsStraight.ToArray());
					
					// The start corner's Z is taken as the lowest level and the end corner's Z as
					// the highest, and the plan distance between the corners serves as the width.
					MathFunctions.GetBoundingBox(SamplePointsStraight.ToArray(),true,out CSStartPoint,out CSEndPoint);
					CSHighestZLevel=CSEndPoint[2];
					// This holds this section's lowest Z, not a running minimum; after the loop it
					// holds the last recorded section's value.
					MinimumGLevel=CSStartPoint[2];
				}
				else
				{
					continue;
				}
				if(MaximumGLevel<CSHighestZLevel)
					MaximumGLevel=CSHighestZLevel;
				if(CSMaxWidth<MathFunctions.GetDistTwoPts2D(CSStartPoint,CSEndPoint))
					CSMaxWidth=MathFunctions.GetDistTwoPts2D(CSStartPoint,CSEndPoint);
				// The Z span is rounded down to a multiple of RowSpan, then two RowSpans are
				// added. Example: span 7.3, RowSpan 2 gives 7.3−1.3+4 = 10. The largest result
				// across sections is kept.
				if(NoOfGrids<CSHighestZLevel-MinimumGLevel-(CSHighestZLevel-MinimumGLevel)%RowSpan+RowSpan+RowSpan)
					NoOfGrids=CSHighestZLevel-MinimumGLevel-(CSHighestZLevel-MinimumGLevel)%RowSpan+RowSpan+RowSpan;
				
				CrossSectionsValues[cl_PointsCounter].GLine3DCoords=new double[SamplePointsStraight.Count];
				SamplePointsStraight.CopyTo(CrossSectionsValues[cl_PointsCounter].GLine3DCoords,0);
				CrossSectionsValues[cl_PointsCounter].LowestZLevel=MinimumGLevel;
				CrossSectionsValues[cl_PointsCounter].HighestZLevel=CSHighestZLevel;
				// "%%U" is AutoCAD's underline control code; the chainage is shown to 3 decimals.
				CrossSectionsValues[cl_PointsCounter].ProfileGraphLabel="%%UCross-Section at Chainage "+(RoadStartingChainage+Cl_3dLinePoints[cl_PointsCounter]).ToString("#0.000");
				CrossSectionsValues[cl_PointsCounter].RoadChainageNo = RoadStartingChainage+Cl_3dLinePoints[cl_PointsCounter];
			}
			// Replaced by the widest recorded section, truncated plus one: 23.6 becomes 24.
			SectionWidth=(int)CSMaxWidth+1;
			
			DrawingCrossSections(bgw,SectionInterval,CSInterval,VerticalMagnification,ScaleFactor,NoofColsPerRow,InterGridSpacing,Path,CSGridPoint,GraphType,SectionWidth,CrossSectionsValues,ref NoOfGrids,ref CSMaxWidth,MaximumGLevel,ref CSHighestZLevel,ref MinimumGLevel,true,0);
		}
		/// <summary>
		/// Samples terrain along sections centred on a possibly curved 2D path and builds one
		/// CrossSectionObjects per kept cut. These, with the overall highest level, are passed to
		/// DrawingCrossSections.
		/// </summary>
		static public void CrossSectionsAlongthePathFromTerrain(BackgroundWorker bgw,double[] PolylineCoordinates2D,double[] BulgeFactors, double PathInterval,MathFunctions.PointsMode PointsMode,double SectionWidth,double CSInterval, double VerticalMagnification,double ScaleFactor,int NoofColsPerRow,double InterGridSpacing, string PointSavePath,double[] CSGridPoint,string GraphType,double RoadStartingChainage)
		{
			List<object> Chainags = LWPolylineSegmentation(PolylineCoordinates2D,BulgeFactors, PathInterval,PointsMode);
			List<object> Chainags2 = LWPolylineSegmentation(PolylineCoordinates2D,BulgeFactors, PathInterval,MathFunctions.PointsMode.NodesInterval);
			List<double> Cl_Points=(List<double>)Chainags2[0];
			List<double> Cl_3dLinePoints=(List<double>)Chainags2[1];
			List<int> ChainIndexOfNodes=new List<int>();
			// ChainIndexOfNodes keeps indices into Chainags2 whose chainage exactly matches one in
			// the caller's PointsMode segmentation.
			for(int i=0;i<Cl_3dLinePoints.Count;i++)
			{
				if(((List<double>)Chainags[1]).Contains(Cl_3dLinePoints[i]))
					ChainIndexOfNodes.Add(i);
			}
			// Here the section is centred with half the width on each side, so its total length is
			// SectionWidth.
			double halfSectionWidth = 0.5 * SectionWidth;
			double[] LeftPoint=new double[3], RightPoint=new double[3], SectionBandPt = new double[6];
			double GLineAngle=0,MiddlePointX=0,MiddlePointY=0;
			List<double> CSPoints=new List<double>();
			AcadLWPolyline CrSctn=null;
			AcadText txt  =null;
			List<CrossSectionObjects> CrossSectionValues = new List<CrossSectionObjects>();
			double NoOfGrids=double.MinValue,CSMaxWidth=double.MinValue;
			// The maximum width starts at the full SectionWidth.
			CSMaxWidth=2*halfSectionWidth;
			double CSHighestZLevel=double.MinValue,CSMaximumZlevel=double.MinValue,CSMinimumZLevel=double.MaxValue;
			
			try
			{
				for(int FinalCounter = 0; FinalCounter < ChainIndexOfNodes.Count;FinalCounter++)
				{
					bgw.ReportProgress(50*FinalCounter/ChainIndexOfNodes.Count,"Calculating Ground levels..");
					int Pnt=ChainIndexOfNodes[FinalCounter];
	
					LeftPoint[0] = Cl_Points[2*Pnt];
					LeftPoint[1] = Cl_Points[2*Pnt+1];
					// Tolerance is 4 decimals here. At the last point the angle to the previous
					// point plus π points forward along the path.
					if(Pnt<Cl_Points.Count/2-1)
					{
						RightPoint[0] = Cl_Points[2*Pnt+2];
						RightPoint[1] = Cl_Points[2*Pnt+3];
						if(Math.Round(MathFunctions.GetDistTwoPts2D(LeftPoint,RightPoint),4)!=0)
							GLineAngle= MathFunctions.GetAngleinRadiansOfLine2D(LeftPoint, RightPoint);
						else
							continue;
						
					}
					else
					{
						RightPoint[0] = Cl_Points[2*Pnt-2];
						RightPoint[1] = Cl_Points[2*Pnt-1];
						if(Math.Round(MathFunctions.GetDistTwoPts2D(LeftPoint,RightPoint),4)!=0)
							GLineAngle= MathFunctions.GetAngleinRadiansOfLine2D(LeftPoint, RightPoint)+Math.PI;
						else
							continue;
					}

					// Two 2D ends, halfSectionWidth either side of the cut along GLineAngle+π/2,
					// as a flat x,y,x,y array.
					SectionBandPt = new double[] {	LeftPoint[0] + halfSectionWidth* Math.Cos(GLineAngle + Math.PI/2),										          LeftPoint[1] + halfSectionWidth * Math.Sin(GLineAngle + Math.PI/2), 	
																LeftPoint[0] - halfSectionWidth* Math.Cos(GLineAngle + Math.PI/2),										  LeftPoint[1] - halfSectionWidth * Math.Sin(GLineAngle + Math.PI/2)
															};
					MiddlePointX = LeftPoint[0] + halfSectionWidth * 2 * Math.Cos(GLineAngle - Math.PI/2);
					MiddlePointY = LeftPoint[1]+ halfSectionWidth * 2 * Math.Sin(GLineAngle - Math.PI/2);
					
					if(GetAcadStatus())
						CrSctn=objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(SectionBandPt);
					if(GetAcadStatus())
					{
						txt = objACAD.ActiveDocument.ModelSpace.AddText((RoadStartingChainage+(Cl_3dLinePoints[Pnt])).ToString("#00+000"),LeftPoint, 0.3);
						txt.TrueColor	=GetAcadAcCmColor(255,0,0);
						txt.Rotate(LeftPoint,GLineAngle+Math.PI/2);
					}
	
					// The straight section line is divided at CSInterval, and those points are
					// passed to GetGlinePnts3D with out parameters for this section's lowest and
					// highest Z.
					List<object> Chainags3 = LWPolylineSegmentation(SectionBandPt, new double[SectionBandPt.Length/2] ,CSInterval,MathFunctions.PointsMode.NodesInterval);
					double[] PolyPointsPath=((List<double>)Chainags3[0]).ToArray();
					double[] Values = GetGlinePnts3D(PolyPointsPath,true,out CSMinimumZLevel,out CSMaximumZlevel);
					// The running highest level across all sections goes to DrawingCrossSections.
					if(CSHighestZLevel<CSMaximumZlevel)
						CSHighestZLevel=CSMaximumZlevel;
					if(NoOfGrids<CSMaximumZlevel-CSMinimumZLevel-(CSMaximumZlevel-CSMinimumZLevel)%RowSpan+RowSpan+RowSpan)
						NoOfGrids=CSMaximumZlevel-CSMinimumZLevel-(CSMaximumZlevel-CSMinimumZLevel)%RowSpan+RowSpan+RowSpan;
	
					CrossSectionObjects CrossSection = new CrossSectionObjects();
					CrossSection.GLine3DCoords=new double[Values.Length];
					Values.CopyTo(CrossSection.GLine3DCoords,0);
					CrossSection.LowestZLevel=CSMinimumZLevel;
					CrossSection.HighestZLevel=CSMaximumZlevel;
					CrossSection.ProfileGraphLabel="%%UCross-Section at Chainage "+(RoadStartingChainage+Cl_3dLinePoints[Pnt]).ToString("#0.000");
					CrossSection.RoadChainageNo=RoadStartingChainage+Cl_3dLinePoints[Pnt];
					CrossSectionValues.Add(CrossSection);
				}
			}
			catch(Exception e)
			{
				// Any failure in the loop is rethrown as a plain Exception carrying only the
				// original message.
				throw new Exception(e.Message);
			}
			if(GetAcadStatus())
				ManagerLayer("CrossSections",GetAcadAcCmColor(255,255,255));
			// The ref arguments CSMaximumZlevel and CSMinimumZLevel hold the last processed
			// section's range.
			DrawingCrossSections(bgw,PathInterval,CSInterval,VerticalMagnification,ScaleFactor,NoofColsPerRow,InterGridSpacing,PointSavePath,CSGridPoint,GraphType,SectionWidth,CrossSectionValues.ToArray(),ref NoOfGrids,ref CSMaxWidth,CSHighestZLevel,ref CSMaximumZlevel,ref CSMinimumZLevel,false,RoadStartingChainage);
			
		}
		/// <summary>
		/// Draws one section: a 3D polyline through the edge hits and a 2D profile polyline
		/// returned through poly. It labels the profile, appends a row to Path, then writes Level,
		/// Northing and Easting columns under each vertex.
		/// </summary>
		static void DrawCS(string Path,double initialZ,double PrevDist,List<double> CSLine,ref AcadLWPolyline poly,List<double> CSPolyPoints,double Distance)
		{
			double[] PointObj=null;
			objACAD.ActiveDocument.ModelSpace.Add3DPoly(CSLine.ToArray());
			poly = objACAD.ActiveDocument.ModelSpace.AddLightWeightPolyline(CSPolyPoints.ToArray());
			// The profile is placed at the Z of the first hit, the same datum its Y offsets are
			// measured from.
			poly.Elevation=initialZ ;
			
			PointObj=new double[3]{CSPolyPoints[0], CSPolyPoints[1]- TextHeight*1.5,initialZ};
			objACAD.ActiveDocument.ModelSpace.AddText("Chainage : "+Distance.ToString("#0.000"),PointObj,TextHeight);
			PointObj[1]-=TextHeight*2;
			// AutoCAD reports an open polyline's area as if it were closed, so this is the area
			// between the profile and the chord joining its ends.
			objACAD.ActiveDocument.ModelSpace.AddText("Area : " +poly.Area.ToString("#0.000"),PointObj,TextHeight);
			PointObj[1]-=TextHeight*2;
			objACAD.ActiveDocument.ModelSpace.AddText("Bottom Length : " + PrevDist.ToString("#0.000"),PointObj,TextHeight);
			// The row holds chainage, area and bottom length to 3 decimals, matching the header's
			// column order.
			WriteFile( Path,Distance.ToString("#0.000")+","+ poly.Area.ToString("#0.000")+","+PrevDist.ToString("#0.000"));
			// Row titles start 6 text heights left of and 15 below the first vertex, step down 10
			// text heights each, and are rotated π/2.
			PointObj=new double[3]{CSPolyPoints[0] - TextHeight*6, CSPolyPoints[1]- TextHeight*15,initialZ};
			objACAD.ActiveDocument.ModelSpace.AddText("Level",PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
			PointObj[1]-=TextHeight*10;
			objACAD.ActiveDocument.ModelSpace.AddText("Northing",PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
			PointObj[1]-=TextHeight*10;
			objACAD.ActiveDocument.ModelSpace.AddText("Easting",PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
			// An exception while labelling stops the remaining labels without failing the call.
			try
			{
				// i steps over x,y pairs, and vertex i/2 maps to CSLine triple i*3/2. Example: i=4
				// is vertex 2, so it reads CSLine[6..8]: Z at +2 (Level), Y at +1 (Northing), X at
				// +0 (Easting).
				for(int i=0;i<CSPolyPoints.Count-1;i+=2)
				{
					// Every column starts at the first vertex's Y minus 15 text heights, so the
					// columns line up in rows.
					PointObj=new double[3]{CSPolyPoints[i], CSPolyPoints[1]- TextHeight*15,initialZ};
					objACAD.ActiveDocument.ModelSpace.AddText(CSLine[i*3/2+2].ToString("#0.000"),PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
					PointObj[1]-=TextHeight*10;
					objACAD.ActiveDocument.ModelSpace.AddText(CSLine[i*3/2+1].ToString("#0.000"),PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
					PointObj[1]-=TextHeight*10;
					objACAD.ActiveDocument.ModelSpace.AddText(CSLine[i*3/2].ToString("#0.000"),PointObj,TextHeight).Rotate(PointObj,1.5707963267948966);
				}
			}
			catch
			{}
			// Runs at the end of every DrawCS call, so once for each drawn section.
			iMsgBox("Done!");
		}
	}
}
