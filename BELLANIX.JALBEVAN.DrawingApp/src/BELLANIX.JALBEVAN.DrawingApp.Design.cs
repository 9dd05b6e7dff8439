/*
 * Creates the drawing form's controls and suspends layout on their containers before their
 * properties are set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        #region 디자인

        /// <summary>
        /// Setup continues in InitializeComponentPart2 through Part7, which are called in that
        /// order at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Prev");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Next");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Prev");
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Next");
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblColdSettingPosUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uteColdSettingPos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblColdSettingPos = new Infragistics.Win.Misc.UltraLabel();
            this.ulblHotSettingPos = new Infragistics.Win.Misc.UltraLabel();
            this.uteHotSettingPos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblHotSettingPosUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblColdLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uteColdLoad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblColdLoad = new Infragistics.Win.Misc.UltraLabel();
            this.ulblHotLoad = new Infragistics.Win.Misc.UltraLabel();
            this.uteHotLoad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblHotLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblVSSeries = new Infragistics.Win.Misc.UltraLabel();
            this.ucbeVSSeries = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbeVSSizeNo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblVSSizeNo = new Infragistics.Win.Misc.UltraLabel();
            this.uteVSSpringRate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblVSSpringRateUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVSVariability = new Infragistics.Win.Misc.UltraLabel();
            this.uteVSVariability = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblVSVariabilityUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVariableSpring = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVSSpringRate = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnAvailableVS = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.ucbCSTotalTravel = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblCSTotalTravelUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblConstantSpring = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCSTotalTravel = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCSSizeNo = new Infragistics.Win.Misc.UltraLabel();
            this.ucbeCSSizeNo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uteCSColdPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblCSColdPoint = new Infragistics.Win.Misc.UltraLabel();
            this.ulblCSHotPoint = new Infragistics.Win.Misc.UltraLabel();
            this.uteCSHotPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ubtnAvailableCS = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblSNRatedStrokeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNRatedLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNRatedStroke = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSnubber = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNRatedLoad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSNRatedLoad = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNRatedStroke = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNDesignStroke = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNDesignStroke = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSNDesignStrokeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNDesignLoad = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNDesignLoad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSNDesignLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNHotPoint = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNHotPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSNColdPoint = new Infragistics.Win.Misc.UltraLabel();
            this.uteSNColdPoint = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSNHotPointUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblSNColdPointUnit = new Infragistics.Win.Misc.UltraLabel();
            this.utpcResult = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbxResult = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcResult = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utpcLog = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbxLog = new Infragistics.Win.Misc.UltraGroupBox();
            this.rtxtLog = new System.Windows.Forms.RichTextBox();
            this.utpcDrawingInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this.uteISOLineNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDrawingNo = new Infragistics.Win.Misc.UltraLabel();
            this.uteDgnPressure = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteRevDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDgnPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.udteRevDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ulblISODrawingNo = new Infragistics.Win.Misc.UltraLabel();
            this.uteIsoDwgNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblRevDate = new Infragistics.Win.Misc.UltraLabel();
            this.uteDwgNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblISOLineNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulblRevDesc = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDgnPressure = new Infragistics.Win.Misc.UltraLabel();
            this.uteTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSetQty = new Infragistics.Win.Misc.UltraLabel();
            this.uteSetQty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.utePrepared = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteChecked = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteApproved = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpcLocationPlan = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uteLocationNS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationNS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationS2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationEW2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationS1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationEW1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationT2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteLocationT1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uchkPrintLocationPlan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.upbxLocationPlan = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.utpcUnits = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.uopsItemWeightUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uopsPressureUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblLengthUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uopsTemperatureUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblTemperatureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uopsLengthUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblPressureUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uopsLoadUnit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblItemWeightUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tlpnlResultBottom = new System.Windows.Forms.TableLayoutPanel();
            this.uteDimCCInput = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDimCCResult = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDimCCUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDimCC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.SupportDrawingForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.tlpnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpnlTopMenu = new System.Windows.Forms.TableLayoutPanel();
            this.ubtnReset = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSearch = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRevise = new Infragistics.Win.Misc.UltraButton();
            this.ulblFormTitle = new Infragistics.Win.Misc.UltraLabel();
            this.upnlBottom = new Infragistics.Win.Misc.UltraPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.upbxInstallationTypeImage = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.utcResultLog = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.upnlResult = new Infragistics.Win.Misc.UltraPanel();
            this.upnlBOM = new Infragistics.Win.Misc.UltraPanel();
            this.ugbxBOM = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugBOM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.upnlMessage = new Infragistics.Win.Misc.UltraPanel();
            this.ugbxMessage = new Infragistics.Win.Misc.UltraGroupBox();
            this.rtxtMessage = new System.Windows.Forms.RichTextBox();
            this.upnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.upnlInputPanel = new Infragistics.Win.Misc.UltraPanel();
            this.ugbxSupportData = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.ucbeInstType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblDimensionUnit = new Infragistics.Win.Misc.UltraLabel();
            this.uteDimB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSupportTypeNo = new Infragistics.Win.Misc.UltraLabel();
            this.ulblVSVarReq = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDimension = new Infragistics.Win.Misc.UltraLabel();
            this.uteVSVarReq = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDimA = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblVSVarReqUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblElevationLooking = new Infragistics.Win.Misc.UltraLabel();
            this.uopsElevationLooking = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblDummyPipeSize = new Infragistics.Win.Misc.UltraLabel();
            this.ucbeDummyPipeSizeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbDummyPipeSize = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblElbowRadius = new Infragistics.Win.Misc.UltraLabel();
            this.uopsElbowRadius = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ulblElevation = new Infragistics.Win.Misc.UltraLabel();
            this.uteEL1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteEL2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblElevationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ugbxPipeData = new Infragistics.Win.Misc.UltraGroupBox();
            this.tlpnlTable = new System.Windows.Forms.TableLayoutPanel();
            this.upnlNodeNo = new Infragistics.Win.Misc.UltraPanel();
            this.uteNodeNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblNodeNo = new Infragistics.Win.Misc.UltraLabel();
            this.upnlDesignLoad = new Infragistics.Win.Misc.UltraPanel();
            this.ulblDgnLoad = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDgnLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.upnlPipeMovement = new Infragistics.Win.Misc.UltraPanel();
            this.ulblPipeMvtUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPipeMvt = new Infragistics.Win.Misc.UltraLabel();
            this.ulblMaximum = new Infragistics.Win.Misc.UltraLabel();
            this.ulblThermal = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDownDir = new Infragistics.Win.Misc.UltraLabel();
            this.ulblWestDir = new Infragistics.Win.Misc.UltraLabel();
            this.ulblEastDir = new Infragistics.Win.Misc.UltraLabel();
            this.uteMaxMvt_E = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_E = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDgnLoad_E = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteMaxMvt_W = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblNorthDir = new Infragistics.Win.Misc.UltraLabel();
            this.uteDgnLoad_W = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteMaxMvt_N = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_W = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSouthDir = new Infragistics.Win.Misc.UltraLabel();
            this.uteDgnLoad_N = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteMaxMvt_S = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_N = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblUpDir = new Infragistics.Win.Misc.UltraLabel();
            this.uteDgnLoad_S = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteMaxMvt_D = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_S = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDgnLoad_U = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDgnLoad_D = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_D = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteThmlMvt_U = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteEastDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteMaxMvt_U = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteWestDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteNorthDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteSouthDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDownDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteUpDir = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tlpnlOffset = new System.Windows.Forms.TableLayoutPanel();
            this.upnlOffset = new Infragistics.Win.Misc.UltraPanel();
            this.ulblOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblOffset = new Infragistics.Win.Misc.UltraLabel();
            this.uteOffset_S = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteOffset_N = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteOffset_W = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteOffset_E = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.uteHydroTestLoad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblHydroTestLoad = new Infragistics.Win.Misc.UltraLabel();
            this.uteDgnTemp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDgnTemp = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInsulThk = new Infragistics.Win.Misc.UltraLabel();
            this.ulblPipeSize = new Infragistics.Win.Misc.UltraLabel();
            this.uteInsulThk = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucbePipeSizeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulblOD = new Infragistics.Win.Misc.UltraLabel();
            this.uteOutDiameter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblODUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblInsulThkUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblDgnTempUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ulblHydroTestLoadUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ulblPipeMatlSpec = new Infragistics.Win.Misc.UltraLabel();
            this.ucbPipeMatlSpec = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucbePipeMatlType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucbPipeSize = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ugbxSupportDivision = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.uteRevNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblRevNo = new Infragistics.Win.Misc.UltraLabel();
            this.uteTagNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblSupportTagNo = new Infragistics.Win.Misc.UltraLabel();
            this.utcLeftBottom = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._SupportDrawingForm_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.upccAvailableVS = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.upccAvailableCS = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraTabPageControl5.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteColdSettingPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteHotSettingPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteColdLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteHotLoad)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeVSSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeVSSizeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVSSpringRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVSVariability)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCSTotalTravel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeCSSizeNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCSColdPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCSHotPoint)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNRatedStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNRatedLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNDesignStroke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNDesignLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNHotPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSNColdPoint)).BeginInit();
            this.utpcResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxResult)).BeginInit();
            this.ugbxResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcResult)).BeginInit();
            this.utcResult.SuspendLayout();
            this.ultraTabSharedControlsPage3.SuspendLayout();
            this.utpcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxLog)).BeginInit();
            this.ugbxLog.SuspendLayout();
            this.utpcDrawingInfo.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteISOLineNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRevDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteRevDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteIsoDwgNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDwgNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSetQty)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utePrepared)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApproved)).BeginInit();
            this.utpcLocationPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationNS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationNS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationEW2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationEW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteLocationT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uchkPrintLocationPlan)).BeginInit();
            this.utpcUnits.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uopsItemWeightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsPressureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsTemperatureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLengthUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsLoadUnit)).BeginInit();
            this.tlpnlResultBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDimCCInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDimCCResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.SupportDrawingForm_Fill_Panel.ClientArea.SuspendLayout();
            this.SupportDrawingForm_Fill_Panel.SuspendLayout();
            this.tlpnlMain.SuspendLayout();
            this.tlpnlTopMenu.SuspendLayout();
            this.upnlBottom.ClientArea.SuspendLayout();
            this.upnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcResultLog)).BeginInit();
            this.utcResultLog.SuspendLayout();
            this.upnlResult.ClientArea.SuspendLayout();
            this.upnlResult.SuspendLayout();
            this.upnlBOM.ClientArea.SuspendLayout();
            this.upnlBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxBOM)).BeginInit();
            this.ugbxBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBOM)).BeginInit();
            this.upnlMessage.ClientArea.SuspendLayout();
            this.upnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxMessage)).BeginInit();
            this.ugbxMessage.SuspendLayout();
            this.upnlLeft.ClientArea.SuspendLayout();
            this.upnlLeft.SuspendLayout();
            this.upnlInputPanel.ClientArea.SuspendLayout();
            this.upnlInputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxSupportData)).BeginInit();
            this.ugbxSupportData.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeInstType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDimB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVSVarReq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDimA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsElevationLooking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeDummyPipeSizeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbDummyPipeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uopsElbowRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxPipeData)).BeginInit();
            this.ugbxPipeData.SuspendLayout();
            this.tlpnlTable.SuspendLayout();
            this.upnlNodeNo.ClientArea.SuspendLayout();
            this.upnlNodeNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNodeNo)).BeginInit();
            this.upnlDesignLoad.ClientArea.SuspendLayout();
            this.upnlDesignLoad.SuspendLayout();
            this.upnlPipeMovement.ClientArea.SuspendLayout();
            this.upnlPipeMovement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnLoad_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteThmlMvt_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteEastDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteMaxMvt_U)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteWestDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNorthDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteSouthDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDownDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteUpDir)).BeginInit();
            this.tlpnlOffset.SuspendLayout();
            this.upnlOffset.ClientArea.SuspendLayout();
            this.upnlOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteOffset_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOffset_N)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOffset_W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOffset_E)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteHydroTestLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDgnTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteInsulThk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbePipeSizeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteOutDiameter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPipeMatlSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbePipeMatlType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbPipeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbxSupportDivision)).BeginInit();
            this.ugbxSupportDivision.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRevNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTagNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcLeftBottom)).BeginInit();
            this.utcLeftBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.tableLayoutPanel13);
            this.ultraTabPageControl5.Controls.Add(this.tableLayoutPanel12);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(282, 295);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(282, 142);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel13, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel13.TabIndex = 27;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel12.Controls.Add(this.ulblColdSettingPosUnit, 2, 3);
            this.tableLayoutPanel12.Controls.Add(this.uteColdSettingPos, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.ulblColdSettingPos, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.ulblHotSettingPos, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.uteHotSettingPos, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.ulblHotSettingPosUnit, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.ulblColdLoadUnit, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.uteColdLoad, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.ulblColdLoad, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.ulblHotLoad, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.uteHotLoad, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.ulblHotLoadUnit, 2, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 183);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 5;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(282, 112);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel12, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel12.TabIndex = 28;
            // 
            // ulblColdSettingPosUnit
            // 
            this.ulblColdSettingPosUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblColdSettingPosUnit.AutoSize = true;
            this.ulblColdSettingPosUnit.Location = new System.Drawing.Point(214, 86);
            this.ulblColdSettingPosUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblColdSettingPosUnit.Name = "ulblColdSettingPosUnit";
            this.ulblColdSettingPosUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblColdSettingPosUnit.TabIndex = 25;
            this.ulblColdSettingPosUnit.Text = "mm";
            // 
            // uteColdSettingPos
            // 
            this.uteColdSettingPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.TextHAlignAsString = "Right";
            this.uteColdSettingPos.Appearance = appearance9;
            this.uteColdSettingPos.Location = new System.Drawing.Point(102, 83);
            this.uteColdSettingPos.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteColdSettingPos.Name = "uteColdSettingPos";
            this.uteColdSettingPos.ReadOnly = true;
            this.uteColdSettingPos.Size = new System.Drawing.Size(110, 24);
            this.uteColdSettingPos.TabIndex = 3;
            // 
            // ulblColdSettingPos
            // 
            this.ulblColdSettingPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblColdSettingPos.AutoSize = true;
            this.ulblColdSettingPos.Location = new System.Drawing.Point(1, 86);
            this.ulblColdSettingPos.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblColdSettingPos.Name = "ulblColdSettingPos";
            this.ulblColdSettingPos.Size = new System.Drawing.Size(99, 17);
            this.ulblColdSettingPos.TabIndex = 23;
            this.ulblColdSettingPos.Text = "C. Set. Pos.";
            // 
            // ulblHotSettingPos
            // 
            this.ulblHotSettingPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHotSettingPos.AutoSize = true;
            this.ulblHotSettingPos.Location = new System.Drawing.Point(1, 59);
            this.ulblHotSettingPos.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHotSettingPos.Name = "ulblHotSettingPos";
            this.ulblHotSettingPos.Size = new System.Drawing.Size(99, 17);
            this.ulblHotSettingPos.TabIndex = 23;
            this.ulblHotSettingPos.Text = "H. Set. Pos.";
            // 
            // uteHotSettingPos
            // 
            this.uteHotSettingPos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance10.TextHAlignAsString = "Right";
            this.uteHotSettingPos.Appearance = appearance10;
            this.uteHotSettingPos.Location = new System.Drawing.Point(102, 56);
            this.uteHotSettingPos.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteHotSettingPos.Name = "uteHotSettingPos";
            this.uteHotSettingPos.ReadOnly = true;
            this.uteHotSettingPos.Size = new System.Drawing.Size(110, 24);
            this.uteHotSettingPos.TabIndex = 2;
            // 
            // ulblHotSettingPosUnit
            // 
            this.ulblHotSettingPosUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHotSettingPosUnit.AutoSize = true;
            this.ulblHotSettingPosUnit.Location = new System.Drawing.Point(214, 59);
            this.ulblHotSettingPosUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHotSettingPosUnit.Name = "ulblHotSettingPosUnit";
            this.ulblHotSettingPosUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblHotSettingPosUnit.TabIndex = 25;
            this.ulblHotSettingPosUnit.Text = "mm";
            // 
            // ulblColdLoadUnit
            // 
            this.ulblColdLoadUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblColdLoadUnit.AutoSize = true;
            this.ulblColdLoadUnit.Location = new System.Drawing.Point(214, 32);
            this.ulblColdLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblColdLoadUnit.Name = "ulblColdLoadUnit";
            this.ulblColdLoadUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblColdLoadUnit.TabIndex = 25;
            this.ulblColdLoadUnit.Text = "kgf";
            // 
            // uteColdLoad
            // 
            this.uteColdLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance12.TextHAlignAsString = "Right";
            this.uteColdLoad.Appearance = appearance12;
            this.uteColdLoad.Location = new System.Drawing.Point(102, 29);
            this.uteColdLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteColdLoad.Name = "uteColdLoad";
            this.uteColdLoad.ReadOnly = true;
            this.uteColdLoad.Size = new System.Drawing.Size(110, 24);
            this.uteColdLoad.TabIndex = 1;
            // 
            // ulblColdLoad
            // 
            this.ulblColdLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblColdLoad.AutoSize = true;
            this.ulblColdLoad.Location = new System.Drawing.Point(1, 32);
            this.ulblColdLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblColdLoad.Name = "ulblColdLoad";
            this.ulblColdLoad.Size = new System.Drawing.Size(99, 17);
            this.ulblColdLoad.TabIndex = 23;
            this.ulblColdLoad.Text = "Cold Load";
            // 
            // ulblHotLoad
            // 
            this.ulblHotLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHotLoad.AutoSize = true;
            this.ulblHotLoad.Location = new System.Drawing.Point(1, 5);
            this.ulblHotLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHotLoad.Name = "ulblHotLoad";
            this.ulblHotLoad.Size = new System.Drawing.Size(99, 17);
            this.ulblHotLoad.TabIndex = 23;
            this.ulblHotLoad.Text = "Hot Load";
            // 
            // uteHotLoad
            // 
            this.uteHotLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.TextHAlignAsString = "Right";
            this.uteHotLoad.Appearance = appearance11;
            this.uteHotLoad.Location = new System.Drawing.Point(102, 2);
            this.uteHotLoad.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.uteHotLoad.Name = "uteHotLoad";
            this.uteHotLoad.ReadOnly = true;
            this.uteHotLoad.Size = new System.Drawing.Size(110, 24);
            this.uteHotLoad.TabIndex = 0;
            // 
            // ulblHotLoadUnit
            // 
            this.ulblHotLoadUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblHotLoadUnit.AutoSize = true;
            this.ulblHotLoadUnit.Location = new System.Drawing.Point(214, 5);
            this.ulblHotLoadUnit.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblHotLoadUnit.Name = "ulblHotLoadUnit";
            this.ulblHotLoadUnit.Size = new System.Drawing.Size(67, 17);
            this.ulblHotLoadUnit.TabIndex = 25;
            this.ulblHotLoadUnit.Text = "kgf";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.tableLayoutPanel10);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(282, 294);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel10.Controls.Add(this.ulblVSSeries, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.ucbeVSSeries, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.ucbeVSSizeNo, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.ulblVSSizeNo, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.uteVSSpringRate, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.ulblVSSpringRateUnit, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.ulblVSVariability, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.uteVSVariability, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.ulblVSVariabilityUnit, 2, 4);
            this.tableLayoutPanel10.Controls.Add(this.ulblVariableSpring, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.ulblVSSpringRate, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.ubtnAvailableVS, 2, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 6;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(282, 142);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel10, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel10.TabIndex = 25;
            // 
            // ulblVSSeries
            // 
            this.ulblVSSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ulblVSSeries.AutoSize = true;
            this.ulblVSSeries.Location = new System.Drawing.Point(1, 32);
            this.ulblVSSeries.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ulblVSSeries.Name = "ulblVSSeries";
            this.ulblVSSeries.Size = new System.Drawing.Size(99, 17);
            this.ulblVSSeries.TabIndex = 23;
            this.ulblVSSeries.Text = "Series";
            // 
            // ucbeVSSeries
            // 
            this.ucbeVSSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.Key = "Prev";
            editorButton1.Text = "<";
            this.ucbeVSSeries.ButtonsLeft.Add(editorButton1);
            editorButton2.Key = "Next";
            editorButton2.Text = ">";
            this.ucbeVSSeries.ButtonsRight.Add(editorButton2);
            valueListItem1.DataValue = "VSS";
            valueListItem1.DisplayText = "VSS (Short)";
            valueListItem2.DataValue = "VSM";
            valueListItem2.DisplayText = "VSM (Medium)";
            valueListItem3.DataValue = "VSL";
            valueListItem3.DisplayText = "VSL (Double)";
            this.ucbeVSSeries.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ucbeVSSeries.Location = new System.Drawing.Point(102, 29);
            this.ucbeVSSeries.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.ucbeVSSeries.Name = "ucbeVSSeries";
            this.ucbeVSSeries.Size = new System.Drawing.Size(110, 24);
            this.ucbeVSSeries.TabIndex = 0;
            // 
            // ucbeVSSizeNo
            // 
            this.ucbeVSSizeNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            editorButton3.Key = "Prev";
            editorButton3.Text = "<";
            this.ucbeVSSizeNo.ButtonsLeft.Add(editorButton3);
            editorButton4.Key = "Next";
            editorButton4.Text = ">";
            this.ucbeVSSizeNo.ButtonsRight.Add(editorButton4);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}
