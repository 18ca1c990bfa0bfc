namespace FenmeFen
{
    partial class FrmOptions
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
            this.lblScanRadius = new System.Windows.Forms.Label();
            this.txtScanRadius = new System.Windows.Forms.TextBox();
            this.lblTextHeight = new System.Windows.Forms.Label();
            this.txtTextHeight = new System.Windows.Forms.TextBox();
            this.lblCSInterval = new System.Windows.Forms.Label();
            this.txtCSInterval = new System.Windows.Forms.TextBox();
            this.lblDecimalPrecision = new System.Windows.Forms.Label();
            this.txtDecimalPrecision = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScanRadius
            // 
            this.lblScanRadius.AutoSize = true;
            this.lblScanRadius.Location = new System.Drawing.Point(12, 15);
            this.lblScanRadius.Name = "lblScanRadius";
            this.lblScanRadius.Text = "Terrain scan radius (m)";
            // 
            // txtScanRadius
            // 
            this.txtScanRadius.Location = new System.Drawing.Point(170, 12);
            this.txtScanRadius.Name = "txtScanRadius";
            this.txtScanRadius.Size = new System.Drawing.Size(100, 20);
            this.txtScanRadius.TabIndex = 0;
            // 
            // lblTextHeight
            // 
            this.lblTextHeight.AutoSize = true;
            this.lblTextHeight.Location = new System.Drawing.Point(12, 41);
            this.lblTextHeight.Name = "lblTextHeight";
            this.lblTextHeight.Text = "Text height (m)";
            // 
            // txtTextHeight
            // 
            this.txtTextHeight.Location = new System.Drawing.Point(170, 38);
            this.txtTextHeight.Name = "txtTextHeight";
            this.txtTextHeight.Size = new System.Drawing.Size(100, 20);
            this.txtTextHeight.TabIndex = 1;
            // 
            // lblCSInterval
            // 
            this.lblCSInterval.AutoSize = true;
            this.lblCSInterval.Location = new System.Drawing.Point(12, 67);
            this.lblCSInterval.Name = "lblCSInterval";
            this.lblCSInterval.Text = "Cross section interval (m)";
            // 
            // txtCSInterval
            // 
            this.txtCSInterval.Location = new System.Drawing.Point(170, 64);
            this.txtCSInterval.Name = "txtCSInterval";
            this.txtCSInterval.Size = new System.Drawing.Size(100, 20);
            this.txtCSInterval.TabIndex = 2;
            // 
            // lblDecimalPrecision
            // 
            this.lblDecimalPrecision.AutoSize = true;
            this.lblDecimalPrecision.Location = new System.Drawing.Point(12, 93);
            this.lblDecimalPrecision.Name = "lblDecimalPrecision";
            this.lblDecimalPrecision.Text = "Decimal precision";
            // 
            // txtDecimalPrecision
            // 
            this.txtDecimalPrecision.Location = new System.Drawing.Point(170, 90);
            this.txtDecimalPrecision.Name = "txtDecimalPrecision";
            this.txtDecimalPrecision.Size = new System.Drawing.Size(100, 20);
            this.txtDecimalPrecision.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(114, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(195, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // FrmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 159);
            this.Controls.Add(this.lblScanRadius);
            this.Controls.Add(this.txtScanRadius);
            this.Controls.Add(this.lblTextHeight);
            this.Controls.Add(this.txtTextHeight);
            this.Controls.Add(this.lblCSInterval);
            this.Controls.Add(this.txtCSInterval);
            this.Controls.Add(this.lblDecimalPrecision);
            this.Controls.Add(this.txtDecimalPrecision);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.VisibleChanged += new System.EventHandler(this.FrmOptions_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblScanRadius;
        private System.Windows.Forms.TextBox txtScanRadius;
        private System.Windows.Forms.Label lblTextHeight;
        private System.Windows.Forms.TextBox txtTextHeight;
        private System.Windows.Forms.Label lblCSInterval;
        private System.Windows.Forms.TextBox txtCSInterval;
        private System.Windows.Forms.Label lblDecimalPrecision;
        private System.Windows.Forms.TextBox txtDecimalPrecision;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
