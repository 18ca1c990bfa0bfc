namespace FenmeFen
{
    partial class FrmTasks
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
            this.tabCtrlTasks = new System.Windows.Forms.TabControl();
            this.tbpTasks = new System.Windows.Forms.TabPage();
            this.dGTasks = new System.Windows.Forms.DataGridView();
            this.dtTasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbpElement = new System.Windows.Forms.TabPage();
            this.dGElement = new System.Windows.Forms.DataGridView();
            this.dtElementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbpTasksSpec = new System.Windows.Forms.TabPage();
            this.dGTasksSpec = new System.Windows.Forms.DataGridView();
            this.dtTasksSpecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbpSlabTaskSpec = new System.Windows.Forms.TabPage();
            this.dGSlabTaskSpec = new System.Windows.Forms.DataGridView();
            this.dTSlabTaskSpecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabCtrlTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTasksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGElement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGTasksSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTasksSpecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGSlabTaskSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTSlabTaskSpecBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCtrlTasks
            // 
            this.tabCtrlTasks.Controls.Add(this.tbpTasks);
            this.tabCtrlTasks.Controls.Add(this.tbpElement);
            this.tabCtrlTasks.Controls.Add(this.tbpTasksSpec);
            this.tabCtrlTasks.Controls.Add(this.tbpSlabTaskSpec);
            this.tabCtrlTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlTasks.Name = "tabCtrlTasks";
            this.tabCtrlTasks.TabIndex = 0;
            // 
            // tbpTasks
            // 
            this.tbpTasks.Controls.Add(this.dGTasks);
            this.tbpTasks.Name = "tbpTasks";
            this.tbpTasks.TabIndex = 0;
            this.tbpTasks.Text = "Tasks";
            // 
            // dGTasks
            // 
            this.dGTasks.AutoGenerateColumns = true;
            this.dGTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGTasks.Name = "dGTasks";
            this.dGTasks.TabIndex = 0;
            this.dGTasks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // tbpElement
            // 
            this.tbpElement.Controls.Add(this.dGElement);
            this.tbpElement.Name = "tbpElement";
            this.tbpElement.TabIndex = 1;
            this.tbpElement.Text = "Elements";
            // 
            // dGElement
            // 
            this.dGElement.AutoGenerateColumns = true;
            this.dGElement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGElement.Name = "dGElement";
            this.dGElement.TabIndex = 0;
            this.dGElement.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // tbpTasksSpec
            // 
            this.tbpTasksSpec.Controls.Add(this.dGTasksSpec);
            this.tbpTasksSpec.Name = "tbpTasksSpec";
            this.tbpTasksSpec.TabIndex = 2;
            this.tbpTasksSpec.Text = "Element tasks";
            // 
            // dGTasksSpec
            // 
            this.dGTasksSpec.AutoGenerateColumns = true;
            this.dGTasksSpec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGTasksSpec.Name = "dGTasksSpec";
            this.dGTasksSpec.TabIndex = 0;
            this.dGTasksSpec.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // tbpSlabTaskSpec
            // 
            this.tbpSlabTaskSpec.Controls.Add(this.dGSlabTaskSpec);
            this.tbpSlabTaskSpec.Name = "tbpSlabTaskSpec";
            this.tbpSlabTaskSpec.TabIndex = 3;
            this.tbpSlabTaskSpec.Text = "Slab culvert tasks";
            // 
            // dGSlabTaskSpec
            // 
            this.dGSlabTaskSpec.AutoGenerateColumns = true;
            this.dGSlabTaskSpec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGSlabTaskSpec.Name = "dGSlabTaskSpec";
            this.dGSlabTaskSpec.TabIndex = 0;
            this.dGSlabTaskSpec.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // FrmTasks
            // 
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.tabCtrlTasks);
            this.Name = "FrmTasks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasks";
            this.Load += new System.EventHandler(this.FrmTasks_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTasks_FormClosing);
            this.tabCtrlTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTasksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGElement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtElementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGTasksSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTasksSpecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGSlabTaskSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTSlabTaskSpecBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrlTasks;
        private System.Windows.Forms.TabPage tbpTasks;
        private System.Windows.Forms.DataGridView dGTasks;
        private System.Windows.Forms.BindingSource dtTasksBindingSource;
        private System.Windows.Forms.TabPage tbpElement;
        private System.Windows.Forms.DataGridView dGElement;
        private System.Windows.Forms.BindingSource dtElementBindingSource;
        private System.Windows.Forms.TabPage tbpTasksSpec;
        private System.Windows.Forms.DataGridView dGTasksSpec;
        private System.Windows.Forms.BindingSource dtTasksSpecBindingSource;
        private System.Windows.Forms.TabPage tbpSlabTaskSpec;
        private System.Windows.Forms.DataGridView dGSlabTaskSpec;
        private System.Windows.Forms.BindingSource dTSlabTaskSpecBindingSource;
    }
}
