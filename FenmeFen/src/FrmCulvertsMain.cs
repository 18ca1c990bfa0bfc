/*
 * Declares the fields of the main culvert form. These are a menu bar, a tab control with pages for
 * the culvert kinds, data grids tied to binding sources and navigators, and many text boxes,
 * labels, picture boxes, check boxes and radio buttons for dimensions, plus several background
 * workers. Next to these instance controls sit public static fields that any code can reach
 * through the class name without a form instance: an options form, report forms and the report
 * mode string. The shared datasets, the culvert ID and the other static strings and flags are
 * declared with their initial values in FrmCulvertsMain.ProjectFiles.cs.
 */
using AcadApplication = Autodesk.AutoCAD.Interop.AcadApplication;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TerrainLib;

namespace FenmeFen
{
	public partial class FrmCulvertsMain : Form
	{
		/// <summary>
		/// Each ToolStripMenuItem field below is a separate object. Items whose names differ only
		/// by a trailing 1, 2 or 3 are distinct menu entries and never aliases of one another, so a
		/// handler attached to one does not fire for the others.
		/// </summary>
		private MenuStrip menuStrip1;
		private ToolStripMenuItem projectToolStripMenuItem;
		private ToolStripMenuItem dDrawToolStripMenuItem;
		private ToolStripMenuItem reportsToolStripMenuItem;
		private ToolStripMenuItem newToolStripMenuItem;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem drawToolStripMenuItem;
		private ToolStripMenuItem generateLBDToolStripMenuItem;
		/// <summary>
		/// A TabPage is shown only once it is added to a TabControl's TabPages collection.
		/// Declaring it as a field does not do that, and does not decide which control it ends up
		/// in.
		/// </summary>
		private TabControl tabCtrlCulverts;
		private TabPage tbpBoxCulvert;
		private TabPage tbpSlabCulvert;
		private TabPage tbpPipeCulvert;
		/// <summary>
		/// A DataGridView bound through a BindingSource shows that source's list and writes edited
		/// cell values back to the source's current item when the row edit is committed.
		/// </summary>
		private DataGridView dGBoxCulvert;
		/// <summary>
		/// A BindingNavigator moves the Position of the BindingSource assigned to it. The first,
		/// previous, next and last buttons step through that source, the count label shows its item
		/// count, and the add and delete buttons call AddNew and RemoveCurrent on it.
		/// </summary>
		private BindingNavigator bndNavigatorBoxCulvert;
		private ToolStripButton bindingNavigatorAddNewItem;
		private ToolStripLabel bindingNavigatorCountItem;
		private ToolStripButton bindingNavigatorDeleteItem;
		private ToolStripButton bindingNavigatorMoveFirstItem;
		private ToolStripButton bindingNavigatorMovePreviousItem;
		private ToolStripSeparator bindingNavigatorSeparator;
		/// <summary>
		/// The position box shows the one-based position. For a list of five items with the current
		/// index at 2, it reads 3.
		/// </summary>
		private ToolStripTextBox bindingNavigatorPositionItem;
		private ToolStripSeparator bindingNavigatorSeparator1;
		private ToolStripButton bindingNavigatorMoveNextItem;
		private ToolStripButton bindingNavigatorMoveLastItem;
		private ToolStripSeparator bindingNavigatorSeparator2;
		/// <summary>
		/// A BindingSource tracks one current item in its list. Every control bound to the same
		/// source follows that item, so a grid and navigator sharing one source stay on the same
		/// row.
		/// </summary>
		private BindingSource bndSourceBoxCulvert;
		/// <summary>
		/// Each of these sources keeps its own current position. It moves with bndSourceBoxCulvert
		/// only if it uses that source as its DataSource with a DataMember.
		/// </summary>
		private BindingSource bndSourceVentSpecification;
		private BindingSource bndSourceWingWallSpecification;
		private DataGridView dGSlabCulvert;
		private BindingSource bndSourceSlabCulvert;
		private BindingSource bndSourceSlabAbutment;
		private BindingSource bndSourceSlabWingWall;
		private GroupBox groupBox1;
		/// <summary>
		/// TextBox fields hold only strings. Any value taken from them is text, and an empty box
		/// yields an empty string, which numeric parsing does not accept as a number.
		/// </summary>
		private TextBox txtAbut_B2;
		private TextBox txtAbut_B1;
		private TextBox txtAbutb4;
		private TextBox txtAbutb3;
		private TextBox txtAbutb2;
		private TextBox txtAbutb1;
		private TextBox txtAbutHeight;
		private TextBox txtAbutSpan;
		private Label label37;
		private Label label36;
		private Label label35;
		private Label label34;
		private Label label33;
		private Label label32;
		private Label label31;
		private Label label30;
		private DataGridView dGPipeCulvert;
		private BindingNavigator bndNavigatorPipeCulvert;
		/// <summary>
		/// These suffix-2 navigator items are separate objects from the unsuffixed and suffix-1
		/// sets. A BindingNavigator drives only the items assigned to it.
		/// </summary>
		private ToolStripButton bindingNavigatorAddNewItem2;
		private ToolStripLabel bindingNavigatorCountItem2;
		private ToolStripButton bindingNavigatorDeleteItem2;
		private ToolStripButton bindingNavigatorMoveFirstItem2;
		private ToolStripButton bindingNavigatorMovePreviousItem2;
		private ToolStripSeparator bindingNavigatorSeparator6;
		private ToolStripTextBox bindingNavigatorPositionItem2;
		private ToolStripSeparator bindingNavigatorSeparator7;
		private ToolStripButton bindingNavigatorMoveNextItem2;
		private ToolStripButton bindingNavigatorMoveLastItem2;
		private ToolStripSeparator bindingNavigatorSeparator8;
		private BindingSource bndSourcePipeCulvert;
		/// <summary>
		/// A BackgroundWorker runs its DoWork handler on a thread-pool thread. It raises
		/// ProgressChanged and RunWorkerCompleted back on the starting thread when that thread has
		/// a Windows Forms synchronization context. Controls must not be touched from DoWork, and
		/// calling RunWorkerAsync while IsBusy is true throws InvalidOperationException.
		/// </summary>
		private BackgroundWorker bgAcadLoad;
		private Label label52;
        private BindingNavigator bndNavigatorSlabCulvert;
		private ToolStripButton bindingNavigatorAddNewItem1;
		private ToolStripLabel bindingNavigatorCountItem1;
		private ToolStripButton bindingNavigatorDeleteItem1;
		private ToolStripButton bindingNavigatorMoveFirstItem1;
		private ToolStripButton bindingNavigatorMovePreviousItem1;
		private ToolStripSeparator bindingNavigatorSeparator3;
		private ToolStripTextBox bindingNavigatorPositionItem1;
		private ToolStripSeparator bindingNavigatorSeparator4;
		private ToolStripButton bindingNavigatorMoveNextItem1;
		private ToolStripButton bindingNavigatorMoveLastItem1;
		private ToolStripSeparator bindingNavigatorSeparator5;
		private Label label53;
		private BindingSource dTWingWallDefaultsBindingSource;
		/// <summary>
		/// This instance field has the same type as the static dsStructures and dsMaster. Each form
		/// instance has its own pEBridge, while those two static fields are shared by every
		/// instance and by other classes.
		/// </summary>
		private DraveLin.PEBridge pEBridge;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem optionsToolStripMenuItem;

