namespace FenmeFen
{
    partial class FrmBoxReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dTCulvertLBDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dTRebarsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dTCulvertLBDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PEReports_DTCulvertLBD";
            reportDataSource1.Value = this.dTCulvertLBDBindingSource;
            reportDataSource2.Name = "PEReports_DTRebars";
            reportDataSource2.Value = this.dTRebarsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.TotalReport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(583, 390);
            this.reportViewer1.TabIndex = 0;
            // 
            // dTCulvertLBDBindingSource
            // 
            this.dTCulvertLBDBindingSource.DataMember = "DTCulvertLBD";
            this.dTCulvertLBDBindingSource.DataSource = typeof(DraveLin.PEBridge);
            // 
            // dTRebarsBindingSource
            // 
            this.dTRebarsBindingSource.DataMember = "DTRebars";
            this.dTRebarsBindingSource.DataSource = typeof(DraveLin.PEBridge);
            // 
            // FrmBoxReport
            // 
            this.ClientSize = new System.Drawing.Size(583, 390);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmBoxReport";
            this.Text = "Box Culvert Report";
            this.Load += new System.EventHandler(this.FrmBoxReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dTCulvertLBDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource dTCulvertLBDBindingSource;
        private System.Windows.Forms.BindingSource dTRebarsBindingSource;
    }
}
