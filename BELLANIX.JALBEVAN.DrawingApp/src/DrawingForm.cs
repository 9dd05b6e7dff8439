using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;



// [2016.08.30] Support 배관 사양 입력 체계 개선 관련 수정
using System.Data.SQLite;
// [2016.08.30] End -------------

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form , IUpdatableProjectSetting 
    {
        #region Constant

        /// <summary> Pipe Size Code - [입력자료계산서] 시트에서 Pipe Size NPS 데이터 입력 시 NPD 시트의 관련 값 선택을 위해 사용. </summary>
        private const string InputKey_PipeSizeCode = "PipeSizeCode";
        /// <summary> Pipe Size - [입력자료계산서] 시트의 J59 Pipe Size NPS 에 입력됨. </summary>
        private const string InputKey_PipeSize = "PipeSize";
        /// <summary> Pipe OD - [입력자료계산서] 시트의 J60 Pipe Size OD 에 입력됨. </summary>
        private const string InputKey_PipeOD = "PipeOD";
        /// <summary> Pipe Matl. Type - [입력자료계산서] 시트의 T60 Pipe Material Type 에 입력됨. </summary>
        private const string InputKey_PipeMatlType = "PipeMatlType";
        /// <summary> Pipe Insul. Thk. - [입력자료계산서] 시트의 J62 Pipe Insulation Thickness 에 입력됨. </summary>
        private const string InputKey_InsulThk = "InsulThk";
        /// <summary> Pipe Design Temperature - [입력자료계산서] 시트의 J63 Design Temperature 에 입력됨. </summary>
        private const string InputKey_DgnTemp = "DgnTemp";
        /// <summary> Pipe Hydro Test Load - [입력자료계산서]의 M66 Fluid Hydrostatic Test Weight 에 입력됨. </summary>
        private const string InputKey_HydroLoad = "HydroLoad";
        /// <summary> Design Load - [입력자료계산서] B83 ~ B87 에 입력됨. (상향 Design Load, 하향 Design Load, 동측 Design Load, 서측 Design Load, 남축 Design Load, 북축 Design Load) </summary>
        private const string InputKey_DgnLoad = "DgnLoad";
        /// <summary> Thermal Movement - [입력자료계산서] D91 ~ D93 에 입력됨. (상향 Movement, 동향 Movement, 남향 Movement) </summary>
        private const string InputKey_ThmlMvt = "ThmlMvt";
        /// <summary> Maximum Movement - [입력자료계산서] F91 ~ F93 에 입력됨. (상향 Movement, 동향 Movement, 남향 Movement) </summary>
        private const string InputKey_MaxMvt = "MaxMvt";
        /// <summary> Offset Movement - [입력자료계산서] F96 ~ F99 에 입력됨. (상향 Movement, 서향 Movement, 남향 Movement) </summary>
        private const string InputKey_Offset = "Offset";
        /// <summary> Installation Type Code - [입력자료계산서] J90 Installation Type 에 입력됨. </summary>
        private const string InputKey_InstTypeCode = "InstTypeCode";
        /// <summary> VS Variability Req. - [입력자료계산서] J101 VS Variabilit Requirement 에 입력됨. </summary>
        private const string InputKey_VSVarReq = "VSVarReq";
        /// <summary> Installation Type 에 따른 Dimension A - [입력자료계산서] F102 Dimension A 에 입력됨. </summary>
        private const string InputKey_DimA = "DimA";
        /// <summary> Installation Type 에 따른 Dimension B - [입력자료계산서] K102 Dimension B 에 입력됨. </summary>
        private const string InputKey_DimB = "DimB";
        /// <summary> Installation Type 에 따른 Elevation 1 - [입력자료계산서] C102 Elevation 1 에 입력됨. </summary>
        private const string InputKey_EL1 = "EL1";
        /// <summary> Installation Type 에 따른 Elevation 2 - [입력자료계산서] I102 Elevation 2 에 입력됨. </summary>
        private const string InputKey_EL2 = "EL2";
        /// <summary> Elbow Radius - [입력자료계산서] E102 Elbow Radius 에 입력됨. </summary>
        private const string InputKey_ElbowRadius = "ElbowRadius";
        /// <summary> Dummy Pipe Size Code - [입력자료계산서] N102 Dummy Pipe에 입력됨. </summary>
        private const string InputKey_DummyPipeSizeCode = "DummyPipeSizeCode";
        /// <summary> Dummy Pipe Size 입력 - [입력자료계산서]의 U102 Dummy Pipe NPS에 입력됨. </summary>
        private const string InputKey_DummyPipeSize = "DummyPipeSize";
        /// <summary> Dummy Pipe OD 입력 - [입력자료계산서]의 W102 Dummy Pipe NPS에 입력됨. </summary>
        private const string InputKey_DummyPipeOD = "DummyPipeOD";
        /// <summary> Variable Spring 입력 버튼 클릭 시 List Box 에서 선택된 내용 중 Series 값(C:custom, P:PS) - [입력자료계산서]의 B111 Sprimg Series Number 에 입력됨. </summary>
        private const string InputKey_VSSeries = "VSSeries";
        /// <summary> Variable Spring 입력 버튼 클릭 시 List Box 에서 선택된 내용 중 Size No 값 - [입력자료계산서]의 G111 Sprimg Size Number 에 입력됨. </summary>
        private const string InputKey_VSSizeNo = "VSSizeNo";
        /// <summary> Snubber 선택 시 List Box 에서 선택된 내용 중 Max Stroke - [입력자료계산서]의 F121 SNB Travel Limit 에 입력됨. </summary>
        private const string InputKey_CSTotalTrvl = "CSTotalTrvl";
        /// <summary> Snubber 선택 시 List Box 에서 선택된 내용 중 Model Name - [입력자료계산서]의 J121 Snubber Size No. 에 입력됨. </summary>
        private const string InputKey_CSSizeNo = "CSSizeNo";
        /// <summary> Variable Spring 또는 Snubber 사용 시 계산 결과 값 - [입력자료계산서]의 U111 Cold Setting Position 에 입력됨. </summary>
        private const string InputKey_DimCC = "DimCC";
        #endregion Constant ---------- < End >

        #region Member
    
        /// <summary>
        /// This is the mode string handed in by the caller. It stays null until the constructor
        /// assigns it after InitializeComponent.
        /// </summary>
        private string _strMode = null;
        private string _strProjectNo = null;
        private string _strDBFileName = null;
        /// <summary>
        /// This is the tag serial number from the caller. It is 0 when the optional constructor
        /// argument is omitted.
        /// </summary>
        private long _lTagSerialNo = 0;
        /// <summary>
        /// This starts at 0 and is not set by the constructor.
        /// </summary>
        private long _lTagID = 0;
        /// <summary>
        /// This starts false and is not changed by the constructor.
        /// </summary>
        private bool _bLoading = false;
        /// <summary>
        /// This starts at 0 and is not set by the constructor.
        /// </summary>
        private long _lRevSeqNo = 0;
        /// <summary>
        /// This is the form passed in as the optional source argument. It is null when none is
        /// given, so every use must allow for null.
        /// </summary>
        private DrawingForm _source = null;
        /// <summary>
        /// These data rows and tables start null; Initialize, which the constructor calls, fills
        /// them.
        /// </summary>
        private ProjectDataSet.ProjectRow _projectRow = null;
        private ProjectDataSet.BOMDataTable _dtBOM = null;
        private ProjectDataSet.DimDataTable _dtDim = null;
        private ProjectDataSet.PipeMatlDataTable _dtPipeMatl = null;
        /// <summary>
        /// This bitmap starts null and is not created by the constructor.
        /// </summary>
        private Bitmap _bmpInstTypeSrc = null;
        /// <summary>
        /// The preview form starts null. No preview window exists until one is created.
        /// </summary>
        private DrawingPreviewForm _drawingPreviewForm = null;
        /// <summary>
        /// Each pair of table and grid starts null. The two pairs are separate, so the variable
        /// spring list and the constant spring list can be filled independently.
        /// </summary>
        private DataTable _dtAvailableVS = null;
        private UltraGrid _ugAvailableVS = null;
        private DataTable _dtAvailableCS = null;
        private UltraGrid _ugAvailableCS = null;
        private GeoVector _gvOffsetDist;    // 2018.08.06 added for simplification of offset movement handling
        private GeoVector _gvOffsetAngle;   // 2018.08.06 added for simplification of offset movement handling

        // 변경된 format 내용을 Drawing Form Instance 생성 시 읽지 않고 유지하는 방법으로 읽을 경우 사용하려고 생각해 두었던 Member -----
        private string _strLoadFormat;
        /// <summary>
        /// Like the load format above, these format strings are set by Initialize_UnitFormat and
        /// again when a unit changes.
        /// </summary>
        private string _strLengthFormat;
        private string _strMovementFormat;
        private string _strTemperatureFormat;
        private string _strPressureFormat;
        private string _strWeightFormat;
        private string _strSpringRateFormat;
        private string _strVariabilityFormat;
        private string _strCSHotColdPointFormat;
        // ------------ End of member.

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The form manager and the four dock areas below belong to the designer-generated layout.
        /// They are created in InitializeComponent.
        /// </summary>
        private UltraFormManager ultraFormManager1;
        private UltraPanel SupportDrawingForm_Fill_Panel;
        private UltraFormDockArea _SupportDrawingForm_UltraFormManager_Dock_Area_Left;
        private UltraFormDockArea _SupportDrawingForm_UltraFormManager_Dock_Area_Right;
        private UltraFormDockArea _SupportDrawingForm_UltraFormManager_Dock_Area_Top;
        private UltraFormDockArea _SupportDrawingForm_UltraFormManager_Dock_Area_Bottom;
        private TableLayoutPanel tlpnlMain;
        private TableLayoutPanel tlpnlTopMenu;
        /// <summary>
        /// These top menu buttons are created in InitializeComponent; Initialize attaches their
        /// handlers.
        /// </summary>
        private UltraButton ubtnReset;
        private UltraButton ubtnSave;
        private UltraButton ubtnRevise;
        private UltraButton ubtnSearch;
        private UltraButton ubtnPreview;
        private InboxControlStyler inboxControlStyler1;
        private UltraPanel upnlBottom;
        private SplitContainer splitContainer1;
        private UltraPictureBox upbxInstallationTypeImage;
        private UltraPanel upnlResult;
        private UltraPanel upnlBOM;
        private UltraGroupBox ugbxBOM;
        private UltraSplitter ultraSplitter1;
        private UltraPanel upnlMessage;
        private UltraGroupBox ugbxMessage;
        private RichTextBox rtxtMessage;
        private UltraGroupBox ugbxResult;
        private UltraLabel ulblVSSeries;
        /// <summary>
        /// The variable spring series and size combos are editor controls. The pipe size, material
        /// spec and dummy pipe size lists, by contrast, use the grid-style UltraCombo.
        /// </summary>
        private UltraComboEditor ucbeVSSeries;
        private UltraLabel ulblHotLoadUnit;
        private UltraLabel ulblVSSizeNo;
        private UltraComboEditor ucbeVSSizeNo;
        private UltraTextEditor uteColdSettingPos;
        private UltraLabel ulblCSTotalTravel;
        private UltraTextEditor uteSNRatedStroke;
        private UltraLabel ulblHotLoad;
        private UltraLabel ulblColdLoad;
        private UltraTextEditor uteSNRatedLoad;
        private UltraTextEditor uteHotSettingPos;
        private UltraLabel ulblSNRatedLoad;
        private UltraLabel ulblVSSpringRate;
        private UltraLabel ulblVSVariability;
        private UltraTextEditor uteVSVariability;
        private UltraLabel ulblHotSettingPos;
        private UltraTextEditor uteVSSpringRate;
        private UltraLabel ulblCSTotalTravelUnit;
        private UltraLabel ulblColdSettingPos;
        private UltraLabel ulblSNRatedStroke;
        private UltraTextEditor uteColdLoad;
        private UltraLabel ulblColdLoadUnit;
        private UltraLabel ulblVSSpringRateUnit;
        private UltraTextEditor uteHotLoad;
        private UltraLabel ulblVSVariabilityUnit;
        private UltraLabel ulblHotSettingPosUnit;
        private UltraLabel ulblColdSettingPosUnit;
        private UltraLabel ulblSNRatedLoadUnit;
        private UltraLabel ulblSNRatedStrokeUnit;
        private UltraPanel upnlLeft;
        private UltraPanel upnlInputPanel;
        private UltraLabel ulblDimCCUnit;
        private UltraLabel ulblDimCC;
        private UltraTextEditor uteDimCCInput;
        private UltraLabel ulblISOLineNo;
        private UltraTextEditor uteISOLineNo;
        private UltraLabel ulblISODrawingNo;
        private UltraTextEditor uteIsoDwgNo;
        private UltraLabel ulblDgnPressure;
        private UltraTextEditor uteDgnPressure;
        private UltraLabel ulblDgnPressureUnit;
        private UltraTextEditor uteTitle;
        private UltraLabel ulblTitle;
        private UltraLabel ulblRevNo;
        private UltraLabel ulblDrawingNo;
        private UltraTextEditor uteDwgNo;
        private UltraLabel ulblSupportTagNo;
        private UltraLabel ulblRevDate;
        private UltraDateTimeEditor udteRevDate;
        private UltraLabel ulblRevDesc;
        private UltraTextEditor uteRevDesc;
        private UltraTextEditor uteRevNo;
        private UltraTabControl utcLeftBottom;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl utpcLocationPlan;
        private UltraPictureBox upbxLocationPlan;
        /// <summary>
        /// These location text boxes come in numbered pairs (T1/T2, EW1/EW2, NS1/NS2, S1/S2). Keep
        /// both members of each pair when editing the layout.
        /// </summary>
        private UltraTextEditor uteLocationT1;
        private UltraTextEditor uteLocationT2;
        private UltraTextEditor uteLocationEW1;
        private UltraTextEditor uteLocationEW2;
        private UltraTextEditor uteLocationS2;
        private UltraTextEditor uteLocationS1;
        private UltraTextEditor uteLocationNS1;
        private UltraTextEditor uteLocationNS2;
        private UltraCheckEditor uchkPrintLocationPlan;
        private UltraTabPageControl utpcUnits;
        private UltraLabel ulblLoadUnit;
        private UltraLabel ulblLengthUnit;
        private UltraLabel ulblTemperatureUnit;
        private UltraLabel ulblPressureUnit;
        /// <summary>
        /// Each unit option set here has a matching label just above.
        /// </summary>
        private UltraOptionSet uopsLoadUnit;
        private UltraOptionSet uopsLengthUnit;
        private UltraOptionSet uopsTemperatureUnit;
        private UltraOptionSet uopsPressureUnit;
        private UltraLabel ulblItemWeightUnit;
        private UltraOptionSet uopsItemWeightUnit;
        private UltraGrid ugBOM;
        private SplitContainer splitContainer2;
        private UltraGroupBox ugbxLog;
        private RichTextBox rtxtLog;
        private UltraLabel ulblCSSizeNo;
        private UltraComboEditor ucbeCSSizeNo;
        private UltraTextEditor uteDimCCResult;
        private UltraLabel ulblCSHotPoint;
        private UltraLabel ulblCSColdPoint;
        private UltraTextEditor uteCSHotPoint;
        private UltraTextEditor uteCSColdPoint;
        private UltraTabControl utcResultLog;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl utpcResult;
        private UltraTabPageControl utpcLog;
        private UltraTabPageControl utpcDrawingInfo;
        private UltraTabControl utcResult;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl7;
        private TableLayoutPanel tlpnlResultBottom;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel13;
        private UltraGroupBox ugbxSupportDivision;
        private TableLayoutPanel tableLayoutPanel5;
        private UltraGroupBox ugbxPipeData;
        private UltraPanel upnlNodeNo;
        private UltraTextEditor uteOutDiameter;
        private UltraLabel ulblInsulThk;
        private UltraLabel ulblDgnTemp;
        private UltraTextEditor uteDgnTemp;
        private UltraLabel ulblOD;
        private UltraLabel ulblHydroTestLoad;
        private UltraCombo ucbPipeSize;
        private UltraTextEditor uteHydroTestLoad;
        private UltraTextEditor uteInsulThk;
        private UltraComboEditor ucbePipeSizeType;
        private UltraLabel ulblPipeSize;
        private UltraLabel ulblDgnTempUnit;
        private UltraLabel ulblODUnit;
        private UltraLabel ulblInsulThkUnit;
        private UltraLabel ulblHydroTestLoadUnit;
        private TableLayoutPanel tableLayoutPanel4;
        private UltraGroupBox ugbxSupportData;
        private TableLayoutPanel tableLayoutPanel11;
        private UltraLabel ulblVSVarReqUnit;
        private UltraTextEditor uteEL2;
        private UltraLabel ulblElevationUnit;
        private UltraComboEditor ucbeInstType;
        private UltraLabel ulblDimensionUnit;
        private UltraTextEditor uteDimB;
        private UltraTextEditor uteEL1;
        private UltraLabel ulblSupportTypeNo;
        private UltraLabel ulblVSVarReq;
        private UltraLabel ulblDimension;
        private UltraLabel ulblElevation;
        private UltraTextEditor uteVSVarReq;
        private UltraTextEditor uteDimA;
        private TableLayoutPanel tlpnlTable;
        private UltraLabel ulblDgnLoad;
        private UltraLabel ulblDownDir;
        private UltraLabel ulblWestDir;
        private UltraLabel ulblEastDir;
        /// <summary>
        /// The movement and load editors carry direction suffixes (_U, _D, _E, _W, _N, _S).
        /// Thermal, maximum and design load each have their own set of six.
        /// </summary>
        private UltraTextEditor uteMaxMvt_E;
        private UltraTextEditor uteThmlMvt_E;
        private UltraTextEditor uteDgnLoad_E;
        private UltraTextEditor uteMaxMvt_W;
        private UltraLabel ulblNorthDir;
        private UltraTextEditor uteDgnLoad_W;
        private UltraTextEditor uteMaxMvt_N;
        private UltraTextEditor uteThmlMvt_W;
        private UltraLabel ulblSouthDir;
        private UltraTextEditor uteDgnLoad_N;
        private UltraTextEditor uteMaxMvt_S;
        private UltraTextEditor uteThmlMvt_N;
        private UltraLabel ulblUpDir;
        private UltraTextEditor uteDgnLoad_S;
        private UltraTextEditor uteMaxMvt_D;
        private UltraTextEditor uteThmlMvt_S;
        private UltraTextEditor uteDgnLoad_U;
        private UltraLabel ulblNodeNo;
        private UltraTextEditor uteDgnLoad_D;
        private UltraTextEditor uteThmlMvt_D;
        private UltraTextEditor uteThmlMvt_U;
        private UltraTextEditor uteEastDir;
        private UltraTextEditor uteMaxMvt_U;
        private UltraTextEditor uteWestDir;
        private UltraLabel ulblDgnLoadUnit;
        private UltraTextEditor uteNorthDir;
        private UltraLabel ulblPipeMvt;
        private UltraTextEditor uteSouthDir;
        private UltraTextEditor uteDownDir;
        private UltraLabel ulblThermal;
        private UltraTextEditor uteUpDir;
        private UltraLabel ulblMaximum;
        private UltraLabel ulblPipeMvtUnit;
        private UltraTextEditor uteNodeNo;
        private UltraPanel upnlDesignLoad;
        private UltraPanel upnlPipeMovement;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private UltraLabel ulblVariableSpring;
        private TableLayoutPanel tableLayoutPanel12;
        private UltraTabPageControl ultraTabPageControl1;
        private TableLayoutPanel tableLayoutPanel15;
        private UltraLabel ulblConstantSpring;
        private UltraTabPageControl ultraTabPageControl2;
        private TableLayoutPanel tableLayoutPanel14;
        private UltraLabel ulblSnubber;
        private UltraTextEditor uteTagNo;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraLabel ulblPipeMatlSpec;
        private UltraCombo ucbPipeMatlSpec;
        private UltraComboEditor ucbePipeMatlType;
        private UltraLabel ulblFormTitle;
        private UltraOptionSet uopsElbowRadius;
        private UltraLabel ulblElbowRadius;
        private UltraLabel ulblDummyPipeSize;
        private UltraComboEditor ucbeDummyPipeSizeType;
        private UltraCombo ucbDummyPipeSize;
        private UltraLabel ulblSNDesignStroke;
        private UltraTextEditor uteSNDesignStroke;
        private UltraLabel ulblSNDesignStrokeUnit;
        private UltraLabel ulblSNDesignLoad;
        private UltraTextEditor uteSNDesignLoad;
        private UltraLabel ulblSNDesignLoadUnit;
        private UltraLabel ulblSNHotPoint;
        private UltraTextEditor uteSNHotPoint;
        private UltraLabel ulblSNColdPoint;
        private UltraTextEditor uteSNColdPoint;
        private UltraLabel ulblSNHotPointUnit;
        private UltraLabel ulblSNColdPointUnit;
        private UltraLabel ulblElevationLooking;
        private UltraOptionSet uopsElevationLooking;
        private TableLayoutPanel tlpnlOffset;
        private UltraLabel ulblOffset;
        private UltraPanel upnlOffset;
        private UltraLabel ulblOffsetUnit;
        /// <summary>
        /// The offset editors have only horizontal suffixes (_E, _W, _N, _S). Unlike the load and
        /// movement sets, there is no up or down editor.
        /// </summary>
        private UltraTextEditor uteOffset_S;
        private UltraTextEditor uteOffset_N;
        private UltraTextEditor uteOffset_W;
        private UltraTextEditor uteOffset_E;
        private UltraButton ubtnAvailableVS;
        private UltraButton ubtnAvailableCS;
        /// <summary>
        /// Each popup container pairs with the button just above, ubtnAvailableVS with
        /// upccAvailableVS and ubtnAvailableCS with upccAvailableCS.
        /// </summary>
        private UltraPopupControlContainer upccAvailableVS;
        private UltraPopupControlContainer upccAvailableCS;
        private UltraLabel ulblSetQty;
        private UltraTextEditor uteSetQty;
        private TableLayoutPanel tableLayoutPanel2;
        private UltraTextEditor utePrepared;
        private UltraTextEditor uteChecked;
        private UltraTextEditor uteApproved;
        private UltraCombo ucbCSTotalTravel;

        #endregion

        #region Constructor

        /// <summary>
        /// Both optional arguments have defaults, so callers may pass only mode, project number and
        /// database file name. In that case the tag serial number stays 0 and the source form stays
        /// null.
        /// </summary>
        public DrawingForm(string mode, string projectNo, string dbFilenName, long tagSerialNo = 0L, DrawingForm source = null)
        {
            // This runs before any of the fields below are assigned. Any event handler raised
            // while the designer builds the controls therefore sees null strings, zero identifiers
            // and a null source form, and must tolerate them.
            InitializeComponent();

            // These arguments are stored before Initialize and Initialize_UnitFormat are called.
            // Any reads of mode, project, database file, tag serial number or source inside those
            // calls see the caller's values; moving these assignments after them would leave the
            // defaults in place.
            _strMode = mode;
            _strProjectNo = projectNo;
            _strDBFileName = dbFilenName;
            _lTagSerialNo = tagSerialNo;
            _source = source;

            // Initialize runs before Initialize_UnitFormat. Keep this order unless both are
            // checked for reads of state the other one sets.
            Initialize();
            Initialize_UnitFormat();
        }

        #endregion
    }
}