		/// <summary>
		/// A GroupBox is a container: controls placed in it move, hide and enable together with it.
		/// Radio buttons inside it form their own mutually exclusive set.
		/// </summary>
		private GroupBox gBVent;
		private TextBox txtHaunch;
		private Label label1;
		private TextBox txtCushion;
		private Label label2;
		private TextBox txtCenterWallThick;
		private Label label3;
		private TextBox txtSideWallThick;
		private Label label4;
		private TextBox txtBottomThick;
		private Label label5;
		private TextBox txtSlabThick;
		private Label label6;
		private TextBox txtSideOffset;
		private Label label7;
		private TextBox txtVentHeight;
		private Label label8;
		private TextBox txtVentWidth;
		private Label label9;
		private TabPage tbpBOXWing;
		private GroupBox gbWingWall;
		private TextBox txtD4M;
		private Label label10;
		private TextBox txtD2M;
		private Label label11;
		private TextBox txtD1M;
		private Label label12;
		private TextBox txtBM;
		private Label label13;
		private TextBox txtC3M;
		private Label label14;
		private TextBox txtC2M;
		private Label label15;
		private TextBox txtC1M;
		private Label label16;
		private TextBox txtD4S;
		private Label label17;
		private Label label29;
		private TextBox txtD2S;
		private Label label28;
		private Label label18;
		private Label label27;
		private TextBox txtD1S;
		private Label label26;
		private Label label19;
		private Label label25;
		private TextBox txtBS;
		private Label label24;
		private Label label20;
		private Label label23;
		private TextBox txtC3S;
		private Label label22;
		private Label label21;
		private TextBox txtC2S;
		private TextBox txtBearingCap;
		private TextBox txtC1s;
		private TextBox txtMaxHeight;
		private TextBox txtHtSec1;
		private TextBox txtDF;
		private TextBox txtSec12;
		private TextBox txtWL;
		private PictureBox pictureBox1;
		private PictureBox picBoxWingType;
		private PictureBox pictureBox3;
		private ToolStripMenuItem projectToolStripMenuItem2;
		private ToolStripMenuItem newToolStripMenuItem2;
		private ToolStripMenuItem openToolStripMenuItem1;
		private ToolStripMenuItem saveToolStripMenuItem1;
		private ToolStripMenuItem exitToolStripMenuItem1;
		private ToolStripMenuItem projectToolStripMenuItem1;
		private ToolStripMenuItem newToolStripMenuItem1;
		private ToolStripMenuItem dDrawToolStripMenuItem1;
		private ToolStripMenuItem drawToolStripMenuItem1;
		private ToolStripMenuItem reportsToolStripMenuItem1;
		private ToolStripMenuItem toolsToolStripMenuItem1;
		private ToolStripMenuItem optionsToolStripMenuItem1;
		private Label lblCulvertMask;
		private ToolStripMenuItem CulverttoolStripMenuItem1;
		private ToolStripMenuItem slabCulvertToolStripMenuItem;
		private ToolStripMenuItem boxCulvertToolStripMenuItem;
		private ToolStripMenuItem pipeCulvertToolStripMenuItem;
		private Button btnBoxWingSpec;
		private Button btnBoxVentSpec;
		private ToolStripMenuItem slabCulvertToolStripMenuItem1;
		private ToolStripMenuItem boxCulvertToolStripMenuItem1;
		private ToolStripMenuItem pipeCulvertToolStripMenuItem1;
		/// <summary>
		/// One worker per field means several can run at the same time. Each single worker still
		/// refuses a second RunWorkerAsync until its current run has completed.
		/// </summary>
		private BackgroundWorker bgwSlabCulvert;
		private BackgroundWorker bgwBoxCulvert;
		private BackgroundWorker bgwPipeCulvert;

