namespace FenmeFen
{
    partial class FrmAllCulvertRep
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAllCulvertRep));
            this.DTCulvertLBDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DTCulvertLBDBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DTCulvertLBDBindingSource
            // 
            this.DTCulvertLBDBindingSource.DataMember = "DTCulvertLBD";
            this.DTCulvertLBDBindingSource.DataSource = typeof(DraveLin.PEBridge);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PEReports_DTCulvertLBD";
            reportDataSource1.Value = this.DTCulvertLBDBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.Culverts.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(529, 501);
            this.reportViewer1.TabIndex = 0;
            // 
            // FrmAllCulvertRep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 501);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAllCulvertRep";
            this.Text = "GARDENIA 3D Culverts-Pipe LBD Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAllCulvertRep_FormClosing);
            this.Load += new System.EventHandler(this.FrmAllCulvertRep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DTCulvertLBDBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource DTCulvertLBDBindingSource;
    }
}
