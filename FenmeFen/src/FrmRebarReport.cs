/*
 * Shows the rebar report in a viewer, filled from the rebar table of the shared dsStructures data
 * set.
 */
using System;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmRebarReport : Form
    {
        public FrmRebarReport()
        {
            InitializeComponent();
        }

        private void FrmRebarReport_Load(object sender, EventArgs e)
        {
            dTRebarsBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTRebarsBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTRebars.TableName;

            // Refreshes only after rebinding, so the report reads the live table.
            this.reportViewer1.RefreshReport();
        }
    }
}
