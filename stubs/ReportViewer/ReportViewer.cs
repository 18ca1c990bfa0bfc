/*
 * Stand-in of the report renderer Microsoft.Reporting.WinForms (ReportViewer with a LocalReport).
 * Plain: it renders no report definition; RefreshReport shows the report's name and parameters as
 * text and each data source's rows in a grid. Only the members the program calls are present.
 */
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            SuspendLayout();
            while (Controls.Count > 0)
                Controls[0].Dispose();
            TableLayoutPanel panel = new TableLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.ColumnCount = 1;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            StringBuilder text = new StringBuilder(localReport.ReportEmbeddedResource);
            foreach (ReportParameter parameter in localReport.Parameters)
                text.AppendLine().Append(parameter.Name).Append(": ").Append(parameter.Value);
            Label caption = new Label();
            caption.AutoSize = true;
            caption.Text = text.ToString();
            panel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            panel.Controls.Add(caption, 0, 0);

            foreach (ReportDataSource source in localReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Name = source.Name;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataSource = source.Value;
                panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / localReport.DataSources.Count));
                panel.Controls.Add(grid, 0, panel.RowStyles.Count - 1);
            }
            panel.RowCount = panel.RowStyles.Count;
            Controls.Add(panel);
            ResumeLayout(true);
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        internal readonly Collection<ReportParameter> Parameters = new Collection<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        /// <summary>
        /// Any name is accepted, and a parameter already set under that name is replaced in place.
        /// Microsoft's LocalReport instead checks the name against the report definition and throws
        /// for a parameter the report does not define.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            for (int i = 0; i < Parameters.Count; i++)
            {
                if (Parameters[i].Name == parameter.Name)
                {
                    Parameters[i] = parameter;
                    return;
                }
            }
            Parameters.Add(parameter);
        }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public sealed class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal readonly string Name;
        internal readonly string Value;
    }
}
