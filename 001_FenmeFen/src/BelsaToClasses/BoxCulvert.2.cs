using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace FenmeFen.BelsaToClasses
{
	internal class BoxCulvert : BoxWingWall
	{
		private Autodesk.AutoCAD.Interop.Common.Acad3DPolyline[] PLines4Table;

		private Autodesk.AutoCAD.Interop.Common.Acad3DPolyline polyHaunch;

		private Autodesk.AutoCAD.Interop.Common.AcadRegion[] RegionOBJ;

		private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidHaunch;

		private Autodesk.AutoCAD.Interop.Common.Acad3DSolid[] solidSideWall;

		private double[] SideWallPts;

		private double[] HaunchPts;

		private double UpStreamLevel;

		private double DownStreamLevel;

		private double douVolume;

		private double[] Points3D;

		private int int3DNumbering;

		private static int intRegionCount;

		private void DrawHaunch()
		{
			this.solidHaunch = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[4];
			this.solidSideWall = new Autodesk.AutoCAD.Interop.Common.Acad3DSolid[2];
			this.HaunchPts = new double[12];
			this.SideWallPts = new double[12];
			this.HaunchPts[0] = this.pt1[0];
			this.HaunchPts[1] = this.pt1[1] + this.CenterWallThick / 2 + CommonClass.numOfVents * (this.VentWidth / 2) + this.SideWallThick;
			this.HaunchPts[2] = this.UpStreamLevel;
			this.HaunchPts[3] = this.HaunchPts[0];
			this.HaunchPts[4] = this.HaunchPts[1] - this.SideWallThick - this.HaunchSize;
			this.HaunchPts[5] = this.HaunchPts[2];
			this.HaunchPts[6] = this.HaunchPts[3];
			this.HaunchPts[7] = this.HaunchPts[1] - this.SideWallThick;
			this.HaunchPts[8] = this.UpStreamLevel + this.HaunchSize;
			this.HaunchPts[9] = this.HaunchPts[6];
			this.HaunchPts[10] = this.HaunchPts[1];
			this.HaunchPts[11] = this.HaunchPts[8];
			this.polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
			this.GetTaskName_ElementName(ref this.strTask, ref this.strElement, 1, 3, 2);
			FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(this.CulvertName, "Box Culvert", this.strTask, this.strElement, "Trapezium", "Cum", 4.0, string.Format("{0:0.0000}", this.CulLen), string.Format("{0:0.0000}", (this.SideWallThick + this.SideWallThick + this.HaunchSize) / 2.0), string.Format("{0:0.0000}", this.HaunchSize), string.Format("{0:0.0000}", 4.0 * (this.CulLen * this.HaunchSize * (this.SideWallThick + this.SideWallThick + this.HaunchSize) / 2.0)));
			FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(this.CulvertName, "Box Culvert", this.strTask, this.strElement, string.Format("{0:0.0000}", 4.0 * (this.CulLen * this.HaunchSize * (this.SideWallThick + this.SideWallThick + this.HaunchSize) / 2.0)), string.Format("{0:0.0000}", 60), "");
			this.douVolume += 4.0 * (this.CulLen * this.HaunchSize * ((this.SideWallThick + this.HaunchSize) / 2.0));
			this.Points3D[0] = this.HaunchPts[0];
			this.Points3D[1] = this.HaunchPts[1];
			this.Points3D[2] = this.UpStreamLevel;
			this.Points3D[3] = this.HaunchPts[3];
			this.Points3D[4] = this.HaunchPts[4];
			this.Points3D[5] = this.Points3D[2];
			this.Points3D[6] = this.Points3D[3] - this.CulLen;
			this.Points3D[7] = this.Points3D[4];
			this.Points3D[8] = this.DownStreamLevel;
			this.Points3D[9] = this.Points3D[0] - this.CulLen;
			this.Points3D[10] = this.Points3D[1];
			this.Points3D[11] = this.Points3D[8];
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Closed = true;
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).color = (Autodesk.AutoCAD.Interop.Common.ACAD_COLOR)5;
			this.int3DNumbering++;
			this.MirrorPt1[0] = this.PLStPoint[0];
			this.MirrorPt1[1] = this.PLStPoint[1];
			this.MirrorPt1[2] = this.UpStreamLevel;
			this.MirrorPt2[0] = this.MirrorPt1[0] + 1.0;
			this.MirrorPt2[1] = this.MirrorPt1[1];
			this.MirrorPt2[2] = this.MirrorPt1[2];
			this.PLines4Table[this.int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Mirror(this.MirrorPt1, this.MirrorPt2);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			this.Points3D[0] = this.HaunchPts[0];
			this.Points3D[1] = this.HaunchPts[1];
			this.Points3D[2] = this.UpStreamLevel + this.HaunchSize;
			this.Points3D[3] = this.HaunchPts[3];
			this.Points3D[4] = this.HaunchPts[7];
			this.Points3D[5] = this.Points3D[2];
			this.Points3D[6] = this.Points3D[3] - this.CulLen;
			this.Points3D[7] = this.Points3D[4];
			this.Points3D[8] = this.DownStreamLevel + this.HaunchSize;
			this.Points3D[9] = this.Points3D[0] - this.CulLen;
			this.Points3D[10] = this.Points3D[1];
			this.Points3D[11] = this.Points3D[8];
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Closed = true;
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).color = (Autodesk.AutoCAD.Interop.Common.ACAD_COLOR)5;
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Mirror(this.MirrorPt1, this.MirrorPt2);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			this.RegionOBJ[BoxCulvert.intRegionCount++] = this.AddRegionFrmClosedPolyLine(polyHaunch);
			this.HaunchPts[0] = this.pt1[0];
			this.HaunchPts[1] = this.pt1[1] + this.CenterWallThick / 2 + CommonClass.numOfVents * (this.VentWidth / 2) + this.SideWallThick;
			this.HaunchPts[2] = this.UpStreamLevel + this.VentHeight;
			this.HaunchPts[3] = this.HaunchPts[0];
			this.HaunchPts[4] = this.HaunchPts[1] - this.SideWallThick - this.HaunchSize;
			this.HaunchPts[5] = this.HaunchPts[2];
			this.HaunchPts[6] = this.HaunchPts[3];
			this.HaunchPts[7] = this.HaunchPts[1] - this.SideWallThick;
			this.HaunchPts[8] = this.HaunchPts[5] - this.HaunchSize;
			this.HaunchPts[9] = this.HaunchPts[6];
			this.HaunchPts[10] = this.HaunchPts[1];
			this.HaunchPts[11] = this.HaunchPts[8];
			polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
			this.Points3D[0] = this.HaunchPts[0];
			this.Points3D[1] = this.HaunchPts[1];
			this.Points3D[2] = this.UpStreamLevel + this.VentHeight;
			this.Points3D[3] = this.HaunchPts[3];
			this.Points3D[4] = this.HaunchPts[4];
			this.Points3D[5] = this.Points3D[2];
			this.Points3D[6] = this.Points3D[3] - this.CulLen;
			this.Points3D[7] = this.Points3D[4];
			this.Points3D[8] = this.DownStreamLevel + this.VentHeight;
			this.Points3D[9] = this.Points3D[0] - this.CulLen;
			this.Points3D[10] = this.Points3D[1];
			this.Points3D[11] = this.Points3D[8];
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Closed = true;
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).color = (Autodesk.AutoCAD.Interop.Common.ACAD_COLOR)5;
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Mirror(this.MirrorPt1, this.MirrorPt2);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			this.Points3D[0] = this.HaunchPts[0];
			this.Points3D[1] = this.HaunchPts[1];
			this.Points3D[2] = this.UpStreamLevel + this.VentHeight - this.HaunchSize;
			this.Points3D[3] = this.HaunchPts[3];
			this.Points3D[4] = this.HaunchPts[7];
			this.Points3D[5] = this.Points3D[2];
			this.Points3D[6] = this.Points3D[3] - this.CulLen;
			this.Points3D[7] = this.Points3D[4];
			this.Points3D[8] = this.DownStreamLevel + this.VentHeight - this.HaunchSize;
			this.Points3D[9] = this.Points3D[0] - this.CulLen;
			this.Points3D[10] = this.Points3D[1];
			this.Points3D[11] = this.Points3D[8];
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Closed = true;
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).color = (Autodesk.AutoCAD.Interop.Common.ACAD_COLOR)5;
			this.int3DNumbering++;
			this.PLines4Table[this.int3DNumbering] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Mirror(this.MirrorPt1, this.MirrorPt2);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
			this.RegionOBJ[BoxCulvert.intRegionCount++] = this.AddRegionFrmClosedPolyLine(polyHaunch);
			this.HaunchPts[0] = this.pt1[0];
			this.HaunchPts[1] = this.pt1[1] - this.CenterWallThick / 2 - CommonClass.numOfVents * (this.VentWidth / 2) - this.SideWallThick;
			this.HaunchPts[2] = this.baseZ;
			this.HaunchPts[3] = this.HaunchPts[0];
			this.HaunchPts[4] = this.HaunchPts[1] + this.SideWallThick + this.HaunchSize;
			this.HaunchPts[5] = this.HaunchPts[2];
			this.HaunchPts[6] = this.HaunchPts[3];
			this.HaunchPts[7] = this.HaunchPts[1] + this.SideWallThick;
			this.HaunchPts[8] = this.baseZ + this.HaunchSize;
			this.HaunchPts[9] = this.HaunchPts[6];
			this.HaunchPts[10] = this.HaunchPts[1];
			this.HaunchPts[11] = this.HaunchPts[8];
			polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
			this.RegionOBJ[BoxCulvert.intRegionCount++] = this.AddRegionFrmClosedPolyLine(polyHaunch);
			this.HaunchPts[0] = this.pt1[0];
			this.HaunchPts[1] = this.pt1[1] - this.CenterWallThick / 2 - CommonClass.numOfVents * (this.VentWidth / 2) - this.SideWallThick;
			this.HaunchPts[2] = this.baseZ + this.VentHeight;
			this.HaunchPts[3] = this.HaunchPts[0];
			this.HaunchPts[4] = this.HaunchPts[1] + this.SideWallThick + this.HaunchSize;
			this.HaunchPts[5] = this.HaunchPts[2];
			this.HaunchPts[6] = this.HaunchPts[3];
			this.HaunchPts[7] = this.HaunchPts[1] + this.SideWallThick;
			this.HaunchPts[8] = this.HaunchPts[5] - this.HaunchSize;
			this.HaunchPts[9] = this.HaunchPts[6];
			this.HaunchPts[10] = this.HaunchPts[1];
			this.HaunchPts[11] = this.HaunchPts[8];
			polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
			((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
			this.RegionOBJ[BoxCulvert.intRegionCount++] = this.AddRegionFrmClosedPolyLine(polyHaunch);
			if (CommonClass.numOfVents > 1)
			{
				this.HaunchPts[0] = 0.0;
				this.HaunchPts[1] = 0.0 + this.HaunchSize;
				this.HaunchPts[2] = 0.0;
				this.HaunchPts[3] = this.HaunchPts[0];
				this.HaunchPts[4] = this.HaunchPts[1] - this.HaunchSize - this.CenterWallThick - this.HaunchSize;
				this.HaunchPts[5] = this.HaunchPts[2];
                this.HaunchPts[6] = this.HaunchPts[3];
				this.HaunchPts[7] = this.HaunchPts[4] + this.HaunchSize;
				this.HaunchPts[8] = this.HaunchPts[5] + this.HaunchSize;
				this.HaunchPts[9] = this.HaunchPts[6];
				this.HaunchPts[10] = this.HaunchPts[7] + this.CenterWallThick;
				this.HaunchPts[11] = this.HaunchPts[8];
				polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
				Acad3DPolyline polyHaunchTemp =(Autodesk.AutoCAD.Interop.Common.Acad3DPolyline) ((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Copy();
				this.Points3D[0] = this.HaunchPts[0];
				this.Points3D[1] = this.HaunchPts[1];
				this.Points3D[2] = this.HaunchPts[2];
				this.Points3D[3] = this.HaunchPts[3];
				this.Points3D[4] = this.HaunchPts[4];
				this.Points3D[5] = this.Points3D[2];
				this.Points3D[6] = this.Points3D[3] - this.CulLen;
				this.Points3D[7] = this.Points3D[4];
				this.Points3D[8] = this.Points3D[2];
				this.Points3D[9] = this.Points3D[0] - this.CulLen;
				this.Points3D[10] = this.Points3D[1];
				this.Points3D[11] = this.Points3D[2];
				Acad3DPolyline PLinestemp6 = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Closed = true;
				AcadRegion RegionOBJtemp = this.AddRegionFrmClosedPolyLine(polyHaunch);
				this.MovePt1[0] = 0.0;
				this.MovePt1[1] = 0.0;
				this.MovePt1[2] = 0.0;
				double newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
				int i;
                int BCLays = (int)CommonClass.numOfVents - 1;
                for ( i = 0; i < BCLays; i++)
				{
					this.PLines4Table[this.int3DNumbering++] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Copy();
					 this.MovePt2[0] = this.pt1[0];
                    this.MovePt2[1] = newY;
                    this.MovePt2[2] = this.UpStreamLevel;
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Move(this.MovePt1, this.MovePt2);
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
                    newY = this.MovePt2[1] - this.VentWidth;
					double douWidth = (this.CenterWallThick + (this.CenterWallThick + 2 * this.HaunchSize)) / 2;
					FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(this.CulvertName, "Box Culvert", this.drTask[1].ToString(), "Center Haunch" + i.ToString() + 1.ToString(), "Trapezium", "Cum", 1.0, string.Format("{0:0.0000}", this.CulLen), string.Format("{0:0.0000}", douWidth), string.Format("{0:0.0000}", this.HaunchSize), string.Format("{0:0.0000}", this.CulLen * this.HaunchSize * douWidth));
					FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(this.CulvertName, "Box Culvert", this.strTask, "Center Haunch" + i.ToString() + 1.ToString(), string.Format("{0:0.0000}", this.CulLen * this.HaunchSize * douWidth), string.Format("{0:0.0000}", 60), "");
					this.douVolume += this.CulLen * this.HaunchSize * ((this.CenterWallThick + 2 * this.HaunchSize) / 2);
				}
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Delete();
				this.Points3D[0] = this.HaunchPts[0];
				this.Points3D[1] = 0.0;
				this.Points3D[2] = this.HaunchPts[2];
				this.Points3D[3] = this.HaunchPts[3];
				this.Points3D[4] = this.Points3D[1] - this.CenterWallThick;
				this.Points3D[5] = this.Points3D[2];
				this.Points3D[6] = this.Points3D[3] - this.CulLen;
				this.Points3D[7] = this.Points3D[4];
				this.Points3D[8] = this.Points3D[2];
				this.Points3D[9] = this.Points3D[0] - this.CulLen;
				this.Points3D[10] = this.Points3D[1];
				this.Points3D[11] = this.Points3D[2];
				PLinestemp6 = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Closed = true;
				newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
				int num3 = BCLays = (int)CommonClass.numOfVents - 1;
				for (i = 0; i < num3; i++)
                {
					this.PLines4Table[this.int3DNumbering++] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Copy();
					this.MovePt2[0] = this.pt1[0];
                    this.MovePt2[1] = newY;
                    this.MovePt2[2] = this.UpStreamLevel + this.HaunchSize;
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Move(this.MovePt1, this.MovePt2);
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
                    newY = this.MovePt2[1] - this.VentWidth;
				}
                newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
                int num4 = BCLays = (int)CommonClass.numOfVents - 1;
                for (i = 0; i < num4; i++)
				{
					this.RegionOBJ[BoxCulvert.intRegionCount++] = (Autodesk.AutoCAD.Interop.Common.AcadRegion)(object)((Autodesk.AutoCAD.Interop.Common.IAcadRegion)RegionOBJtemp).Copy();
					this.MovePt2[0] = this.pt1[0];
                    this.MovePt2[1] = newY;
					this.MovePt2[2] = this.UpStreamLevel;
					((Autodesk.AutoCAD.Interop.Common.IAcadRegion)this.RegionOBJ[BoxCulvert.intRegionCount - 1]).Move(this.MovePt1, this.MovePt2);
					newY = this.MovePt2[1] - this.VentWidth;
				}
				((Autodesk.AutoCAD.Interop.Common.IAcadRegion)RegionOBJtemp).Delete();
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Delete();
				this.HaunchPts[0] = 0.0;
				this.HaunchPts[1] = 0.0 + this.HaunchSize;
				this.HaunchPts[2] = 0.0;
				this.HaunchPts[3] = this.HaunchPts[0];
				this.HaunchPts[4] = this.HaunchPts[1] - this.HaunchSize - this.CenterWallThick - this.HaunchSize;
				this.HaunchPts[5] = this.HaunchPts[2];
                this.HaunchPts[6] = this.HaunchPts[3];
				this.HaunchPts[7] = this.HaunchPts[4] + this.HaunchSize;
				this.HaunchPts[8] = this.HaunchPts[5] - this.HaunchSize;
				this.HaunchPts[9] = this.HaunchPts[6];
				this.HaunchPts[10] = this.HaunchPts[7] + this.CenterWallThick;
				this.HaunchPts[11] = this.HaunchPts[8];
				polyHaunch = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.HaunchPts);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Closed = true;
				polyHaunchTemp = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunch).Copy();
				this.Points3D[0] = this.HaunchPts[0];
				this.Points3D[1] = this.HaunchPts[1];
				this.Points3D[2] = this.HaunchPts[2];
				this.Points3D[3] = this.HaunchPts[3];
				this.Points3D[4] = this.HaunchPts[4];
				this.Points3D[5] = this.Points3D[2];
				this.Points3D[6] = this.Points3D[3] - this.CulLen;
				this.Points3D[7] = this.Points3D[4];
				this.Points3D[8] = this.Points3D[2];
				this.Points3D[9] = this.Points3D[0] - this.CulLen;
				this.Points3D[10] = this.Points3D[1];
				this.Points3D[11] = this.Points3D[2];
				PLinestemp6 = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Closed = true;
				newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
                num4 = BCLays = (int)CommonClass.numOfVents - 1;
				for (i = 0; i < num4; i++)
				{
					this.PLines4Table[this.int3DNumbering++] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Copy();
					this.MovePt2[0] = this.pt1[0];
                    this.MovePt2[1] = newY;
                    this.MovePt2[2] = this.UpStreamLevel + this.VentHeight;
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Move(this.MovePt1, this.MovePt2);
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
					 newY = this.MovePt2[1] - this.VentWidth;
					double douWidth = (this.CenterWallThick + (this.CenterWallThick + 2 * this.HaunchSize)) / 2;
					FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(this.CulvertName, "Box Culvert", this.drTask[1].ToString(), "Center Haunch" + i.ToString() + 1.ToString(), "Trapezium", "Cum", 1.0, string.Format("{0:0.0000}", this.CulLen), string.Format("{0:0.0000}", douWidth), string.Format("{0:0.0000}", this.HaunchSize), string.Format("{0:0.0000}", this.CulLen * this.HaunchSize * douWidth));
					FrmCulvertsMain.dsStructures.DTRebars.AddDTRebarsRow(this.CulvertName, "Box Culvert", this.strTask, "Center Haunch" + i.ToString() + 1.ToString(), string.Format("{0:0.0000}", this.CulLen * this.HaunchSize * douWidth), string.Format("{0:0.0000}", 60), "");
					this.douVolume += this.CulLen * this.HaunchSize * ((this.CenterWallThick + 2 * this.HaunchSize) / 2);
				}
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Delete();
				this.Points3D[0] = this.HaunchPts[0];
				this.Points3D[1] = 0.0;
				this.Points3D[2] = this.HaunchPts[2];
				this.Points3D[3] = this.HaunchPts[3];
				this.Points3D[4] = this.Points3D[1] - this.CenterWallThick;
				this.Points3D[5] = this.Points3D[2];
				this.Points3D[6] = this.Points3D[3] - this.CulLen;
				this.Points3D[7] = this.Points3D[4];
				this.Points3D[8] = this.Points3D[2];
				this.Points3D[9] = this.Points3D[0] - this.CulLen;
				this.Points3D[10] = this.Points3D[1];
				this.Points3D[11] = this.Points3D[2];
				PLinestemp6 = ((Autodesk.AutoCAD.Interop.Common.IAcadModelSpace)((Autodesk.AutoCAD.Interop.IAcadDocument)((Autodesk.AutoCAD.Interop.IAcadApplication)Program.AcadApp).ActiveDocument).ModelSpace).Add3DPoly(this.Points3D);
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Closed = true;
				newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
				num4 = BCLays = (int)CommonClass.numOfVents - 1;
				for (i = 0; i < num4; i++)
				{
					this.PLines4Table[this.int3DNumbering++] = (Autodesk.AutoCAD.Interop.Common.Acad3DPolyline)(object)((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Copy();
					this.MovePt2[0] = this.pt1[0];
					this.MovePt2[1] = newY;
					this.MovePt2[2] = this.UpStreamLevel + this.VentHeight - this.HaunchSize;
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Move(this.MovePt1, this.MovePt2);
					((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)this.PLines4Table[this.int3DNumbering - 1]).Rotate(this.PLStPoint, this.PLStAngle - 3.1415926535897931);
					newY = this.MovePt2[1] - this.VentWidth;
				}
				AcadRegion RegionOBJtemp2 = this.AddRegionFrmClosedPolyLine(polyHaunch);
				this.MovePt1[0] = 0.0;
				this.MovePt1[1] = 0.0;
				this.MovePt1[2] = 0.0;
				newY = this.BottomWallPts[1] - this.SideOffset - this.SideWallThick - this.VentWidth;
                num4 = BCLays = (int)CommonClass.numOfVents - 1;
				for (i = 0; i < num4; i++)
				{
					this.RegionOBJ[BoxCulvert.intRegionCount++] = (Autodesk.AutoCAD.Interop.Common.AcadRegion)(object)((Autodesk.AutoCAD.Interop.Common.IAcadRegion)RegionOBJtemp2).Copy();
					this.MovePt2[0] = this.pt1[0];
                    this.MovePt2[1] = newY;
                    this.MovePt2[2] = this.baseZ + this.VentHeight;
					((Autodesk.AutoCAD.Interop.Common.IAcadRegion)this.RegionOBJ[BoxCulvert.intRegionCount - 1]).Move(this.MovePt1, this.MovePt2);
					newY = this.MovePt2[1] - this.VentWidth;
				}
				((Autodesk.AutoCAD.Interop.Common.IAcadRegion)RegionOBJtemp2).Delete();
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)polyHaunchTemp).Delete();
				((Autodesk.AutoCAD.Interop.Common.IAcad3DPolyline)PLinestemp6).Delete();
			}
		}
	}
}
