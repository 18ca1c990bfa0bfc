/*
 * Builds the kerb, footpath and approach crash barrier solids of a box culvert in the active
 * AutoCAD drawing, and runs the whole drawing pass for each culvert. DrawBoxCulvert reads each row
 * of the box culvert table and calls the element drawers in a fixed order, each under a named
 * layer. It then labels the vertices of the polylines collected in PLines4Table and can print them
 * in a table. In terrain mode it also levels pads over the outlines in PolyLinesTerrian and
 * records cut volumes. The element drawers share class fields. Each draws a closed 3D polyline
 * profile, turns it into a region and extrudes it along a path line such as lineCrash. It then
 * makes a mirrored copy, placing one solid at PLEndPoint by a move and rotation and turning the
 * other about PLStPoint. Quantities go into the LBD and rebar tables of dsStructures.
 */
using System;
using Microsoft.VisualBasic;
using TerrainLib;
namespace FenmeFen.BelsaToClasses
{
	internal partial class BoxCulvert : BoxWingWall
	{
		/// <summary>
		/// Draws the kerb on both sides as one solid extruded along lineCrash plus its mirror copy;
		/// lineCrash must already exist and is left in place because DrawFootPath extrudes along it
		/// next.
		/// </summary>
		private void DrawKerb()
		{
			Autodesk.AutoCAD.Interop.Common.Acad3DPolyline RegionPts;
			double[] Pts;
			// Twelve values are four x,y,z vertices of a rectangle in the plane y = Pts[1]: x runs
			// from PLStPoint[0]+kerbOffset over kerbWidth, and z rises from the slab top
			// (baseZ+VentHeight+SlabThick) by kerbHeight.
			Pts = new double[12];
			Pts[0] = PLStPoint[0] + kerbOffset;
			// The y offset reaches the outer face of the side wall: half the centre wall, half the
			// width of all vents, plus one side wall; e.g. a 0.3 centre wall, 2 vents of 3.0 and
			// 0.3 side walls give PLStPoint[1]+0.15+3.0+0.3 = PLStPoint[1]+3.45.
			Pts[1] = PLStPoint[1] + (CenterWallThick / 2) + (CommonClass.numOfVents * (VentWidth / 2)) + (SideWallThick);
			Pts[2] = baseZ + VentHeight + SlabThick;
			Pts[3] = Pts[0] + kerbWidth;
			Pts[4] = Pts[1];
			Pts[5] = Pts[2];
			Pts[6] = Pts[3];
			Pts[7] = Pts[4];
			Pts[8] = Pts[5] + kerbHeight;
			Pts[9] = Pts[0];
			Pts[10] = Pts[1];
			Pts[11] = Pts[8];
			RegionPts = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Pts);
			RegionPts.Closed = true;
			Autodesk.AutoCAD.Interop.Common.AcadRegion Region = AddRegionFrmClosedPolyLine(RegionPts);
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid Solid = (
				(Autodesk.AutoCAD.Interop.IAcadDocument) Program.AcadApp.ActiveDocument).ModelSpace.AddExtrudedSolidAlongPath(
				Region, lineCrash);
			// Mirror returns a new solid reflected across the line through MirrorPt1 and MirrorPt2
			// and keeps the original, so one extrusion yields both kerbs.
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid mirrorsolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)Solid.Mirror(MirrorPt1, MirrorPt2);
			// The original goes to the far end: it is moved by the vector PLStPoint to PLEndPoint,
			// then turned about PLEndPoint by PLEndAngle; the mirror copy is turned about
			// PLStPoint by PLStAngle minus pi (Math.Atan(1)*4 equals pi).
			Solid.Move(PLStPoint, PLEndPoint);
			Solid.Rotate(PLEndPoint, PLEndAngle);
			mirrorsolid.Rotate(PLStPoint, PLStAngle - Math.Atan(1) * 4);
			GetTaskName_ElementName(ref strTask, ref strElement, 1, 35, 14);
			// Count is 2 and the volume is twice Solid.Volume, taking the mirrored copy to have
			// the same volume as the original.
			FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement, 
				"Rectangle", "Cum", 2, string.Format("{0:0.0000}",lineCrash.Length), 
				string.Format("{0:0.0000}", kerbWidth), string.Format("{0:0.0000}", kerbHeight), 
				string.Format("{0:0.0000}", 2 * Solid.Volume));
			FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, 
				string.Format("{0:0.0000}", 2 * Solid.Volume), string.Format("{0:0.0000}",60), "");
			Region.Delete();
		}
		/// <summary>
		/// Works like DrawKerb but with fixed sizes: 1.5 wide and 0.15 thick, starting 0.50 from
		/// PLStPoint in x and 0.15 above the slab top, so it spans slab top +0.15 to +0.30; it must
		/// run after DrawKerb because it deletes lineCrash at the end.
		/// </summary>
		private void DrawFootPath()
		{
			Autodesk.AutoCAD.Interop.Common.Acad3DPolyline RegionPts;
			double[] Pts = new double[12];
			
			Pts[0] = (PLStPoint[0] + 0.50);
			Pts[1] = PLStPoint[1] + (CenterWallThick / 2) + (CommonClass.numOfVents * (VentWidth / 2)) + (SideWallThick);
			Pts[2] = baseZ + VentHeight + SlabThick + 0.15;
			Pts[3] = Pts[0] + 1.5;
			Pts[4] = Pts[1];
			Pts[5] = Pts[2];
			Pts[6] = Pts[3];
			Pts[7] = Pts[4];
			Pts[8] = Pts[5] + 0.15;
			Pts[9] = Pts[0];
			Pts[10] = Pts[1];
			Pts[11] = Pts[8];
			RegionPts = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(Pts);
			RegionPts.Closed = true;
			Autodesk.AutoCAD.Interop.Common.AcadRegion Region = AddRegionFrmClosedPolyLine(RegionPts);
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid Solid = (
				(Autodesk.AutoCAD.Interop.IAcadDocument) Program.AcadApp.ActiveDocument).ModelSpace.AddExtrudedSolidAlongPath(
				Region, lineCrash);
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid mirrorsolid = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)Solid.Mirror(MirrorPt1, MirrorPt2);
			Solid.Move(PLStPoint, PLEndPoint);
			Solid.Rotate(PLEndPoint, PLEndAngle);
			mirrorsolid.Rotate(PLStPoint, PLStAngle - Math.Atan(1) * 4);
			GetTaskName_ElementName(ref strTask, ref strElement, 1, 34, 13);
			FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", strTask, strElement,
				"Rectangle", "Cum", 2, string.Format("{0:0.0000}",lineCrash.Length), 
				string.Format("{0:0.0000}", 1.5), string.Format("{0:0.0000}", 0.15), 
				string.Format("{0:0.0000}", 2 * Solid.Volume));
			FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(CulvertName, "Box Culvert", strTask, strElement, 
				string.Format("{0:0.0000}", 2 * Solid.Volume), 
				string.Format("{0:0.0000}",60), "");
			Region.Delete();
			lineCrash.Delete();
		}
		/// <summary>
		/// Draws two crash barrier profiles, each with a mirror copy: the first from the current
		/// CrashPts, extruded 3.5 toward -y and kept in solidCrash; the second rebuilt from SlabPts
		/// and extruded 3.5 toward +y.
		/// </summary>
		private void DrawApproachCrashBarrier()
		{
			Autodesk.AutoCAD.Interop.Common.Acad3DPolyline region;
			region = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
			region.Closed = true;
			Autodesk.AutoCAD.Interop.Common.AcadRegion Region = AddRegionFrmClosedPolyLine(region);
			StartPt[0] = CrashPts[0];
			StartPt[1] = CrashPts[1];
			StartPt[2] = CrashPts[2];
			EndPt[0] = StartPt[0];
			EndPt[1] = StartPt[1] - 3.5;
			EndPt[2] = StartPt[2];
			lineCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
			solidCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(
				Region, lineCrash);
			// MirrorPt2 differs from MirrorPt1 only by -1 in y, so the mirror line is x = pt1[0]
			// and a point at x maps to 2*pt1[0] - x.
			MirrorPt1[0] = pt1[0];
			MirrorPt1[1] = pt1[1];
			MirrorPt1[2] = baseZ;
			MirrorPt2[0] = MirrorPt1[0];
			MirrorPt2[1] = MirrorPt1[1] - 1;
			MirrorPt2[2] = MirrorPt1[2];
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid solid3d = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidCrash.Mirror(MirrorPt1, MirrorPt2);
			// Here the mirrored copy goes to the far end and the original is turned at the start,
			// the reverse of DrawKerb.
			solid3d.Move(PLStPoint, PLEndPoint);
			solid3d.Rotate(PLEndPoint, PLEndAngle);
			solidCrash.Rotate(PLStPoint, PLStAngle - Math.Atan(1) * 4);
			Region.Delete();
			lineCrash.Delete();
			
			// CrashPts is overwritten in place, so later reads of the field see this profile:
			// (x0,z0), (x0-0.55,z0), (x0-0.5,z0+0.3), (x0,z0+0.3) in the plane y = SlabPts[1],
			// with x0 = SlabPts[0] and z0 = SlabPts[8].
			CrashPts[0] = SlabPts[0];
			CrashPts[1] = SlabPts[1];
			CrashPts[2] = SlabPts[8];
			CrashPts[3] = CrashPts[0] - 0.55;
			CrashPts[4] = CrashPts[1];
			CrashPts[5] = CrashPts[2];
			CrashPts[6] = CrashPts[0] - 0.5;
			CrashPts[7] = CrashPts[4];
			CrashPts[8] = CrashPts[5] + 0.3;
			CrashPts[9] = CrashPts[0];
			CrashPts[10] = CrashPts[1];
			CrashPts[11] = CrashPts[8];
			region = Program.AcadApp.ActiveDocument.ModelSpace.Add3DPoly(CrashPts);
			region.Closed = true;
			Region = AddRegionFrmClosedPolyLine(region);
			StartPt[0] = CrashPts[0];
			StartPt[1] = CrashPts[1];
			StartPt[2] = CrashPts[2];
			EndPt[0] = StartPt[0];
			EndPt[1] = StartPt[1] + 3.5;
			EndPt[2] = StartPt[2];
			lineCrash = Program.AcadApp.ActiveDocument.ModelSpace.AddLine(StartPt, EndPt);
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid solidCrash2 = Program.AcadApp.ActiveDocument.ModelSpace.AddExtrudedSolidAlongPath(
				Region, lineCrash);

			// These get the same values as before, since neither pt1 nor baseZ changed in between.
			MirrorPt1[0] = pt1[0];
			MirrorPt1[1] = pt1[1];
			MirrorPt1[2] = baseZ;
			MirrorPt2[0] = MirrorPt1[0];
			MirrorPt2[1] = MirrorPt1[1] - 1;
			MirrorPt2[2] = MirrorPt1[2];
			
			Autodesk.AutoCAD.Interop.Common.Acad3DSolid solid3d2 = (Autodesk.AutoCAD.Interop.Common.Acad3DSolid)solidCrash2.Mirror(MirrorPt1, MirrorPt2);
			solid3d2.Move(PLStPoint, PLEndPoint);
			solid3d2.Rotate(PLEndPoint, PLEndAngle);
			solidCrash2.Rotate(PLStPoint, PLStAngle - Math.Atan(1) * 4);
		}
		//End of Approach
		public void DrawBoxCulvert()
		{
			// Invoke runs AcceptChanges on the main form's UI thread and waits for it to finish
			// before the loop reads the table.
			FrmCulvertsMain.objMain.Invoke((System.Windows.Forms.MethodInvoker)FrmCulvertsMain.dsStructures.AcceptChanges);
			
			// Each row of DTBoxCulvert is one culvert; ReadInputs loads it into the fields the
			// drawers read, and a row that leaves CulvertDefaults null is skipped.
			for (int BoxCulverts = 0; BoxCulverts < FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows.Count; BoxCulverts++)
			{
				//Read GUI Input Data
				ReadInputs(BoxCulverts);
				if (CulvertDefaults == null) continue;
				//Pad
				Excavation();
				//Draw Cross Section and Longitudinal Section
				DrawBottomWall();
				DrawHaunch();
				DrawColumns();
				DRawSlab();
				DrawSupport();
				// douVolume is reset because DrawBoxWingWall adds to it by ref; the total becomes
				// the wing wall summary row.
				douVolume =0;
				ManagerLayer("Box_WingWall", CommonClass.GetAcadAcCmColor(95, 63, 127));
				DrawBoxWingWall(CulvertName, BoxCulverts, Cut, Fill, BermConst, CSInterval, ref int3DNumbering, ref PLines4Table, UpStreamLevel, DownStreamLevel, ref douVolume);

				FrmCulvertsMain.dsStructures.DTCulvertSummary.AddDTCulvertSummaryRow(CulvertName, "Box Culvert", "Grade M-25 in Wing Wall", string.Format("{0:0.0000}", douVolume));

				//Draw DownStreamCurtainWall
				ManagerLayer("Box_DownStreamCurtainWall", CommonClass.GetAcadAcCmColor(204, 0, 0));
				// The order below matters because later drawers read fields set by earlier ones;
				// e.g. PitchingGroundUpStream reads PitchingUpPts from PitchingUpStream, and
				// ApronUpStream reuses the ApronPts and lineCurtain left by ApronDownStream.
				DownStreamCurtainWall();
				//Draw UpStream Curtainwall
				ManagerLayer("Box_UpStreamCurtainWall", CommonClass.GetAcadAcCmColor(204, 0, 0));
				UpStreamCurtainWall();
				//Draw Pitching DownStream
				ManagerLayer("Box_750 Thick Stone Apron (Flexible)", CommonClass.GetAcadAcCmColor(255, 255, 255));
				PitchingDownStream();
				PitchingGroundDownStream();
				//Draw Pitching Upstream
				ManagerLayer("Box_750 Thick Stone Apron (Flexible)", CommonClass.GetAcadAcCmColor(255, 255, 255));
				PitchingUpStream();
				PitchingGroundUpStream();
				//Draw Apron DownStream
				ManagerLayer("Box_150 Thk. Flat Stone Apron Embeded in 300 Thk. Concrete (M15)", CommonClass.GetAcadAcCmColor(255, 255, 255));
				ApronDownStream();
				//Draw Apron UpStream
				ManagerLayer("Box_150 Thk. Flat Stone Apron Embeded in 300 Thk. Concrete (M15)", CommonClass.GetAcadAcCmColor(255, 255, 255));
				ApronUpStream();
				// Draw Plain Concrete DownStream
				ManagerLayer("Box_150 Thk. M15 PCC", CommonClass.GetAcadAcCmColor(255, 255, 255));
				ApronPccDownStream();
				// Draw Plain Concrete UpStream
				ManagerLayer("Box_150 Thk. M15 PCC", CommonClass.GetAcadAcCmColor(255, 255, 255));
				ApronPccUpStream();
				// Draw Crash Barrier
				ManagerLayer("Box_CrashBarrier", CommonClass.GetAcadAcCmColor(255, 255, 255));
				DrawCrashBarrier();
				// Draw Keypath
				ManagerLayer("Box_KeyPath", CommonClass.GetAcadAcCmColor(255, 255, 255));
				DrawKeyPath();
				//Draw RailPost
				ManagerLayer("Box_RailPost", CommonClass.GetAcadAcCmColor(255, 255, 255));
				DrawRailPost();
				//Draw Railing
				ManagerLayer("Box_Railing", CommonClass.GetAcadAcCmColor(255, 255, 255));
				DrawRailing();
				// DrawKerb must come before DrawFootPath because both extrude along lineCrash and
				// only DrawFootPath deletes it.
				if (HaveKerb == true)
				{
					//Draw Kerb
					ManagerLayer("Box_Kerb", CommonClass.GetAcadAcCmColor(255, 255, 255));
					DrawKerb();
					//Draw FootPath
					ManagerLayer("Box_FootPath", CommonClass.GetAcadAcCmColor(255, 255, 255));
					DrawFootPath();
				}
				polyLinePath.Delete();
				ManagerLayer("Points", CommonClass.GetAcadAcCmColor(255, 255, 255));
				intNumbering = 0;
				// Each vertex of each polyline in PLines4Table gets a label Pt0, Pt1, ... of
				// height 0.2; intNumbering keeps counting across polylines, and a polyline that
				// throws, such as a null entry, is skipped by the empty catch.
				for (int i = 0; i <= PLines4Table.Length - 1; i++)
				{
					try
					{
						// Coordinates is a flat x,y,z,x,y,z array, hence the step of 3.
						Points3D = (double[])PLines4Table[i].Coordinates;
						for (int j = 0; j <= Points3D.Length - 1; j = j + 3)
						{
							InsertPt[0] = Points3D[j];
							InsertPt[1] = Points3D[j + 1];
							InsertPt[2] = Points3D[j + 2];
							textObj = Program.AcadApp.ActiveDocument.ModelSpace.AddText("Pt" + intNumbering++, InsertPt, 0.2);
						}
					}
					catch
					{
					}
				}
				if (DraveLin.XMessageBox.Show("Do you want to print the points table in AutoCAD", "Contoso Culverts2009", DraveLin.XMessageBoxButtons.YesNo, DraveLin.XMessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				{
					ManagerLayer("Report", CommonClass.GetAcadAcCmColor(255, 0, 0));
					
					object Pt1 = null;
					DraveLin.XMessageBox.Show("Select a Point in the Autocad Application", "Contoso Culverts 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Question);
					Pt1 = Program.AcadApp.ActiveDocument.Utility.GetPoint(System.Reflection.Missing.Value,"Select Point");
					double[] InsPt = (double[]) Pt1;
					newModalSpace = (Autodesk.AutoCAD.Interop.Common.IAcadModelSpace2) Program.AcadApp.ActiveDocument.ModelSpace;
					// One row per labelled vertex, one per polyline and two more; 3 polylines of 4
					// vertices give 12+3+2 = 17 rows, and row 0 is the title, so filling starts at
					// row 1.
					int nRows = intNumbering + PLines4Table.Length + 2;
					tableObj = newModalSpace.AddTable(InsPt, nRows, 4, 1, 2);
					tableObj.SetCellAlignment(0, 0, Autodesk.AutoCAD.Interop.Common.AcCellAlignment.acMiddleCenter);
					tableObj.SetText(0, 0, "Box Culvert");
					int rows = 1;
					// Numbering restarts at 0 as the labels did; rows and intNumbering go by ref
					// so WriteData2Table can advance them from one polyline to the next.
					intNumbering = 0;
					for (int i = 0; i <= PLines4Table.Length - 1; i++)
					{
						try
						{
							if (PLines4Table[i] != null)
							{
								tableObj.SetCellAlignment(rows, 0, Autodesk.AutoCAD.Interop.Common.AcCellAlignment.acMiddleCenter);
								WriteData2Table(ref tableObj, ref PLines4Table[i], ref rows, ref intNumbering);
								Program.AcadApp.Update();
							}
						}
						catch
						{
						}
					}
				}
				// The collected polylines are deleted whether or not the table was printed;
				// failures, such as null entries, are ignored.
				foreach (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline ln in PLines4Table)
				{
					try
					{
						ln.Delete();
					}
					catch
					{
					}
				}
				if (FrmCulvertsMain.strChkTerrian == "Terrian")
				{
					SortPolyLines(ref PolyLinesTerrian, PolyLinesTerrian.Length);//PolyLinesTerrian
					// Names go to positions 0 to 10 after sorting, so PolyLinesTerrian needs at
					// least 11 entries or this throws IndexOutOfRangeException; each name belongs
					// to whatever polyline SortPolyLines puts at that index.
					string[] BoundaryNames = new string[PolyLinesTerrian.Length];
					BoundaryNames[0] = "Bottom Wall";
					BoundaryNames[1] = "Apron DownStream";
					BoundaryNames[2] = "Apron UpStream";
					BoundaryNames[3] = "Pitching DownStream";
					BoundaryNames[4] = "Pitching UpStream";
					BoundaryNames[5] = "Kyepath1";
					BoundaryNames[6] = "Keypath2";
					BoundaryNames[7] = "WingWall1";
					BoundaryNames[8] = "WingWall2";
					BoundaryNames[9] = "DownStream Curtainwall";
					BoundaryNames[10] = "UpStream Curtainwall";
					FrmCulvertsMain.dsTerrain.Boundary.Rows.Clear();
					
					for (int r = 0; r < PolyLinesTerrian.Length; r++)
					{
						// Each row gets its polyline's handle, elevation and area, the elevations
						// of the last and first sorted polylines, the constant 0.5 and Fill.
						FrmCulvertsMain.dsTerrain.Boundary.AddBoundaryRow(BoundaryNames[r], PolyLinesTerrian[r].Handle, PolyLinesTerrian[PolyLinesTerrian.Length - 1].Elevation, PolyLinesTerrian[0].Elevation,
							PolyLinesTerrian[r].Elevation, 0.5, Fill, PolyLinesTerrian[r].Area);
					}
					double CutVolume = 0;
					double FillVolume = 0;
					TerrainLib.BL.ManagerLayer("CrossSections", TerrainLib.BL.GetAcadAcCmColor(150, 190, 0));
					Autodesk.AutoCAD.Interop.Common.AcadLWPolyline BoundaryPline = null;
					foreach (TerrainLib.TerrainData.BoundaryRow BndryRw in FrmCulvertsMain.dsTerrain.Boundary)
					{
						BoundaryPline = (Autodesk.AutoCAD.Interop.Common.AcadLWPolyline)TerrainLib.BL.objACAD.ActiveDocument.HandleToObject(BndryRw.H);
						// The current triangle list is kept in ListOLDTriangles before LevelPad
						// changes TriangleList by ref, so the cut and fill between the old and new
						// surfaces can be measured afterwards.
						TerrainLib.BL.ListOLDTriangles = TerrainLib.BL.TriangleList;
						TerrainLib.BL.LevelPad(ref TerrainLib.BL.TriangleList, ref TerrainLib.BL.PointsList, BndryRw, ref BoundaryPline, BndryRw.Level, Cut, Fill, BermConst, CSInterval, false);
						TerrainLib.BL.LevelPadSurface = TerrainLib.BL.GetAcadAcCmColor(250, 200, 12);
						CutVolume = 0;
						FillVolume = 0;
						MathFunctions.GetVolumebetweenTwoTerrains(ref TerrainLib.BL.ListOLDTriangles, ref TerrainLib.BL.TriangleList, TerrainLib.BL.ScanRadius, out CutVolume, out FillVolume);
						// Only CutVolume is recorded per boundary, with length CulLen and unit
						// width and depth; FillVolume is not written.
						FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(CulvertName, "Box Culvert", "", "Excavation of " + BndryRw.Boundary,
							"", "1", 1, string.Format("{0:0.0000}", CulLen),
							string.Format("{0:0.0000}", 1), string.Format("{0:0.0000}", 1),
							string.Format("{0:0.0000}", CutVolume));
					}
					// After all pads are levelled, the changed points are built into a surface
					// named NewTerrain with the colour set in the loop.
					TerrainLib.BL.TerrainModal(TerrainLib.BL.PointsList, TerrainLib.BL.ScanRadius, false, TerrainLib.BL.LevelPadSurface, "NewTerrain", 2);
				}
			}
		}
	}
}
