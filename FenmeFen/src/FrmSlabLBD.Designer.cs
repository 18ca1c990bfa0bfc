namespace FenmeFen
{
    partial class FrmSlabLBD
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSlabLBD));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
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
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.Culverts.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(714, 563);
            this.reportViewer1.TabIndex = 0;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource2.Name = "PEReports_DTCulvertLBD";
            reportDataSource2.Value = this.dTCulvertLBDBindingSource;
            reportDataSource3.Name = "PEReports_DTRebars";
            reportDataSource3.Value = this.dTRebarsBindingSource;
            this.reportViewer2.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer2.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer2.LocalReport.ReportEmbeddedResource = "VeltaRio.TotalReport.rdlc";
            this.reportViewer2.Location = new System.Drawing.Point(0, 0);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.Size = new System.Drawing.Size(583, 390);
            this.reportViewer2.TabIndex = 0;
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
            // FrmSlabLBD
            // 
            this.ClientSize = new System.Drawing.Size(583, 390);
            this.Controls.Add(this.reportViewer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSlabLBD";
            this.Text = "AEC Slab Culvert 2009 Report";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSlabLBD_FormClosing);
            this.Load += new System.EventHandler(this.FrmSlabLBD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dTCulvertLBDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
        private System.Windows.Forms.BindingSource dTCulvertLBDBindingSource;
        private System.Windows.Forms.BindingSource dTRebarsBindingSource;
    }
}
