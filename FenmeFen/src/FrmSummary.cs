/*
 * Renders an embedded local report of culvert pipe volumes. The report reads from a binding
 * source, which is pointed at the shared live data only when the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DraveLin;

namespace FenmeFen
{
    public class FrmSummary : Form
    {
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private BindingSource DTCulvertSummaryBindingSource;
        private IContainer components = null;

        public FrmSummary()
        {
            InitializeComponent();
        }

        private void FrmSummary_Load(object sender, EventArgs e)
        {
            // Replaces the design-time type binding with the shared dataset. DataMember takes the
            // table's own name, not a fixed string.
            DTCulvertSummaryBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            DTCulvertSummaryBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTCulvertSummary.TableName;

            // Runs after rebinding so that the report reads the live table's rows.
            this.reportViewer1.RefreshReport();
        }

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
            this.components = new Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSummary));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.DTCulvertSummaryBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.DTCulvertSummaryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "PEReports_DTCulvertSummary";
            reportDataSource1.Value = this.DTCulvertSummaryBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "VeltaRio.SummaryReport.rdlc";
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(663, 465);
            this.reportViewer1.TabIndex = 0;
            // 
            // DTCulvertSummaryBindingSource
            // 
            this.DTCulvertSummaryBindingSource.DataMember = "DTCulvertSummary";
            this.DTCulvertSummaryBindingSource.DataSource = typeof(DraveLin.PEBridge);
            // 
            // FrmSummary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(663, 465);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSummary";
            this.Text = "GARDENIA 3D Culverts-Pipe Volume Summary Report";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmSummary_Load);
            ((ISupportInitialize)(this.DTCulvertSummaryBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
