/*
 * Computes concrete quantities for every slab culvert in the shared dataset on FrmCulvertsMain and
 * shows them, together with the rebar table, in an embedded local report. VolumeBaseReport walks
 * the DTSlabCulvert rows and calls ReadInputs to load each row's abutment, wing wall and
 * slab-thickness defaults into private fields. It then derives element widths, heights and volumes
 * and appends one DTCulvertLBD row per element. The geometry fields are scratch state that each
 * section overwrites in turn, so a value must be read after the step that sets it and before the
 * next one replaces it. On load the binding sources are pointed at the live dataset and the report
 * is refreshed; on closing, the form clears the main form's reference to itself.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmSlabLBD : Form
    {
        public FrmSlabLBD()
        {
            // Builds both report viewers, but only reportViewer2, which is bound to DTCulvertLBD
            // and DTRebars, is added to the form's controls.
            InitializeComponent();
        }

        #region Variables
        /// <summary>
        /// The culvert row being processed. ReadInputs sets it to null on any failure, and
        /// VolumeBaseReport treats that null as the signal to skip the culvert.
        /// </summary>
        DraveLin.PEBridge.DTSlabCulvertRow drDTSlabCulvertRow;
        DraveLin.PEBridge.DTSlabAbutDefaultsRow slabAbutDefaults;
        DraveLin.PEBridge.DTSlabWingWallDefaultsRow slabWingWallDefaults;
        /// <summary>
        /// Found by the span taken from the abutment defaults, so it can only be looked up after
        /// slabAbutDefaults is set; it supplies the bearing length used for the bed block.
        /// </summary>
        DraveLin.PEBridge.DTSlabCulvertSlabThickRow slabThickRow;
        /// <summary>
        /// Filled only by ReadInputsDPR, which reads from the DPR tables instead of the plain slab
        /// culvert tables.
        /// </summary>
        DraveLin.PEBridge.DTSlabCulvertDPRRow drDTSlabCulvertDPRRow;
        DraveLin.PEBridge.DTSlabAbutDPRDefaultsRow DPRSlabAbutDefaults;
        DraveLin.PEBridge.DTSlabWingWallDPRDefaultsRow DPRSlabWingWallDefaults;

        /// <summary>
        /// Plain double copies of the default-row columns, so the quantity formulas can work on
        /// numbers without going back to the typed rows.
        /// </summary>
        private double Span;
        private double Hei;
        private double b1;
        private double b2;
        private double b3;
        private double b4;
        private double B1;
        private double B2;
        private double winga1;
        private double winga2;
        private double wingA1;
        private double wingA2;
        /// <summary>
        /// Origin of the section geometry. Both are zero, so expressions such as baseY - (baseY -
        /// x) reduce to x, and baseX + d - baseX reduces to d.
        /// </summary>
        private double baseX = 0;
        private double baseY = 0;
        private double baseZ;
        private double CulLen;
        private double SlabThick;
        private double BearingLength;
        private double temp;
        private double Base;
        private double area1, area2, area3, area4, area5;
        /// <summary>
        /// TotalArea, dVolume, Width, Height and Length are reused by every section; the figures
        /// written to a report row are the ones assigned last before that AddDTCulvertLBDRow call.
        /// </summary>
        private double TotalArea;
        private double dVolume;
        private double Width;
        private double Height;
        private double Length;
        private double Length1;

        private double SlabDepth;
        private double AbutH;
        private double AbutH1;
        private double AbutH2;
        private double AbutH3;
        private double AbutX1;
        private double AbutX2;
        private double AbutBaseWidth;
        private double AbutPccWidth;

        /// <summary>
        /// WingLength starts at 6 and WingAngle is in degrees; ReadInputsDPR overwrites WingLength
        /// from the wing wall defaults, and ReadInputs leaves both as they are.
        /// </summary>
        private double WingLength = 6;
        private double WingAngle = 45; // 45 by default
        private double ReturnH1;
        private double ReturnH2;
        private double ReturnX1;
        private double ReturnX2;
        private double ReturnBaseWidth;
        private double ReturnPccWidth;
        /// <summary>
        /// Kerb dimensions are filled only from the DPR culvert row.
        /// </summary>
        private double kerbWidth;
        private double kerbHeight;
        private double kerbOffset;
        #endregion

        #region Read Inputs

        /// <summary>
        /// Loads the slab culvert row at RowNum and its matching defaults into the fields; any
        /// exception is reported to the user and leaves drDTSlabCulvertRow null.
        /// </summary>
        private void ReadInputs(int RowNum)
        {
            try
            {

                drDTSlabCulvertRow = (DraveLin.PEBridge.DTSlabCulvertRow)FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows[RowNum];
                // The culvert's AbutmentSpec and WingWallSpec strings are the keys into the
                // defaults tables. When no match is found, the next property access on the result
                // throws, and that exception ends up in the catch below.
                slabAbutDefaults = FrmCulvertsMain.dsStructures.DTSlabAbutDefaults.FindBySpan_Height(drDTSlabCulvertRow.AbutmentSpec);
                slabWingWallDefaults = FrmCulvertsMain.dsStructures.DTSlabWingWallDefaults.FindBySpan_Height(drDTSlabCulvertRow.WingWallSpec);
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
                // Slab thickness and bearing length are fixed here and do not come from any row.
                SlabThick = 0.48;
                BearingLength = 1.05;
            }
            catch
            {
                // Clearing the row lets the caller skip this culvert, even if some fields were
                // assigned before the failure.
                drDTSlabCulvertRow = null;
                DraveLin.XMessageBox.Show("Data not Available", "BelsaTo+ Culverts 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// DPR counterpart of ReadInputs. It fills the abutment, return wall and kerb fields from
        /// the DPR tables. On failure it only shows the message, so drDTSlabCulvertDPRRow and the
        /// other fields keep whatever was last assigned.
        /// </summary>
        private void ReadInputsDPR(int RowNum)
        {
            try
            {
                drDTSlabCulvertDPRRow = (DraveLin.PEBridge.DTSlabCulvertDPRRow)FrmCulvertsMain.dsStructures.DTSlabCulvertDPR.Rows[RowNum];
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
            catch
            {
                DraveLin.XMessageBox.Show("Data not Available", "BelsaTo+ Culverts 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }

        }

        #endregion

        #region Functions

        /// <summary>
        /// Rebuilds the slab culvert quantity rows in DTCulvertLBD: old rows are removed, then each
        /// culvert adds abutment, footing, PCC, deck slab, bed block, crash barrier, kerb and wing
        /// wall rows.
        /// </summary>
        public void VolumeBaseReport()
        {
            // Every task added below starts with "M - ", so clearing these rows first makes a
            // rerun replace earlier results instead of duplicating them. Select returns an array
            // snapshot, so removing rows while iterating is allowed.
            foreach (DataRow drOld in FrmCulvertsMain.dsStructures.DTCulvertLBD.Select("Type = 'Slab Culvert' AND Task LIKE 'M - %'"))
                FrmCulvertsMain.dsStructures.DTCulvertLBD.Rows.Remove(drOld);
            // Each culvert row is processed on its own; a row whose inputs fail to load gets one
            // error message and adds nothing.
            for (int RowNum = 0; RowNum < FrmCulvertsMain.dsStructures.DTSlabCulvert.Rows.Count; RowNum++)
            {
                ReadInputs(RowNum);
                if (drDTSlabCulvertRow == null)
                    continue;

                #region Abutment

                #region PCC Levelling Course
                Height = baseY - (baseY - 0.3 - 1.2 + 0.2);
                Width = 0.2;
                area1 = Width * Height;

                Height = baseY - (baseY - 0.3 - 1.2 + 0.4);
                Width = 0.2;
                area2 = Width * Height;

                area3 = area1 + area2;

                area1 = 0.012;

                area3 = area3 + area1;

                dVolume = System.Math.Round((area3 * CulLen), 4);

                #endregion

                #region Abutment HeadWall
                Height = baseY - (baseY - 0.3 - 1.2 + 0.2);
                Length = CulLen;
                Width = B2 + 0.2;
                Height = 0.15;
                temp = (baseX + Span / 2 - b1 - b4 - 0.4 - 0.2 - 0.2) - baseX;

                Length = 2 * System.Math.Round(temp, 4);

                area1 = Length * 0.2;
                Length = Length + 0.4;

                area2 = Length * 0.2;
                Length = Length + 0.4;

                area3 = Length * 0.4;

                Length1 = Length + (0.3 + 0.3 + 0.2);

                area4 = 0.5 * (Length + Length1) * 0.4;

                area5 = 0.5 * (Length1 + Length1 + 0.04) * 0.3;

                TotalArea = area1 + area2 + area3 + area4 + area5;

                dVolume = System.Math.Round((TotalArea * CulLen), 4);

                #endregion

                #region Abutment Base

                Height = baseY - (baseY - 1.5 + 0.2);

                temp = (baseX - Span / 2 + b1 + 0.4 + 0.2);

                temp = temp - (WingLength * Math.Cos(WingAngle * (3.14 / 180)));
                temp = temp - 1.65;

                Length = System.Math.Round(2 * (baseX - temp), 4);

                TotalArea = System.Math.Round((Length * CulLen), 4);

                // Abutment cross-section as a triangle, a 0.3-wide strip, a b3-wide rectangle and
                // a b1-wide triangle. With Hei=2, B1=1.5, b1=0.3 and b3=0.4, the height is 2.78,
                // giving areas 0.695 and 0.834. The height then drops to 2.15, giving 0.86 and
                // 0.3225, for a total of 2.7115.
                temp = (0.3 + Hei + SlabThick);
                Base = (B1 - b1 - b3 - 0.3);
                area1 = 0.5 * Base * temp;
                Width = 0.3;
                area2 = Width * temp;
                temp = temp - SlabThick - 0.15;
                Width = b3;
                area3 = Width * temp;
                TotalArea = area1 + area2 + area3;
                area1 = (0.5 * b1 * temp);
                TotalArea = TotalArea + area1;
                dVolume = System.Math.Round((TotalArea * CulLen), 4);

                #endregion

                // Width and Height here are only the display figures for the abutment row. Its
                // volume is the dVolume computed just above.
                Height = 0.3 + Hei + SlabThick;
                Width = (B1 + 0.3 + b3) / 2;

                // A count of 2 covers both abutments, so the stored volume is twice one abutment's
                // section times CulLen. All numbers are written as strings with four decimals.
                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 20 Abutment",
                    "Abutment HeadWall", "Trapezium", "Cum", 2,
                    string.Format("{0:0.0000}", CulLen),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", (2 * dVolume)));

                #region Abutment Footing

                // Footing as a (B1+2·b4)×0.8 slab plus a 0.6×0.4 step. With B1=1.5 and b4=0.3 the
                // width shown is 2.1 + 1.25 = 3.35, and the area is 1.68 + 0.24 = 1.92.
                Width = (B1 + b4 + b4 + ((B1 + b4 + b4 + 0.4) / 2));

                Height = 0.8;
                area1 = (B1 + b4 + b4) * 0.8;
                area2 = (0.4 + 0.2) * 0.4;
                TotalArea = area1 + area2;
                dVolume = System.Math.Round((TotalArea * CulLen), 4);

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 20 Abutment",
                    "Abutment Footing1", "Trapezium", "Cum", 2,
                    string.Format("{0:0.0000}", CulLen),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", 2 * dVolume));

                // Second footing layer, 0.2 thick and 0.8 + B1 + 2·b4 wide; with the figures above
                // that is 2.9 × 0.2 = 0.58.
                Width = 0.4 + 0.2 + b4 + B1 + b4 + (0.2);

                Height = 0.2;
                TotalArea = (0.4 + 0.2 + b4 + B1 + b4 + (0.2)) * 0.2;
                dVolume = System.Math.Round((TotalArea * CulLen), 4);

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 20 Abutment",
                    "Abutment Footing2", "Rectangular", "Cum", 2,
                    string.Format("{0:0.0000}", CulLen),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", (2 * dVolume)));

                #endregion
                #endregion

                #region PCC

                // The PCC course is 0.4 wider than the second footing layer, so with the figures
                // above it is 3.3 wide.
                Width = (0.8 + b4 + B1 + b4 + (0.4));

                Height = 0.2;
                TotalArea = (Width * 0.2);
                dVolume = System.Math.Round((TotalArea * CulLen), 4);

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 10 PCC",
                       "Abutment PCC Levelling Course", "Rectangular", "Cum", 2,
                       string.Format("{0:0.0000}", CulLen),
                       string.Format("{0:0.0000}", Width),
                       string.Format("{0:0.0000}", Height),
                       string.Format("{0:0.0000}", (2 * dVolume)));

                #endregion

                #region Deck Slab

                // Deck width reduces to Span + 2·b3; with Span=6 and b3=0.4 that is 6.8, and 6.8 ×
                // 0.48 × CulLen of 10 gives 32.64. There is a single deck, so the count is 1 and
                // the volume is not doubled.
                temp = baseY - (baseY - Span / 2 - b3);
                Width = System.Math.Round(2 * temp, 4);

                Height = SlabThick;
                TotalArea = Width * SlabThick;
                dVolume = TotalArea * CulLen;

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 15 Deck Slab",
                    "Deck Slab", "Rectangular", "Cum", 1,
                    string.Format("{0:0.0000}", CulLen),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", dVolume));

                #endregion
                #region BedBlock

                // Bed block width comes from the slab thickness table row, not from the
                // BearingLength field set in ReadInputs.
                Width = System.Convert.ToDouble(slabThickRow.BearingLength);

                Height = 0.15;
                TotalArea = System.Convert.ToDouble(slabThickRow.BearingLength) * (0.15);
                dVolume = TotalArea * CulLen;

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 15 Bed Block",
                    "Bed Block", "Rectangular", "Cum", 2,
                    string.Format("{0:0.0000}", CulLen),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", (2 * dVolume)));

                #endregion

                #region Parapet Wall

                // Barrier length runs across the span, Span + 2·b3 + 0.6; with the figures above
                // that is 7.4, giving 7.4 × 0.3 × 0.5 = 1.11 per side and 2.22 reported.
                temp = baseX + Span / 2 + b3 + 0.3 - baseX;
                Length = System.Math.Round(2 * temp, 4);

                Width = 0.3;
                area1 = Length * Width;
                dVolume = area1 * 0.5;

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 15 Crash Barrier",
                    "Crash Barrier", "Rectangular", "Cum", 2,
                    string.Format("{0:0.0000}", Length),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", 0.5),
                    string.Format("{0:0.0000}", (2 * dVolume)));


                #endregion
                #region Deck Slab Kerb
                // Kerb uses the same length with a 0.5×0.15 section: 7.4 × 0.5 × 0.15 = 0.555 per
                // side, doubled in the row.
                temp = baseX + Span / 2 + b3 + 0.3 - baseX;
                Length = System.Math.Round(2 * temp, 4);

                Width = 0.5;
                Height = 0.15;
                TotalArea = Length * Width;
                dVolume = TotalArea * Height;

                FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name.ToString(), "Slab Culvert", "M - 15 Kerb",
                    "Kerb", "Rectangular", "Cum", 2,
                    string.Format("{0:0.0000}", Length),
                    string.Format("{0:0.0000}", Width),
                    string.Format("{0:0.0000}", Height),
                    string.Format("{0:0.0000}", (2 * dVolume)));


                #endregion

                #region Carriage Way
                Width = 1.5;
                TotalArea = Length * Width;
                Height = 0.15;
                dVolume = TotalArea * Height;
                #endregion
                #region Wearing Coat
                Length = 0.3;
                Width = 0.3;
                area1 = Length * Width;
                Height = 1.0;
                dVolume = area1 * Height;

                #endregion

                #region crash barrier
                temp = baseX + Span / 2 + b3 + 0.3 - baseX;
                Length = System.Math.Round(2 * temp, 4);

                Width = 0.250;
                area1 = Length * Width;
                Height = 0.3;
                #endregion

                #region Wing Wall
                // Wing wall rows come from tables filled elsewhere. While DTSlabWingWall is empty,
                // an information message is shown instead, once for each culvert in the loop.
                if (FrmCulvertsMain.dsStructures.DTSlabWingWall.Rows.Count != 0)
                {
                    // CulvertID is matched by string comparison with the culvert's ID.
                    DataRow[] drWroot1R1C1SP4R2 = FrmCulvertsMain.dsStructures.DTSlabWingWall.Select("CulvertID='" + drDTSlabCulvertRow.ID + "'");
                    DataRow[] drWroot3R2C2SP9 = FrmCulvertsMain.dsStructures.DTWingWallElements.Select();
                    for (int i = 0; i < drWroot1R1C1SP4R2.Length; i++)
                    {
                        DataRow drWroot2R2C2 = drWroot1R1C1SP4R2[i];
                        // The i-th wing wall row is paired with the i-th element row, which
                        // supplies the sub-structure name. There must be at least as many element
                        // rows as matching wing wall rows, or the indexer throws.
                        DataRow drWroot4R2C2SP9 = drWroot3R2C2SP9[i];


                        // The volume is read from the wing wall row's second column through its
                        // string form, so it must parse as a number in the current culture.
                        double csa = System.Convert.ToDouble(drWroot2R2C2[1].ToString());
                        // Length, width and height are written as the fixed strings shown, and the
                        // volume is taken directly from the wing wall row.
                        FrmCulvertsMain.dsStructures.DTCulvertLBD.AddDTCulvertLBDRow(drDTSlabCulvertRow.Name,
                                                                                                    "Slab Culvert", //Type of Structure
                                                                                                    "M - 15 Wing Wall", //Structure Element
                                                                                                    drWroot4R2C2SP9[1].ToString(), //Sub Structure
                                                                                                    "Rectangular", //Shape
                                                                                                    "Cum", //Unit
                                                                                                    4, //Number
                                                                                                    string.Format("{0:0.0000}", 1),
                                                                                                    string.Format("{0:0.0000}", 1),
                                                                                                    string.Format("{0:0.0000}", 11),
                                                                                                    string.Format("{0:0.0000}", csa)); //Volume


                    }

                }
                else
                    DraveLin.XMessageBox.Show("Wing Wall Report will be generated after drawing the culvert in AutoCAD", "AEC Culverts 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);

                #endregion
            }
        }

        #endregion

        /// <summary>
        /// Rebinds both binding sources to the dataset instance held by FrmCulvertsMain instead of
        /// the type set in the designer, so the report reads the tables filled at run time.
        /// </summary>
        private void FrmSlabLBD_Load(object sender, EventArgs e)
        {
            dTCulvertLBDBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTCulvertLBDBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTCulvertLBD.TableName;

            dTRebarsBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTRebarsBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTRebars.TableName;

            // The report renders the tables as they stand at this refresh.
            this.reportViewer2.RefreshReport();
        }

        private void FrmSlabLBD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main form's reference is cleared only when it still points to this instance, so
            // a different form stored there is left untouched.
            if (FrmCulvertsMain.objSlabCulvertAreaRep == this)
                FrmCulvertsMain.objSlabCulvertAreaRep = null;
        }

    }
}
