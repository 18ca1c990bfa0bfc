namespace FenmeFen
{
    partial class FrmAddTask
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
            this.lblTaskName = new System.Windows.Forms.Label();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.lblCulvertType = new System.Windows.Forms.Label();
            this.cmbCulvertType = new System.Windows.Forms.ComboBox();
            this.lblElement = new System.Windows.Forms.Label();
            this.cmbElement = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTaskName
            // 
            this.lblTaskName.AutoSize = true;
            this.lblTaskName.Location = new System.Drawing.Point(12, 15);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Text = "Task";
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(100, 12);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(220, 20);
            this.txtTaskName.TabIndex = 0;
            // 
            // lblCulvertType
            // 
            this.lblCulvertType.AutoSize = true;
            this.lblCulvertType.Location = new System.Drawing.Point(12, 42);
            this.lblCulvertType.Name = "lblCulvertType";
            this.lblCulvertType.Text = "Culvert type";
            // 
            // cmbCulvertType
            // 
            this.cmbCulvertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCulvertType.Location = new System.Drawing.Point(100, 39);
            this.cmbCulvertType.Name = "cmbCulvertType";
            this.cmbCulvertType.Size = new System.Drawing.Size(220, 21);
            this.cmbCulvertType.TabIndex = 1;
            // 
            // lblElement
            // 
            this.lblElement.AutoSize = true;
            this.lblElement.Location = new System.Drawing.Point(12, 69);
            this.lblElement.Name = "lblElement";
            this.lblElement.Text = "Element";
            // 
            // cmbElement
            // 
            this.cmbElement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbElement.Location = new System.Drawing.Point(100, 66);
            this.cmbElement.Name = "cmbElement";
            this.cmbElement.Size = new System.Drawing.Size(220, 21);
            this.cmbElement.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(164, 100);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(245, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            // 
            // FrmAddTask
            // 
            this.AcceptButton = this.btnAdd;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(334, 136);
            this.Controls.Add(this.lblTaskName);
            this.Controls.Add(this.txtTaskName);
            this.Controls.Add(this.lblCulvertType);
            this.Controls.Add(this.cmbCulvertType);
            this.Controls.Add(this.lblElement);
            this.Controls.Add(this.cmbElement);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add new task";
            this.Load += new System.EventHandler(this.FrmAddTask_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTaskName;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblCulvertType;
        private System.Windows.Forms.ComboBox cmbCulvertType;
        private System.Windows.Forms.Label lblElement;
        private System.Windows.Forms.ComboBox cmbElement;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
    }
}