		#region formDeclarations
		#region Drawing_BoxCalcForm
		private TextBox txtBoxKerbWidth;
		private Label label50;
		private Label label49;
		private Label label48;
		/// <summary>
		/// The CheckBox's Checked value is independent of the kerb text boxes next to it. Nothing
		/// in these declarations disables those boxes when it is cleared.
		/// </summary>
		private CheckBox chkBoxHaveKerb;
		private TextBox txtBoxKerbOffset;
		private TextBox txtBoxKerbHeight;

		#endregion Drawing_BoxCalcForm

		#region Drawing_SlabCalcForm
		private TextBox txtSlabKerbHeight;
		private TextBox txtSlabKerbWidth;
		private Label label54;
		private Label label55;
		#endregion Drawing_SlabCalcForm

		#endregion

		#region General_Declarations
		/// <summary>
		/// Being static, this one FrmOptions reference is shared by all code in the program and
		/// outlives any single instance of this form. It is null until assigned.
		/// </summary>
		public static FrmOptions objOptions;
		#endregion

		private System.Windows.Forms.ToolStripMenuItem volumeBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allReportsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem slabCulvertToolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem boxCulvertToolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem pipeCulvertToolStripMenuItem3;
        private ToolStripMenuItem areaBasedToolStripMenuItem;
        private ToolStripMenuItem allReportsToolStripMenuItem1;
        private ToolStripMenuItem slabCulvertToolStripMenuItem2;
        private ToolStripMenuItem boxCulvertToolStripMenuItem2;
        private ToolStripMenuItem pipeCulvertToolStripMenuItem2;
        /// <summary>
        /// A PictureBox with no Image set draws only its background.
        /// </summary>
        private PictureBox bgImage;
        private BackgroundWorker bgwACADInit;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem updateNowToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
		/// <summary>
		/// A HelpProvider attaches help strings or help file topics to chosen controls and shows
		/// them when the user presses F1 while such a control has focus.
		/// </summary>
		private HelpProvider helpProvider1;
		private ToolStripMenuItem summaryToolStripMenuItem;




