/*
 * A window that shows a culvert quantity report from the main form's shared dataset in a report
 * viewer. On load it sets the caption parameters and branches on the main form's report-mode
 * string: "Volume Based" asks the slab helper form to build its volume report, and "Volume
 * Summary" runs the summary methods. It then binds the viewer's data source to the shared
 * DTCulvertLBD table and renders. The Read* methods copy one culvert row and its matching default
 * rows into fields as doubles. baseZ, CulLen and Span are shared between readers, so the last
 * reader called decides their values. Closing clears two static references on the main form.
 */
using System;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmAllCulvertRep : Form
    {
        /// <summary>
        /// Helper forms are created along with this form; only objSlabCulvert is called here, in
        /// the "Volume Based" branch of the load handler.
        /// </summary>
        FrmBoxReport objBoxCulvert = new FrmBoxReport();
        FrmSlabLBD objSlabCulvert = new FrmSlabLBD();
        FrmPipeCulvertLBD objPipeCulvert = new FrmPipeCulvertLBD();
        double baseX = 0;
        double baseY = 0;
        const double PI = Math.PI;
        /// <summary>
        /// Starts at 45 and is reset to 45 on each call to ReadSlabCulvertInputs.
        /// </summary>
        double WingAngle = 45;
        /// <summary>
        /// Starts at 6.0 and is overwritten by ReadSlabCulvertDPRInputs.
        /// </summary>
        double WingLength = 6.0;
        DraveLin.PEBridge dsPipeCulvertRep = new DraveLin.PEBridge();

        public FrmAllCulvertRep()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled by ReadBoxInputs; baseZ and CulLen are also written by both slab readers.
        /// </summary>
        double numOfVents, baseZ, VentWidth, VentHeight, CulLen, SlabThick, SideWallThick, CenterWallThick,
            BottomWallThick, HaunchSize, SideOffset, Cushion, BearingCap, HO, DF, WL, lenSec1to2, H1to1;
        double C1S, C2S, C3S, BS, D1S, D2S, D4S, C1M, C2M, C3M, BM, D1M, D2M, D4M;
        DraveLin.PEBridge.DTBoxCulvertRow drBoxCulvertRow;
        DraveLin.PEBridge.DTBCWithEarthCushionRow CulvertDefaults;
        DraveLin.PEBridge.DTWingWallDefaultsRow wingDefaults;
        double temp, temp1;
        double Area1, Length, Width, Depth, dVolume, Height;

        /// <summary>
        /// Takes row num of DTBoxCulvert and finds its defaults by VentSpecification and its
        /// wing-wall defaults by WingWallSpecification. There is no try block, so a bad index, a
        /// missing defaults row or a failed conversion propagates to the caller.
        /// </summary>
        private void ReadBoxInputs(int num)
        {
            drBoxCulvertRow = (DraveLin.PEBridge.DTBoxCulvertRow)FrmCulvertsMain.dsStructures.DTBoxCulvert.Rows[num];
            CulvertDefaults = FrmCulvertsMain.dsStructures.DTBCWithEarthCushion.FindByNc_ab_Ec(drBoxCulvertRow.VentSpecification);
            wingDefaults = FrmCulvertsMain.dsStructures.DTWingWallDefaults.FindByBoxDesgnCapacity(drBoxCulvertRow.WingWallSpecification);

            string s = drBoxCulvertRow.VentSpecification;
            // The vent count is the text before the first '/'. A specification of "2/..." gives
            // "2", so numOfVents is 2.0; text with no '/' is used whole and must itself parse as a
            // number.
            string[] arrString = s.Split('/');
            numOfVents = Convert.ToDouble(arrString[0].ToString());
            // Box culverts take their base level from DatumLevel, while both slab readers use
            // BedLevel.
            baseZ = Convert.ToDouble(drBoxCulvertRow.DatumLevel);
            VentWidth = Convert.ToDouble(CulvertDefaults.VentWidth);
            VentHeight = Convert.ToDouble(CulvertDefaults.VentHeight);
            CulLen = Convert.ToDouble(drBoxCulvertRow.CulvertLength);
            SlabThick = Convert.ToDouble(CulvertDefaults.SlabThickness);
            SideWallThick = Convert.ToDouble(CulvertDefaults.SideWallThickness);
            CenterWallThick = Convert.ToDouble(CulvertDefaults.CenterWallThickness);
            BottomWallThick = Convert.ToDouble(CulvertDefaults.BottomThickness);
            HaunchSize = Convert.ToDouble(CulvertDefaults.Haunch);
            SideOffset = Convert.ToDouble(CulvertDefaults.SideOffset);
            Cushion = Convert.ToDouble(CulvertDefaults.Cushion);

            // Foundation, height and wing-length values, plus the S and M coefficient sets, all
            // come from the single wing-wall defaults row.
            BearingCap = Convert.ToDouble(wingDefaults.NetSafeBearingCap);
            HO = Convert.ToDouble(wingDefaults.MaxHeight_HO);
            DF = Convert.ToDouble(wingDefaults.DepthOfFoundation_DF);
            WL = Convert.ToDouble(wingDefaults.LengthOfWingWall_WL);
            lenSec1to2 = Convert.ToDouble(wingDefaults._LengthBwSec1_1and2_2);
            H1to1 = Convert.ToDouble(wingDefaults.HTatSec1_1);

            C1S = Convert.ToDouble(wingDefaults.C1S);
            C2S = Convert.ToDouble(wingDefaults.C2S);
            C3S = Convert.ToDouble(wingDefaults.C3S);
            BS = Convert.ToDouble(wingDefaults.BS);
            D1S = Convert.ToDouble(wingDefaults.D1S);
            D2S = Convert.ToDouble(wingDefaults.D2S);
            D4S = Convert.ToDouble(wingDefaults.D4S);

            C1M = Convert.ToDouble(wingDefaults.C1M);
            C2M = Convert.ToDouble(wingDefaults.C2M);
            C3M = Convert.ToDouble(wingDefaults.C3M);
            BM = Convert.ToDouble(wingDefaults.BM);
            D1M = Convert.ToDouble(wingDefaults.D1M);
            D2M = Convert.ToDouble(wingDefaults.D2M);
            D4M = Convert.ToDouble(wingDefaults.D4M);
        }

        double SlabDepth, AbutH, AbutH1, AbutH2, AbutH3, AbutX1, AbutX2, AbutBaseWidth, AbutPccWidth;
        double ReturnH1, ReturnH2, ReturnX1, ReturnX2, ReturnBaseWidth, ReturnPccWidth;
        double kerbWidth, kerbHeight, kerbOffset;
        double Span, Hei, b1, b2, b3, b4, B1, B2, winga1, winga2, wingA1, wingA2;
        double BearingLength;
        double Base, area1, area2, area3, area4, area5, TotalArea, Length1;
        DraveLin.PEBridge.DTSlabCulvertRow drDTSlabCulvertRow;
        DraveLin.PEBridge.DTSlabAbutDefaultsRow slabAbutDefaults;
        DraveLin.PEBridge.DTSlabWingWallDefaultsRow slabWingWallDefaults;
        DraveLin.PEBridge.DTSlabCulvertSlabThickRow slabThickRow;

        DraveLin.PEBridge.DTSlabCulvertDPRRow drDTSlabCulvertDPRRow;
        DraveLin.PEBridge.DTSlabAbutDPRDefaultsRow DPRSlabAbutDefaults;
        DraveLin.PEBridge.DTSlabWingWallDPRDefaultsRow DPRSlabWingWallDefaults;

        /// <summary>
        /// Reads row num of DTSlabCulvert. The abutment and wing defaults are looked up by the
        /// row's spec strings, and the slab-thickness row by the abutment defaults' Span.
        /// </summary>
        private void ReadSlabCulvertInputs(int num)
        {
            try
            {
                drDTSlabCulvertRow = (DraveLin.PEBridge.DTSlabCulvertRow)FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows[num];
                slabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDefaults.FindBySpan_Height(drDTSlabCulvertRow.AbutmentSpec);
                slabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDefaults.FindBySpan_Height(drDTSlabCulvertRow.WingWallSpec);
                // This must come after the abutment lookup because it is keyed by
                // slabAbutDefaults.Span.
                slabThickRow = FrmCulvertsMain.dsStructures.DTSlabCulvertSlabThick.FindBySpan(slabAbutDefaults.Span);

                Span = Convert.ToDouble(slabAbutDefaults.Span);
                Hei = Convert.ToDouble(slabAbutDefaults.Height);
                b1 = Convert.ToDouble(slabAbutDefaults.b1);
                b2 = Convert.ToDouble(slabAbutDefaults.b2);
                b3 = Convert.ToDouble(slabAbutDefaults.b3);
                b4 = Convert.ToDouble(slabAbutDefaults.b4);
                B1 = Convert.ToDouble(slabAbutDefaults.B_1);
                B2 = Convert.ToDouble(slabAbutDefaults.B_2);
                winga1 = Convert.ToDouble(slabWingWallDefaults.a1);
                winga2 = Convert.ToDouble(slabWingWallDefaults.a2);
                wingA1 = Convert.ToDouble(slabWingWallDefaults.A_1);
                wingA2 = Convert.ToDouble(slabWingWallDefaults.A_2);

                baseZ = Convert.ToDouble(drDTSlabCulvertRow.BedLevel);
                CulLen = Convert.ToDouble(drDTSlabCulvertRow.CulvertLength);
                // Slab thickness and bearing length depend only on the span, not on the height
                // part of the spec.
                SlabThick = Convert.ToDouble(slabThickRow.SlabThickness);
                BearingLength = Convert.ToDouble(slabThickRow.BearingLength);
                WingAngle = 45;
            }
            catch(Exception expObj)
            {
                DraveLin.XMessageBox.Show("Data not Available", "BelsaTo+ Culverts 2009");
            }
        }

        /// <summary>
        /// This variant reads the DPR tables. The slab depth comes from the abutment defaults
        /// rather than a separate thickness table. Kerb sizes are read from the culvert row itself.
        /// </summary>
        private void ReadSlabCulvertDPRInputs(int num)
        {
            try
            {
                drDTSlabCulvertDPRRow = (DraveLin.PEBridge.DTSlabCulvertDPRRow)FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Rows[num];
                DPRSlabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDPRDefaults.FindBySpan_Height(drDTSlabCulvertDPRRow.AbutmentSpec);
                DPRSlabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDPRDefaults.FindBySpan_Height(drDTSlabCulvertDPRRow.WingWallSpec);

                Span = Convert.ToDouble(DPRSlabAbutDefaults.Span);
                SlabDepth = Convert.ToDouble(DPRSlabAbutDefaults.SlabDepth);
                AbutH = Convert.ToDouble(DPRSlabAbutDefaults.Height);
                AbutH1 = Convert.ToDouble(DPRSlabAbutDefaults.H1);
                AbutH2 = Convert.ToDouble(DPRSlabAbutDefaults.H2);
                AbutH3 = Convert.ToDouble(DPRSlabAbutDefaults.H3);
                AbutX1 = Convert.ToDouble(DPRSlabAbutDefaults.X1);
                AbutX2 = Convert.ToDouble(DPRSlabAbutDefaults.X2);
                AbutBaseWidth = Convert.ToDouble(DPRSlabAbutDefaults.BaseWidth);
                AbutPccWidth = Convert.ToDouble(DPRSlabAbutDefaults.PccWidth);

                // The return-wall fields and WingLength come from the DPR wing-wall defaults row.
                ReturnH1 = Convert.ToDouble(DPRSlabWingWallDefaults.H1);
                ReturnH2 = Convert.ToDouble(DPRSlabWingWallDefaults.H2);
                ReturnX1 = Convert.ToDouble(DPRSlabWingWallDefaults.X1);
                ReturnX2 = Convert.ToDouble(DPRSlabWingWallDefaults.X2);
                ReturnBaseWidth = Convert.ToDouble(DPRSlabWingWallDefaults.BaseWidth);
                ReturnPccWidth = Convert.ToDouble(DPRSlabWingWallDefaults.PccWidth);
                WingLength = Convert.ToDouble(DPRSlabWingWallDefaults.WingLength);

                baseZ = Convert.ToDouble(drDTSlabCulvertDPRRow.BedLevel);
                CulLen = Convert.ToDouble(drDTSlabCulvertDPRRow.CulvertLength);
                kerbWidth = Convert.ToDouble(drDTSlabCulvertDPRRow.KerbWidth);
                kerbHeight = Convert.ToDouble(drDTSlabCulvertDPRRow.KerbHeight);
                kerbOffset = Convert.ToDouble(drDTSlabCulvertDPRRow.KerbOffset);
            }
            catch(Exception expObj)
            {
                DraveLin.XMessageBox.Show("Data not Available", "BelsaTo+ Culverts 2009");
            }
        }        

        double CulWidth, totPipes, Diameter, PccWidth, Dis_Bw_Pipes, PipeThickness;
        DraveLin.PEBridge.DTPipeCulvertRow drPipeCulvertRow;
        private void ReadPipeInputs(int rowNum)
        {
        }

        private void SlabCulvertVolumeSummaryReport()
        {
        }
    
        /// <summary>
        /// Sets both caption parameters. In "Volume Summary" mode it runs after the load handler
        /// has set culCaption, so this culCaption text replaces the pipe caption.
        /// </summary>
        public void BoxCulvertVolumeSummaryReport()
        {
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("culCaption", "GARDENIA Box Culvert 2009 Quantity Report"));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("repCaption", "Volume Based Summary Reports in Cubic Meters."));
        }

        /// <summary>
        /// The order matters: parameters and report data are prepared first, then the binding is
        /// pointed at the shared dataset, and only then is the report rendered.
        /// </summary>
        private void FrmAllCulvertRep_Load(object sender, EventArgs e)
        {
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("culCaption", "GARDENIA 3D Culverts-Pipe Quantity Report"));
            // This is an exact, case-sensitive comparison. Any other mode value sets only
            // culCaption and builds no extra data before binding.
            if (FrmCulvertsMain.strReport == "Volume Based")
            {
                reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("repCaption", "Volume Based Reports in Cubic Meters."));
                objSlabCulvert.VolumeBaseReport();
            }
            else if (FrmCulvertsMain.strReport == "Volume Summary")
            {
                reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("repCaption", "Volume Based Summary Reports in Cubic Meters."));
                SlabCulvertVolumeSummaryReport();
                BoxCulvertVolumeSummaryReport();
            }

            // The designer bound this source to the dataset type. Here it is repointed to the live
            // shared instance, and DataMember is set again afterwards to the table name.
            DTCulvertLBDBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            this.DTCulvertLBDBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTCulvertLBD.TableName; ;
            // Renders with the current parameters and whatever DTCulvertLBD holds at this moment.
            this.reportViewer1.RefreshReport();
            
         }

        /// <summary>
        /// Clears the main form's static objCulRep and objVolumeSummary fields when this window
        /// closes.
        /// </summary>
        private void FrmAllCulvertRep_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmCulvertsMain.objCulRep = null;
            FrmCulvertsMain.objVolumeSummary = null;
        }
    }
}
