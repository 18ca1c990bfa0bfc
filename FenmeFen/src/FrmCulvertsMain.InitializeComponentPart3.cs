/*
 * Builds slab and pipe culvert input controls, each bound to its culvert table's binding source.
 */
namespace FenmeFen
{
    public partial class FrmCulvertsMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pier and pipe text boxes write back on validation, mostly formatted N3; the grid's spec
        /// columns look up Span_Height.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCulvertsMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtWinga1
            // 
            this.txtWinga1.Name = "txtWinga1";
            this.txtWinga1.Size = new System.Drawing.Size(50, 20);
            this.txtWinga1.TabIndex = 8;
            this.txtWinga1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWingHeight
            // 
            this.txtWingHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "Height", true));
            this.txtWingHeight.Location = new System.Drawing.Point(55, 44);
            this.txtWingHeight.Name = "txtWingHeight";
            this.txtWingHeight.Size = new System.Drawing.Size(50, 20);
            this.txtWingHeight.TabIndex = 7;
            this.txtWingHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWingSpan
            // 
            this.txtWingSpan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "Span", true));
            this.txtWingSpan.Enabled = false;
            this.txtWingSpan.Location = new System.Drawing.Point(55, 15);
            this.txtWingSpan.Name = "txtWingSpan";
            this.txtWingSpan.Size = new System.Drawing.Size(50, 20);
            this.txtWingSpan.TabIndex = 6;
            this.txtWingSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(119, 76);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(22, 13);
            this.label106.TabIndex = 5;
            this.label106.Text = "A2";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(119, 47);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(22, 13);
            this.label107.TabIndex = 4;
            this.label107.Text = "A1";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(120, 18);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(21, 13);
            this.label108.TabIndex = 3;
            this.label108.Text = "a2";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(29, 76);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(21, 13);
            this.label109.TabIndex = 2;
            this.label109.Text = "a1";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 47);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(44, 13);
            this.label110.TabIndex = 1;
            this.label110.Text = "Height";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(14, 18);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(36, 13);
            this.label111.TabIndex = 0;
            this.label111.Text = "Span";
            // 
            // tabReturnWall
            // 
            this.tabReturnWall.Controls.Add(this.pictureBox5);
            this.tabReturnWall.Location = new System.Drawing.Point(4, 22);
            this.tabReturnWall.Name = "tabReturnWall";
            this.tabReturnWall.Size = new System.Drawing.Size(324, 386);
            this.tabReturnWall.TabIndex = 2;
            this.tabReturnWall.Text = "Return Wall";
            this.tabReturnWall.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::VeltaRio.Properties.Resources.SlabCulvertReturnWall;
            this.pictureBox5.Location = new System.Drawing.Point(7, 46);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(307, 284);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtSPCappierWidth);
            this.tabPage3.Controls.Add(this.txtCappierLen);
            this.tabPage3.Controls.Add(this.label129);
            this.tabPage3.Controls.Add(this.label130);
            this.tabPage3.Controls.Add(this.txtSPPierwidth);
            this.tabPage3.Controls.Add(this.txtSPPierLen);
            this.tabPage3.Controls.Add(this.label127);
            this.tabPage3.Controls.Add(this.label128);
            this.tabPage3.Controls.Add(this.txtSPPCCWidth);
            this.tabPage3.Controls.Add(this.txtSPPccLen);
            this.tabPage3.Controls.Add(this.label125);
            this.tabPage3.Controls.Add(this.label126);
            this.tabPage3.Controls.Add(this.txtSPBrickWidth);
            this.tabPage3.Controls.Add(this.txtSPBrickLen);
            this.tabPage3.Controls.Add(this.label123);
            this.tabPage3.Controls.Add(this.label124);
            this.tabPage3.Controls.Add(this.txtSPSandWidth);
            this.tabPage3.Controls.Add(this.txtSPSandLen);
            this.tabPage3.Controls.Add(this.label122);
            this.tabPage3.Controls.Add(this.label121);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(324, 386);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Pier Data";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtSPCappierWidth
            // 
            this.txtSPCappierWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PCapPierWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPCappierWidth.Location = new System.Drawing.Point(252, 139);
            this.txtSPCappierWidth.Name = "txtSPCappierWidth";
            this.txtSPCappierWidth.Size = new System.Drawing.Size(50, 20);
            this.txtSPCappierWidth.TabIndex = 19;
            this.txtSPCappierWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCappierLen
            // 
            this.txtCappierLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PCapPierLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtCappierLen.Location = new System.Drawing.Point(96, 136);
            this.txtCappierLen.Name = "txtCappierLen";
            this.txtCappierLen.Size = new System.Drawing.Size(50, 20);
            this.txtCappierLen.TabIndex = 18;
            this.txtCappierLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(167, 139);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(78, 13);
            this.label129.TabIndex = 17;
            this.label129.Text = "Cap Pier Width";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(7, 139);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(83, 13);
            this.label130.TabIndex = 16;
            this.label130.Text = "Cap Pier Length";
            // 
            // txtSPPierwidth
            // 
            this.txtSPPierwidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PPierWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPPierwidth.Location = new System.Drawing.Point(252, 104);
            this.txtSPPierwidth.Name = "txtSPPierwidth";
            this.txtSPPierwidth.Size = new System.Drawing.Size(50, 20);
            this.txtSPPierwidth.TabIndex = 15;
            this.txtSPPierwidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSPPierLen
            // 
            this.txtSPPierLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PPierLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPPierLen.Location = new System.Drawing.Point(96, 101);
            this.txtSPPierLen.Name = "txtSPPierLen";
            this.txtSPPierLen.Size = new System.Drawing.Size(50, 20);
            this.txtSPPierLen.TabIndex = 14;
            this.txtSPPierLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(167, 104);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(56, 13);
            this.label127.TabIndex = 13;
            this.label127.Text = "Pier Width";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(7, 104);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(61, 13);
            this.label128.TabIndex = 12;
            this.label128.Text = "Pier Length";
            // 
            // txtSPPCCWidth
            // 
            this.txtSPPCCWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PPccWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPPCCWidth.Location = new System.Drawing.Point(252, 72);
            this.txtSPPCCWidth.Name = "txtSPPCCWidth";
            this.txtSPPCCWidth.Size = new System.Drawing.Size(50, 20);
            this.txtSPPCCWidth.TabIndex = 11;
            this.txtSPPCCWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSPPccLen
            // 
            this.txtSPPccLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PPccLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPPccLen.Location = new System.Drawing.Point(96, 69);
            this.txtSPPccLen.Name = "txtSPPccLen";
            this.txtSPPccLen.Size = new System.Drawing.Size(50, 20);
            this.txtSPPccLen.TabIndex = 10;
            this.txtSPPccLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(167, 72);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(59, 13);
            this.label125.TabIndex = 9;
            this.label125.Text = "PCC Width";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(7, 72);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(64, 13);
            this.label126.TabIndex = 8;
            this.label126.Text = "PCC Length";
            // 
            // txtSPBrickWidth
            // 
            this.txtSPBrickWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PBrickSoilWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPBrickWidth.Location = new System.Drawing.Point(252, 40);
            this.txtSPBrickWidth.Name = "txtSPBrickWidth";
            this.txtSPBrickWidth.Size = new System.Drawing.Size(50, 20);
            this.txtSPBrickWidth.TabIndex = 7;
            this.txtSPBrickWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSPBrickLen
            // 
            this.txtSPBrickLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PBrickSoilLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPBrickLen.Location = new System.Drawing.Point(96, 37);
            this.txtSPBrickLen.Name = "txtSPBrickLen";
            this.txtSPBrickLen.Size = new System.Drawing.Size(50, 20);
            this.txtSPBrickLen.TabIndex = 6;
            this.txtSPBrickLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(167, 40);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(82, 13);
            this.label123.TabIndex = 5;
            this.label123.Text = "Brick Soil Width";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(7, 40);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(87, 13);
            this.label124.TabIndex = 4;
            this.label124.Text = "Brick Soil Length";
            // 
            // txtSPSandWidth
            // 
            this.txtSPSandWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PSandFillWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPSandWidth.Location = new System.Drawing.Point(252, 7);
            this.txtSPSandWidth.Name = "txtSPSandWidth";
            this.txtSPSandWidth.Size = new System.Drawing.Size(50, 20);
            this.txtSPSandWidth.TabIndex = 3;
            this.txtSPSandWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSPSandLen
            // 
            this.txtSPSandLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "PSandFillLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtSPSandLen.Location = new System.Drawing.Point(96, 4);
            this.txtSPSandLen.Name = "txtSPSandLen";
            this.txtSPSandLen.Size = new System.Drawing.Size(50, 20);
            this.txtSPSandLen.TabIndex = 2;
            this.txtSPSandLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(167, 7);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(78, 13);
            this.label122.TabIndex = 1;
            this.label122.Text = "Sand Fill Width";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(7, 7);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(83, 13);
            this.label121.TabIndex = 0;
            this.label121.Text = "Sand Fill Length";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Maroon;
            this.label53.Location = new System.Drawing.Point(6, 602);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(470, 13);
            this.label53.TabIndex = 10;
            this.label53.Text = "Note : Abut.. Specification and Wing Wall Specification should be Equal.";
            // 
            // bndNavigatorSlabCulvert
            // 
            this.bndNavigatorSlabCulvert.AddNewItem = this.bindingNavigatorAddNewItem1;
            this.bndNavigatorSlabCulvert.BindingSource = this.bndSourceSlabCulvert;
            this.bndNavigatorSlabCulvert.CountItem = this.bindingNavigatorCountItem1;
            this.bndNavigatorSlabCulvert.DeleteItem = this.bindingNavigatorDeleteItem1;
            this.bndNavigatorSlabCulvert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator3,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator5,
            this.bindingNavigatorAddNewItem1,
            this.bindingNavigatorDeleteItem1});
            this.bndNavigatorSlabCulvert.Location = new System.Drawing.Point(3, 3);
            this.bndNavigatorSlabCulvert.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
            this.bndNavigatorSlabCulvert.MoveLastItem = this.bindingNavigatorMoveLastItem1;
            this.bndNavigatorSlabCulvert.MoveNextItem = this.bindingNavigatorMoveNextItem1;
            this.bndNavigatorSlabCulvert.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
            this.bndNavigatorSlabCulvert.Name = "bndNavigatorSlabCulvert";
            this.bndNavigatorSlabCulvert.PositionItem = this.bindingNavigatorPositionItem1;
            this.bndNavigatorSlabCulvert.Size = new System.Drawing.Size(330, 25);
            this.bndNavigatorSlabCulvert.TabIndex = 9;
            this.bndNavigatorSlabCulvert.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem1
            // 
            this.bindingNavigatorAddNewItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem1.Image")));
            this.bindingNavigatorAddNewItem1.Name = "bindingNavigatorAddNewItem1";
            this.bindingNavigatorAddNewItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem1.Text = "Add new";
            this.bindingNavigatorAddNewItem1.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorCountItem1
            // 
            this.bindingNavigatorCountItem1.Name = "bindingNavigatorCountItem1";
            this.bindingNavigatorCountItem1.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem1.Text = "of {0}";
            this.bindingNavigatorCountItem1.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem1
            // 
            this.bindingNavigatorDeleteItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem1.Image")));
            this.bindingNavigatorDeleteItem1.Name = "bindingNavigatorDeleteItem1";
            this.bindingNavigatorDeleteItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem1.Text = "Delete";
            // 
            // bindingNavigatorMoveFirstItem1
            // 
            this.bindingNavigatorMoveFirstItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem1.Image")));
            this.bindingNavigatorMoveFirstItem1.Name = "bindingNavigatorMoveFirstItem1";
            this.bindingNavigatorMoveFirstItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem1.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem1
            // 
            this.bindingNavigatorMovePreviousItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem1.Image")));
            this.bindingNavigatorMovePreviousItem1.Name = "bindingNavigatorMovePreviousItem1";
            this.bindingNavigatorMovePreviousItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem1.Text = "Move previous";
            // 
            // bindingNavigatorSeparator3
            // 
            this.bindingNavigatorSeparator3.Name = "bindingNavigatorSeparator3";
            this.bindingNavigatorSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem1
            // 
            this.bindingNavigatorPositionItem1.AccessibleName = "Position";
            this.bindingNavigatorPositionItem1.AutoSize = false;
            this.bindingNavigatorPositionItem1.Name = "bindingNavigatorPositionItem1";
            this.bindingNavigatorPositionItem1.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem1.Text = "0";
            this.bindingNavigatorPositionItem1.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator4
            // 
            this.bindingNavigatorSeparator4.Name = "bindingNavigatorSeparator4";
            this.bindingNavigatorSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem1
            // 
            this.bindingNavigatorMoveNextItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem1.Image")));
            this.bindingNavigatorMoveNextItem1.Name = "bindingNavigatorMoveNextItem1";
            this.bindingNavigatorMoveNextItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem1.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem1
            // 
            this.bindingNavigatorMoveLastItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem1.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem1.Image")));
            this.bindingNavigatorMoveLastItem1.Name = "bindingNavigatorMoveLastItem1";
            this.bindingNavigatorMoveLastItem1.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem1.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem1.Text = "Move last";
            // 
            // bindingNavigatorSeparator5
            // 
            this.bindingNavigatorSeparator5.Name = "bindingNavigatorSeparator5";
            this.bindingNavigatorSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Maroon;
            this.label52.Location = new System.Drawing.Point(16, 750);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(495, 13);
            this.label52.TabIndex = 8;
            this.label52.Text = "Note : Abutment Specification and Wing Wall Specification should be Equal.";
            // 
            // dGSlabCulvert
            // 
            this.dGSlabCulvert.AllowUserToAddRows = false;
            this.dGSlabCulvert.AutoGenerateColumns = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGSlabCulvert.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGSlabCulvert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGSlabCulvert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn1,
            this.bedLevelDataGridViewTextBoxColumn,
            this.culvertLengthDataGridViewTextBoxColumn1,
            this.abutmentSpecDataGridViewTextBoxColumn,
            this.wingWallSpecDataGridViewTextBoxColumn});
            this.dGSlabCulvert.DataSource = this.bndSourceSlabCulvert;
            this.dGSlabCulvert.Location = new System.Drawing.Point(1, 30);
            this.dGSlabCulvert.Name = "dGSlabCulvert";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGSlabCulvert.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dGSlabCulvert.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGSlabCulvert.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dGSlabCulvert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dGSlabCulvert.Size = new System.Drawing.Size(339, 106);
            this.dGSlabCulvert.TabIndex = 1;
            this.dGSlabCulvert.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGSlabCulvert_CellBeginEdit);
            this.dGSlabCulvert.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSlabCulvert_CellLeave);
            this.dGSlabCulvert.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSlabCulvert_RowEnter);
            this.dGSlabCulvert.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSlabCulvert_CellEndEdit);
            this.dGSlabCulvert.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGSlabCulvert_DataError);
            this.dGSlabCulvert.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSlabCulvert_CellContentClick);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn1.Visible = false;
            this.iDDataGridViewTextBoxColumn1.Width = 5;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn1.Width = 90;
            // 
            // bedLevelDataGridViewTextBoxColumn
            // 
            this.bedLevelDataGridViewTextBoxColumn.DataPropertyName = "BedLevel";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bedLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.bedLevelDataGridViewTextBoxColumn.HeaderText = "Invert Level";
            this.bedLevelDataGridViewTextBoxColumn.Name = "bedLevelDataGridViewTextBoxColumn";
            this.bedLevelDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.bedLevelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bedLevelDataGridViewTextBoxColumn.Width = 40;
            // 
            // culvertLengthDataGridViewTextBoxColumn1
            // 
            this.culvertLengthDataGridViewTextBoxColumn1.DataPropertyName = "CulvertLength";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.culvertLengthDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.culvertLengthDataGridViewTextBoxColumn1.HeaderText = "Culvert Length (Mts.)";
            this.culvertLengthDataGridViewTextBoxColumn1.Name = "culvertLengthDataGridViewTextBoxColumn1";
            this.culvertLengthDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.culvertLengthDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.culvertLengthDataGridViewTextBoxColumn1.Width = 40;
            // 
            // abutmentSpecDataGridViewTextBoxColumn
            // 
            this.abutmentSpecDataGridViewTextBoxColumn.DataPropertyName = "AbutmentSpec";
            this.abutmentSpecDataGridViewTextBoxColumn.DataSource = this.bndSourceSlabAbutment;
            this.abutmentSpecDataGridViewTextBoxColumn.DisplayMember = "Span_Height";
            this.abutmentSpecDataGridViewTextBoxColumn.HeaderText = "Abut_Spec";
            this.abutmentSpecDataGridViewTextBoxColumn.Name = "abutmentSpecDataGridViewTextBoxColumn";
            this.abutmentSpecDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.abutmentSpecDataGridViewTextBoxColumn.ValueMember = "Span_Height";
            this.abutmentSpecDataGridViewTextBoxColumn.Width = 80;
            // 
            // wingWallSpecDataGridViewTextBoxColumn
            // 
            this.wingWallSpecDataGridViewTextBoxColumn.DataPropertyName = "WingWallSpec";
            this.wingWallSpecDataGridViewTextBoxColumn.DataSource = this.bndSourceSlabWingWall;
            this.wingWallSpecDataGridViewTextBoxColumn.DisplayMember = "Span_Height";
            this.wingWallSpecDataGridViewTextBoxColumn.HeaderText = "WingWallSpec.";
            this.wingWallSpecDataGridViewTextBoxColumn.Name = "wingWallSpecDataGridViewTextBoxColumn";
            this.wingWallSpecDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.wingWallSpecDataGridViewTextBoxColumn.ValueMember = "Span_Height";
            this.wingWallSpecDataGridViewTextBoxColumn.Width = 80;
            // 
            // tbpPipeCulvert
            // 
            this.tbpPipeCulvert.Controls.Add(this.tabControl1);
            this.tbpPipeCulvert.Controls.Add(this.dGPipeCulvert);
            this.tbpPipeCulvert.Controls.Add(this.bndNavigatorPipeCulvert);
            this.tbpPipeCulvert.Location = new System.Drawing.Point(4, 22);
            this.tbpPipeCulvert.Name = "tbpPipeCulvert";
            this.tbpPipeCulvert.Size = new System.Drawing.Size(336, 551);
            this.tbpPipeCulvert.TabIndex = 2;
            this.tbpPipeCulvert.Text = "Pipe Culvert";
            this.tbpPipeCulvert.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabHead);
            this.tabControl1.Controls.Add(this.tabPipe);
            this.tabControl1.Controls.Add(this.tabApron);
            this.tabControl1.Location = new System.Drawing.Point(-1, 140);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(336, 411);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabHead
            // 
            this.tabHead.Controls.Add(this.hwImage);
            this.tabHead.Controls.Add(this.txtHWTopThick);
            this.tabHead.Controls.Add(this.label51);
            this.tabHead.Controls.Add(this.radioLS);
            this.tabHead.Controls.Add(this.radioCS);
            this.tabHead.Controls.Add(this.txtHWSandHeight);
            this.tabHead.Controls.Add(this.txtHWBSHeight);
            this.tabHead.Controls.Add(this.txtHWBSWidth);
            this.tabHead.Controls.Add(this.txtHWBSLength);
            this.tabHead.Controls.Add(this.label99);
            this.tabHead.Controls.Add(this.label100);
            this.tabHead.Controls.Add(this.label114);
            this.tabHead.Controls.Add(this.txtHWPCCHeight);
            this.tabHead.Controls.Add(this.txtHWLength);
            this.tabHead.Controls.Add(this.lblHWLenght);
            this.tabHead.Controls.Add(this.groupBox3);
            this.tabHead.Controls.Add(this.txtHWSoilWidth);
            this.tabHead.Controls.Add(this.txtHWPCCLen);
            this.tabHead.Controls.Add(this.txtHWSandLength);
            this.tabHead.Controls.Add(this.txtHWHeight);
            this.tabHead.Controls.Add(this.lblHWPCCLength);
            this.tabHead.Controls.Add(this.label115);
            this.tabHead.Controls.Add(this.label118);
            this.tabHead.Controls.Add(this.txtHWFounHeight);
            this.tabHead.Controls.Add(this.txtHWWidth);
            this.tabHead.Controls.Add(this.label116);
            this.tabHead.Controls.Add(this.txtHWPCCWidth);
            this.tabHead.Location = new System.Drawing.Point(4, 22);
            this.tabHead.Name = "tabHead";
            this.tabHead.Padding = new System.Windows.Forms.Padding(3);
            this.tabHead.Size = new System.Drawing.Size(328, 385);
            this.tabHead.TabIndex = 0;
            this.tabHead.Text = "Head Wall";
            this.tabHead.UseVisualStyleBackColor = true;
            // 
            // hwImage
            // 
            this.hwImage.Image = global::VeltaRio.Properties.Resources.HeadWCS;
            this.hwImage.Location = new System.Drawing.Point(6, 202);
            this.hwImage.Name = "hwImage";
            this.hwImage.Size = new System.Drawing.Size(316, 177);
            this.hwImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hwImage.TabIndex = 77;
            this.hwImage.TabStop = false;
            // 
            // txtHWTopThick
            // 
            this.txtHWTopThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWTopWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWTopThick.Enabled = false;
            this.txtHWTopThick.Location = new System.Drawing.Point(201, 147);
            this.txtHWTopThick.Name = "txtHWTopThick";
            this.txtHWTopThick.Size = new System.Drawing.Size(50, 20);
            this.txtHWTopThick.TabIndex = 76;
            this.txtHWTopThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bndSourcePipeCulvert
            // 
            this.bndSourcePipeCulvert.DataMember = "DTPipeCulvert";
            this.bndSourcePipeCulvert.DataSource = typeof(DraveLin.PEBridge);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(142, 155);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(57, 13);
            this.label51.TabIndex = 75;
            this.label51.Text = "Top Width";
            // 
            // radioLS
            // 
            this.radioLS.AutoSize = true;
            this.radioLS.Location = new System.Drawing.Point(103, 178);
            this.radioLS.Name = "radioLS";
            this.radioLS.Size = new System.Drawing.Size(90, 17);
            this.radioLS.TabIndex = 74;
            this.radioLS.Text = "L Section";
            this.radioLS.UseVisualStyleBackColor = true;
            this.radioLS.CheckedChanged += new System.EventHandler(this.radioLS_CheckedChanged);
            // 
            // radioCS
            // 
            this.radioCS.AutoSize = true;
            this.radioCS.Checked = true;
            this.radioCS.Location = new System.Drawing.Point(6, 178);
            this.radioCS.Name = "radioCS";
            this.radioCS.Size = new System.Drawing.Size(70, 17);
            this.radioCS.TabIndex = 73;
            this.radioCS.TabStop = true;
            this.radioCS.Text = "Cross Section";
            this.radioCS.UseVisualStyleBackColor = true;
            this.radioCS.CheckedChanged += new System.EventHandler(this.radioCS_CheckedChanged);
            // 
            // txtHWSandHeight
            // 
            this.txtHWSandHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWSFHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWSandHeight.Enabled = false;
            this.txtHWSandHeight.Location = new System.Drawing.Point(201, 122);
            this.txtHWSandHeight.Name = "txtHWSandHeight";
            this.txtHWSandHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHWSandHeight.TabIndex = 62;
            this.txtHWSandHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWBSHeight
            // 
            this.txtHWBSHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWBSHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWBSHeight.Enabled = false;
            this.txtHWBSHeight.Location = new System.Drawing.Point(201, 97);
            this.txtHWBSHeight.Name = "txtHWBSHeight";
            this.txtHWBSHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHWBSHeight.TabIndex = 59;
            this.txtHWBSHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWBSWidth
            // 
            this.txtHWBSWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWBSWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWBSWidth.Enabled = false;
            this.txtHWBSWidth.Location = new System.Drawing.Point(144, 99);
            this.txtHWBSWidth.Name = "txtHWBSWidth";
            this.txtHWBSWidth.Size = new System.Drawing.Size(50, 20);
            this.txtHWBSWidth.TabIndex = 58;
            this.txtHWBSWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWBSLength
            // 
            this.txtHWBSLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWBSLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWBSLength.Enabled = false;
            this.txtHWBSLength.Location = new System.Drawing.Point(83, 100);
            this.txtHWBSLength.Name = "txtHWBSLength";
            this.txtHWBSLength.Size = new System.Drawing.Size(50, 20);
            this.txtHWBSLength.TabIndex = 57;
            this.txtHWBSLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(150, 35);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(35, 13);
            this.label99.TabIndex = 72;
            this.label99.Text = "Width";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(91, 35);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(40, 13);
            this.label100.TabIndex = 71;
            this.label100.Text = "Length";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(11, 103);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(63, 13);
            this.label114.TabIndex = 70;
            this.label114.Text = "Brick Soling";
            // 
            // txtHWPCCHeight
            // 
            this.txtHWPCCHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWPCCHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWPCCHeight.Enabled = false;
            this.txtHWPCCHeight.Location = new System.Drawing.Point(201, 74);
            this.txtHWPCCHeight.Name = "txtHWPCCHeight";
            this.txtHWPCCHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHWPCCHeight.TabIndex = 56;
            this.txtHWPCCHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWLength
            // 
            this.txtHWLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWLength.Enabled = false;
            this.txtHWLength.Location = new System.Drawing.Point(83, 51);
            this.txtHWLength.Name = "txtHWLength";
            this.txtHWLength.Size = new System.Drawing.Size(50, 20);
            this.txtHWLength.TabIndex = 51;
            this.txtHWLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHWLenght
            // 
            this.lblHWLenght.AutoSize = true;
            this.lblHWLenght.Location = new System.Drawing.Point(11, 54);
            this.lblHWLenght.Name = "lblHWLenght";
            this.lblHWLenght.Size = new System.Drawing.Size(28, 13);
            this.lblHWLenght.TabIndex = 69;
            this.lblHWLenght.Text = "Wall";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioCCWall);
            this.groupBox3.Controls.Add(this.radioBrickWall);
            this.groupBox3.Location = new System.Drawing.Point(5, -3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(272, 34);
            this.groupBox3.TabIndex = 68;
            this.groupBox3.TabStop = false;
            // 
            // radioCCWall
            // 
            this.radioCCWall.AutoSize = true;
            this.radioCCWall.Location = new System.Drawing.Point(90, 12);
            this.radioCCWall.Name = "radioCCWall";
            this.radioCCWall.Size = new System.Drawing.Size(68, 17);
            this.radioCCWall.TabIndex = 1;
            this.radioCCWall.Text = "Concrete";
            this.radioCCWall.UseVisualStyleBackColor = true;
            this.radioCCWall.CheckedChanged += new System.EventHandler(this.radioCCWall_CheckedChanged);
            // 
            // radioBrickWall
            // 
            this.radioBrickWall.AutoSize = true;
            this.radioBrickWall.Checked = true;
            this.radioBrickWall.Location = new System.Drawing.Point(8, 12);
            this.radioBrickWall.Name = "radioBrickWall";
            this.radioBrickWall.Size = new System.Drawing.Size(49, 17);
            this.radioBrickWall.TabIndex = 0;
            this.radioBrickWall.TabStop = true;
            this.radioBrickWall.Text = "Brick";
            this.radioBrickWall.UseVisualStyleBackColor = true;
            this.radioBrickWall.CheckedChanged += new System.EventHandler(this.radioBrickWall_CheckedChanged);
            // 
            // txtHWSoilWidth
            // 
            this.txtHWSoilWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWSFWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWSoilWidth.Enabled = false;
            this.txtHWSoilWidth.Location = new System.Drawing.Point(144, 123);
            this.txtHWSoilWidth.Name = "txtHWSoilWidth";
            this.txtHWSoilWidth.Size = new System.Drawing.Size(50, 20);
            this.txtHWSoilWidth.TabIndex = 61;
            this.txtHWSoilWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWPCCLen
            // 
            this.txtHWPCCLen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWPCCLen", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWPCCLen.Enabled = false;
            this.txtHWPCCLen.Location = new System.Drawing.Point(83, 76);
            this.txtHWPCCLen.Name = "txtHWPCCLen";
            this.txtHWPCCLen.Size = new System.Drawing.Size(50, 20);
            this.txtHWPCCLen.TabIndex = 54;
            this.txtHWPCCLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWSandLength
            // 
            this.txtHWSandLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWSFLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWSandLength.Enabled = false;
            this.txtHWSandLength.Location = new System.Drawing.Point(83, 124);
            this.txtHWSandLength.Name = "txtHWSandLength";
            this.txtHWSandLength.Size = new System.Drawing.Size(50, 20);
            this.txtHWSandLength.TabIndex = 60;
            this.txtHWSandLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWHeight
            // 
            this.txtHWHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWHeight.Enabled = false;
            this.txtHWHeight.Location = new System.Drawing.Point(201, 51);
            this.txtHWHeight.Name = "txtHWHeight";
            this.txtHWHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHWHeight.TabIndex = 53;
            this.txtHWHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHWPCCLength
            // 
            this.lblHWPCCLength.AutoSize = true;
            this.lblHWPCCLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHWPCCLength.Location = new System.Drawing.Point(11, 77);
            this.lblHWPCCLength.Name = "lblHWPCCLength";
            this.lblHWPCCLength.Size = new System.Drawing.Size(31, 13);
            this.lblHWPCCLength.TabIndex = 66;
            this.lblHWPCCLength.Text = " PCC";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(202, 35);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(38, 13);
            this.label115.TabIndex = 64;
            this.label115.Text = "Height";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label118.Location = new System.Drawing.Point(11, 128);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(47, 13);
            this.label118.TabIndex = 67;
            this.label118.Text = "Sand Fill";
            // 
            // txtHWFounHeight
            // 
            this.txtHWFounHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWFounHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWFounHeight.Enabled = false;
            this.txtHWFounHeight.Location = new System.Drawing.Point(83, 148);
            this.txtHWFounHeight.Name = "txtHWFounHeight";
            this.txtHWFounHeight.Size = new System.Drawing.Size(50, 20);
            this.txtHWFounHeight.TabIndex = 63;
            this.txtHWFounHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHWWidth
            // 
            this.txtHWWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWWidth.Enabled = false;
            this.txtHWWidth.Location = new System.Drawing.Point(144, 51);
            this.txtHWWidth.Name = "txtHWWidth";
            this.txtHWWidth.Size = new System.Drawing.Size(50, 20);
            this.txtHWWidth.TabIndex = 52;
            this.txtHWWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(5, 151);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(77, 13);
            this.label116.TabIndex = 65;
            this.label116.Text = "Foundn Height";
            // 
            // txtHWPCCWidth
            // 
            this.txtHWPCCWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "HWPCCWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtHWPCCWidth.Enabled = false;
            this.txtHWPCCWidth.Location = new System.Drawing.Point(145, 76);
            this.txtHWPCCWidth.Name = "txtHWPCCWidth";
            this.txtHWPCCWidth.Size = new System.Drawing.Size(50, 20);
            this.txtHWPCCWidth.TabIndex = 55;
            this.txtHWPCCWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPipe
            // 
            this.tabPipe.Controls.Add(this.imgPipe);
            this.tabPipe.Controls.Add(this.label44);
            this.tabPipe.Controls.Add(this.txtPipeBSHeight);
            this.tabPipe.Controls.Add(this.txtPipeBSWidth);
            this.tabPipe.Controls.Add(this.label45);
            this.tabPipe.Controls.Add(this.txtPipeSandFillHeight);
            this.tabPipe.Controls.Add(this.txtPipePCCHeight);
            this.tabPipe.Controls.Add(this.label46);
            this.tabPipe.Controls.Add(this.label47);
            this.tabPipe.Controls.Add(this.txtPipeDiameter);
            this.tabPipe.Controls.Add(this.label98);
            this.tabPipe.Controls.Add(this.txtPipeSandWidth);
            this.tabPipe.Controls.Add(this.label131);
            this.tabPipe.Controls.Add(this.label132);
            this.tabPipe.Controls.Add(this.label133);
            this.tabPipe.Controls.Add(this.label134);
            this.tabPipe.Controls.Add(this.label135);
            this.tabPipe.Controls.Add(this.txtNoOfPipes);
            this.tabPipe.Controls.Add(this.txtPipeDis);
            this.tabPipe.Controls.Add(this.txtPipePccWidth);
            this.tabPipe.Controls.Add(this.txtPipeThick);
            this.tabPipe.Location = new System.Drawing.Point(4, 22);
            this.tabPipe.Name = "tabPipe";
            this.tabPipe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPipe.Size = new System.Drawing.Size(328, 385);
            this.tabPipe.TabIndex = 1;
            this.tabPipe.Text = "Pipe";
            this.tabPipe.UseVisualStyleBackColor = true;
            // 
            // imgPipe
            // 
            this.imgPipe.Image = global::VeltaRio.Properties.Resources.Pipe;
            this.imgPipe.Location = new System.Drawing.Point(3, 162);
            this.imgPipe.Name = "imgPipe";
            this.imgPipe.Size = new System.Drawing.Size(319, 187);
            this.imgPipe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPipe.TabIndex = 47;
            this.imgPipe.TabStop = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(161, 79);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(97, 13);
            this.label44.TabIndex = 46;
            this.label44.Text = "Brick Soling Height";
            // 
            // txtPipeBSHeight
            // 
            this.txtPipeBSHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeBSHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeBSHeight.Enabled = false;
            this.txtPipeBSHeight.Location = new System.Drawing.Point(263, 74);
            this.txtPipeBSHeight.Name = "txtPipeBSHeight";
            this.txtPipeBSHeight.Size = new System.Drawing.Size(50, 20);
            this.txtPipeBSHeight.TabIndex = 41;
            this.txtPipeBSHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPipeBSWidth
            // 
            this.txtPipeBSWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeBSWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeBSWidth.Enabled = false;
            this.txtPipeBSWidth.Location = new System.Drawing.Point(109, 75);
            this.txtPipeBSWidth.Name = "txtPipeBSWidth";
            this.txtPipeBSWidth.Size = new System.Drawing.Size(50, 20);
            this.txtPipeBSWidth.TabIndex = 39;
            this.txtPipeBSWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(7, 79);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(94, 13);
            this.label45.TabIndex = 45;
            this.label45.Text = "Brick Soling Width";
            // 
            // txtPipeSandFillHeight
            // 
            this.txtPipeSandFillHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeSFHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeSandFillHeight.Enabled = false;
            this.txtPipeSandFillHeight.Location = new System.Drawing.Point(263, 98);
            this.txtPipeSandFillHeight.Name = "txtPipeSandFillHeight";
            this.txtPipeSandFillHeight.Size = new System.Drawing.Size(50, 20);
            this.txtPipeSandFillHeight.TabIndex = 44;
            this.txtPipeSandFillHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPipePCCHeight
            // 
            this.txtPipePCCHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipePCCHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipePCCHeight.Enabled = false;
            this.txtPipePCCHeight.Location = new System.Drawing.Point(263, 50);
            this.txtPipePCCHeight.Name = "txtPipePCCHeight";
            this.txtPipePCCHeight.Size = new System.Drawing.Size(50, 20);
            this.txtPipePCCHeight.TabIndex = 38;
            this.txtPipePCCHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(161, 103);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(81, 13);
            this.label46.TabIndex = 42;
            this.label46.Text = "Sand Fill Height";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(161, 55);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(62, 13);
            this.label47.TabIndex = 40;
            this.label47.Text = "PCC Height";
            // 
            // txtPipeDiameter
            // 
            this.txtPipeDiameter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeDia", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeDiameter.Enabled = false;
            this.txtPipeDiameter.Location = new System.Drawing.Point(263, 2);
            this.txtPipeDiameter.Name = "txtPipeDiameter";
            this.txtPipeDiameter.Size = new System.Drawing.Size(50, 20);
            this.txtPipeDiameter.TabIndex = 33;
            this.txtPipeDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(161, 7);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(49, 13);
            this.label98.TabIndex = 37;
            this.label98.Text = "Diameter";
            // 
            // txtPipeSandWidth
            // 
            this.txtPipeSandWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeSFWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeSandWidth.Enabled = false;
            this.txtPipeSandWidth.Location = new System.Drawing.Point(109, 99);
            this.txtPipeSandWidth.Name = "txtPipeSandWidth";
            this.txtPipeSandWidth.Size = new System.Drawing.Size(50, 20);
            this.txtPipeSandWidth.TabIndex = 43;
            this.txtPipeSandWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(7, 103);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(78, 13);
            this.label131.TabIndex = 32;
            this.label131.Text = "Sand Fill Width";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.Location = new System.Drawing.Point(7, 7);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(65, 13);
            this.label132.TabIndex = 27;
            this.label132.Text = "No. of Pipes";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(7, 31);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(49, 13);
            this.label133.TabIndex = 28;
            this.label133.Text = "Distance";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(7, 55);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(59, 13);
            this.label134.TabIndex = 29;
            this.label134.Text = "PCC Width";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.Location = new System.Drawing.Point(161, 31);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(80, 13);
            this.label135.TabIndex = 30;
            this.label135.Text = "Pipe Thickness";
            // 
            // txtNoOfPipes
            // 
            this.txtNoOfPipes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "noPipes", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.txtNoOfPipes.Enabled = false;
            this.txtNoOfPipes.Location = new System.Drawing.Point(109, 3);
            this.txtNoOfPipes.Name = "txtNoOfPipes";
            this.txtNoOfPipes.Size = new System.Drawing.Size(50, 20);
            this.txtNoOfPipes.TabIndex = 31;
            this.txtNoOfPipes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPipeDis
            // 
            this.txtPipeDis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "DistanceBwPipes", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeDis.Enabled = false;
            this.txtPipeDis.Location = new System.Drawing.Point(109, 27);
            this.txtPipeDis.Name = "txtPipeDis";
            this.txtPipeDis.Size = new System.Drawing.Size(50, 20);
            this.txtPipeDis.TabIndex = 34;
            this.txtPipeDis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPipePccWidth
            // 
            this.txtPipePccWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipePCCWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipePccWidth.Enabled = false;
            this.txtPipePccWidth.Location = new System.Drawing.Point(109, 51);
            this.txtPipePccWidth.Name = "txtPipePccWidth";
            this.txtPipePccWidth.Size = new System.Drawing.Size(50, 20);
            this.txtPipePccWidth.TabIndex = 36;
            this.txtPipePccWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPipeThick
            // 
            this.txtPipeThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "PipeThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtPipeThick.Enabled = false;
            this.txtPipeThick.Location = new System.Drawing.Point(263, 26);
            this.txtPipeThick.Name = "txtPipeThick";
            this.txtPipeThick.Size = new System.Drawing.Size(50, 20);
            this.txtPipeThick.TabIndex = 35;
            this.txtPipeThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabApron
            // 
            this.tabApron.Controls.Add(this.imgBoulderPitching);
            this.tabApron.Controls.Add(this.txtDSFloorHeight);
            this.tabApron.Controls.Add(this.txtUSFloorHeight);
            this.tabApron.Controls.Add(this.label91);
            this.tabApron.Controls.Add(this.txtDSApronHeight);
            this.tabApron.Controls.Add(this.txtUSApronHeight);
            this.tabApron.Controls.Add(this.label92);
            this.tabApron.Controls.Add(this.txtDSApronWidth);
            this.tabApron.Controls.Add(this.txtUSApronWidth);
            this.tabApron.Controls.Add(this.label93);
            this.tabApron.Controls.Add(this.txtDSFloorWidth);
            this.tabApron.Controls.Add(this.txtUPFloorWidth);
            this.tabApron.Controls.Add(this.label97);
            this.tabApron.Controls.Add(this.txtDownFloorLength);
            this.tabApron.Controls.Add(this.txtUPFloorLength);
            this.tabApron.Controls.Add(this.label94);
            this.tabApron.Controls.Add(this.txtDSMinorRadius);
            this.tabApron.Controls.Add(this.label95);
            this.tabApron.Controls.Add(this.txtUSMinorRadius);
            this.tabApron.Controls.Add(this.txtDSMajorRadius);
            this.tabApron.Controls.Add(this.label96);
            this.tabApron.Controls.Add(this.txtUSMajorRadius);
            this.tabApron.Controls.Add(this.label136);
            this.tabApron.Controls.Add(this.label137);
            this.tabApron.Controls.Add(this.label138);
            this.tabApron.Controls.Add(this.txtUSApronLength);
            this.tabApron.Controls.Add(this.txtDSApronLength);
            this.tabApron.Location = new System.Drawing.Point(4, 22);
            this.tabApron.Name = "tabApron";
            this.tabApron.Size = new System.Drawing.Size(328, 385);
            this.tabApron.TabIndex = 2;
            this.tabApron.Text = "Boulder Pitching";
            this.tabApron.UseVisualStyleBackColor = true;
            // 
            // imgBoulderPitching
            // 
            this.imgBoulderPitching.Image = global::VeltaRio.Properties.Resources.Apron;
            this.imgBoulderPitching.Location = new System.Drawing.Point(5, 204);
            this.imgBoulderPitching.Name = "imgBoulderPitching";
            this.imgBoulderPitching.Size = new System.Drawing.Size(319, 181);
            this.imgBoulderPitching.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgBoulderPitching.TabIndex = 65;
            this.imgBoulderPitching.TabStop = false;
            // 
            // txtDSFloorHeight
            // 
            this.txtDSFloorHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "DownFloorHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtDSFloorHeight.Enabled = false;
            this.txtDSFloorHeight.Location = new System.Drawing.Point(177, 179);
            this.txtDSFloorHeight.Name = "txtDSFloorHeight";
            this.txtDSFloorHeight.Size = new System.Drawing.Size(50, 20);
            this.txtDSFloorHeight.TabIndex = 64;
            this.txtDSFloorHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUSFloorHeight
            // 
            this.txtUSFloorHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourcePipeCulvert, "UPFloorHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.txtUSFloorHeight.Enabled = false;
            this.txtUSFloorHeight.Location = new System.Drawing.Point(121, 179);
            this.txtUSFloorHeight.Name = "txtUSFloorHeight";
            this.txtUSFloorHeight.Size = new System.Drawing.Size(50, 20);
            this.txtUSFloorHeight.TabIndex = 63;
        }
    }
}