        private Label label58;
        private Label label57;
        private Label label56;
        private Label label59;
        private TextBox txtBoxCSInterval;
        private TextBox txtBoxBermConst;
        private TextBox txtBoxFill;
        private TextBox txtBoxCut;
        private TextBox txtSlabFill;
        private Label label61;
        private TextBox txtSlabCut;
        private Label label60;
        private TextBox txtSlabBermConst;
        private Label label62;
        private Label label63;
        private TextBox txtCSInterval;
        private TabPage tbpSlabDPR;
        private BindingNavigator bndNavigatorSlabCulvertDPR;
        private ToolStripButton bindingNavigatorAddNewItem3;
        private ToolStripLabel bindingNavigatorCountItem3;
        private ToolStripButton bindingNavigatorDeleteItem3;
        private ToolStripButton bindingNavigatorMoveFirstItem3;
        private ToolStripButton bindingNavigatorMovePreviousItem3;
        private ToolStripSeparator bindingNavigatorSeparator9;
        private ToolStripTextBox bindingNavigatorPositionItem3;
        private ToolStripSeparator bindingNavigatorSeparator10;
        private ToolStripButton bindingNavigatorMoveNextItem3;
        private ToolStripButton bindingNavigatorMoveLastItem3;
        private ToolStripSeparator bindingNavigatorSeparator11;
        private BindingSource bndSourceSlabDPRAbutSpec;
        private BindingSource bndSourceSlabDPRWingWall;
        private BindingSource bndSourceSlabCulvertDPR;
        private DataGridView dgSP20;
        private GroupBox groupBox4;
        private Label label65;
        private Label label64;
        private Label label70;
        private Label label69;
        private Label label66;
        private TextBox txtDPSlabAbutPcc;
        private TextBox txtDPBaseWidth;
        private TextBox txtDPSlabAbutX2;
        private TextBox txtDPSlabX1;
        private TextBox txtDPSlabAbutH3;
        private TextBox txtDPSlabAbutH2;
        private TextBox txtDPSlabAbutH1;
        private TextBox txtDPSlabSlabDepth;
        private TextBox txtDPSlabHeight;
        private TextBox txtDPSlabSpan;
        private Label label74;
        private Label label73;
        private Label label72;
        private Label label71;
        private Label label68;
        private Label label76;
        private Label label75;
        private Label label67;
        private CheckBox chkDPSlabHaveKerb;
        private TextBox txtDPSlabKerbOffset;
        private TextBox txtDPSlabKerbHeight;
        private TextBox txtDPSlabKerbWidth;
        private TextBox txtDPSlabBermConst;
        private TextBox txtDPSlabFill;
        private TextBox txtDPSlabCut;
        private Label label77;
        private Label label78;
        private Label label79;
        private TextBox txtDPSlabCSInterval;
        private Label label80;
        /// <summary>
        /// A Button does nothing on click until a Click handler is attached to it.
        /// </summary>
        private Button btnSlabDPWingWallSpec;
        private TabPage tbpDPSlabWing;
        private GroupBox groupBox5;
        private TextBox txtDPSlabWingH1;
        private TextBox txtDPSlabWingHeight;
        private TextBox txtDPSlabWingSpan;
        private Label label85;
        private Label label84;
        private Label label83;
        private Label label82;
        private Label label81;
        private TextBox txtSlabWingPccWidth;
        private TextBox txtDPWingSlabBaseWidth;
        private TextBox txtDPSlabWingX2;
        private Label label88;
        private TextBox txtDPSlabWingX1;
        private Label label87;
        private TextBox txtDPSlabWingH2;
        private Label label86;
        private TextBox txtDPReturnLength;
        private Label label89;
        private Button btnDPAbutSpec;
        private Label label102;
        private Label label101;
        private TextBox txtBoxDownStream;
        private TextBox txtBoxUpStreamLevel;
        private Label label104;
        private Label label103;
        private TextBox txtSlabDPRUpStream;
        private TextBox txtSlabDPRDownStream;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn datumLevelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn culvertLengthDataGridViewTextBoxColumn;
        /// <summary>
        /// A DataGridViewComboBoxColumn shows a drop-down in each cell. A cell value that is not
        /// among the column's items or DataSource values raises the grid's DataError event instead
        /// of being displayed.
        /// </summary>
        private DataGridViewComboBoxColumn ventSpecificationDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn wingWallSpecificationDataGridViewTextBoxColumn;
        /// <summary>
        /// A column object can belong to only one DataGridView at a time; adding it to a second
        /// grid throws InvalidOperationException. That is why each grid gets its own set of column
        /// fields.
        /// </summary>
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn bedLevelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn culvertLengthDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn abutmentSpecDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn wingWallSpecDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn bedLevelDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn culvertLengthDataGridViewTextBoxColumn3;
        private DataGridViewComboBoxColumn abutmentSpecDataGridViewTextBoxColumn1;
        private DataGridViewComboBoxColumn wingWallSpecDataGridViewTextBoxColumn1;
        
