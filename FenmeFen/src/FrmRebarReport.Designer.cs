namespace FenmeFen
{
    partial class FrmRebarReport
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
            this.dTRebarsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PEReports_DTRebars";
            reportDataSource1.Value = this.dTRebarsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.RebarReport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(583, 390);
            this.reportViewer1.TabIndex = 0;
            // 
            // dTRebarsBindingSource
            // 
            this.dTRebarsBindingSource.DataMember = "DTRebars";
            this.dTRebarsBindingSource.DataSource = typeof(DraveLin.PEBridge);
            // 
            // FrmRebarReport
            // 
            this.ClientSize = new System.Drawing.Size(583, 390);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FrmRebarReport";
            this.Text = "Rebar Report";
            this.Load += new System.EventHandler(this.FrmRebarReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource dTRebarsBindingSource;
    }
}
