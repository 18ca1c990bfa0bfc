namespace FenmeFen
{
    partial class FrmRebar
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
            this.dGRebars = new System.Windows.Forms.DataGridView();
            this.dTRebarsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dGRebars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dGRebars
            // 
            this.dGRebars.AllowUserToAddRows = false;
            this.dGRebars.AllowUserToDeleteRows = false;
            this.dGRebars.AutoGenerateColumns = true;
            this.dGRebars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGRebars.Name = "dGRebars";
            this.dGRebars.TabIndex = 0;
            // 
            // FrmRebar
            // 
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dGRebars);
            this.Name = "FrmRebar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rebars";
            this.Load += new System.EventHandler(this.FrmRebar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRebar_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dGRebars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTRebarsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dGRebars;
        private System.Windows.Forms.BindingSource dTRebarsBindingSource;
    }
}