        /// <summary>
        /// tabCtrlSlabCulvert, tabSlabDPR and tabControl1 are separate TabControl objects, each
        /// with its own SelectedIndex, so switching pages in one leaves the others unchanged.
        /// </summary>
        private TabControl tabCtrlSlabCulvert;
		private TabPage tabAbut;
		private TabPage tabHeadWall;
		private TabPage tabReturnWall;
		private PictureBox pictureBox4;
		private GroupBox groupBox6;
        private TextBox txtSlabWingAngle;
		private Label label105;
		private TextBox txtWing_A2;
		private TextBox txtWing_A1;
		private TextBox txtWinga2;
		private TextBox txtWinga1;
		private TextBox txtWingHeight;
		private TextBox txtWingSpan;
		private Label label106;
		private Label label107;
		private Label label108;
		private Label label109;
		private Label label110;
		private Label label111;
		private PictureBox pictureBox5;
		private TabControl tabSlabDPR;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private GroupBox groupBox2;
		private TextBox textBox1;
		private Label label38;
		private TextBox textBox2;
		private Label label39;
		private TextBox textBox3;
		private Label label40;
		private TextBox textBox4;
		private Label label41;
		private TextBox textBox5;
		private TextBox textBox6;
		private TextBox textBox7;
		private TextBox textBox8;
		private TextBox textBox9;
		private Label label42;
		private Label label43;
		private Label label90;
		private Label label112;
		private Label label113;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem rebarsToolStripMenuItem;
		private ToolStripMenuItem rebarReportToolStripMenuItem;
		private ToolStripMenuItem boxCulvertToolStripMenuItem4;
		private ToolStripMenuItem addNewTaskToolStripMenuItem;
		private TabControl tabControl1;
		private TabPage tabHead;
		private TabPage tabPipe;
		private TabPage tabApron;
		private Label label117;
		private TextBox txtCapWidth;
		private TextBox txtSCSlabthick;
		private Label label119;
		private TextBox txtReturnLength;
		private Label label120;
		private TabPage tabPage3;
		private TextBox txtSPBrickWidth;
		private TextBox txtSPBrickLen;
		private Label label123;
		private Label label124;
		private TextBox txtSPSandWidth;
		private TextBox txtSPSandLen;
		private Label label122;
		private Label label121;
		private TextBox txtSPCappierWidth;
		private TextBox txtCappierLen;
		private Label label129;
		private Label label130;
		private TextBox txtSPPierwidth;
		private TextBox txtSPPierLen;
		private Label label127;
		private Label label128;
		private TextBox txtSPPCCWidth;
		private TextBox txtSPPccLen;
		private Label label125;
		private Label label126;
		private TextBox txtHWTopThick;
		private Label label51;
		/// <summary>
		/// Radio buttons with AutoCheck set uncheck one another only when they share the same
		/// parent container. This pair acts as a single choice only if it sits in its own group box
		/// or panel.
		/// </summary>
		private RadioButton radioLS;
		private RadioButton radioCS;
		private TextBox txtHWSandHeight;
		private TextBox txtHWBSHeight;
		private TextBox txtHWBSWidth;
		private TextBox txtHWBSLength;
		private Label label99;
		private Label label100;
		private Label label114;
		private TextBox txtHWPCCHeight;
		private TextBox txtHWLength;
		private Label lblHWLenght;
		private GroupBox groupBox3;
		/// <summary>
		/// protected internal makes these two buttons reachable from any code in the same assembly
		/// and from derived forms, unlike the private controls around them.
		/// </summary>
		protected internal RadioButton radioCCWall;
		protected internal RadioButton radioBrickWall;
		private TextBox txtHWSoilWidth;
		private TextBox txtHWPCCLen;
		private TextBox txtHWSandLength;
		private TextBox txtHWHeight;
		private Label lblHWPCCLength;
		private Label label115;
		private Label label118;
		private TextBox txtHWFounHeight;
		private TextBox txtHWWidth;
		private Label label116;
		private TextBox txtHWPCCWidth;
		private Label label44;
		private TextBox txtPipeBSHeight;
		private TextBox txtPipeBSWidth;
		private Label label45;
		private TextBox txtPipeSandFillHeight;
		private TextBox txtPipePCCHeight;
		private Label label46;
		private Label label47;
		private TextBox txtPipeDiameter;
		private Label label98;
		private TextBox txtPipeSandWidth;
		private Label label131;
		private Label label132;
		private Label label133;
		private Label label134;
		private Label label135;
		private TextBox txtNoOfPipes;
		private TextBox txtPipeDis;
		private TextBox txtPipePccWidth;
		private TextBox txtPipeThick;
		private TextBox txtDSFloorHeight;
		private TextBox txtUSFloorHeight;
		private Label label91;
		private TextBox txtDSApronHeight;
		private TextBox txtUSApronHeight;
		private Label label92;
		private TextBox txtDSApronWidth;
		private TextBox txtUSApronWidth;
		private Label label93;
		private TextBox txtDSFloorWidth;
		private TextBox txtUPFloorWidth;
		private Label label97;
		private TextBox txtDownFloorLength;
		private TextBox txtUPFloorLength;
		private Label label94;
		private TextBox txtDSMinorRadius;
		private Label label95;
		private TextBox txtUSMinorRadius;
		private TextBox txtDSMajorRadius;
		private Label label96;
		private TextBox txtUSMajorRadius;
		private Label label136;
		private Label label137;
		private Label label138;
		private TextBox txtUSApronLength;
		private TextBox txtDSApronLength;
		private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn culvertLengthDataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn uSILDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn dSILDataGridViewTextBoxColumn;
		private PictureBox hwImage;
		private PictureBox imgPipe;
		private PictureBox imgBoulderPitching;

