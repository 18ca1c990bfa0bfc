/*
 * Lays out culvert tabs whose fields bind to PEBridge tables and show three decimals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using DraveLin;

namespace FenmeFen
{
  public partial class FrmCulvertsMain : System.Windows.Forms.Form
  {
    /// <summary>
    /// The resource manager supplies the navigator icons and background image.
    /// </summary>
    private void InitializeComponentPart2()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCulvertsMain));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

      //tbpBoxCulvert
      this.tbpBoxCulvert.Controls.Add(this.dGBoxCulvert);
      this.tbpBoxCulvert.Location = new System.Drawing.Point(4, 22);
      this.tbpBoxCulvert.Name = "tbpBoxCulvert";
      this.tbpBoxCulvert.Padding = new System.Windows.Forms.Padding(3);
      this.tbpBoxCulvert.Size = new System.Drawing.Size(336, 551);
      this.tbpBoxCulvert.TabIndex = 0;
      this.tbpBoxCulvert.Text = "Box Culvert";
      this.tbpBoxCulvert.UseVisualStyleBackColor = true;
      //
      // label102
      // 
      this.label102.AutoSize = true;
      this.label102.Location = new System.Drawing.Point(152, 343);
      this.label102.Name = "label102";
      this.label102.Size = new System.Drawing.Size(97, 13);
      this.label102.TabIndex = 25;
      this.label102.Text = "DownStream Level";
      // 
      // label101
      // 
      this.label101.AutoSize = true;
      this.label101.Location = new System.Drawing.Point(166, 317);
      this.label101.Name = "label101";
      this.label101.Size = new System.Drawing.Size(83, 13);
      this.label101.TabIndex = 24;
      this.label101.Text = "UpStream Level";
      // 
      // txtBoxDownStream
      // 
      this.txtBoxDownStream.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "DownStreamLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxDownStream.Enabled = false;
      this.txtBoxDownStream.Location = new System.Drawing.Point(251, 337);
      this.txtBoxDownStream.Name = "txtBoxDownStream";
      this.txtBoxDownStream.Size = new System.Drawing.Size(50, 20);
      this.txtBoxDownStream.TabIndex = 23;
      this.txtBoxDownStream.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // bndSourceBoxCulvert
      // 
      this.bndSourceBoxCulvert.DataMember = "DTBoxCulvert";
      // The data set itself, not its type: Mono's grid maps its columns only when it binds, and the
      // box grid, on the page shown first, binds before Load rebinds this source.
      this.bndSourceBoxCulvert.DataSource = dsStructures;
      // 
      // txtBoxUpStreamLevel
      // 
      this.txtBoxUpStreamLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "UpStreamLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxUpStreamLevel.Enabled = false;
      this.txtBoxUpStreamLevel.Location = new System.Drawing.Point(251, 314);
      this.txtBoxUpStreamLevel.Name = "txtBoxUpStreamLevel";
      this.txtBoxUpStreamLevel.Size = new System.Drawing.Size(50, 20);
      this.txtBoxUpStreamLevel.TabIndex = 22;
      this.txtBoxUpStreamLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label59
      // 
      this.label59.AutoSize = true;
      this.label59.Location = new System.Drawing.Point(190, 296);
      this.label59.Name = "label59";
      this.label59.Size = new System.Drawing.Size(59, 13);
      this.label59.TabIndex = 21;
      this.label59.Text = "CS Interval";
      // 
      // txtBoxCSInterval
      // 
      this.txtBoxCSInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "CSInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxCSInterval.Enabled = false;
      this.txtBoxCSInterval.Location = new System.Drawing.Point(251, 293);
      this.txtBoxCSInterval.Name = "txtBoxCSInterval";
      this.txtBoxCSInterval.Size = new System.Drawing.Size(50, 20);
      this.txtBoxCSInterval.TabIndex = 20;
      this.txtBoxCSInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtBoxBermConst
      // 
      this.txtBoxBermConst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "BermConst", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxBermConst.Enabled = false;
      this.txtBoxBermConst.Location = new System.Drawing.Point(251, 272);
      this.txtBoxBermConst.Name = "txtBoxBermConst";
      this.txtBoxBermConst.Size = new System.Drawing.Size(50, 20);
      this.txtBoxBermConst.TabIndex = 19;
      this.txtBoxBermConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtBoxFill
      // 
      this.txtBoxFill.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "Fill", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxFill.Enabled = false;
      this.txtBoxFill.Location = new System.Drawing.Point(251, 251);
      this.txtBoxFill.Name = "txtBoxFill";
      this.txtBoxFill.Size = new System.Drawing.Size(50, 20);
      this.txtBoxFill.TabIndex = 18;
      this.txtBoxFill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtBoxCut
      // 
      this.txtBoxCut.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "Cut", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxCut.Enabled = false;
      this.txtBoxCut.Location = new System.Drawing.Point(251, 230);
      this.txtBoxCut.Name = "txtBoxCut";
      this.txtBoxCut.Size = new System.Drawing.Size(50, 20);
      this.txtBoxCut.TabIndex = 17;
      this.txtBoxCut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label58
      // 
      this.label58.AutoSize = true;
      this.label58.Location = new System.Drawing.Point(188, 275);
      this.label58.Name = "label58";
      this.label58.Size = new System.Drawing.Size(61, 13);
      this.label58.TabIndex = 16;
      this.label58.Text = "Berm Const";
      // 
      // label57
      // 
      this.label57.AutoSize = true;
      this.label57.Location = new System.Drawing.Point(230, 255);
      this.label57.Name = "label57";
      this.label57.Size = new System.Drawing.Size(19, 13);
      this.label57.TabIndex = 15;
      this.label57.Text = "Fill";
      // 
      // label56
      // 
      this.label56.AutoSize = true;
      this.label56.Location = new System.Drawing.Point(226, 234);
      this.label56.Name = "label56";
      this.label56.Size = new System.Drawing.Size(23, 13);
      this.label56.TabIndex = 14;
      this.label56.Text = "Cut";
      // 
      // bgImage
      // 
      this.bgImage.Image = ((System.Drawing.Image)(resources.GetObject("bgImage.Image")));
      this.bgImage.Location = new System.Drawing.Point(0, -8);
      this.bgImage.Name = "bgImage";
      this.bgImage.Size = new System.Drawing.Size(340, 10);
      this.bgImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.bgImage.TabIndex = 13;
      this.bgImage.TabStop = false;
      // 
      // txtBoxKerbOffset
      // 
      this.txtBoxKerbOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "KerbOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxKerbOffset.Enabled = false;
      this.txtBoxKerbOffset.Location = new System.Drawing.Point(251, 209);
      this.txtBoxKerbOffset.Name = "txtBoxKerbOffset";
      this.txtBoxKerbOffset.Size = new System.Drawing.Size(50, 20);
      this.txtBoxKerbOffset.TabIndex = 12;
      this.txtBoxKerbOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtBoxKerbHeight
      // 
      this.txtBoxKerbHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "KerbHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxKerbHeight.Enabled = false;
      this.txtBoxKerbHeight.Location = new System.Drawing.Point(251, 188);
      this.txtBoxKerbHeight.Name = "txtBoxKerbHeight";
      this.txtBoxKerbHeight.Size = new System.Drawing.Size(50, 20);
      this.txtBoxKerbHeight.TabIndex = 11;
      this.txtBoxKerbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtBoxKerbWidth
      // 
      this.txtBoxKerbWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceBoxCulvert, "KerbWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBoxKerbWidth.Enabled = false;
      this.txtBoxKerbWidth.Location = new System.Drawing.Point(251, 167);
      this.txtBoxKerbWidth.Name = "txtBoxKerbWidth";
      this.txtBoxKerbWidth.Size = new System.Drawing.Size(50, 20);
      this.txtBoxKerbWidth.TabIndex = 10;
      this.txtBoxKerbWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label50
      // 
      this.label50.AutoSize = true;
      this.label50.Location = new System.Drawing.Point(189, 213);
      this.label50.Name = "label50";
      this.label50.Size = new System.Drawing.Size(60, 13);
      this.label50.TabIndex = 9;
      this.label50.Text = "Kerb Offset";
      // 
      // label49
      // 
      this.label49.AutoSize = true;
      this.label49.Location = new System.Drawing.Point(186, 191);
      this.label49.Name = "label49";
      this.label49.Size = new System.Drawing.Size(63, 13);
      this.label49.TabIndex = 8;
      this.label49.Text = "Kerb Height";
      // 
      // label48
      // 
      this.label48.AutoSize = true;
      this.label48.Location = new System.Drawing.Point(189, 170);
      this.label48.Name = "label48";
      this.label48.Size = new System.Drawing.Size(60, 13);
      this.label48.TabIndex = 7;
      this.label48.Text = "Kerb Width";
      // 
      // chkBoxHaveKerb
      // 
      this.chkBoxHaveKerb.AutoSize = true;
      this.chkBoxHaveKerb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bndSourceBoxCulvert, "HaveKerb", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
      this.chkBoxHaveKerb.Enabled = false;
      this.chkBoxHaveKerb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkBoxHaveKerb.Location = new System.Drawing.Point(155, 147);
      this.chkBoxHaveKerb.Name = "chkBoxHaveKerb";
      this.chkBoxHaveKerb.Size = new System.Drawing.Size(77, 18);
      this.chkBoxHaveKerb.TabIndex = 6;
      this.chkBoxHaveKerb.Text = "Have Kerb";
      this.chkBoxHaveKerb.UseVisualStyleBackColor = true;
      this.chkBoxHaveKerb.CheckedChanged += new System.EventHandler(this.chkBoxHaveKerb_CheckedChanged);
      // 
      // btnBoxWingSpec
      // 
      this.btnBoxWingSpec.Enabled = false;
      this.btnBoxWingSpec.Location = new System.Drawing.Point(237, 143);
      this.btnBoxWingSpec.Name = "btnBoxWingSpec";
      this.btnBoxWingSpec.Size = new System.Drawing.Size(95, 23);
      this.btnBoxWingSpec.TabIndex = 5;
      this.btnBoxWingSpec.Text = "Wing Wall Spec.";
      this.btnBoxWingSpec.UseVisualStyleBackColor = true;
      this.btnBoxWingSpec.Click += new System.EventHandler(this.btnBoxWingSpec_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pictureBox1.Image = global::VeltaRio.Properties.Resources.ColorBoxCulvert;
      this.pictureBox1.Location = new System.Drawing.Point(3, 366);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(330, 182);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBox1.TabIndex = 4;
      this.pictureBox1.TabStop = false;
      // 
      // gBVent
      // 
      this.gBVent.Controls.Add(this.txtHaunch);
      this.gBVent.Controls.Add(this.label1);
      this.gBVent.Controls.Add(this.txtCushion);
      this.gBVent.Controls.Add(this.label2);
      this.gBVent.Controls.Add(this.txtCenterWallThick);
      this.gBVent.Controls.Add(this.label3);
      this.gBVent.Controls.Add(this.txtSideWallThick);
      this.gBVent.Controls.Add(this.label4);
      this.gBVent.Controls.Add(this.txtBottomThick);
      this.gBVent.Controls.Add(this.label5);
      this.gBVent.Controls.Add(this.txtSlabThick);
      this.gBVent.Controls.Add(this.label6);
      this.gBVent.Controls.Add(this.txtSideOffset);
      this.gBVent.Controls.Add(this.label7);
      this.gBVent.Controls.Add(this.txtVentHeight);
      this.gBVent.Controls.Add(this.label8);
      this.gBVent.Controls.Add(this.txtVentWidth);
      this.gBVent.Controls.Add(this.label9);
      this.gBVent.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gBVent.Location = new System.Drawing.Point(3, 143);
      this.gBVent.Name = "gBVent";
      this.gBVent.Size = new System.Drawing.Size(145, 213);
      this.gBVent.TabIndex = 3;
      this.gBVent.TabStop = false;
      this.gBVent.Text = "Vent Data in Meters.";
      // 
      // txtHaunch
      // 
      this.txtHaunch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "Haunch", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtHaunch.Enabled = false;
      this.txtHaunch.Location = new System.Drawing.Point(86, 169);
      this.txtHaunch.Name = "txtHaunch";
      this.txtHaunch.Size = new System.Drawing.Size(50, 18);
      this.txtHaunch.TabIndex = 17;
      this.txtHaunch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // bndSourceVentSpecification
      // 
      this.bndSourceVentSpecification.DataMember = "DTBCWithEarthCushion";
      this.bndSourceVentSpecification.DataSource = typeof(DraveLin.PEBridge);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(20, 14);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(60, 14);
      this.label1.TabIndex = 0;
      this.label1.Text = "Vent Width";
      // 
      // txtCushion
      // 
      this.txtCushion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "Cushion", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtCushion.Enabled = false;
      this.txtCushion.Location = new System.Drawing.Point(86, 150);
      this.txtCushion.Name = "txtCushion";
      this.txtCushion.Size = new System.Drawing.Size(50, 18);
      this.txtCushion.TabIndex = 16;
      this.txtCushion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(17, 32);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(63, 14);
      this.label2.TabIndex = 1;
      this.label2.Text = "Vent Height";
      // 
      // txtCenterWallThick
      // 
      this.txtCenterWallThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "CenterWallThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtCenterWallThick.Enabled = false;
      this.txtCenterWallThick.Location = new System.Drawing.Point(86, 131);
      this.txtCenterWallThick.Name = "txtCenterWallThick";
      this.txtCenterWallThick.Size = new System.Drawing.Size(50, 18);
      this.txtCenterWallThick.TabIndex = 15;
      this.txtCenterWallThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(18, 54);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(62, 14);
      this.label3.TabIndex = 2;
      this.label3.Text = "Side Offset";
      // 
      // txtSideWallThick
      // 
      this.txtSideWallThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "SideWallThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSideWallThick.Enabled = false;
      this.txtSideWallThick.Location = new System.Drawing.Point(86, 112);
      this.txtSideWallThick.Name = "txtSideWallThick";
      this.txtSideWallThick.Size = new System.Drawing.Size(50, 18);
      this.txtSideWallThick.TabIndex = 14;
      this.txtSideWallThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.Location = new System.Drawing.Point(34, 74);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(46, 14);
      this.label4.TabIndex = 3;
      this.label4.Text = "Slab Th.";
      // 
      // txtBottomThick
      // 
      this.txtBottomThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "BottomThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtBottomThick.Enabled = false;
      this.txtBottomThick.Location = new System.Drawing.Point(86, 93);
      this.txtBottomThick.Name = "txtBottomThick";
      this.txtBottomThick.Size = new System.Drawing.Size(50, 18);
      this.txtBottomThick.TabIndex = 13;
      this.txtBottomThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.Location = new System.Drawing.Point(22, 94);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(58, 14);
      this.label5.TabIndex = 4;
      this.label5.Text = "Bottom Th.";
      // 
      // txtSlabThick
      // 
      this.txtSlabThick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "SlabThickness", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabThick.Enabled = false;
      this.txtSlabThick.Location = new System.Drawing.Point(86, 74);
      this.txtSlabThick.Name = "txtSlabThick";
      this.txtSlabThick.Size = new System.Drawing.Size(50, 18);
      this.txtSlabThick.TabIndex = 12;
      this.txtSlabThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.Location = new System.Drawing.Point(34, 114);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(45, 14);
      this.label6.TabIndex = 5;
      this.label6.Text = "Wall Th.";
      // 
      // txtSideOffset
      // 
      this.txtSideOffset.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "SideOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSideOffset.Enabled = false;
      this.txtSideOffset.Location = new System.Drawing.Point(86, 55);
      this.txtSideOffset.Name = "txtSideOffset";
      this.txtSideOffset.Size = new System.Drawing.Size(50, 18);
      this.txtSideOffset.TabIndex = 11;
      this.txtSideOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.Location = new System.Drawing.Point(1, 134);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(77, 14);
      this.label7.TabIndex = 6;
      this.label7.Text = "Centerwall Th.";
      // 
      // txtVentHeight
      // 
      this.txtVentHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "VentHeight", true));
      this.txtVentHeight.Enabled = false;
      this.txtVentHeight.Location = new System.Drawing.Point(86, 36);
      this.txtVentHeight.Name = "txtVentHeight";
      this.txtVentHeight.Size = new System.Drawing.Size(50, 18);
      this.txtVentHeight.TabIndex = 10;
      this.txtVentHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.Location = new System.Drawing.Point(34, 154);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(46, 14);
      this.label8.TabIndex = 7;
      this.label8.Text = "Cushion";
      // 
      // txtVentWidth
      // 
      this.txtVentWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceVentSpecification, "VentWidth", true));
      this.txtVentWidth.Enabled = false;
      this.txtVentWidth.Location = new System.Drawing.Point(86, 17);
      this.txtVentWidth.Name = "txtVentWidth";
      this.txtVentWidth.Size = new System.Drawing.Size(50, 18);
      this.txtVentWidth.TabIndex = 9;
      this.txtVentWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.Location = new System.Drawing.Point(17, 171);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(64, 14);
      this.label9.TabIndex = 8;
      this.label9.Text = "Haunch Dim";
      // 
      // bndNavigatorBoxCulvert
      // 
      this.bndNavigatorBoxCulvert.AddNewItem = this.bindingNavigatorAddNewItem;
      this.bndNavigatorBoxCulvert.BindingSource = this.bndSourceBoxCulvert;
      this.bndNavigatorBoxCulvert.CountItem = this.bindingNavigatorCountItem;
      this.bndNavigatorBoxCulvert.DeleteItem = this.bindingNavigatorDeleteItem;
      this.bndNavigatorBoxCulvert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
      this.bndNavigatorBoxCulvert.Location = new System.Drawing.Point(3, 3);
      this.bndNavigatorBoxCulvert.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
      this.bndNavigatorBoxCulvert.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bndNavigatorBoxCulvert.MoveNextItem = this.bindingNavigatorMoveNextItem;
      this.bndNavigatorBoxCulvert.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
      this.bndNavigatorBoxCulvert.Name = "bndNavigatorBoxCulvert";
      this.bndNavigatorBoxCulvert.PositionItem = this.bindingNavigatorPositionItem;
      this.bndNavigatorBoxCulvert.Size = new System.Drawing.Size(330, 25);
      this.bndNavigatorBoxCulvert.TabIndex = 1;
      this.bndNavigatorBoxCulvert.Text = "bindingNavigator1";
      // 
      // bindingNavigatorAddNewItem
      // 
      this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
      this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
      this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorAddNewItem.Text = "Add new";
      this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
      // 
      // bindingNavigatorCountItem
      // 
      this.bindingNavigatorCountItem.Enabled = false;
      this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
      this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
      this.bindingNavigatorCountItem.Text = "of {0}";
      this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
      // 
      // bindingNavigatorDeleteItem
      // 
      this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
      this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
      this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorDeleteItem.Text = "Delete";
      // 
      // bindingNavigatorMoveFirstItem
      // 
      this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
      this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
      this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorMoveFirstItem.Text = "Move first";
      // 
      // bindingNavigatorMovePreviousItem
      // 
      this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
      this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
      this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorMovePreviousItem.Text = "Move previous";
      // 
      // bindingNavigatorSeparator
      // 
      this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
      this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
      // 
      // bindingNavigatorPositionItem
      // 
      this.bindingNavigatorPositionItem.AccessibleName = "Position";
      this.bindingNavigatorPositionItem.AutoSize = false;
      this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
      this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
      this.bindingNavigatorPositionItem.Text = "0";
      this.bindingNavigatorPositionItem.ToolTipText = "Current position";
      // 
      // bindingNavigatorSeparator1
      // 
      this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
      this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // bindingNavigatorMoveNextItem
      // 
      this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
      this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
      this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorMoveNextItem.Text = "Move next";
      // 
      // bindingNavigatorMoveLastItem
      // 
      this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
      this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
      this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
      this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
      this.bindingNavigatorMoveLastItem.Text = "Move last";
      // 
      // bindingNavigatorSeparator2
      // 
      this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
      this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
      // 
      // dGBoxCulvert
      // 
      this.dGBoxCulvert.AllowUserToAddRows = false;
      this.dGBoxCulvert.AutoGenerateColumns = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGBoxCulvert.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dGBoxCulvert.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGBoxCulvert.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.datumLevelDataGridViewTextBoxColumn,
            this.culvertLengthDataGridViewTextBoxColumn,
            this.ventSpecificationDataGridViewTextBoxColumn,
            this.wingWallSpecificationDataGridViewTextBoxColumn});
      this.dGBoxCulvert.DataSource = this.bndSourceBoxCulvert;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dGBoxCulvert.DefaultCellStyle = dataGridViewCellStyle2;
      this.helpProvider1.SetHelpKeyword(this.dGBoxCulvert, "");
      this.helpProvider1.SetHelpNavigator(this.dGBoxCulvert, System.Windows.Forms.HelpNavigator.Topic);
      this.dGBoxCulvert.Location = new System.Drawing.Point(1, 30);
      this.dGBoxCulvert.Name = "dGBoxCulvert";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGBoxCulvert.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dGBoxCulvert.RowHeadersVisible = false;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dGBoxCulvert.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dGBoxCulvert.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.helpProvider1.SetShowHelp(this.dGBoxCulvert, true);
      this.dGBoxCulvert.Size = new System.Drawing.Size(339, 106);
      this.dGBoxCulvert.TabIndex = 0;
      this.dGBoxCulvert.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGBoxCulvert_CellBeginEdit);
      this.dGBoxCulvert.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGBoxCulvert_CellLeave);
      this.dGBoxCulvert.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGBoxCulvert_RowEnter);
      this.dGBoxCulvert.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGBoxCulvert_CellEndEdit);
      this.dGBoxCulvert.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGBoxCulvert_DataError);
      // 
      // iDDataGridViewTextBoxColumn
      // 
      this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
      this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
      this.iDDataGridViewTextBoxColumn.Visible = false;
      this.iDDataGridViewTextBoxColumn.Width = 5;
      // 
      // nameDataGridViewTextBoxColumn
      // 
      this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
      this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
      this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
      this.nameDataGridViewTextBoxColumn.Width = 90;
      // 
      // datumLevelDataGridViewTextBoxColumn
      // 
      this.datumLevelDataGridViewTextBoxColumn.DataPropertyName = "DatumLevel";
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.datumLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
      this.datumLevelDataGridViewTextBoxColumn.HeaderText = "Datum Level";
      this.datumLevelDataGridViewTextBoxColumn.Name = "datumLevelDataGridViewTextBoxColumn";
      this.datumLevelDataGridViewTextBoxColumn.Width = 40;
      // 
      // culvertLengthDataGridViewTextBoxColumn
      // 
      this.culvertLengthDataGridViewTextBoxColumn.DataPropertyName = "CulvertLength";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.culvertLengthDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
      this.culvertLengthDataGridViewTextBoxColumn.HeaderText = "Culvert Length in Mts.";
      this.culvertLengthDataGridViewTextBoxColumn.Name = "culvertLengthDataGridViewTextBoxColumn";
      this.culvertLengthDataGridViewTextBoxColumn.Width = 40;
      // 
      // ventSpecificationDataGridViewTextBoxColumn
      // 
      this.ventSpecificationDataGridViewTextBoxColumn.DataPropertyName = "VentSpecification";
      this.ventSpecificationDataGridViewTextBoxColumn.DataSource = this.bndSourceVentSpecification;
      this.ventSpecificationDataGridViewTextBoxColumn.DisplayMember = "Nc_ab_Ec";
      this.ventSpecificationDataGridViewTextBoxColumn.HeaderText = "VentSpecification";
      this.ventSpecificationDataGridViewTextBoxColumn.Name = "ventSpecificationDataGridViewTextBoxColumn";
      this.ventSpecificationDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ventSpecificationDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.ventSpecificationDataGridViewTextBoxColumn.ValueMember = "Nc_ab_Ec";
      this.ventSpecificationDataGridViewTextBoxColumn.Width = 80;
      // 
      // wingWallSpecificationDataGridViewTextBoxColumn
      // 
      this.wingWallSpecificationDataGridViewTextBoxColumn.DataPropertyName = "WingWallSpecification";
      this.wingWallSpecificationDataGridViewTextBoxColumn.DataSource = this.bndSourceWingWallSpecification;
      this.wingWallSpecificationDataGridViewTextBoxColumn.DisplayMember = "BoxDesgnCapacity";
      this.wingWallSpecificationDataGridViewTextBoxColumn.HeaderText = "WingWallSpecification";
      this.wingWallSpecificationDataGridViewTextBoxColumn.Name = "wingWallSpecificationDataGridViewTextBoxColumn";
      this.wingWallSpecificationDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.wingWallSpecificationDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.wingWallSpecificationDataGridViewTextBoxColumn.ValueMember = "BoxDesgnCapacity";
      this.wingWallSpecificationDataGridViewTextBoxColumn.Width = 80;
      // 
      // bndSourceWingWallSpecification
      // 
      this.bndSourceWingWallSpecification.DataMember = "DTWingWallDefaults";
      this.bndSourceWingWallSpecification.DataSource = typeof(DraveLin.PEBridge);
      // 
      // tbpSlabCulvert
      // 
      this.tbpSlabCulvert.Controls.Add(this.tabCtrlSlabCulvert);
      this.tbpSlabCulvert.Controls.Add(this.label53);
      this.tbpSlabCulvert.Controls.Add(this.bndNavigatorSlabCulvert);
      this.tbpSlabCulvert.Controls.Add(this.label52);
      this.tbpSlabCulvert.Controls.Add(this.dGSlabCulvert);
      this.tbpSlabCulvert.Location = new System.Drawing.Point(4, 22);
      this.tbpSlabCulvert.Name = "tbpSlabCulvert";
      this.tbpSlabCulvert.Padding = new System.Windows.Forms.Padding(3);
      this.tbpSlabCulvert.Size = new System.Drawing.Size(336, 551);
      this.tbpSlabCulvert.TabIndex = 1;
      this.tbpSlabCulvert.Text = "Slab Culvert";
      this.tbpSlabCulvert.UseVisualStyleBackColor = true;
      // 
      // tabCtrlSlabCulvert
      // 
      this.tabCtrlSlabCulvert.Controls.Add(this.tabAbut);
      this.tabCtrlSlabCulvert.Controls.Add(this.tabHeadWall);
      this.tabCtrlSlabCulvert.Controls.Add(this.tabReturnWall);
      this.tabCtrlSlabCulvert.Controls.Add(this.tabPage3);
      this.tabCtrlSlabCulvert.Location = new System.Drawing.Point(4, 139);
      this.tabCtrlSlabCulvert.Name = "tabCtrlSlabCulvert";
      this.tabCtrlSlabCulvert.SelectedIndex = 0;
      this.tabCtrlSlabCulvert.Size = new System.Drawing.Size(332, 412);
      this.tabCtrlSlabCulvert.TabIndex = 32;
      // 
      // tabAbut
      // 
      this.tabAbut.Controls.Add(this.groupBox1);
      this.tabAbut.Controls.Add(this.pictureBox3);
      this.tabAbut.Controls.Add(this.txtCSInterval);
      this.tabAbut.Controls.Add(this.label60);
      this.tabAbut.Controls.Add(this.label63);
      this.tabAbut.Controls.Add(this.txtSlabFill);
      this.tabAbut.Controls.Add(this.txtSlabCut);
      this.tabAbut.Controls.Add(this.txtSlabBermConst);
      this.tabAbut.Controls.Add(this.label62);
      this.tabAbut.Controls.Add(this.label61);
      this.tabAbut.Location = new System.Drawing.Point(4, 22);
      this.tabAbut.Name = "tabAbut";
      this.tabAbut.Padding = new System.Windows.Forms.Padding(3);
      this.tabAbut.Size = new System.Drawing.Size(324, 386);
      this.tabAbut.TabIndex = 0;
      this.tabAbut.Text = "Abut Spec";
      this.tabAbut.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.txtSCSlabthick);
      this.groupBox1.Controls.Add(this.label119);
      this.groupBox1.Controls.Add(this.txtCapWidth);
      this.groupBox1.Controls.Add(this.label55);
      this.groupBox1.Controls.Add(this.label117);
      this.groupBox1.Controls.Add(this.txtAbut_B2);
      this.groupBox1.Controls.Add(this.label54);
      this.groupBox1.Controls.Add(this.txtAbut_B1);
      this.groupBox1.Controls.Add(this.txtAbutb4);
      this.groupBox1.Controls.Add(this.txtAbutb3);
      this.groupBox1.Controls.Add(this.txtSlabKerbHeight);
      this.groupBox1.Controls.Add(this.txtAbutb2);
      this.groupBox1.Controls.Add(this.txtAbutb1);
      this.groupBox1.Controls.Add(this.txtSlabKerbWidth);
      this.groupBox1.Controls.Add(this.txtAbutHeight);
      this.groupBox1.Controls.Add(this.txtAbutSpan);
      this.groupBox1.Controls.Add(this.label37);
      this.groupBox1.Controls.Add(this.label36);
      this.groupBox1.Controls.Add(this.label35);
      this.groupBox1.Controls.Add(this.label34);
      this.groupBox1.Controls.Add(this.label33);
      this.groupBox1.Controls.Add(this.label32);
      this.groupBox1.Controls.Add(this.label31);
      this.groupBox1.Controls.Add(this.label30);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(6, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(312, 108);
      this.groupBox1.TabIndex = 5;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Abutment Data in Meters";
      // 
      // txtSCSlabthick
      // 
      this.txtSCSlabthick.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "SlabThick", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSCSlabthick.Location = new System.Drawing.Point(257, 34);
      this.txtSCSlabthick.Name = "txtSCSlabthick";
      this.txtSCSlabthick.Size = new System.Drawing.Size(50, 20);
      this.txtSCSlabthick.TabIndex = 19;
      this.txtSCSlabthick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // bndSourceSlabAbutment
      // 
      this.bndSourceSlabAbutment.DataMember = "DTSlabAbutDefaults";
      this.bndSourceSlabAbutment.DataSource = typeof(DraveLin.PEBridge);
      // 
      // label119
      // 
      this.label119.AutoSize = true;
      this.label119.Location = new System.Drawing.Point(171, 37);
      this.label119.Name = "label119";
      this.label119.Size = new System.Drawing.Size(58, 13);
      this.label119.TabIndex = 18;
      this.label119.Text = "Slab Thick";
      // 
      // txtCapWidth
      // 
      this.txtCapWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "BedBlockHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtCapWidth.Location = new System.Drawing.Point(257, 12);
      this.txtCapWidth.Name = "txtCapWidth";
      this.txtCapWidth.Size = new System.Drawing.Size(50, 20);
      this.txtCapWidth.TabIndex = 17;
      this.txtCapWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // bndSourceSlabCulvert
      // 
      this.bndSourceSlabCulvert.DataMember = "DTSlabCulvert";
      this.bndSourceSlabCulvert.DataSource = typeof(DraveLin.PEBridge);
      // 
      // label55
      // 
      this.label55.AutoSize = true;
      this.label55.Location = new System.Drawing.Point(171, 58);
      this.label55.Name = "label55";
      this.label55.Size = new System.Drawing.Size(75, 13);
      this.label55.TabIndex = 17;
      this.label55.Text = "Parapet Width";
      // 
      // label117
      // 
      this.label117.AutoSize = true;
      this.label117.Location = new System.Drawing.Point(168, 16);
      this.label117.Name = "label117";
      this.label117.Size = new System.Drawing.Size(90, 13);
      this.label117.TabIndex = 16;
      this.label117.Text = "Bed Block Height";
      // 
      // txtAbut_B2
      // 
      this.txtAbut_B2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "B_2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbut_B2.Enabled = false;
      this.txtAbut_B2.Location = new System.Drawing.Point(118, 79);
      this.txtAbut_B2.Name = "txtAbut_B2";
      this.txtAbut_B2.Size = new System.Drawing.Size(50, 20);
      this.txtAbut_B2.TabIndex = 15;
      this.txtAbut_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label54
      // 
      this.label54.AutoSize = true;
      this.label54.Location = new System.Drawing.Point(171, 79);
      this.label54.Name = "label54";
      this.label54.Size = new System.Drawing.Size(78, 13);
      this.label54.TabIndex = 18;
      this.label54.Text = "Parapet Height";
      // 
      // txtAbut_B1
      // 
      this.txtAbut_B1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "B_1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbut_B1.Enabled = false;
      this.txtAbut_B1.Location = new System.Drawing.Point(118, 58);
      this.txtAbut_B1.Name = "txtAbut_B1";
      this.txtAbut_B1.Size = new System.Drawing.Size(50, 20);
      this.txtAbut_B1.TabIndex = 14;
      this.txtAbut_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutb4
      // 
      this.txtAbutb4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "b4", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbutb4.Enabled = false;
      this.txtAbutb4.Location = new System.Drawing.Point(118, 37);
      this.txtAbutb4.Name = "txtAbutb4";
      this.txtAbutb4.Size = new System.Drawing.Size(50, 20);
      this.txtAbutb4.TabIndex = 13;
      this.txtAbutb4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutb3
      // 
      this.txtAbutb3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "b3", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbutb3.Enabled = false;
      this.txtAbutb3.Location = new System.Drawing.Point(118, 16);
      this.txtAbutb3.Name = "txtAbutb3";
      this.txtAbutb3.Size = new System.Drawing.Size(50, 20);
      this.txtAbutb3.TabIndex = 12;
      this.txtAbutb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtSlabKerbHeight
      // 
      this.txtSlabKerbHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "KerbHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabKerbHeight.Enabled = false;
      this.txtSlabKerbHeight.Location = new System.Drawing.Point(257, 77);
      this.txtSlabKerbHeight.Name = "txtSlabKerbHeight";
      this.txtSlabKerbHeight.Size = new System.Drawing.Size(50, 20);
      this.txtSlabKerbHeight.TabIndex = 21;
      this.txtSlabKerbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutb2
      // 
      this.txtAbutb2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "b2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbutb2.Enabled = false;
      this.txtAbutb2.Location = new System.Drawing.Point(43, 79);
      this.txtAbutb2.Name = "txtAbutb2";
      this.txtAbutb2.Size = new System.Drawing.Size(50, 20);
      this.txtAbutb2.TabIndex = 11;
      this.txtAbutb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutb1
      // 
      this.txtAbutb1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "b1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtAbutb1.Enabled = false;
      this.txtAbutb1.Location = new System.Drawing.Point(43, 58);
      this.txtAbutb1.Name = "txtAbutb1";
      this.txtAbutb1.Size = new System.Drawing.Size(50, 20);
      this.txtAbutb1.TabIndex = 10;
      this.txtAbutb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtSlabKerbWidth
      // 
      this.txtSlabKerbWidth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "KerbWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabKerbWidth.Enabled = false;
      this.txtSlabKerbWidth.Location = new System.Drawing.Point(257, 56);
      this.txtSlabKerbWidth.Name = "txtSlabKerbWidth";
      this.txtSlabKerbWidth.Size = new System.Drawing.Size(50, 20);
      this.txtSlabKerbWidth.TabIndex = 20;
      this.txtSlabKerbWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutHeight
      // 
      this.txtAbutHeight.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "Height", true));
      this.txtAbutHeight.Location = new System.Drawing.Point(43, 37);
      this.txtAbutHeight.Name = "txtAbutHeight";
      this.txtAbutHeight.Size = new System.Drawing.Size(50, 20);
      this.txtAbutHeight.TabIndex = 9;
      this.txtAbutHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtAbutSpan
      // 
      this.txtAbutSpan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabAbutment, "Span", true));
      this.txtAbutSpan.Location = new System.Drawing.Point(43, 16);
      this.txtAbutSpan.Name = "txtAbutSpan";
      this.txtAbutSpan.Size = new System.Drawing.Size(50, 20);
      this.txtAbutSpan.TabIndex = 8;
      this.txtAbutSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label37.Location = new System.Drawing.Point(96, 82);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(20, 14);
      this.label37.TabIndex = 7;
      this.label37.Text = "B2";
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label36.Location = new System.Drawing.Point(96, 61);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(20, 14);
      this.label36.TabIndex = 6;
      this.label36.Text = "B1";
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label35.Location = new System.Drawing.Point(97, 40);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(19, 14);
      this.label35.TabIndex = 5;
      this.label35.Text = "b4";
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label34.Location = new System.Drawing.Point(97, 19);
      this.label34.Name = "label34";
      this.label34.Size = new System.Drawing.Size(19, 14);
      this.label34.TabIndex = 4;
      this.label34.Text = "b3";
      // 
      // label33
      // 
      this.label33.AutoSize = true;
      this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label33.Location = new System.Drawing.Point(6, 84);
      this.label33.Name = "label33";
      this.label33.Size = new System.Drawing.Size(19, 14);
      this.label33.TabIndex = 3;
      this.label33.Text = "b2";
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label32.Location = new System.Drawing.Point(6, 61);
      this.label32.Name = "label32";
      this.label32.Size = new System.Drawing.Size(19, 14);
      this.label32.TabIndex = 2;
      this.label32.Text = "b1";
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label31.Location = new System.Drawing.Point(6, 40);
      this.label31.Name = "label31";
      this.label31.Size = new System.Drawing.Size(37, 14);
      this.label31.TabIndex = 1;
      this.label31.Text = "Height";
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label30.Location = new System.Drawing.Point(6, 18);
      this.label30.Name = "label30";
      this.label30.Size = new System.Drawing.Size(32, 14);
      this.label30.TabIndex = 0;
      this.label30.Text = "Span";
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::VeltaRio.Properties.Resources.SlabAbut;
      this.pictureBox3.Location = new System.Drawing.Point(124, 120);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(199, 260);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox3.TabIndex = 11;
      this.pictureBox3.TabStop = false;
      // 
      // txtCSInterval
      // 
      this.txtCSInterval.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "CSInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtCSInterval.Enabled = false;
      this.txtCSInterval.Location = new System.Drawing.Point(69, 191);
      this.txtCSInterval.Name = "txtCSInterval";
      this.txtCSInterval.Size = new System.Drawing.Size(50, 20);
      this.txtCSInterval.TabIndex = 31;
      this.txtCSInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label60
      // 
      this.label60.AutoSize = true;
      this.label60.Location = new System.Drawing.Point(6, 121);
      this.label60.Name = "label60";
      this.label60.Size = new System.Drawing.Size(23, 13);
      this.label60.TabIndex = 24;
      this.label60.Text = "Cut";
      // 
      // label63
      // 
      this.label63.AutoSize = true;
      this.label63.Location = new System.Drawing.Point(6, 195);
      this.label63.Name = "label63";
      this.label63.Size = new System.Drawing.Size(56, 13);
      this.label63.TabIndex = 30;
      this.label63.Text = "CSInterval";
      // 
      // txtSlabFill
      // 
      this.txtSlabFill.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "Fill", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabFill.Enabled = false;
      this.txtSlabFill.Location = new System.Drawing.Point(68, 144);
      this.txtSlabFill.Name = "txtSlabFill";
      this.txtSlabFill.Size = new System.Drawing.Size(50, 20);
      this.txtSlabFill.TabIndex = 27;
      this.txtSlabFill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtSlabCut
      // 
      this.txtSlabCut.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "Cut", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabCut.Enabled = false;
      this.txtSlabCut.Location = new System.Drawing.Point(68, 120);
      this.txtSlabCut.Name = "txtSlabCut";
      this.txtSlabCut.Size = new System.Drawing.Size(50, 20);
      this.txtSlabCut.TabIndex = 25;
      this.txtSlabCut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtSlabBermConst
      // 
      this.txtSlabBermConst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabCulvert, "BermConst", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabBermConst.Enabled = false;
      this.txtSlabBermConst.Location = new System.Drawing.Point(68, 167);
      this.txtSlabBermConst.Name = "txtSlabBermConst";
      this.txtSlabBermConst.Size = new System.Drawing.Size(50, 20);
      this.txtSlabBermConst.TabIndex = 29;
      this.txtSlabBermConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label62
      // 
      this.label62.AutoSize = true;
      this.label62.Location = new System.Drawing.Point(6, 174);
      this.label62.Name = "label62";
      this.label62.Size = new System.Drawing.Size(61, 13);
      this.label62.TabIndex = 28;
      this.label62.Text = "Berm Const";
      // 
      // label61
      // 
      this.label61.AutoSize = true;
      this.label61.Location = new System.Drawing.Point(6, 148);
      this.label61.Name = "label61";
      this.label61.Size = new System.Drawing.Size(19, 13);
      this.label61.TabIndex = 26;
      this.label61.Text = "Fill";
      // 
      // tabHeadWall
      // 
      this.tabHeadWall.Controls.Add(this.pictureBox4);
      this.tabHeadWall.Controls.Add(this.groupBox6);
      this.tabHeadWall.Location = new System.Drawing.Point(4, 22);
      this.tabHeadWall.Name = "tabHeadWall";
      this.tabHeadWall.Padding = new System.Windows.Forms.Padding(3);
      this.tabHeadWall.Size = new System.Drawing.Size(324, 386);
      this.tabHeadWall.TabIndex = 1;
      this.tabHeadWall.Text = "Head Wall";
      this.tabHeadWall.UseVisualStyleBackColor = true;
      // 
      // pictureBox4
      // 
      this.pictureBox4.Image = global::VeltaRio.Properties.Resources.SlabCulvertWingWall;
      this.pictureBox4.Location = new System.Drawing.Point(20, 115);
      this.pictureBox4.Name = "pictureBox4";
      this.pictureBox4.Size = new System.Drawing.Size(267, 265);
      this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pictureBox4.TabIndex = 9;
      this.pictureBox4.TabStop = false;
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.txtReturnLength);
      this.groupBox6.Controls.Add(this.label120);
      this.groupBox6.Controls.Add(this.txtSlabWingAngle);
      this.groupBox6.Controls.Add(this.label105);
      this.groupBox6.Controls.Add(this.txtWing_A2);
      this.groupBox6.Controls.Add(this.txtWing_A1);
      this.groupBox6.Controls.Add(this.txtWinga2);
      this.groupBox6.Controls.Add(this.txtWinga1);
      this.groupBox6.Controls.Add(this.txtWingHeight);
      this.groupBox6.Controls.Add(this.txtWingSpan);
      this.groupBox6.Controls.Add(this.label106);
      this.groupBox6.Controls.Add(this.label107);
      this.groupBox6.Controls.Add(this.label108);
      this.groupBox6.Controls.Add(this.label109);
      this.groupBox6.Controls.Add(this.label110);
      this.groupBox6.Controls.Add(this.label111);
      this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox6.Location = new System.Drawing.Point(3, 6);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(320, 100);
      this.groupBox6.TabIndex = 8;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Wing Wall Data in Meters";
      // 
      // txtReturnLength
      // 
      this.txtReturnLength.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "RetWallLength", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtReturnLength.Location = new System.Drawing.Point(276, 50);
      this.txtReturnLength.Name = "txtReturnLength";
      this.txtReturnLength.Size = new System.Drawing.Size(38, 20);
      this.txtReturnLength.TabIndex = 15;
      // 
      // bndSourceSlabWingWall
      // 
      this.bndSourceSlabWingWall.DataMember = "DTSlabWingWallDefaults";
      this.bndSourceSlabWingWall.DataSource = typeof(DraveLin.PEBridge);
      // 
      // label120
      // 
      this.label120.AutoSize = true;
      this.label120.Location = new System.Drawing.Point(206, 50);
      this.label120.Name = "label120";
      this.label120.Size = new System.Drawing.Size(46, 13);
      this.label120.TabIndex = 14;
      this.label120.Text = "Length";
      // 
      // txtSlabWingAngle
      // 
      this.txtSlabWingAngle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "WingAngle", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtSlabWingAngle.Location = new System.Drawing.Point(276, 18);
      this.txtSlabWingAngle.Name = "txtSlabWingAngle";
      this.txtSlabWingAngle.Size = new System.Drawing.Size(38, 20);
      this.txtSlabWingAngle.TabIndex = 13;
      this.txtSlabWingAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label105
      // 
      this.label105.AutoSize = true;
      this.label105.Location = new System.Drawing.Point(203, 20);
      this.label105.Name = "label105";
      this.label105.Size = new System.Drawing.Size(72, 13);
      this.label105.TabIndex = 12;
      this.label105.Text = "Wing Angle";
      // 
      // txtWing_A2
      // 
      this.txtWing_A2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "A_2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtWing_A2.Location = new System.Drawing.Point(146, 73);
      this.txtWing_A2.Name = "txtWing_A2";
      this.txtWing_A2.Size = new System.Drawing.Size(50, 20);
      this.txtWing_A2.TabIndex = 11;
      this.txtWing_A2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtWing_A1
      // 
      this.txtWing_A1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "A_1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtWing_A1.Location = new System.Drawing.Point(146, 44);
      this.txtWing_A1.Name = "txtWing_A1";
      this.txtWing_A1.Size = new System.Drawing.Size(50, 20);
      this.txtWing_A1.TabIndex = 10;
      this.txtWing_A1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtWinga2
      // 
      this.txtWinga2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "a2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtWinga2.Location = new System.Drawing.Point(146, 15);
      this.txtWinga2.Name = "txtWinga2";
      this.txtWinga2.Size = new System.Drawing.Size(50, 20);
      this.txtWinga2.TabIndex = 9;
      this.txtWinga2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtWinga1
      // 
      this.txtWinga1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bndSourceSlabWingWall, "a1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
      this.txtWinga1.Location = new System.Drawing.Point(55, 73);
    }
  }
}
