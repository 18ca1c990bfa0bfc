using System;
using System.Windows.Forms;

namespace FenmeFen
{
    /// <summary>
    /// The tables the quantity rows are named from: tasks, elements, the task of each element of
    /// a culvert type, and the tasks of the slab culverts, edited in place in dsStructures.
    /// </summary>
    public partial class FrmTasks : Form
    {
        public FrmTasks()
        {
            InitializeComponent();
        }

        private void FrmTasks_Load(object sender, EventArgs e)
        {
            dtTasksBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dtTasksBindingSource.DataMember = FrmCulvertsMain.dsStructures.DtTasks.TableName;
            dGTasks.DataSource = dtTasksBindingSource;

            dtElementBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dtElementBindingSource.DataMember = FrmCulvertsMain.dsStructures.DtElement.TableName;
            dGElement.DataSource = dtElementBindingSource;

            dtTasksSpecBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dtTasksSpecBindingSource.DataMember = FrmCulvertsMain.dsStructures.DtTasksSpec.TableName;
            dGTasksSpec.DataSource = dtTasksSpecBindingSource;

            dTSlabTaskSpecBindingSource.DataSource = FrmCulvertsMain.dsStructures;
            dTSlabTaskSpecBindingSource.DataMember = FrmCulvertsMain.dsStructures.DTSlabTaskSpec.TableName;
            dGSlabTaskSpec.DataSource = dTSlabTaskSpecBindingSource;
        }

        // A cell still being edited when the window closes is committed to its row.
        private void FrmTasks_FormClosing(object sender, FormClosingEventArgs e)
        {
            dGTasks.EndEdit();
            dtTasksBindingSource.EndEdit();
            dGElement.EndEdit();
            dtElementBindingSource.EndEdit();
            dGTasksSpec.EndEdit();
            dtTasksSpecBindingSource.EndEdit();
            dGSlabTaskSpec.EndEdit();
            dTSlabTaskSpecBindingSource.EndEdit();
        }

        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DraveLin.XMessageBox.Show(e.Exception.Message, TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
        }
    }
}
