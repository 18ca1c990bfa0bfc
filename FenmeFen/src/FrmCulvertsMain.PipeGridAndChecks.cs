/*
 * Supplies the event handlers behind the culvert entry form: grid and text-box checks on typed
 * values, default values for new pipe and SP20 slab rows, menu enabling, and tab and picture
 * switching. Entering a grid row enables its input boxes and menus; a brand-new row is filled with
 * defaults and committed at once. Cell edits are checked on leave against a previous value saved
 * when the edit began. Drawing runs on background workers that accept dataset changes and then
 * call the draw routines of whichever culvert tables hold rows. Report and task forms open from
 * the menus once data exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenmeFen
{
    public partial class FrmCulvertsMain : Form
    {
        /// <summary>
        /// Only a FormatException produces a message here; other grid data errors produce no
        /// message.
        /// </summary>
        private void dGPipeCulvert_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(System.FormatException))
            {
                DraveLin.XMessageBox.Show("It allows only Numerical Values", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs each time the pipe grid's current row changes. It enables every pipe input box and
        /// the menus, and fills defaults only when the bound current row is still new.
        /// </summary>
        private void dGPipeCulvert_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Disables Open and New and enables Save, Draw, Reports and Tools, so a file cannot be
            // opened or started once rows are being edited.
            CheckMenuItems();
            if (!reportsToolStripMenuItem.Enabled) reportsToolStripMenuItem.Enabled = true;
            txtHWLength.Enabled = true;
            txtHWWidth.Enabled = true;
            txtHWHeight.Enabled = true;
            txtHWFounHeight.Enabled = true;
            txtHWPCCLen.Enabled = true;
            txtHWPCCWidth.Enabled = true;
            txtHWPCCHeight.Enabled = true;
            txtHWBSLength.Enabled = true;
            txtHWBSWidth.Enabled = true;
            txtHWBSHeight.Enabled = true;
            txtHWSandLength.Enabled = true;
            txtHWSoilWidth.Enabled = true;
            txtHWSandHeight.Enabled = true;
            txtHWTopThick.Enabled = true;
            txtNoOfPipes.Enabled = true;
            txtPipeDiameter.Enabled = true;
            txtPipeDis.Enabled = true;
            txtPipeThick.Enabled = true;
            txtPipePccWidth.Enabled = true;
            txtPipePCCHeight.Enabled = true;
            txtPipeBSWidth.Enabled = true;
            txtPipeBSHeight.Enabled = true;
            txtPipeSandWidth.Enabled = true;
            txtPipeSandFillHeight.Enabled = true;
            txtUSApronLength.Enabled = true;
            txtDSApronLength.Enabled = true;
            txtUSApronWidth.Enabled = true;
            txtDSApronWidth.Enabled = true;
            txtUSApronHeight.Enabled = true;
            txtDSApronHeight.Enabled = true;
            txtUSMajorRadius.Enabled = true;
            txtDSMajorRadius.Enabled = true;
            txtUSMinorRadius.Enabled = true;
            txtDSMinorRadius.Enabled = true;
            txtUPFloorLength.Enabled = true;
            txtDownFloorLength.Enabled = true;
            txtUPFloorWidth.Enabled = true;
            txtDSFloorWidth.Enabled = true;
            
            txtUSFloorHeight.Enabled = true;
            
            txtDSFloorHeight.Enabled = true;

            // The binding source's Current item, not the grid cell, decides whether the row is
            // new. This cast assumes the source is bound to a DataView.
            DataRowView drv = (DataRowView)bndSourcePipeCulvert.Current;
            if (drv.IsNew)
            {
                // The name embeds the grid row index; for example, entering the third row gives
                // "Pipe Culvert @ ch 2".
                DraveLin.PEBridge.DTPipeCulvertRow dr = (DraveLin.PEBridge.DTPipeCulvertRow)drv.Row;
                dr.Name = "Pipe Culvert @ ch " + e.RowIndex;
                dr.CulvertLength = 12;
                dr.USIL = 98.369;
                dr.DSIL = 98.107;
                dr.HWLen = 9.8;
                dr.HWWidth = 1.25;
                dr.HWHeight = 2.48;
                dr.HWFounHeight = 1.025;
                dr.HWTopWidth = 0.4;
                dr.HWPCCLen = 9.95;
                dr.HWPCCWidth = 1.40;
                dr.HWPCCHeight = 0.15;
                dr.HWBSLen = 10.10;
                dr.HWBSWidth = 1.55;
                dr.HWBSHeight = 0.115;
                dr.HWSFLength = 10.10;
                dr.HWSFWidth = 1.55;
                dr.HWSFHeight = 0.15;
                dr.noPipes = 3;
                dr.PipeDia = 1;
                dr.DistanceBwPipes = 0.6;
                dr.PipeThickness = 0.115;
                dr.PipePCCWidth = 4.99;
                dr.PipePCCHeight = 0.535;
                dr.PipeBSWidth = 5.14;
                dr.PipeBSHeight = 0.115;
                dr.PipeSFWidth = 5.14;
                dr.PipeSFHeight = 0.15;
                dr.USApronLen = 9.95;
                dr.USApronWidth = 0.700;
                dr.USApronHeight = 0.600;
                dr.DSApronLen = 9.95;
                dr.DSApronWidth = 0.700;
                dr.DSApronHeight = 0.600;
                dr.ApronUpMajorRadius = 0.7;
                dr.ApronDownMajorRadius = 0.7;
                dr.ApronUpMinorRadius = 2;
                dr.ApronDownMinorRadius = 2;
                dr.UpFloorLength = 28.04;
                dr.DownFloorLength = 28.04;

                dr.UPFloorWidth = 1;
                dr.DownFloorWidth = 1;

                dr.UPFloorHeight = 0.3;
                
                dr.DownFloorHeight = 0.3;
                // EndEdit commits the new row to the table. After that, IsNew is false, so
                // re-entering the row later does not overwrite the user's values with these
                // defaults.
                drv.EndEdit();
                // The text boxes receive the same defaults as text, so they show the row's
                // starting values straight after it is created. For example, HWTopWidth 0.4
                // appears in txtHWTopThick and noPipes 3 appears as "3.0".
                txtHWLength.Text = "9.8";
                txtHWWidth.Text = "1.25";
                txtHWHeight.Text = "2.48";
                txtHWFounHeight.Text = "1.025";
                txtHWPCCLen.Text = "9.95";
                txtHWPCCWidth.Text = "1.4";
                txtHWPCCHeight.Text = "0.15";
                txtHWBSLength.Text = "10.1";
                txtHWBSWidth.Text = "1.55";
                txtHWBSHeight.Text = "0.115";
                txtHWSandLength.Text = "10.1";
                txtHWSoilWidth.Text = "1.55";
                txtHWSandHeight.Text = "0.15";
                txtHWTopThick.Text = "0.4";
                txtNoOfPipes.Text = "3.0";
                txtPipeDiameter.Text = "1.0";
                txtPipeDis.Text = "0.6";
                txtPipeThick.Text = "0.115";
                txtPipePccWidth.Text = "4.99";
                txtPipePCCHeight.Text = "0.535";
                txtPipeBSWidth.Text = "5.14";
                txtPipeBSHeight.Text = "0.115";
                txtPipeSandWidth.Text = "5.14";
                txtPipeSandFillHeight.Text = "0.15";
                txtUSApronLength.Text = "9.95";
                txtDSApronLength.Text = "9.95";
                txtUSApronWidth.Text = "0.7";
                txtDSApronWidth.Text = "0.7";
                txtUSApronHeight.Text = "0.6";
                txtDSApronHeight.Text = "0.6";
                txtUSMajorRadius.Text = "0.7";
                txtDSMajorRadius.Text = "0.7";
                txtUSMinorRadius.Text = "2.0";
                txtDSMinorRadius.Text = "2.0";
                txtUPFloorLength.Text = "28.04";
                txtDownFloorLength.Text = "28.04";
                txtUPFloorWidth.Text = "1.0";
                txtDSFloorWidth.Text = "1.0";
                txtUSFloorHeight.Text = "0.3";
                txtDSFloorHeight.Text = "0.3";


            }

        }

        /// <summary>
        /// Saves the cell's text before editing starts. dGPipeCulvert_CellEndEdit restores this
        /// PrevValue when the new entry is rejected.
        /// </summary>
        private void dGPipeCulvert_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            PrevValue = dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

       

       

        /// <summary>
        /// Accepting changes first commits pending row edits and drops deleted rows, so the count
        /// and the drawing both see the committed table.
        /// </summary>
        private void bgwPipeCulvert_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)dsStructures.AcceptChanges);
            if (dsStructures.DTPipeCulvert.Rows.Count != 0)
            {
                try
                {
                    // Any exception from drawing is caught below and shown as a message, so the
                    // worker itself does not fail.
                    objPipe.DrawPipeCulvert();
                    DraveLin.XMessageBox.Show("Drawing is Successfully Completed", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);
                }
                catch (Exception ex)
                {

                    DraveLin.XMessageBox.Show(ex.Message.ToString(), TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);
                }
            }
            else
            {
                DraveLin.XMessageBox.Show("There is no Data", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

       
        private void bgwPipeCulvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Maps the tab index to the strCategory text: 0 gives box, 1 gives slab and 2 gives pipe.
        /// Any other index leaves strCategory as it was.
        /// </summary>
        private void tabCtrlCulverts_SelectedIndexChanged(object sender, EventArgs e)
        {
            //select gets the index or order of the tab that is clicked
            int i = tabCtrlCulverts.SelectedIndex;

            if (i == 0)
            {
                strCategory = "Box Culvert";
            }
            if (i == 1)
            {
                strCategory = "Slab Culvert";
            }
            if (i == 2)
            {
                strCategory = "Pipe Culvert";
            }
        }

        /// <summary>
        /// Draws every culvert table that holds rows, in the order slab, box, pipe, then SP20 slab.
        /// An exception from any step skips the remaining drawings, the success message and the
        /// window maximise, and only its message is shown.
        /// </summary>
        private void bgAcadLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Invoke((MethodInvoker)dsStructures.AcceptChanges);
                // SP20 slab rows alone are enough to allow drawing here, although the report menu
                // below counts only the box, slab and pipe tables.
                if (dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTPipeCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvertDPR.Rows.Count!=0)
                {
                    if (dsStructures.DTSlabCulvert.Rows.Count != 0)
                    {
                        objSlab.DrawSlabCulvert();
                    }
                    if (dsStructures.DTBoxCulvert.Rows.Count != 0)
                    {
                        objBox.DrawBoxCulvert();
                    }
                    if (dsStructures.DTPipeCulvert.Rows.Count != 0)
                    {
                        objPipe.DrawPipeCulvert();
                    }
                    if (dsStructures.DTSlabCulvertDPR.Rows.Count != 0)
                    {
                        objSlabDPR.DrawSlabCulvert();
                    }
                    DraveLin.XMessageBox.Show("Drawing is Successfully Completed", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Information);
                    // The AutoCAD window is maximised only after every drawing call has returned
                    // without an exception.
                    Program.AcadApp.WindowState = Autodesk.AutoCAD.Interop.Common.AcWindowState.acMax;
                }
                else
                {
                    DraveLin.XMessageBox.Show("There is no Data", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                DraveLin.XMessageBox.Show(ex.Message.ToString(), TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Blocks each key that is not a control key, a digit or '.', so a minus sign can never be
        /// typed; for example, "-2" is refused at the '-'. Control keys such as backspace pass
        /// through.
        /// </summary>
        private void ValidateDouble(object sender, KeyPressEventArgs e)
        {
            
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                DraveLin.XMessageBox.Show("It allows Positive Numerical Value only", "AEC Bridges 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);

            }
           

            // A second '.' is refused when the box's text already holds one; for example, typing
            // '.' into "1.25" is blocked. The first check lets '.' through, so only this check
            // stops it.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
                DraveLin.XMessageBox.Show("It allows only one Decimal Point", "AEC Bridges 2009", DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs when a box is left. An empty box or a parsed value of zero or less shows an error
        /// and returns focus to the box. Text that does not parse is caught and ignored, with no
        /// message.
        /// </summary>
        private void ValidatePcc(object sender, EventArgs e)
        {
            TextBox ct = sender as TextBox;
            string val = ct.Text;
            if (val != "")
            {
                try
                {
                    
                    double d = Convert.ToDouble(ct.Text);

                    if (d <= 0 || val == "")
                    {
                        DraveLin.XMessageBox.Show("This value should be greater than Zero", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                        ct.Focus();
                    }
                }
                catch
                {

                }
            }
            else
            {
                DraveLin.XMessageBox.Show("This value should be greater than Zero", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                ct.Focus();
            }
        }
        /// <summary>
        /// Works the same way as ValidatePcc. The only difference is the message for an empty box,
        /// which says the value should not be empty.
        /// </summary>
        private void ValidateTextBox(object sender, EventArgs e)
        {
            TextBox ct = sender as TextBox;
            string val = ct.Text;
            if (val != "")
            {
                try
                {
                    double d = Convert.ToDouble(ct.Text);

                    if (d <= 0 || val == "")
                    {
                        DraveLin.XMessageBox.Show("This value should be greater than Zero", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                        ct.Focus();
                    }
                }
                catch
                {

                }
            }
            else
            {
                DraveLin.XMessageBox.Show("This value should not be Empty", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                ct.Focus();
            }
        }
        /// <summary>
        /// Rewrites the text with exactly three decimals; for example, "2.5" becomes "2.500" and
        /// ".5" becomes "0.500". Text that does not parse becomes "0.000".
        /// </summary>
        private void DoubleValueFormat(object sender, EventArgs e)
        {


            TextBox ct = sender as TextBox;

            try
            {
                ct.Text = Convert.ToDouble(ct.Text).ToString("#0.000");
            }
            catch
            {
                ct.Text = "0.000";
            }

        }
        /// <summary>
        /// Rewrites the text as a whole number. Convert.ToInt32 rejects decimal text, so "3.0"
        /// falls into the catch and becomes "1", as does any other unparsable text.
        /// </summary>
        private void intFormat(object sender, EventArgs e)
        {
            TextBox ct = sender as TextBox;

            try
            {
                ct.Text = Convert.ToInt32(ct.Text).ToString(); ;

            }
            catch
            {
                ct.Text = "1";
            }

        }
        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus backspace. Every other
        /// key, including '.', '-' and other control keys, is blocked.
        /// </summary>
        private void ValidateInt(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "\b")
                {
                    e.Handled = true;
                }
            }
        }

        private void generateLBDToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        private void radioReturnWall_CheckedChanged(object sender, EventArgs e)
        {
            // The wing picture switches on every CheckedChanged, both check and uncheck, because
            // Checked is never read.
            picBoxWingType.Image = global::VeltaRio.Properties.Resources.BoxWingReturnWall;
        }

       

        private void btnSlabVent_Click(object sender, EventArgs e)
        {
            lblCulvertMask.Text = "Slab Culvert - Vent Specification";
            tabCtrlCulverts.SelectTab("tbpSlabCulvert");
        }

        private void btnBoxVentSpec_Click(object sender, EventArgs e)
        {
            lblCulvertMask.Text = "Box Culvert - Vent Specification";
            tabCtrlCulverts.SelectTab("tbpBoxCulvert");
        }

        /// <summary>
        /// Each flag is written only when it differs from the target, so the method can run on
        /// every row enter. After the first row is entered, Open and New stay disabled.
        /// </summary>
        private void CheckMenuItems()
        {
            if (openToolStripMenuItem1.Enabled) openToolStripMenuItem1.Enabled = false;
            if (!saveToolStripMenuItem1.Enabled) saveToolStripMenuItem1.Enabled = true;
            if (!reportsToolStripMenuItem.Enabled) reportsToolStripMenuItem.Enabled = true;
            if (!dDrawToolStripMenuItem1.Enabled) dDrawToolStripMenuItem1.Enabled = true;
            if (!reportsToolStripMenuItem1.Enabled) reportsToolStripMenuItem1.Enabled = true;
            if (!toolsToolStripMenuItem1.Enabled) toolsToolStripMenuItem1.Enabled = true;
            if (newToolStripMenuItem2.Enabled) newToolStripMenuItem2.Enabled = false;
        }

        /// <summary>
        /// Opens a fresh combined report form on each click, but only when a box, slab or pipe
        /// table has rows. The SP20 slab table is not counted here.
        /// </summary>
        private void allReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTPipeCulvert.Rows.Count != 0)
            {
                // strReport is a shared field set before the report form is created.
                strReport = "Area Based";
                FrmAllCulvertRep objAllCulvertRep;
                objAllCulvertRep = new FrmAllCulvertRep();
                objAllCulvertRep.Show();
                objAllCulvertRep.WindowState = FormWindowState.Maximized;
            }
            else
            {
                DraveLin.XMessageBox.Show("There is no culverts at present", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs CheckAutoCAD off the UI thread, so the form stays responsive while the CAD link is
        /// checked.
        /// </summary>
        private void bgwACADInit_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckAutoCAD();
        }

        /// <summary>
        /// Runs after CheckAutoCAD has returned. It opens the file, hides the busy image and only
        /// then enables the menu, so nothing can be chosen before the CAD link exists.
        /// </summary>
        private void bgwACADInit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OpenFile();
            bgImage.Size = new System.Drawing.Size(18, 45);
            bgImage.Visible = false;
            bgImage.SendToBack();
            menuStrip1.Enabled = true;
            // The AutoCAD object and the caption are stored in TerrainLib.BL. The message boxes
            // throughout this form read App_Name from there as their caption.
            TerrainLib.BL.objACAD = Program.AcadApp;
            TerrainLib.BL.App_Name = "AEC 3D Culverts-Pipe";
        }

        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        
        /// <summary>
        /// Creates the slab report form once and keeps it in objSlabCulvertAreaRep. Later clicks
        /// show and maximise the same instance instead of building a new one.
        /// </summary>
        private void slabCulvertToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (dsStructures.DTSlabCulvert.Rows.Count != 0)
            {
                strReport = "Area Based";
                if (objSlabCulvertAreaRep == null)
                {
                    
                    objSlabCulvertAreaRep = new FrmSlabLBD();
                    objSlabCulvertAreaRep.Show();
                    objSlabCulvertAreaRep.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    objSlabCulvertAreaRep.Show();

                    objSlabCulvertAreaRep.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                DraveLin.XMessageBox.Show("There is no culverts at present", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Uses the same single-instance pattern for the pipe report through objPipeCulvertAreaRep,
        /// and is allowed only when the pipe table has rows.
        /// </summary>
        private void pipeCulvertToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (dsStructures.DTPipeCulvert.Rows.Count != 0)
            {
                strReport = "Area Based";
                if (objPipeCulvertAreaRep == null)
                {
                    
                    objPipeCulvertAreaRep = new FrmPipeCulvertLBD();
                    objPipeCulvertAreaRep.Show();
                    objPipeCulvertAreaRep.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    objPipeCulvertAreaRep.Show();

                    objPipeCulvertAreaRep.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                DraveLin.XMessageBox.Show("There is no culverts at present", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
            }
        }

        private void updateNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while creating or showing the update form is swallowed, so the
                // click then does nothing visible.
                AECBuildingsUpdate objAECUpdate = new AECBuildingsUpdate();
                objAECUpdate.Show();
            }
            catch { }
        }

        /// <summary>
        /// The three kerb boxes follow the check box: editable only while it is checked.
        /// </summary>
        private void chkBoxHaveKerb_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxHaveKerb.Checked)
            {
                txtBoxKerbWidth.Enabled = true;
                txtBoxKerbHeight.Enabled = true;
                txtBoxKerbOffset.Enabled = true;
            }
            else
            {
                txtBoxKerbWidth.Enabled = false;
                txtBoxKerbHeight.Enabled = false;
                txtBoxKerbOffset.Enabled = false;
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strPath;
            // Keeps the executable path up to and including its last backslash; for example,
            // "X:\a\b.exe" gives "X:\a\", where the help file is expected.
            strPath = Application.ExecutablePath.Substring(0, (Application.ExecutablePath.LastIndexOf(@"\") + 1));
            Help.ShowHelp(this, strPath + "HelpFile.chm", HelpNavigator.Find, "AEC Logic");
        }

        /// <summary>
        /// The SP20 slab grid's version of the row-enter logic. It enables the abutment, kerb,
        /// slope and stream inputs, then seeds a new row once through the same IsNew and EndEdit
        /// sequence.
        /// </summary>
        private void dgSP20_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            CheckMenuItems();

            txtDPSlabSlabDepth.Enabled = true;
            txtDPSlabAbutH1.Enabled = true;
            txtDPSlabAbutH2.Enabled = true;
            txtDPSlabAbutH3.Enabled = true;
            txtDPSlabX1.Enabled = true;
            txtDPSlabAbutX2.Enabled = true;
            txtDPBaseWidth.Enabled = true;
            txtDPSlabAbutPcc.Enabled = true;
            chkDPSlabHaveKerb.Enabled = true;
            txtDPSlabKerbHeight.Enabled = true;
            txtDPSlabKerbOffset.Enabled = true;
            txtDPSlabKerbWidth.Enabled = true;
            txtDPSlabCut.Enabled = true;
            txtDPSlabFill.Enabled = true;
            txtDPSlabBermConst.Enabled = true;
            txtDPSlabCSInterval.Enabled = true;
            btnSlabDPWingWallSpec.Enabled = true;
            txtSlabDPRDownStream.Enabled = true;
            txtSlabDPRUpStream.Enabled = true;
            DataRowView drv = (DataRowView)bndSourceSlabCulvertDPR.Current;
            if (drv.IsNew)
            {
                DraveLin.PEBridge.DTSlabCulvertDPRRow dr = (DraveLin.PEBridge.DTSlabCulvertDPRRow)drv.Row;
                // As with pipes, the row index is used in the name; for example, row 0 gives "Slab
                // Culvert SP20 @ ch 0".
                dr.Name = "Slab Culvert SP20 @ ch " + e.RowIndex;
                dr.BedLevel = 98.05;
                dr.UpStreamLevel = 98.06;
                dr.DownStreamLevel = 98.04;
                dr.CulvertLength = 12;
                dr.AbutmentSpec = "1.5/3.13";
                dr.WingWallSpec = "1.5/3.13";
                dr.WeepHoleHS = 0;
                dr.WeepHoleVS = 0;
                dr.WeepHoleDia = 0;
                dr.HaveKerb = true;
                dr.KerbOffset = 0;
                dr.KerbWidth = 0.45;
                dr.KerbHeight = 0.375;
                dr.Cut = 1;
                dr.Fill = 2;
                dr.BermConst = 6;
                dr.CSInterval = 2;

                // Committing here clears IsNew, so these defaults apply only the first time the
                // row is entered.
                drv.EndEdit();
                // Only the kerb and stream-level boxes are given text; the other SP20 defaults are
                // set on the row alone.
                txtDPSlabKerbWidth.Text = "0.45";
                txtDPSlabKerbHeight.Text = "0.375";
                txtDPSlabKerbOffset.Text = "0.0";
                txtSlabDPRDownStream.Text = "98.04";
                txtSlabDPRUpStream.Text = "98.06";
            }
        }

        private void dgSP20_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// The wing and abutment buttons set the caption label first, then select the named tab
        /// page.
        /// </summary>
        private void btnSlabDPWingWallSpec_Click(object sender, EventArgs e)
        {
            lblCulvertMask.Text = "Slab Culvert - Wing Specification";
            tabCtrlCulverts.SelectTab("tbpDPSlabWing");
        }

        private void btnDPAbutSpec_Click(object sender, EventArgs e)
        {
            lblCulvertMask.Text = "Slab Culvert - Abutment Specification";
            tabCtrlCulverts.SelectTab("tbpSlabDPR");
        }

        /// <summary>
        /// The task, rebar and add-task forms open modally, so the main form waits until they
        /// close.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FrmTasks objTasks = new FrmTasks();
            objTasks.ShowDialog();
        }

        private void rebarsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRebar objRebar = new FrmRebar();
            objRebar.ShowDialog();
        }

        private void boxCulvertToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTBoxCulvert.Rows.Count != 0)
            {
                // The rebar report opens modelessly, and each click creates a new instance.
                FrmRebarReport objRepRebar = new FrmRebarReport();
                objRepRebar.Show();
            }
            else
            {
                DraveLin.XMessageBox.Show("There are no culverts at present", TerrainLib.BL.App_Name);
            }
        }

        private void addNewTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAddTask objAddTask = new FrmAddTask();
            objAddTask.ShowDialog();
        }

        private void dGSlabCulvert_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void radioCCWall_CheckedChanged(object sender, EventArgs e)
        {
            radioCC = radioCCWall.Checked;
        }

        private void radioBrickWall_CheckedChanged(object sender, EventArgs e)
        {
            radioBW = radioBrickWall.Checked;
        }

        private void radioCS_CheckedChanged(object sender, EventArgs e)
        {

                // The picture is set whenever the check state changes, including on uncheck.
                hwImage.Image = global::VeltaRio.Properties.Resources.HeadWCS;

        }

        private void radioLS_CheckedChanged(object sender, EventArgs e)
        {
                hwImage.Image = global::VeltaRio.Properties.Resources.HWLSection;
        }





        /// <summary>
        /// Checks a finished pipe grid edit; the shared result field holds the committed value.
        /// </summary>
        private void dGPipeCulvert_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            result = dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();
            // Column 1 is the name. Text longer than 100 characters is rejected and the value from
            // CellBeginEdit is restored.
            if (e.ColumnIndex == 1)
            {
                
                int len = result.Length;
                if (len > 100)
                {
                    DraveLin.XMessageBox.Show("It should not exceed 100 characters", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                    dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
            }
            // Columns 2 to 4 must be positive numbers; zero or less restores the previous value.
            // Column 4 is also rounded to four places, for example 98.36912 becomes 98.3691. Text
            // that does not parse is left as typed.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                try
                {
                    double val = Convert.ToDouble(result);
                    if (val <= 0)
                    {
                        DraveLin.XMessageBox.Show("The value should be greater than zero", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                        dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                    }
                    else if (e.ColumnIndex == 4) dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value = Math.Round(val, 4);
                }
                catch
                {
                }
            }
            // Runs for every column after the checks above, so an empty cell in any column is
            // reset to the value saved when editing began.
            if (result == "")
            {
                DraveLin.XMessageBox.Show("It should not be Empty", TerrainLib.BL.App_Name, DraveLin.XMessageBoxButtons.OK, DraveLin.XMessageBoxIcon.Error);
                dGPipeCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
            }

        }

      
    }
}
