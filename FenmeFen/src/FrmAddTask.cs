using System;
using System.Data;
using System.Windows.Forms;

namespace FenmeFen
{
    /// <summary>
    /// Adds a task (DtTasks) and maps it to an element of a culvert type (DtTasksSpec), the rows
    /// the drawing classes look a quantity's task and element up in.
    /// </summary>
    public partial class FrmAddTask : Form
    {
        public FrmAddTask()
        {
            InitializeComponent();
        }

        private void FrmAddTask_Load(object sender, EventArgs e)
        {
            cmbCulvertType.DataSource = FrmCulvertsMain.dsStructures.Tables["DTCulvertType"];
            cmbCulvertType.DisplayMember = "Name";
            cmbCulvertType.ValueMember = "ID";

            cmbElement.DataSource = FrmCulvertsMain.dsStructures.DtElement;
            cmbElement.DisplayMember = "Element";
            cmbElement.ValueMember = "ID";
        }

        /// <summary>
        /// The new task takes the next TaskID after the largest one; for example, tasks 1 to 14
        /// give 15. The task-spec row then joins it to the chosen type and element, and the form closes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtTaskName.Text.Trim() == "" || cmbCulvertType.SelectedValue == null || cmbElement.SelectedValue == null)
            {
                DraveLin.XMessageBox.Show("Enter the task name and choose the culvert type and the element", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                return;
            }
            DraveLin.PEBridge ds = FrmCulvertsMain.dsStructures;
            int taskId = 1;
            foreach (DataRow dr in ds.DtTasks.Rows)
                if (dr.RowState != DataRowState.Deleted && Convert.ToInt32(dr["TaskID"]) >= taskId)
                    taskId = Convert.ToInt32(dr["TaskID"]) + 1;

            DataRow drTask = ds.DtTasks.NewRow();
            drTask["TaskID"] = taskId;
            drTask["TaskName"] = txtTaskName.Text.Trim();
            ds.DtTasks.Rows.Add(drTask);

            DataRow drSpec = ds.DtTasksSpec.NewRow();
            drSpec["TypeID"] = Convert.ToInt32(cmbCulvertType.SelectedValue);
            drSpec["ElementID"] = Convert.ToInt32(cmbElement.SelectedValue);
            drSpec["TaskID"] = taskId;
            ds.DtTasksSpec.Rows.Add(drSpec);

            this.DialogResult = DialogResult.OK;
        }
    }
}
