namespace TerrainLib
{
    partial class frmTerrain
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
            this.lblPointsFile = new System.Windows.Forms.Label();
            this.txtPointsFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFormat = new System.Windows.Forms.Label();
            this.cmbFormat = new System.Windows.Forms.ComboBox();
            this.lblDelimiter = new System.Windows.Forms.Label();
            this.cmbDelimiter = new System.Windows.Forms.ComboBox();
            this.lblScanRadius = new System.Windows.Forms.Label();
            this.txtScanRadius = new System.Windows.Forms.TextBox();
            this.pbTerrain = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.bwTerrain = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPointsFile
            // 
            this.lblPointsFile.AutoSize = true;
            this.lblPointsFile.Location = new System.Drawing.Point(12, 15);
            this.lblPointsFile.Name = "lblPointsFile";
            this.lblPointsFile.Text = "Points file";
            // 
            // txtPointsFile
            // 
            this.txtPointsFile.Location = new System.Drawing.Point(110, 12);
            this.txtPointsFile.Name = "txtPointsFile";
            this.txtPointsFile.Size = new System.Drawing.Size(220, 20);
            this.txtPointsFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(336, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(12, 41);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Text = "Point format";
            // 
            // cmbFormat
            // 
            this.cmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormat.Items.AddRange(new object[] {
            "NEZ",
            "ENZ",
            "PNEZ",
            "PENZ",
            "PNEZD",
            "NEZD",
            "ENZD",
            "NE",
            "EN",
            "PNE",
            "PEN",
            "PENZD"});
            this.cmbFormat.Location = new System.Drawing.Point(110, 38);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Size = new System.Drawing.Size(100, 21);
            this.cmbFormat.TabIndex = 2;
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new System.Drawing.Point(12, 68);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Text = "Delimiter";
            // 
            // cmbDelimiter
            // 
            this.cmbDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDelimiter.Items.AddRange(new object[] {
            "Comma",
            "Space",
            "Tab",
            "Semicolon"});
            this.cmbDelimiter.Location = new System.Drawing.Point(110, 65);
            this.cmbDelimiter.Name = "cmbDelimiter";
            this.cmbDelimiter.Size = new System.Drawing.Size(100, 21);
            this.cmbDelimiter.TabIndex = 3;
            // 
            // lblScanRadius
            // 
            this.lblScanRadius.AutoSize = true;
            this.lblScanRadius.Location = new System.Drawing.Point(12, 95);
            this.lblScanRadius.Name = "lblScanRadius";
            this.lblScanRadius.Text = "Scan radius (m)";
            // 
            // txtScanRadius
            // 
            this.txtScanRadius.Location = new System.Drawing.Point(110, 92);
            this.txtScanRadius.Name = "txtScanRadius";
            this.txtScanRadius.Size = new System.Drawing.Size(100, 20);
            this.txtScanRadius.TabIndex = 4;
            // 
            // pbTerrain
            // 
            this.pbTerrain.Location = new System.Drawing.Point(12, 122);
            this.pbTerrain.Name = "pbTerrain";
            this.pbTerrain.Size = new System.Drawing.Size(354, 16);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 143);
            this.lblStatus.Name = "lblStatus";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(210, 164);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(291, 164);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            // 
            // bwTerrain
            // 
            this.bwTerrain.WorkerReportsProgress = true;
            this.bwTerrain.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwTerrain_ProgressChanged);
            // 
            // frmTerrain
            // 
            this.AcceptButton = this.btnGenerate;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(378, 199);
            this.Controls.Add(this.lblPointsFile);
            this.Controls.Add(this.txtPointsFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lblDelimiter);
            this.Controls.Add(this.cmbDelimiter);
            this.Controls.Add(this.lblScanRadius);
            this.Controls.Add(this.txtScanRadius);
            this.Controls.Add(this.pbTerrain);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTerrain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terrain";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPointsFile;
        private System.Windows.Forms.TextBox txtPointsFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.ComboBox cmbFormat;
        private System.Windows.Forms.Label lblDelimiter;
        private System.Windows.Forms.ComboBox cmbDelimiter;
        private System.Windows.Forms.Label lblScanRadius;
        private System.Windows.Forms.TextBox txtScanRadius;
        private System.Windows.Forms.ProgressBar pbTerrain;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.BackgroundWorker bwTerrain;
    }
}
