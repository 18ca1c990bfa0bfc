/*
 * Runs the main culvert form: it binds every grid to a table of the shared typed data set, drives
 * the project life cycle from the menus, and starts drawing and report work. New and Open replace
 * or refill dsStructures and then call BindingData again, so the grids follow the current data.
 * New and Close also work the AutoCAD instance held in Program.AcadApp. The four drawing jobs run
 * on background workers, and each menu item starts its worker only when none of the four is busy.
 * Grid editing depends on event order: CellBeginEdit saves the old text in PrevValue, CellLeave or
 * CellEndEdit fills result, and CellEndEdit checks result and writes back either the new value or
 * PrevValue.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using TerrainLib;
using System.Data.OleDb;
using DraveLin;
using FenmeFen.BelsaToClasses;

namespace FenmeFen
{
    public partial class FrmCulvertsMain : Form
    {
        #region Methods
        /// <summary>
        /// Points every binding source at the current dsStructures instance and one of its tables,
        /// then sets IsBindingCompleted. It must run again whenever dsStructures is replaced,
        /// because a binding source keeps the object it was given and would otherwise go on showing
        /// the old data set.
        /// </summary>
        private void BindingData()
        {
            // The sources are rebound together and each is reset once, at EndInit: Mono drops a
            // DataMember that the old DataSource lacks and would show the grids the bare data set
            // in between. The sorts follow, once the sources hold their tables.
            BindingSource[] objSources = { bndSourceVentSpecification, bndSourceWingWallSpecification, bndSourceBoxCulvert, bndSourceSlabAbutment, bndSourceSlabWingWall, bndSourceSlabCulvert, bndSourcePipeCulvert, dTWingWallDefaultsBindingSource, bndSourceSlabDPRAbutSpec, bndSourceSlabDPRWingWall, bndSourceSlabCulvertDPR };
            foreach (ISupportInitialize objSource in objSources)
                objSource.BeginInit();

            bndSourceVentSpecification.DataSource = dsStructures;
            bndSourceVentSpecification.DataMember = dsStructures.DTBCWithEarthCushion.TableName;

            bndSourceWingWallSpecification.DataSource = dsStructures;
            bndSourceWingWallSpecification.DataMember = dsStructures.DTWingWallDefaults.TableName;

            bndSourceBoxCulvert.DataSource = dsStructures;
            bndSourceBoxCulvert.DataMember = dsStructures.DTBoxCulvert.TableName;

            bndSourceSlabAbutment.DataSource = dsStructures;
            bndSourceSlabAbutment.DataMember = dsStructures.DTSlabAbutDefaults.TableName;

            bndSourceSlabWingWall.DataSource = dsStructures;
            bndSourceSlabWingWall.DataMember = dsStructures.DTSlabWingWallDefaults.TableName;

            bndSourceSlabCulvert.DataSource = dsStructures;
            bndSourceSlabCulvert.DataMember = dsStructures.DTSlabCulvert.TableName;

            bndSourcePipeCulvert.DataSource = dsStructures;
            bndSourcePipeCulvert.DataMember = dsStructures.DTPipeCulvert.TableName;

            dTWingWallDefaultsBindingSource.DataSource = dsStructures;
            // This second binding source reads the same wing wall defaults table. It has no sort,
            // so it lists rows in table order, unlike bndSourceWingWallSpecification.
            dTWingWallDefaultsBindingSource.DataMember = dsStructures.DTWingWallDefaults.TableName;

            #region DPR Slab Culvert

            //Abutment Specification
            bndSourceSlabDPRAbutSpec.DataSource = dsStructures;
            bndSourceSlabDPRAbutSpec.DataMember = dsStructures.DTSlabAbutDPRDefaults.TableName;

            //Wing Wall Specification
            bndSourceSlabDPRWingWall.DataSource = dsStructures;
            bndSourceSlabDPRWingWall.DataMember = dsStructures.DTSlabWingWallDPRDefaults.TableName;

            bndSourceSlabCulvertDPR.DataSource = dsStructures;
            bndSourceSlabCulvertDPR.DataMember = dsStructures.DTSlabCulvertDPR.TableName;
            #endregion DPR Slab Culvert

            foreach (ISupportInitialize objSource in objSources)
                objSource.EndInit();
            // Sorting by Nc_ab_Ec keeps the vent specification grid in ascending order of that
            // column, whatever order the rows were added in.
            bndSourceVentSpecification.Sort = "Nc_ab_Ec ASC";
            // Wing wall defaults are listed by ascending BoxDesgnCapacity.
            bndSourceWingWallSpecification.Sort = "BoxDesgnCapacity ASC";
            // The slab abutment and wing wall specifications are listed by ascending Span_Height.
            bndSourceSlabAbutment.Sort = "Span_Height ASC";
            bndSourceSlabWingWall.Sort = "Span_Height ASC";
            // DPR abutment rows are listed in ascending Span_Height order. The DPR wing wall
            // source below uses the same sort.
            bndSourceSlabDPRAbutSpec.Sort = "Span_Height ASC";
            bndSourceSlabDPRWingWall.Sort = "Span_Height ASC";

            // The flag is set only after every source is bound, so anything that reads it sees
            // true only once all the grids have data behind them.
            IsBindingCompleted = true;
        }
        #endregion Method

        #region Event Methods

        /// <summary>
        /// The project menus start disabled, the data bindings are made, and AutoCAD start-up
        /// begins on bgwACADInit. The background image is shown on top of the form while that
        /// start-up runs.
        /// </summary>
        private void FrmCulvertsMain_Load(object sender, EventArgs e)
        {
            menuStrip1.Enabled = false;
            saveToolStripMenuItem1.Enabled = false;
            reportsToolStripMenuItem.Enabled = false;
            bndNavigatorBoxCulvert.Enabled = false;
            CulverttoolStripMenuItem1.Enabled = false;
            dDrawToolStripMenuItem1.Enabled = false;
            reportsToolStripMenuItem1.Enabled = false;
            toolsToolStripMenuItem1.Enabled = false;

            BindingData();
            this.Location = new Point(0, 0);
            lblCulvertMask.Height = 23;


            // RunWorkerAsync returns at once, so the form finishes loading and stays responsive
            // while the worker starts AutoCAD.
            bgwACADInit.RunWorkerAsync();
            bgImage.Size = new Size(340, 555);
            bgImage.Visible = true;
            bgImage.BringToFront();
        }
        /// <summary>
        /// Closing asks for confirmation. Answering No sets e.Cancel, so the form stays open.
        /// </summary>
        private void FrmCulvertsMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DraveLin.XMessageBox.Show("Do you want to close the Application", BL.App_Name, DraveLin.XMessageBoxButtons.YesNo, DraveLin.XMessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A save is offered only when SavePath is empty and at least one of the box, slab
                // or pipe tables has rows. A project that has a save path gets no prompt here.
                if (SavePath == string.Empty )
                {
                    if (dsStructures.DTPipeCulvert.Rows.Count != 0 || dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count !=0)
                    {
                        if (DraveLin.XMessageBox.Show("Do you want to save this project", BL.App_Name, DraveLin.XMessageBoxButtons.YesNo, DraveLin.XMessageBoxIcon.Question) == DialogResult.Yes)
                            SaveData();
                    }
                }
                // Any exception from Quit is swallowed, so a failure in AutoCAD cannot stop the
                // form from closing.
                try
                {
                    Program.AcadApp.Quit();
                }
                catch { }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Starts a new project. If box, slab or pipe rows exist, it offers to save them and then
        /// resets the data, the bindings and the AutoCAD drawing. After that it offers terrain
        /// input and enables the drawing, report and tools menus.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openToolStripMenuItem1.Enabled = false;
            saveToolStripMenuItem1.Enabled = true;
            if (dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTPipeCulvert.Rows.Count != 0)
            {
                if (DraveLin.XMessageBox.Show("Do you want to save this project", BL.App_Name, DraveLin.XMessageBoxButtons.YesNo, DraveLin.XMessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveData();
                }
                // The current data is cleared first, and then dsStructures is replaced by a copy
                // of dsMaster. Since the field now holds a new object, BindingData must follow or
                // the grids stay bound to the cleared copy.
                dsStructures.Clear();
                dsStructures = (DraveLin.PEBridge)dsMaster.Copy();
                BindingData();
                // Missing.Value stands in for each optional COM argument, so Close runs with the
                // defaults of the AutoCAD automation interface.
                object par = Missing.Value;
                Program.AcadApp.ActiveDocument.Close(par, par);
                // Clearing SavePath marks the new project as never saved, so the close prompt will
                // offer a save for it.
                SavePath = string.Empty;
                // A fresh drawing is opened from the acad.dwt template to take the place of the
                // one closed above.
                Program.AcadApp.Documents.Add("acad.dwt");
            }
            if (DraveLin.XMessageBox.Show("Do you want Terrain", BL.App_Name, DraveLin.XMessageBoxButtons.YesNo, DraveLin.XMessageBoxIcon.Question) == DialogResult.Yes)
            {
                frmTerrain objFrmTerrain = new frmTerrain();
                objFrmTerrain.ShowDialog();
                Program.AcadApp.Update();
                // strChkTerrian is set only when terrain input was chosen. The "Terrian" spelling
                // is the value stored here, so any check against it has to use the same text.
                strChkTerrian = "Terrian";
            }
            bndNavigatorBoxCulvert.Enabled = true;
            CulverttoolStripMenuItem1.Enabled = true;
            // New is disabled once a project is started. Open enables it again if its file dialog
            // is cancelled.
            newToolStripMenuItem2.Enabled = false;
            dDrawToolStripMenuItem1.Enabled = true;
            reportsToolStripMenuItem1.Enabled = true;
            toolsToolStripMenuItem1.Enabled = true;
        }

        /// <summary>
        /// Loads a .ppc project file into the data set and rebinds the grids. Any exception from
        /// the dialog, the load or the rebind is reported as a corrupted file.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem1.Enabled = true;
            try
            {
                OpenFileDialog objFileDlg = new OpenFileDialog();
                DataSet objDataset = new DataSet();
                // The dialog opens in the user's Recent folder.
                objFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                objFileDlg.Filter = "AEC Culvert Files (*.ppc)|*.ppc";
                if (objFileDlg.ShowDialog(this) == DialogResult.OK)
                {
                    newToolStripMenuItem2.Enabled = false;
                    FileName = objFileDlg.FileName;
                    OpenFile(FileName);
                    // BindingData runs after OpenFile, so the grids are attached to the data set
                    // as it stands after the load.
                    BindingData();
                }
                else
                {
                    newToolStripMenuItem2.Enabled = true;
                }

                // The Reports menu is enabled whether or not a file was chosen, unless an earlier
                // exception jumped to the catch.
                if (!reportsToolStripMenuItem.Enabled)
                    reportsToolStripMenuItem.Enabled = true;
            }
            catch
            {
                XMessageBox.Show("This File is Corrupted", BL.App_Name);
            }
            // These menus are enabled after the try/catch, so they become usable even when the
            // load failed or the dialog was cancelled.
            bndNavigatorBoxCulvert.Enabled = true;
            CulverttoolStripMenuItem1.Enabled = true;
            dDrawToolStripMenuItem1.Enabled = true;
            reportsToolStripMenuItem1.Enabled = true;
            toolsToolStripMenuItem1.Enabled = true;
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Saves under a new name: SaveData asks for one while SavePath is empty. If that dialog is
        /// cancelled, the project keeps its former path.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strOldPath = SavePath;
            SavePath = string.Empty;
            SaveData();
            if (SavePath == string.Empty)
                SavePath = strOldPath;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CulvertID 2 marks the slab type. The database choice dialog is modal, and strDataBase is
        /// read only after it closes. SP13 opens the standard slab tab and SP20 opens the DPR slab
        /// tab. With any other value the current tab stays selected, although the mask label still
        /// changes.
        /// </summary>
        private void slabCulvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CulvertID = 2;
            FrmSelectDataBase objFrmDatabase = new FrmSelectDataBase();
            objFrmDatabase.ShowDialog();
            lblCulvertMask.Text = "Slab Culvert - Vent Specification";
            if (strDataBase == "SP13")
                tabCtrlCulverts.SelectTab("tbpSlabCulvert");
            else if (strDataBase == "SP20")
                tabCtrlCulverts.SelectTab("tbpSlabDPR");
        }

        /// <summary>
        /// CulvertID 1 marks the box culvert type and opens its vent specification tab.
        /// </summary>
        private void boxCulvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CulvertID = 1;
            lblCulvertMask.Text = "Box Culvert - Vent Specification";
            tabCtrlCulverts.SelectTab("tbpBoxCulvert");
        }

        /// <summary>
        /// CulvertID 3 marks the pipe culvert type and opens its tab.
        /// </summary>
        private void pipeCulvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CulvertID = 3;
            lblCulvertMask.Text = "Pipe Culvert Specification";
            tabCtrlCulverts.SelectTab("tbpPipeCulvert");
        }

        /// <summary>
        /// Every drawing entry tests all four workers: bgAcadLoad, bgwBoxCulvert, bgwPipeCulvert
        /// and bgwSlabCulvert. Only one drawing job can run at a time, and a worker is never
        /// restarted while busy, which would make RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        private void drawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bgAcadLoad.IsBusy && !bgwBoxCulvert.IsBusy && !bgwPipeCulvert.IsBusy && !bgwSlabCulvert.IsBusy)
                bgAcadLoad.RunWorkerAsync();
            else
                XMessageBox.Show("Wait! The process already started.", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
        }

        /// <summary>
        /// Starts slab drawing under the same rule: it runs only when none of the four workers is
        /// busy.
        /// </summary>
        private void slabCulvertToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!bgwSlabCulvert.IsBusy && !bgAcadLoad.IsBusy && !bgwBoxCulvert.IsBusy && !bgwPipeCulvert.IsBusy)
                bgwSlabCulvert.RunWorkerAsync();
            else
                XMessageBox.Show("Wait! The process already started.", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
        }
        
        /// <summary>
        /// Starts box drawing only when none of the four workers is busy.
        /// </summary>
        private void boxCulvertToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!bgwBoxCulvert.IsBusy && !bgwPipeCulvert.IsBusy && !bgwSlabCulvert.IsBusy && !bgAcadLoad.IsBusy)
                bgwBoxCulvert.RunWorkerAsync();
            else
                XMessageBox.Show("Wait! The process already started.", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
        }

        /// <summary>
        /// Starts pipe drawing only when none of the four workers is busy.
        /// </summary>
        private void pipeCulvertToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!bgwPipeCulvert.IsBusy && !bgwBoxCulvert.IsBusy && !bgwSlabCulvert.IsBusy && !bgAcadLoad.IsBusy)
                bgwPipeCulvert.RunWorkerAsync();
            else
                XMessageBox.Show("Wait! The process already started.", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
        }

        /// <summary>
        /// AcceptChanges comes before the count check because DataTable.Rows.Count includes rows
        /// marked Deleted until they are accepted. For example, a table with two rows where one was
        /// deleted reports 2 before the call and 1 after it. The summary opens if the box, slab or
        /// pipe table has rows.
        /// </summary>
        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTPipeCulvert.Rows.Count !=0)
            {
                FrmSummary objFrmSummary = new FrmSummary();
                objFrmSummary.ShowDialog();
            }
            else
            {
                XMessageBox.Show("There are no culverts at present", BL.App_Name);
            }
        }

        /// <summary>
        /// Opens the combined report when any of the box, slab, pipe or DPR slab tables has rows.
        /// strReport is set to "Volume Based" before the form is shown.
        /// </summary>
        private void allReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTBoxCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTPipeCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvertDPR.Rows.Count !=0)
            {
                strReport = "Volume Based";
                // One FrmAllCulvertRep instance is created and kept in objCulRep. Later clicks
                // show that same modeless window again, maximized, instead of opening another one.
                if (objCulRep == null)
                {
                    objCulRep = new FrmAllCulvertRep();
                    objCulRep.Show();
                    objCulRep.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    objCulRep.Show();
                    objCulRep.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                XMessageBox.Show("There are no culverts at present", BL.App_Name);
            }
        }

        /// <summary>
        /// The slab report form opens if either the standard or the DPR slab table has rows. It is
        /// created new on every click and shown modally.
        /// </summary>
        private void slabCulvertToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvertDPR.Rows.Count != 0)
            {
                FrmSlabLBD objFrmSlabRep = new FrmSlabLBD();
                objFrmSlabRep.ShowDialog();
            }
            else
            {
                XMessageBox.Show("There are no culverts at present", BL.App_Name);
            }
        }

        /// <summary>
        /// The box report is created for each click and shown modally. strReport is set first, as
        /// for the other volume reports.
        /// </summary>
        private void boxCulvertToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTBoxCulvert.Rows.Count != 0)
            {
                strReport = "Volume Based";
                FrmBoxReport frmBox = new FrmBoxReport();
                frmBox.ShowDialog();
            }
            else
            {
                XMessageBox.Show("There are no culverts at present", BL.App_Name);
            }
        }

        /// <summary>
        /// The pipe report form is kept in objPipeCulRep and reused like the combined report. It is
        /// shown modeless and maximized each time.
        /// </summary>
        private void pipeCulvertToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            dsStructures.AcceptChanges();
            if (dsStructures.DTPipeCulvert.Rows.Count != 0 )
            {
                strReport = "Volume Based";
                if (objPipeCulRep == null)
                {
                    objPipeCulRep = new FrmPipeCulvertLBD();
                    objPipeCulRep.Show();
                    objPipeCulRep.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    objPipeCulRep.Show();
                    objPipeCulRep.WindowState = FormWindowState.Maximized;
                }
            }
            else
            {
                XMessageBox.Show("There are no culverts at present", BL.App_Name);
            }
        }

        /// <summary>
        /// FrmOptions is created on the first click and kept in objOptions. Every click shows that
        /// same instance modally, so the next opening starts from whatever state it was left in.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (objOptions == null)
            {
                objOptions = new FrmOptions();
                objOptions.ShowDialog();
            }
            else objOptions.ShowDialog();
        }

        /// <summary>
        /// Runs after the navigator's own Add new. Under Mono the new row does not become current
        /// and the grid shows a blank row for each committed new row: the grid is rebuilt from its
        /// source and moved to the new row, whose RowEnter fills the defaults, then rebuilt again.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            BindingSource objSource = ((BindingNavigator)((ToolStripItem)sender).Owner).BindingSource;
            objSource.ResetBindings(false);
            objSource.MoveLast();
            objSource.ResetBindings(false);
        }

        //Scripts on Box Culvert
        private void dGBoxCulvert_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Whenever the row changes, the menu state is checked and the box culvert detail
            // fields and the wing wall button are enabled.
            CheckMenuItems();
            this.txtSideOffset.Enabled = true;
            this.txtSlabThick.Enabled = true;
            this.txtBottomThick.Enabled = true;
            this.txtSideWallThick.Enabled = true;
            this.txtCenterWallThick.Enabled = true;
            this.txtCushion.Enabled = true;
            this.txtHaunch.Enabled = true;
            this.chkBoxHaveKerb.Enabled = true;
            this.txtBoxKerbHeight.Enabled = true;
            this.txtBoxKerbOffset.Enabled = true;
            this.txtBoxKerbWidth.Enabled = true;
            this.txtBoxCut.Enabled = true;
            this.txtBoxFill.Enabled = true;
            this.txtBoxBermConst.Enabled = true;
            this.txtBoxCSInterval.Enabled = true;
            this.btnBoxWingSpec.Enabled = true;
            this.txtBoxUpStreamLevel.Enabled = true;
            this.txtBoxDownStream.Enabled = true;


            DataRowView objDRV = (DataRowView)bndSourceBoxCulvert.Current;
            // Defaults are filled only for the grid's new placeholder row. Existing rows are never
            // overwritten.
            if (objDRV.IsNew)
            {
                DraveLin.PEBridge.DTBoxCulvertRow objDRowBoxCulvert = (DraveLin.PEBridge.DTBoxCulvertRow)objDRV.Row;
                // The default name uses the grid row index. Entering row 3 gives "Box Culvert @ ch
                // 3".
                objDRowBoxCulvert.Name = "Box Culvert @ ch " + e.RowIndex;
                objDRowBoxCulvert.DatumLevel = 98.05;
                objDRowBoxCulvert.CulvertLength = 12;
                // The vent and wing wall specifications start with the same text, which satisfies
                // the rule in CellEndEdit that column 5 must equal column 4.
                objDRowBoxCulvert.VentSpecification = "1/2 2/0";
                objDRowBoxCulvert.WingWallSpecification = "1/2 2/0";
                objDRowBoxCulvert.WeepHoleHS = 0;
                objDRowBoxCulvert.WeepHoleVS = 0;
                objDRowBoxCulvert.WeepHoleDia = 0;
                objDRowBoxCulvert.HaveKerb = true;
                objDRowBoxCulvert.KerbOffset = 1.5;
                objDRowBoxCulvert.KerbWidth = 0.5;
                objDRowBoxCulvert.KerbHeight = 0.15;
                objDRowBoxCulvert.Cut = 1;
                objDRowBoxCulvert.Fill = 2;
                objDRowBoxCulvert.BermConst = 6;
                objDRowBoxCulvert.CSInterval = 2;
                // The upstream level is set 0.01 above the datum of 98.05 and the downstream level
                // 0.01 below it.
                objDRowBoxCulvert.UpStreamLevel = 98.06;
                objDRowBoxCulvert.DownStreamLevel = 98.04;
                // EndEdit commits the pending new row to DTBoxCulvert, so the defaults are stored
                // in the table and not only held in the edit.
                objDRV.EndEdit();

                // The detail controls are filled with the same defaults, partly as fixed text and
                // partly from the row, so they match the row just created.
                chkBoxHaveKerb.Checked = true;
                txtBoxKerbWidth.Text = Convert.ToString(objDRowBoxCulvert.KerbWidth);
                txtBoxKerbOffset.Text = Convert.ToString(objDRowBoxCulvert.KerbOffset);
                txtBoxKerbHeight.Text = "0.15";
                txtBoxCut.Text = "1.000";
                txtBoxFill.Text = "2.000";
                txtBoxBermConst.Text = "6.000";
                txtBoxCSInterval.Text = "2.000";
                txtBoxUpStreamLevel.Text = "98.06";
                txtBoxDownStream.Text = "98.04";
            }
        }
        /// <summary>
        /// Saves the text being edited, as shown in the cell, into the shared result field when the
        /// user leaves the cell.
        /// </summary>
        private void dGBoxCulvert_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            result = dGBoxCulvert[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString();
        }
        /// <summary>
        /// Checks a finished box grid edit by column and puts back PrevValue when the check fails.
        /// For this grid result is read from the committed cell value, so it overwrites what
        /// CellLeave stored.
        /// </summary>
        private void dGBoxCulvert_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            result = dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();           
            int Length;
            #region Name is empty
            // Column 1 holds the name, which may be at most 100 characters. A longer entry brings
            // back the text that was there before the edit.
            if (e.ColumnIndex == 1)
            {
                Length = result.Length;
                if (Length > 100)
                {
                    XMessageBox.Show("It should not exceed 100 characters", BL.App_Name );
                    dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
                else
                    dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = result;
            }
            #endregion Name is empty
            #region vent Specification Empty
            if (e.ColumnIndex == 2 && result != "")
            {
                dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = Convert.ToDouble(result);
            }
            #endregion Vent Specification Empty
            #region Culvert Length
            // Column 3 is the culvert length. It must be above zero, and it is rounded to four
            // decimals, so 12.345678 is stored as 12.3457.
            if(e.ColumnIndex == 3)
            {
                if (result == "" || Convert.ToDouble(result.ToString()) <= 0)
                {
                    XMessageBox.Show("Culvert Length should be greater than Zero", BL.App_Name);
                    dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
                else
                    dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = Math.Round(Convert.ToDouble(result), 4);
            }
            #endregion Culvert Length
            #region Other Entries are Empty
            else
            {
                if (result =="")
                {
                    XMessageBox.Show("It should not be Empty", BL.App_Name);
                    dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
               
            }
            #endregion Other Entries are Empty

            #region Copy the Vent Specification Data to Wing Wall
            // Editing column 4, the vent specification, copies the same text into column 5, the
            // wing wall specification, so the two stay equal.
            if (e.ColumnIndex == 4)
            {
                string str = result;
                dGBoxCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str;
                dGBoxCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = str;
            }
            #endregion Copy the Vent Specification Data to Wing Wall

            #region Check Equal of Culvert Specification and WingWall Specification
            // If column 5 is edited on its own, it must still equal column 4. When it differs, the
            // previous column 5 value is put back.
            if (e.ColumnIndex == 5)
            {
                string Vent_Spec = dGBoxCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString();
                string Wing_Spec = dGBoxCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                if (Vent_Spec != Wing_Spec)
                {
                    XMessageBox.Show("Vent Specification and Wing Wall Specification should be equal", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Warning);
                    dGBoxCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = PrevValue;
                }
            }
            #endregion Check Equal of Culvert Specification and Wing Wall Specification
        }
        /// <summary>
        /// Saves the cell's text before editing starts. This gives CellEndEdit a value to restore
        /// when a check fails.
        /// </summary>
        private void dGBoxCulvert_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            PrevValue = dGBoxCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();
        }
         
        /// <summary>
        /// Handling this event stops the grid from showing its own error dialog. Only a
        /// FormatException gets a message, and the other data errors pass with no message.
        /// </summary>
        private void dGBoxCulvert_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(FormatException))
            {
                XMessageBox.Show("It allows only Numerical Values", BL.App_Name);
            }
        }
        /// <summary>
        /// Opens the box wing wall tab and sets the mask label to match.
        /// </summary>
        private void btnBoxWingSpec_Click(object sender, EventArgs e)
        {
            lblCulvertMask.Text = "Box Culvert - Wing Wall Specification";
            tabCtrlCulverts.SelectTab("tbpBOXWing");
        }
        //Menu Item BoxCulvert Draw
        private void bgwBoxCulvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. AcceptChanges drops rows marked Deleted from the
            // count before the draw call. Any exception from DrawBoxCulvert is shown as its
            // message and does not fail the worker.
            Invoke((MethodInvoker)dsStructures.AcceptChanges);
            if (dsStructures.DTBoxCulvert.Rows.Count != 0)
            {
                try
                {
                    objBox.DrawBoxCulvert();
                    XMessageBox.Show("Drawing is Successfully Completed", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    XMessageBox.Show(ex.Message.ToString(), BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                }
            }
            else
            {
                XMessageBox.Show("There is no Data", BL.App_Name);
            }
        }

        private void bgwBoxCulvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        //Scripts on Slab Culvert
        private void dGSlabCulvert_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Saves the edited text for the slab grid into the shared result field.
            result = dGSlabCulvert[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString();
        }
        /// <summary>
        /// Handles slab grid data errors in the same way as the box grid: only format errors show a
        /// message.
        /// </summary>
        private void dGSlabCulvert_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception.GetType() == typeof(FormatException))
            {
                XMessageBox.Show("It allows only Numerical Values", BL.App_Name);
            }
        }

        /// <summary>
        /// Enables the slab detail fields for the row. A new placeholder row is given slab defaults
        /// and committed, just as in the box grid.
        /// </summary>
        private void dGSlabCulvert_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            CheckMenuItems();
            this.txtAbutb1.Enabled = true;
            this.txtAbutb2.Enabled = true;
            this.txtAbutb3.Enabled = true;
            this.txtAbutb4.Enabled = true;
            this.txtAbut_B1.Enabled = true;
            this.txtAbut_B2.Enabled = true;
            this.txtSlabKerbHeight.Enabled = true;
            this.txtSlabKerbWidth.Enabled = true;
            this.txtSlabCut.Enabled = true;
            this.txtSlabFill.Enabled = true;
            this.txtSlabBermConst.Enabled = true;
            this.txtCSInterval.Enabled = true;

            DataRowView objDRV = (DataRowView)bndSourceSlabCulvert.Current;
            if (objDRV.IsNew)
            {
                DraveLin.PEBridge.DTSlabCulvertRow objDRowSlabCulvert = (DraveLin.PEBridge.DTSlabCulvertRow)objDRV.Row;
                // The default name uses the row index. Row 0 gives "Slab Culvert SP13 @ ch 0".
                objDRowSlabCulvert.Name = "Slab Culvert SP13 @ ch " + e.RowIndex;
                objDRowSlabCulvert.BedLevel = 100;
                objDRowSlabCulvert.CulvertLength = 12;
                // Abutment and wing wall specifications start with the same text, which keeps the
                // column 5 equality rule satisfied.
                objDRowSlabCulvert.AbutmentSpec = "1/2.0/1.5";
                objDRowSlabCulvert.WingWallSpec = "1/2.0/1.5";
                objDRowSlabCulvert.WeepHoleHS = 0;
                objDRowSlabCulvert.WeepHoleVS = 0;
                objDRowSlabCulvert.WeepHoleDia = 0;
                objDRowSlabCulvert.BedBlockHeight = 0.5;
                objDRowSlabCulvert.KerbWidth = 0.4;
                objDRowSlabCulvert.KerbHeight = 0.6;
                objDRowSlabCulvert.Cut = 1;
                objDRowSlabCulvert.Fill = 2;
                objDRowSlabCulvert.BermConst = 6;
                objDRowSlabCulvert.CSInterval = 2;
                // EndEdit commits the new row to DTSlabCulvert before the detail text boxes are
                // filled.
                objDRV.EndEdit();

                // The text boxes show the kerb, cut, fill, berm and interval defaults just set on
                // the row. txtCapWidth shows the same 0.5 as BedBlockHeight.
                txtCapWidth.Text = "0.5";
                txtSlabKerbWidth.Text = "0.4";
                txtSlabKerbHeight.Text = "0.6";
                txtSlabCut.Text = "1.00";
                txtSlabFill.Text = "2.00";
                txtSlabBermConst.Text = "6.00";
                txtCSInterval.Text = "2.00";
            }
        }
        /// <summary>
        /// Saves the slab cell's text before editing so a failed check can restore it.
        /// </summary>
        private void dGSlabCulvert_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            PrevValue = dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();
        }
        /// <summary>
        /// Checks slab grid edits by column with the same rules as the box grid: name length,
        /// positive length rounded to four decimals, no empty value, and the specification copy and
        /// equality check. Like the box grid, it reads result from the committed cell value.
        /// </summary>
        private void dGSlabCulvert_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            result = dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value.ToString();
            int Length;
            #region Name
            // A name longer than 100 characters is reverted. A valid name is left as the grid
            // committed it.
            if (e.ColumnIndex == 1)
            {
                Length = result.Length;
                if (Length > 100)
                {
                    XMessageBox.Show("It should not exceed 100 characters", BL.App_Name);
                    dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
            }
            #endregion Name
           
             #region Culvert Length
            // Column 3 length must be above zero and is stored rounded to four decimals.
            if(e.ColumnIndex == 3)
            {
                if (result == "" || Convert.ToDouble(result.ToString()) <= 0)
                {
                    XMessageBox.Show("Culvert Length should be greater than Zero", BL.App_Name);
                    dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
                else
                    dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value = Math.Round(Convert.ToDouble(result), 4);
            }
            #endregion Culvert Length
            #region Other Entries are Empty
            else
            {
                if (result =="")
                {
                    XMessageBox.Show("It should not be Empty", BL.App_Name);
                    dGSlabCulvert[e.ColumnIndex, e.RowIndex].Value = PrevValue;
                }
                
            }
            #endregion Other entries are Empty

            #region Copy the Vent Specification Data to Wing Wall
            // Editing the abutment specification in column 4 copies it into the wing wall
            // specification in column 5.
            if (e.ColumnIndex == 4)
            {
                string str = result;
                dGSlabCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = str;
                dGSlabCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = str;
            }
            #endregion Copy the Vent Specification Data to Wing Wall

            #region Check Equal of Culvert Specification and WingWall Specification
            // If the wing wall specification in column 5 is edited on its own, it must still equal
            // the abutment specification in column 4.
            if (e.ColumnIndex == 5)
            {
                string Abut_Spec = dGSlabCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value.ToString();
                string Wing_Spec = dGSlabCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                if (Abut_Spec != Wing_Spec)
                {
                    XMessageBox.Show("Abutment Specification and Wing Wall Specification should be equal", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Warning);
                    dGSlabCulvert.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = PrevValue;
                }
            }
            #endregion Check Equal of Culvert Specification and Wing Wall Specification
        }
        //Menu Item SlabCulvert Draw
        private void bgwSlabCulvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // Draws the standard slab culverts and the DPR slab culverts in turn. Each has its own
            // try block, so an exception in the first does not stop the second, and each shows its
            // own success message. A new SlabCulvert_NH5 is made for each run, while objSlabDPR is
            // a field used again on later runs.
            Invoke((MethodInvoker)dsStructures.AcceptChanges);
            if (dsStructures.DTSlabCulvert.Rows.Count != 0 || dsStructures.DTSlabCulvertDPR.Rows.Count !=0)
            {
                try
                {
                    if (dsStructures.DTSlabCulvert.Rows.Count != 0)
                    {
                        SlabCulvert_NH5 objSlabNH5 = new SlabCulvert_NH5();
                        objSlabNH5.DrawSlabCulvert();
                        XMessageBox.Show("Drawing is Successfully Completed", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    XMessageBox.Show(ex.Message.ToString(), BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                }
                try
                {
                    if (dsStructures.DTSlabCulvertDPR.Rows.Count != 0)
                    {
                        objSlabDPR.DrawSlabCulvert();
                        XMessageBox.Show("Drawing is Successfully Completed", BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    XMessageBox.Show(ex.Message.ToString(), BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Information);
                }
            }
            else
            {
                XMessageBox.Show("There is no Data", BL.App_Name);
            }
        }
        private void bgwSlabCulvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
#endregion Event Methods       
    }
}
