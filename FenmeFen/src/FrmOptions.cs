using System;
using System.Windows.Forms;

namespace FenmeFen
{
    /// <summary>
    /// The program-wide values that the drawing classes and TerrainLib.BL read from BL's statics:
    /// the scan radius of the ground model, the text height of the section labels, the
    /// cross-section interval and the decimal precision of point comparisons.
    /// </summary>
    public partial class FrmOptions : Form
    {
        public FrmOptions()
        {
            InitializeComponent();
        }

        // The main window keeps one instance and shows it again and again, so the boxes are
        // filled from BL each time the form becomes visible.
        private void FrmOptions_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible) return;
            txtScanRadius.Text = TerrainLib.BL.ScanRadius.ToString();
            txtTextHeight.Text = TerrainLib.BL.TextHeight.ToString();
            txtCSInterval.Text = TerrainLib.BL.CrossectionIntervel.ToString();
            txtDecimalPrecision.Text = TerrainLib.BL.DecimalPrecision.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double scanRadius, textHeight, csInterval;
            int decimalPrecision;
            if (!double.TryParse(txtScanRadius.Text, out scanRadius) || scanRadius <= 0 ||
                !double.TryParse(txtTextHeight.Text, out textHeight) || textHeight <= 0 ||
                !double.TryParse(txtCSInterval.Text, out csInterval) || csInterval <= 0 ||
                !int.TryParse(txtDecimalPrecision.Text, out decimalPrecision) || decimalPrecision < 0 || decimalPrecision > 15)
            {
                DraveLin.XMessageBox.Show("Enter numbers greater than zero (decimal precision: 0 to 15)", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                return;
            }
            TerrainLib.BL.ScanRadius = scanRadius;
            TerrainLib.BL.TextHeight = textHeight;
            TerrainLib.BL.CrossectionIntervel = csInterval;
            TerrainLib.BL.DecimalPrecision = decimalPrecision;
            this.DialogResult = DialogResult.OK;
        }
    }
}
