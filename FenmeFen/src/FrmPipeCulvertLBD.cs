/*
 * Shows the culvert report over the shared dataset's DTCulvertLBD table, keeping only pipe culvert
 * rows. On closing, it clears whichever of the main window's two static fields refers to this
 * form.
 */
using System;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmPipeCulvertLBD : Form
    {
        public FrmPipeCulvertLBD()
        {
            InitializeComponent();
        }

        private void FrmPipeCulvertLBD_Load(object sender, EventArgs e)
        {
            dTCulvertLBDBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            // The binding source is pointed at the dataset first, then at this table within it.
            dTCulvertLBDBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTCulvertLBD.TableName;
            dTCulvertLBDBindingSource.Filter = "Type = 'Pipe Culvert'";

            // Runs after the rebinding, so the report is drawn from the filtered rows.
            this.reportViewer1.RefreshReport();
        }

        private void FrmPipeCulvertLBD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either field may hold this instance, so each is checked on its own.
            if (FrmCulvertsMain.objPipeCulRep == this)
                FrmCulvertsMain.objPipeCulRep = null;
            if (FrmCulvertsMain.objPipeCulvertAreaRep == this)
                FrmCulvertsMain.objPipeCulvertAreaRep = null;
        }
    }
}