		#region Properties_General
		#endregion
		#region General_Definitions_Declarations

		/// <summary>
		/// String Variable which hold all Report details if any unsaved changes
		/// 1 =  Project Details
		/// 2 =  Box Culvert Main Details
		/// 3 =  Box Culvert Vent Specification
		/// 4 =  Box Culvert Wing Wall Specification
		/// 5 =  Slab Culvert Main Details
		/// 6 =  Slab Culvert Slab Abutment Details
		/// 7 =  Slab Culvert Slab Wing Wall Specification
		/// 8 =  Slab Culvert Slab Apron Details
		/// 9 =  Pipe Culvert Main Details
		/// </summary>
		public static string strReport = ":";

		/// <summary>
		/// FileName and result start as string.Empty rather than null, so calling string members
		/// such as Length on them before assignment does not throw.
		/// </summary>
		private string FileName = string.Empty;
		private string result = string.Empty;
		#endregion

		#region Labels_Reports
		/// <summary>
		/// These static references point to report forms. objVolumeSummary and objCulRep share the
		/// type FrmAllCulvertRep, and objPipeCulRep and objPipeCulvertAreaRep share
		/// FrmPipeCulvertLBD, yet each field can hold its own instance. All are null until
		/// assigned, and a form stays referenced here, even after it is closed, until the field is
		/// replaced.
		/// </summary>
		public static FrmAllCulvertRep objVolumeSummary;
		public static FrmAllCulvertRep objCulRep;
		public static FrmPipeCulvertLBD objPipeCulRep;
		public static FrmSlabLBD objSlabCulvertAreaRep;
		public static FrmPipeCulvertLBD objPipeCulvertAreaRep;
		#endregion
	}
}
