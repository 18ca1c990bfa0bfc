/*
 * Shows the box culvert report: on load, both report binding sources are pointed at the shared
 * dsStructures tables, filtered to box culvert rows, and then the report is rendered.
 */
using System;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmBoxReport : Form
    {
        public FrmBoxReport()
        {
            InitializeComponent();
        }

        private void FrmBoxReport_Load(object sender, EventArgs e)
        {
            // The designer binds only to the PEBridge type, so the source must be rebound to the
            // shared data set instance for the report to get its rows.
            dTCulvertLBDBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTCulvertLBDBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTCulvertLBD.TableName;
            dTCulvertLBDBindingSource.Filter = "Type = 'Box Culvert'";

            dTRebarsBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTRebarsBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTRebars.TableName;
            dTRebarsBindingSource.Filter = "Type = 'Box Culvert'";

            this.reportViewer1.RefreshReport();
        }
    }
}
