using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AEC.DelaunayTriangulator;
using DraveLin;

namespace TerrainLib
{
    /// <summary>
    /// The terrain window: reads a points file into BL.PointsList, draws the ground model on the
    /// "ExistingTerrain" layer and keeps it as the existing ground (BL.ListOLDTriangles); the drawing
    /// classes measure each level pad against the ground just before it, kept there in turn.
    /// </summary>
    public partial class frmTerrain : Form
    {
        // The delimiters offered in cmbDelimiter, in the order of its items.
        private static readonly char[] Delimiters = { ',', ' ', '\t', ';' };

        public frmTerrain()
        {
            InitializeComponent();
            cmbFormat.SelectedItem = "PNEZD";
            cmbDelimiter.SelectedIndex = 0;
            txtScanRadius.Text = BL.ScanRadius.ToString();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdPoints = new OpenFileDialog();
            ofdPoints.Filter = "Points Files (*.txt;*.csv;*.pts)|*.txt;*.csv;*.pts|All Files (*.*)|*.*";
            if (ofdPoints.ShowDialog(this) == DialogResult.OK)
                txtPointsFile.Text = ofdPoints.FileName;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            double scanRadius;
            if (!File.Exists(txtPointsFile.Text) || !double.TryParse(txtScanRadius.Text, out scanRadius) || scanRadius <= 0)
            {
                XMessageBox.Show("Select a points file and enter a scan radius greater than zero", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                return;
            }
            BL.ScanRadius = scanRadius;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // BL reports its progress through bwTerrain, which is not run: the work is done
                // here, on the window's thread.
                ArrayList alPointGroups = null;
                BL.ImportPoints(ref alPointGroups, cmbFormat.Text, Delimiters[cmbDelimiter.SelectedIndex], new string[] { txtPointsFile.Text }, bwTerrain);
                BL.ExistingSuface = BL.GetAcadAcCmColor(180, 210, 0);
                BL.GenerateTerrain(ref alPointGroups, false, BL.ExistingSuface, "ExistingTerrain", 1, bwTerrain);
                // A copy, so that the level pads, which rebuild BL.TriangleList, leave the existing
                // ground as it was imported.
                BL.ListOLDTriangles = new List<Triangle>(BL.TriangleList);
            }
            catch (Exception ex)
            {
                XMessageBox.Show(ex.Message, BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void bwTerrain_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbTerrain.Value = e.ProgressPercentage;
            lblStatus.Text = Convert.ToString(e.UserState);
            lblStatus.Refresh();
        }
    }
}
