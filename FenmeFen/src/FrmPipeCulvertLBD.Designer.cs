namespace FenmeFen
{
    partial class FrmPipeCulvertLBD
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
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dTCulvertLBDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dTCulvertLBDBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PEReports_DTCulvertLBD";
            reportDataSource1.Value = this.dTCulvertLBDBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.Culverts.rdlc";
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
            // FrmPipeCulvertLBD
            // 
            this.ClientSize = new System.Drawing.Size(583, 390);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmPipeCulvertLBD";
            this.Text = "Pipe Culvert Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPipeCulvertLBD_FormClosing);
            this.Load += new System.EventHandler(this.FrmPipeCulvertLBD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dTCulvertLBDBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource dTCulvertLBDBindingSource;
    }
}
