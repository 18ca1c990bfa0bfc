namespace FenmeFen
{
    partial class FrmSelectDataBase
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
            this.gbDataBase = new System.Windows.Forms.GroupBox();
            this.radioSP13 = new System.Windows.Forms.RadioButton();
            this.radioSP20 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbDataBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDataBase
            // 
            this.gbDataBase.Controls.Add(this.radioSP13);
            this.gbDataBase.Controls.Add(this.radioSP20);
            this.gbDataBase.Location = new System.Drawing.Point(12, 12);
            this.gbDataBase.Name = "gbDataBase";
            this.gbDataBase.Size = new System.Drawing.Size(200, 72);
            this.gbDataBase.TabIndex = 0;
            this.gbDataBase.TabStop = false;
            this.gbDataBase.Text = "Slab Culvert Standard";
            // 
            // radioSP13
            // 
            this.radioSP13.AutoSize = true;
            this.radioSP13.Checked = true;
            this.radioSP13.Location = new System.Drawing.Point(16, 20);
            this.radioSP13.Name = "radioSP13";
            this.radioSP13.Size = new System.Drawing.Size(70, 17);
            this.radioSP13.TabIndex = 0;
            this.radioSP13.TabStop = true;
            this.radioSP13.Text = "IRC SP13";
            this.radioSP13.UseVisualStyleBackColor = true;
            // 
            // radioSP20
            // 
            this.radioSP20.AutoSize = true;
            this.radioSP20.Location = new System.Drawing.Point(16, 44);
            this.radioSP20.Name = "radioSP20";
            this.radioSP20.Size = new System.Drawing.Size(70, 17);
            this.radioSP20.TabIndex = 1;
            this.radioSP20.Text = "IRC SP20";
            this.radioSP20.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(137, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmSelectDataBase
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 127);
            this.Controls.Add(this.gbDataBase);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectDataBase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Data Base";
            this.gbDataBase.ResumeLayout(false);
            this.gbDataBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDataBase;
        private System.Windows.Forms.RadioButton radioSP13;
        private System.Windows.Forms.RadioButton radioSP20;
        private System.Windows.Forms.Button btnOK;
    }
}
