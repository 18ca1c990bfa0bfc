/*
 * Sets up the main culvert form and lets it save and open projects. The static constructor loads
 * default data from Defaults.xml in the program folder into dsMaster and copies it into
 * dsStructures, the shared working data set. The instance constructor hooks key-filter and leave
 * handlers to the form's text boxes. A project is two files with the same base name: a
 * binary-serialized PEBridge with the .ppc extension and an AutoCAD .dwg. SaveData writes both,
 * and OpenFile reads the .ppc back through a binder that accepts only listed types, then opens the
 * matching drawing. Both paths share dsStructures, SavePath and Program.AcadApp, and they assume
 * AutoCAD is already running, which CheckAutoCAD arranges.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.VisualBasic;
using AEC.DelaunayTriangulator;
using Autodesk.AutoCAD.Interop.Common;
using Autodesk.AutoCAD.Interop;
using DraveLin;
using TerrainLib;
using FenmeFen;
using FenmeFen.BelsaToClasses;

namespace FenmeFen
{
    /// <summary>
    /// Class for main form
    /// </summary>

    public partial class FrmCulvertsMain : Form
    {
        #region Private variable declaration

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One model object per culvert kind, created with each form instance and kept for the life
        /// of the form.
        /// </summary>
        BoxCulvert objBox = new BoxCulvert();
        SlabCulvert objSlab = new SlabCulvert();
        PipeCulvert objPipe = new PipeCulvert();
        SlabCulvertDPR objSlabDPR = new SlabCulvertDPR();

        /// <summary>
        /// Category the form starts on: "Pipe Culvert" until other code changes it.
        /// </summary>
        string strCategory = "Pipe Culvert";

        /// <summary>
        /// Full path of the current .ppc project file. While it is empty, SaveData asks for a name;
        /// OpenFile and SaveData set it, so later saves go straight to the same file.
        /// </summary>
        string SavePath = string.Empty;

        /// <summary>
        /// Folder chosen in the save dialog, kept with a trailing separator so that file names can
        /// be appended to it.
        /// </summary>
        string SaveFolderPath = string.Empty;


        #endregion
        #region Variable Declaration

        /// <summary>
        /// Static, so it is shared by every form instance, and it starts at 1.
        /// </summary>
        public static int CulvertID = 1;

        /// <summary>
        /// Working data set for the open project. OpenFile replaces it with the deserialized file,
        /// and SaveData serializes it.
        /// </summary>
        public static DraveLin.PEBridge dsStructures = new DraveLin.PEBridge();

        /// <summary>
        /// Defaults read once from Defaults.xml by the static constructor, and the source that
        /// dsStructures is copied from.
        /// </summary>
        public static DraveLin.PEBridge dsMaster = new DraveLin.PEBridge();

        public static TerrainLib.TerrainData dsTerrain = new TerrainLib.TerrainData();

        public static string strDataBase = null;


        public static string strChkTerrian = null;


        /// <summary>
        /// Everything up to and including the last backslash of the executable path. For example,
        /// "...\App\Fen.exe" gives "...\App\", so "Defaults.xml" can be appended directly.
        /// </summary>
        public static string strApplicationPath = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);

        /// <summary>
        /// Static pair of flags that starts with radioBW set and radioCC clear.
        /// </summary>
        public static bool radioBW = true, radioCC = false;

        /// <summary>
        /// Static handle to the form, set in the instance constructor; if more than one form is
        /// created, the last one wins.
        /// </summary>
        public static FrmCulvertsMain objMain;

        #endregion



        /// <summary>
        /// Runs once, before the first use of the class, so dsMaster and dsStructures are filled
        /// before any form instance exists. If Defaults.xml is missing or unreadable, ReadXml
        /// throws here, and the type cannot be initialised.
        /// </summary>
        static FrmCulvertsMain()
        {
            dsMaster.ReadXml(strApplicationPath + "Defaults.xml");
            // Works on a copy, so edits to dsStructures never change the defaults held in
            // dsMaster.
            dsStructures = (DraveLin.PEBridge)dsMaster.Copy();

            
        }

        /// <summary>
        /// Builds the designer controls first, because every handler below is attached to a control
        /// that InitializeComponent creates. It then publishes the instance through objMain and
        /// wires the input handlers.
        /// </summary>
        public FrmCulvertsMain()
        {
            InitializeComponent();
            // Set right after the controls exist, so static code that reaches the form through
            // objMain sees a fully built set of controls.
            objMain = this;

            // Every numeric box in this block shares the same ValidateDouble key filter, which
            // runs on each keystroke before the character reaches the box.
            txtBoxKerbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxKerbOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxKerbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtVentWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtVentHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSideOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBottomThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSideWallThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtCenterWallThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtCushion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHaunch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBearingCap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtMaxHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSec12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHtSec1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC1s.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC2S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC3S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD1S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD2S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD4S.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC1M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC2M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtC3M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD1M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD2M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtD4M.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabKerbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabKerbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutb3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbutb4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbut_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtAbut_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWingSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWingHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWinga1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWinga2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWing_A1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtWing_A2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipePccWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabDPRDownStream.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabDPRUpStream.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutPcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabCut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabFill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabBermConst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtCSInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtSlabWingAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxCut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxFill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxBermConst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxCSInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxUpStreamLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtBoxDownStream.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPBaseWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPReturnLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutH3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutPcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabAbutX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabBermConst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabCSInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabCut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabFill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabKerbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabKerbOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabKerbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabSlabDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingSpan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabWingX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPSlabX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDPWingSlabBaseWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            // Leave handlers fire when focus moves off a box. Boxes listed here and again in the
            // DoubleValueFormat block below get both handlers, and ValidateTextBox runs first
            // because delegates run in the order they were added.
            txtBoxKerbHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtBoxKerbOffset.Leave += new System.EventHandler(ValidateTextBox);
            txtBoxKerbWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtSlabKerbHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtSlabKerbWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtSideOffset.Leave += new System.EventHandler(ValidateTextBox);
            txtSideWallThick.Leave += new System.EventHandler(ValidateTextBox);
            txtSlabThick.Leave += new System.EventHandler(ValidateTextBox);
            txtBottomThick.Leave += new System.EventHandler(ValidateTextBox);
            txtHaunch.Leave += new System.EventHandler(ValidateTextBox);
            txtAbut_B1.Leave += new System.EventHandler(ValidateTextBox);
            txtAbut_B2.Leave += new System.EventHandler(ValidateTextBox);
            txtAbutb1.Leave += new System.EventHandler(ValidateTextBox);
            txtAbutb2.Leave += new System.EventHandler(ValidateTextBox);
            txtAbutb3.Leave += new System.EventHandler(ValidateTextBox);
            // Unlike its neighbours, this box is routed to ValidatePcc on Leave. It gets
            // ValidateTextBox further down, which therefore runs after ValidatePcc.
            txtPipePccWidth.Leave += new System.EventHandler(ValidatePcc);
            txtPipeThick.Leave += new System.EventHandler(ValidateTextBox);

            // Format handlers for the measurement boxes. Some boxes here, such as vent width and
            // height, have no ValidateTextBox and get only this handler on Leave.
            txtVentWidth.Leave += new System.EventHandler(DoubleValueFormat);
            txtVentHeight.Leave += new System.EventHandler(DoubleValueFormat);
            txtSideOffset.Leave += new System.EventHandler(DoubleValueFormat);
            txtSlabThick.Leave += new System.EventHandler(DoubleValueFormat);
            txtBottomThick.Leave += new System.EventHandler(DoubleValueFormat);
            txtSideWallThick.Leave += new System.EventHandler(DoubleValueFormat);
            txtCenterWallThick.Leave += new System.EventHandler(DoubleValueFormat);
            txtCushion.Leave += new System.EventHandler(DoubleValueFormat);
            txtHaunch.Leave += new System.EventHandler(DoubleValueFormat);
            txtBearingCap.Leave += new System.EventHandler(DoubleValueFormat);
            txtMaxHeight.Leave += new System.EventHandler(DoubleValueFormat);
            txtDF.Leave += new System.EventHandler(DoubleValueFormat);
            txtWL.Leave += new System.EventHandler(DoubleValueFormat);
            txtSec12.Leave += new System.EventHandler(DoubleValueFormat);
            txtHtSec1.Leave += new System.EventHandler(DoubleValueFormat);
            txtC1s.Leave += new System.EventHandler(DoubleValueFormat);
            txtC2S.Leave += new System.EventHandler(DoubleValueFormat);
            txtC3S.Leave += new System.EventHandler(DoubleValueFormat);
            txtBS.Leave += new System.EventHandler(DoubleValueFormat);
            txtD1S.Leave += new System.EventHandler(DoubleValueFormat);
            txtD2S.Leave += new System.EventHandler(DoubleValueFormat);
            txtD4S.Leave += new System.EventHandler(DoubleValueFormat);
            txtC1M.Leave += new System.EventHandler(DoubleValueFormat);
            txtC2M.Leave += new System.EventHandler(DoubleValueFormat);
            txtC3M.Leave += new System.EventHandler(DoubleValueFormat);
            txtBM.Leave += new System.EventHandler(DoubleValueFormat);
            txtD1M.Leave += new System.EventHandler(DoubleValueFormat);
            txtD2M.Leave += new System.EventHandler(DoubleValueFormat);
            txtD4M.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutSpan.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutHeight.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutb1.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutb2.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutb3.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbutb4.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbut_B1.Leave += new System.EventHandler(DoubleValueFormat);
            txtAbut_B2.Leave += new System.EventHandler(DoubleValueFormat);
            txtWingSpan.Leave += new System.EventHandler(DoubleValueFormat);
            txtWingHeight.Leave += new System.EventHandler(DoubleValueFormat);
            txtWinga1.Leave += new System.EventHandler(DoubleValueFormat);
            txtWinga2.Leave += new System.EventHandler(DoubleValueFormat);
            txtWing_A1.Leave += new System.EventHandler(DoubleValueFormat);
            txtWing_A2.Leave += new System.EventHandler(DoubleValueFormat);
            txtPipeThick.Leave += new System.EventHandler(DoubleValueFormat);

            // Boxes whose names start with "txtHW" get the double key filter here and
            // ValidateTextBox on Leave in the next block.
            txtHWLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWPCCLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWPCCWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWPCCHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWBSLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWBSWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWBSHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWSandLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWSoilWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWSandHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWFounHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtHWTopThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtHWLength.Leave += new System.EventHandler(ValidateTextBox);
            txtHWWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtHWHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtHWPCCLen.Leave += new System.EventHandler(ValidateTextBox);
            txtHWPCCWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtHWPCCHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtHWBSLength.Leave += new System.EventHandler(ValidateTextBox);
            txtHWBSWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtHWBSHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtHWSandLength.Leave += new System.EventHandler(ValidateTextBox);
            txtHWSoilWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtHWSandHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtHWFounHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtHWTopThick.Leave += new System.EventHandler(ValidateTextBox);

            // The number-of-pipes box is the only box here that uses ValidateInt as its key
            // filter; all other boxes use ValidateDouble.
            txtNoOfPipes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateInt);
            txtNoOfPipes.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeDiameter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeDiameter.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeDis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeDis.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeThick.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeThick.Leave += new System.EventHandler(ValidateTextBox);

            txtPipePccWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipePccWidth.Leave += new System.EventHandler(ValidateTextBox);

            txtPipePCCHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipePCCHeight.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeBSWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeBSWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtPipeBSHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeBSHeight.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeSandWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeSandWidth.Leave += new System.EventHandler(ValidateTextBox);

            txtPipeSandFillHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtPipeSandFillHeight.Leave += new System.EventHandler(ValidateTextBox);

            // Upstream and downstream boxes for apron length, width and height, major and minor
            // radius, and floor length, width and height are wired in pairs, key filter first and
            // then Leave below.
            txtUSApronLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSApronLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUSApronWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSApronWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUSApronHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSApronHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUSMajorRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSMajorRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUSMinorRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSMinorRadius.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUPFloorLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDownFloorLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUPFloorWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSFloorWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            txtUSFloorHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);
            txtDSFloorHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ValidateDouble);

            // Leave checks for the same paired upstream/downstream boxes wired above.
            txtUSApronLength.Leave += new System.EventHandler(ValidateTextBox);
            txtDSApronLength.Leave += new System.EventHandler(ValidateTextBox);

            txtUSApronWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtDSApronWidth.Leave += new System.EventHandler(ValidateTextBox);

            txtUSApronHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtDSApronHeight.Leave += new System.EventHandler(ValidateTextBox);

            txtUSMajorRadius.Leave += new System.EventHandler(ValidateTextBox);
            txtDSMajorRadius.Leave += new System.EventHandler(ValidateTextBox);

            txtUSMinorRadius.Leave += new System.EventHandler(ValidateTextBox);
            txtDSMinorRadius.Leave += new System.EventHandler(ValidateTextBox);

            txtUPFloorLength.Leave += new System.EventHandler(ValidateTextBox);
            txtDownFloorLength.Leave += new System.EventHandler(ValidateTextBox);

            txtUPFloorWidth.Leave += new System.EventHandler(ValidateTextBox);
            txtDSFloorWidth.Leave += new System.EventHandler(ValidateTextBox);

            txtUSFloorHeight.Leave += new System.EventHandler(ValidateTextBox);
            txtDSFloorHeight.Leave += new System.EventHandler(ValidateTextBox);
        }


        /// <summary>
        /// Options dialog created with the form and reused, rather than built again each time it is
        /// shown.
        /// </summary>
        FrmOptions objOPtions = new FrmOptions();

        public bool IsBindingCompleted = false;

        string PrevValue = "";

        #region More methods

        /// <summary>
        /// Method to check instanctiation of AutocAD object
        /// </summary>
        private void CheckAutoCAD()
        {
            // Does nothing when an AutoCAD application object already exists, so calling it more
            // than once is harmless.
            if (Program.AcadApp == null)
            {
                // Loop is cleared only after creation, showing and maximising all succeed. Any
                // exception is swallowed, and the whole attempt is repeated until it goes through.
                bool Loop = true;
                do
                {
                    try
                    {
                        // Reset at the start of each attempt, so a failure at any of the next
                        // three steps leaves it true and causes a retry.
                        Loop = true;
                        // Creates the AutoCAD application object through COM interop and stores it
                        // in the shared Program.AcadApp that the open and save code uses.
                        Program.AcadApp = new AcadApplicationClass();
                        Program.AcadApp.Visible = true;
                        Program.AcadApp.WindowState = AcWindowState.acMax;
                        // Reached only when all three steps above succeeded, and it ends the retry
                        // loop.
                        Loop = false;
                    }
                    catch { }
                }
                while (Loop);
            }
        }



        /// <summary>
        /// Method for serialization
        /// </summary>
        /// <param name="path"></param>
        /// <param name="mf"> mf: Object of PEBridge</param>
        protected internal static void PDBSerialize(string path, DraveLin.PEBridge mf)
        {
            try
            {
                // Opens the target file, or creates it if it does not exist, and BinaryFormatter
                // writes the whole PEBridge object graph to it.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate);
                BinaryFormatter bf = new BinaryFormatter();

                // Any exception from opening or writing is passed up to the caller. SaveData
                // catches it and shows the message.
                bf.Serialize(fs, mf);
                fs.Close();
            }
            catch (Exception ex)
            {
                // Rethrow the exception to calling method ,Deserializer provides exception information
                throw ex;
            }
        }

        /// <summary>
        /// Method for Deserialization
        /// </summary>
        /// <param name="path">Full path of deserialize file</param>
        /// <returns>Returns PEBridge</returns>
        protected internal static DraveLin.PEBridge PDBDeserialize(string path)
        {
            // Starts as a new empty PEBridge but is replaced by the deserialized object; if
            // deserialization fails, the exception leaves the method, so the empty one is never
            // returned.
            DraveLin.PEBridge md = new DraveLin.PEBridge();
            try
            {
                // Opened with OpenOrCreate, the same mode as the writer, and read from the start.
                FileStream fs = new FileStream(path, FileMode.OpenOrCreate);
                BinaryFormatter bf = new BinaryFormatter();
                // The binder must be set before Deserialize, because the formatter asks it to
                // resolve each type named in the stream.
                bf.Binder = new ProjectFileBinder();

                // The cast assumes that the root object in the stream is a PEBridge; any other
                // root type throws InvalidCastException, which is rethrown like any other failure.
                md = (DraveLin.PEBridge)bf.Deserialize(fs);
                fs.Close();
            }
            catch (Exception ex)
            {
                // Rethrow the exception to calling method ,Deserializer provides exception information
                throw ex;
            }
            return md;
        }

        /// <summary>
        /// Lets a project file give only the data set and the values that it writes of itself.
        /// </summary>
        private sealed class ProjectFileBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The only types a project stream may name. They are matched by full type name.
            /// </summary>
            private static readonly Type[] ProjectTypes = { typeof(DraveLin.PEBridge), typeof(Version), typeof(System.Data.SerializationFormat), typeof(System.Data.SchemaSerializationMode) };

            /// <summary>
            /// Called by BinaryFormatter for each type recorded in the stream. It ignores
            /// assemblyName and looks up typeName in ProjectTypes.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Returns the first listed type whose full name equals typeName exactly, or null
                // when none matches.
                Type type = Array.Find(ProjectTypes, t => t.FullName == typeName);
                // An unlisted type aborts the whole deserialization with a SerializationException
                // that names the type. PDBDeserialize rethrows it to its caller.
                if (type == null)
                    throw new System.Runtime.Serialization.SerializationException("A project file holds no " + typeName);
                return type;
            }
        }

        /// <summary>
        /// Method to open file during start up
        /// </summary>
        protected internal void OpenFile()
        {
            // Element 0 is the program itself, so a project path, if one was given, is at index 1,
            // and further arguments are ignored.
            string[] fileNames = Environment.GetCommandLineArgs();
            if (fileNames.Length > 1)
            {
                // Loads the project named on the command line before BindingData, so the binding
                // works on the data just deserialized.
                OpenFile(fileNames[1]);
                BindingData();

                #region event of userlevel enable

                // These menus and the navigator are enabled only in this branch. When the program
                // starts without a file, they keep whatever state the designer gave them.
                bndNavigatorBoxCulvert.Enabled = true;
                CulverttoolStripMenuItem1.Enabled = true;
                dDrawToolStripMenuItem1.Enabled = true;
                reportsToolStripMenuItem1.Enabled = true;
                toolsToolStripMenuItem1.Enabled = true;
                #endregion
            }
            else
                tabCtrlCulverts.SelectedIndex = 2;
                // Sits outside the else, so the tab at index 2 is selected after either branch.
                tabCtrlCulverts.SelectedIndex = 2;
        }

        /// <summary>
        /// Method to open file  based on given file name
        /// </summary>
        /// <param name="FileName"> FileName: File to be opened</param>
        protected internal void OpenFile(string FileName)
        {
            // Replaces the shared working data set with the file's contents. A failure here leaves
            // SavePath and the drawing unchanged, because the exception leaves the method.
            dsStructures = FrmCulvertsMain.PDBDeserialize(FileName);
            // From now on, SaveData writes back to this file without showing a dialog.
            SavePath = FileName;
            // Builds the drawing path from the project path. For example, "...\Culv\Culv.ppc"
            // gives "...\Culv\Culv.dwg". A name without a dot makes LastIndexOf return -1, and
            // Substring then throws ArgumentOutOfRangeException.
            string AutocadFileName = FileName.Substring(0, FileName.LastIndexOf('.')) + ".dwg";
            // Set to true only when the application object is null and the user picks Retry;
            // otherwise the body runs once.
            bool Loop = false;
            do
            {
                try
                {
                    // Closes the current drawing first, so the project's drawing replaces it as
                    // the active document.
                    Program.AcadApp.ActiveDocument.Close(Type.Missing, Type.Missing);
                    // The false argument opens the drawing for editing rather than read-only.
                    Program.AcadApp.Documents.Open(AutocadFileName, false, Type.Missing);


                    Program.AcadApp.Visible = true;
                }
                catch
                {
                    // Any failure to close or open, such as a missing or unreadable .dwg, shows
                    // this message. The loaded data stays in dsStructures.
                    XMessageBox.Show("For this file Autocad Drawing is Deleted/Corrupted", TerrainLib.BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Error);
                    // Starts a new drawing from the acad.dwt template, so a document is active for
                    // later drawing and SaveAs calls.
                    Program.AcadApp.Documents.Add("acad.dwt");
                    // Disables the Open menu item after the drawing could not be opened.
                    openToolStripMenuItem1.Enabled = false;
                }
                // The retry prompt is shown only when Program.AcadApp is null; Retry runs the
                // close-and-open attempt again, and Cancel ends the loop.
                if (Program.AcadApp == null)
                    if (XMessageBox.Show("System resources are not sufficient to open AutoCAD." + Environment.NewLine + "Suggest close some of your opened applications and retry or restart your system to fix the problem.", TerrainLib.BL.App_Name, XMessageBoxButtons.RetryCancel, XMessageBoxIcon.Error) == DialogResult.Retry)
                        Loop = true;
                    else
                        Loop = false;
                else
                    Loop = false;
            } while (Loop);
        }

        /// <summary>
        /// Method to save data 
        /// </summary>
        protected internal void SaveData()
        {
            try
            {
                // No project path yet, so a name is asked for. The chosen name is used as a
                // folder, and the .ppc file is placed inside it under the same name.
                if (SavePath == string.Empty)
                {
                    SaveFileDialog sd = new SaveFileDialog();
                    if (sd.ShowDialog(this) == DialogResult.OK)
                    {
                        // For example, choosing "...\Culv" creates folder "...\Culv" if needed,
                        // and the project becomes "...\Culv\Culv.ppc" with drawing
                        // "...\Culv\Culv.dwg".
                        SaveFolderPath = sd.FileName;
                        DirectoryInfo dir = new DirectoryInfo(SaveFolderPath);
                        if (!(dir.Exists))
                            dir.Create();
                        // The last path segment becomes the base name of the project file.
                        FileName = Path.GetFileName(SaveFolderPath);
                        // Adds the trailing separator, so the file name can be appended to form a
                        // path inside the new folder.
                        SaveFolderPath = SaveFolderPath + Path.DirectorySeparatorChar;
                        SavePath = SaveFolderPath + FileName + ".ppc";
                        FileInfo f1 = new FileInfo(SavePath);
                        // An existing project with the same name needs confirmation before it is
                        // overwritten.
                        if (f1.Exists)
                        {
                            if (XMessageBox.Show("File name already exists. Do you want to replace it?", TerrainLib.BL.App_Name, XMessageBoxButtons.YesNo, XMessageBoxIcon.Question) == DialogResult.No)
                            {
                                // Answering No clears the path again, so nothing is written and
                                // the next save asks for a name again.
                                SavePath = string.Empty;
                                return;
                            }
                        }
                        else
                        { }
                    }
                    else
                    {
                        // A cancelled dialog leaves SavePath empty and writes nothing.
                        return;
                    }
                }
                // Checked again because the block above may have just set the path. It is still
                // empty only if that block returned early.
                if (SavePath != string.Empty)
                {
                    // Marks every pending row change as accepted before writing, so the saved data
                    // set carries no pending edits.
                    dsStructures.AcceptChanges();
                    // The project data is written before the drawing. If serialization throws, the
                    // outer catch shows the message and no drawing save is tried.
                    FrmCulvertsMain.PDBSerialize(SavePath, dsStructures);
                    try
                    {
                        // Saves the active drawing next to the project as an AutoCAD 2000 format
                        // .dwg. Replace changes every ".ppc" in the path, not only the extension.
                        Program.AcadApp.ActiveDocument.SaveAs(SavePath.Replace(".ppc", ".dwg"), AcSaveAsType.acR2000_dwg, Type.Missing);
                    }
                    catch
                    {
                        // If SaveAs fails, the drawing is saved under its current name instead. A
                        // failure here is caught by the outer handler.
                        Program.AcadApp.ActiveDocument.Save();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog, folder creation, serialization or the fallback Save are
                // shown in a message box rather than passed to the caller.
                XMessageBox.Show(ex.Message, TerrainLib.BL.App_Name, XMessageBoxButtons.OK, XMessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
