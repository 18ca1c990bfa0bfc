using System;
using System.Data;
using System.Windows.Forms;

namespace FenmeFen
{
    /// <summary>
    /// The rebar rows written by the drawing classes. The rate of each row (the Rebars column, kg
    /// per cum, written as 60) can be edited; Steel is the row's quantity times its rate.
    /// </summary>
    public partial class FrmRebar : Form
    {
        public FrmRebar()
        {
            InitializeComponent();
        }

        private void FrmRebar_Load(object sender, EventArgs e)
        {
            dTRebarsBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTRebarsBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTRebars.TableName;
            dGRebars.DataSource = dTRebarsBindingSource;

            foreach (DataGridViewColumn col in dGRebars.Columns)
                col.ReadOnly = col.DataPropertyName != "Rebars";
            dGRebars.Columns["Rebars"].HeaderText = "Rebars (kg/Cum)";
            dGRebars.Columns["Steel"].HeaderText = "Steel (kg)";

            foreach (DraveLin.PEBridge.DTRebarsRow dr in FrmCulvertsMain.dsStructures.DTRebars.Rows)
                SetSteel(dr);
            FrmCulvertsMain.dsStructures.DTRebars.ColumnChanged += new DataColumnChangeEventHandler(DTRebars_ColumnChanged);
        }

        // A rate still being edited when the window closes is committed to its row.
        private void FrmRebar_FormClosing(object sender, FormClosingEventArgs e)
        {
            dGRebars.EndEdit();
            dTRebarsBindingSource.EndEdit();
            FrmCulvertsMain.dsStructures.DTRebars.ColumnChanged -= new DataColumnChangeEventHandler(DTRebars_ColumnChanged);
        }

        // A changed rate gives the row's steel again.
        private void DTRebars_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName == "Rebars")
                SetSteel((DraveLin.PEBridge.DTRebarsRow)e.Row);
        }

        /// <summary>
        /// Steel = Quantity x Rebars, written in the writers' format; for example 2.5000 cum at
        /// 60.0000 kg/cum gives "150.0000". A row whose quantity or rate is not a number gets no steel.
        /// </summary>
        private static void SetSteel(DraveLin.PEBridge.DTRebarsRow dr)
        {
            double quantity, rate;
            if (!dr.IsQuantityNull() && !dr.IsRebarsNull() &&
                double.TryParse(dr.Quantity, out quantity) && double.TryParse(dr.Rebars, out rate))
                dr.Steel = String.Format("{0:0.0000}", quantity * rate);
            else
                dr.Steel = "";
        }
    }
}
