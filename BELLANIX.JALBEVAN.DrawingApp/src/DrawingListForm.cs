/*
 * Shows a project's drawing rows in an Infragistics grid and runs batch actions on the rows ticked
 * in an unbound Check column: item selection, one PDF per row or one combined PDF, Excel import
 * and Excel export. Initialize binds the grid to a private DrawingDataTable copy, sets the column
 * layout and drop-down lists, and wires the events. The Load event then fills that copy with the
 * latest revision rows. Batch selection turns each ticked row into a keyed dictionary, validates
 * it, builds an ItemSelectionParameter, runs ItemSelectionManager, saves the results and reloads
 * the list. Pipe size cells hold "type|code" strings that are joined on load and split again when
 * inputs are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.DrawingApp.Properties;
using BELLANIX.JALBEVAN.ProjectData;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace BELLANIX.JALBEVAN.DrawingApp {
    public class DrawingListForm : Form, IUpdatableProjectSetting {
    #region Field
        
        /// <summary>
        /// Keys of the dictionary that CollectInputValues builds and that CheckInputValues and
        /// CreateSelectionParameter read back. Several of them are also used directly as grid
        /// column names in GetCellValue or Cells lookups: PipeSize, PipeMatlType, InsulThk,
        /// DgnTemp, VSVarReq, ElbowRadius, DummyPipeSize, VSSeries, VSSizeNo and CSSizeNo. Renaming
        /// one of those values breaks the cell read as well. The rest, such as PipeSizeCode or
        /// HydroLoad, exist only in the dictionary, and their cells are read under other literal
        /// names such as "HydroTestLoad".
        /// </summary>
        readonly string InputKey_PipeSizeCode    = "PipeSizeCode";
        readonly string InputKey_PipeSize        = "PipeSize";
        readonly string InputKey_PipeOD          = "PipeOD";
        readonly string InputKey_PipeMatlType    = "PipeMatlType";
        readonly string InputKey_InsulThk        = "InsulThk";
		readonly string InputKey_DgnTemp         = "DgnTemp";
		readonly string InputKey_HydroLoad       = "HydroLoad";
		readonly string InputKey_DgnLoad         = "DgnLoad";
		readonly string InputKey_ThmlMvt         = "ThmlMvt";
		readonly string InputKey_MaxMvt          = "MaxMvt";
		readonly string InputKey_Offset          = "Offset";
		readonly string InputKey_InstTypeCode    = "InstTypeCode";
		readonly string InputKey_VSVarReq        = "VSVarReq";
		readonly string InputKey_DimA            = "DimA";
		readonly string InputKey_DimB            = "DimB";
		readonly string InputKey_EL1             = "EL1";
		readonly string InputKey_EL2             = "EL2";
		readonly string InputKey_ElbowRadius     = "ElbowRadius";
		/// <summary>
		/// The dummy pipe keys mirror the main pipe keys. DummyPipeSizeCode holds the code split
		/// from the joined cell value, DummyPipeSize holds the displayed text, and DummyPipeOD
		/// holds a diameter that CollectInputValues writes only under a condition on the dummy pipe
		/// size cell.
		/// </summary>
		readonly string InputKey_DummyPipeSizeCode = "DummyPipeSizeCode";
		readonly string InputKey_DummyPipeSize   = "DummyPipeSize";
		readonly string InputKey_DummyPipeOD     = "DummyPipeOD";
		/// <summary>
		/// The spring size and travel keys are collected for every row. CreateSelectionParameter
		/// copies them into the parameter only when it is given a VS or CS category.
		/// </summary>
		readonly string InputKey_VSSeries        = "VSSeries";
		readonly string InputKey_VSSizeNo        = "VSSizeNo";
		readonly string InputKey_CSTotalTrvl     = "CSTotalTrvl";
		readonly string InputKey_CSSizeNo        = "CSSizeNo";
		readonly string InputKey_DimCC           = "DimCC";

        /// <summary>
        /// Header background that SetColumnProperties applies to the TagNo, RevSeqNo and RevNo
        /// columns. Every other call passes Color.Empty, so those headers keep the default look.
        /// </summary>
        static readonly Color COLOR_CELL_INPUT = Color.FromArgb(252, 252, 204);

		/// <summary>
		/// First Project row of the context, set in Initialize. ApplyProjectSetting compares
		/// incoming rows to it by reference, and CreateSelectionParameter reads its
		/// DefaultLoadType.
		/// </summary>
		ProjectDataSet.ProjectRow _projectRow;
        /// <summary>
        /// Context found in Program.Projects under the database file name. All data set reads and
        /// updates, and the IsOpenedDrawingListForm flag, go through it.
        /// </summary>
        ProjectContext _projContext;
        /// <summary>
        /// Grid data source. It is a separate table filled by copying rows out of the project data
        /// set, so grid edits and the joined pipe-size values stay in this copy. The PDF paths take
        /// their DrawingRow from here. Batch selection instead fetches its row from the data set by
        /// serial number.
        /// </summary>
        ProjectDataSet.DrawingDataTable _dtDrawing;

        string _strProjectNo;
        /// <summary>
        /// Database file path. It is the key into Program.Projects and the base directory for the
        /// Log, PDF and Export folders.
        /// </summary>
        string _strDBFileName;
        /// <summary>
        /// Export target path. ubtnExport_Click chooses it, and ultraGridExcelExporter1_ExportEnded
        /// opens it once the asynchronous export finishes.
        /// </summary>
        string _strFileName;
        /// <summary>
        /// Row added only when exporting with nothing ticked. It is ticked so that it passes the
        /// RowExporting filter. It is deleted when the save dialog is cancelled or when the export
        /// ends without being cancelled.
        /// </summary>
        UltraGridRow _addCheckedRow;

        #endregion

        #region Constructor
        
        /// <summary>
        /// InitializeComponent must run first because Initialize configures the grid and buttons it
        /// creates. Both fields must be set before Initialize, which looks up the project context
        /// by the database file name.
        /// </summary>
        public DrawingListForm(string projectNo, string dbFilenName) {
            InitializeComponent();

            _strProjectNo   = projectNo;
            _strDBFileName  = dbFilenName;

            Initialize();
        }
        
        #endregion

        #region Privates

        /// <summary>
        /// Applies one column's layout. CellActivation is always set to Disabled, so every column
        /// passed here becomes read-only in the grid; the Check column is switched back to
        /// AllowEdit afterwards. An empty caption keeps the column's existing caption, and
        /// Color.Empty keeps the default header background.
        /// </summary>
        private void SetColumnProperties(UltraGridColumn col, bool hidden, int visiblePosition, string caption, int width, HAlign cellHAlign, Color headerColor)
	    {
		    col.Hidden          = hidden;
		    col.Header.VisiblePosition = visiblePosition;
		    if (!string.IsNullOrEmpty(caption)) col.Header.Caption = caption;
		    col.Width                   = width;
		    col.CellActivation          = Activation.Disabled;
		    col.CellAppearance.TextHAlign = cellHAlign;
		    if (headerColor != Color.Empty)
			    col.Header.Appearance.BackColor = headerColor;
	    }
	    
	    /// <summary>
	    /// Runs once from the constructor after InitializeComponent, so the layout overrides here
	    /// replace designer values such as RowSelectors False and CellClickAction
	    /// EditAndSelectText. Project[0] requires the project data set to hold at least one Project
	    /// row. The order matters: the grid is bound before columns are looked up, Check is added
	    /// before SetColumnProperties references it, and value lists are attached once the bound
	    /// columns exist.
	    /// </summary>
	    private void Initialize() {
            _projContext = Program.Projects[_strDBFileName];
            _projectRow = _projContext.ProjectDataSet.Project[0];

            // Binds an empty copy here. Rows arrive only when the Load event calls
            // LoadLastDrawingListData.
            _dtDrawing = new ProjectDataSet.DrawingDataTable();
            ugDrawingList.SetDataBinding(_dtDrawing, "");

            // 그룹화 기능 설정.
            ugDrawingList.DisplayLayout.GroupByBox.Hidden = false;
            ugDrawingList.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugDrawingList.DisplayLayout.InterBandSpacing = 0;

            // 컬럼, 로우 추가/삭제/수정 제어.
            ugDrawingList.DisplayLayout.LoadStyle = LoadStyle.LoadOnDemand;
            // Users may add rows in the grid but may not delete them. Updates are allowed at the
            // layout level, while SetColumnProperties disables editing column by column.
            ugDrawingList.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            ugDrawingList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugDrawingList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ugDrawingList.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            ugDrawingList.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugDrawingList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            ugDrawingList.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            ugDrawingList.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            ugDrawingList.DisplayLayout.Override.MinRowHeight = 12;
            ugDrawingList.DisplayLayout.Override.DefaultRowHeight = 19;
            ugDrawingList.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugDrawingList.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            ugDrawingList.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            ugDrawingList.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            ugDrawingList.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            ugDrawingList.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            ugDrawingList.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugDrawingList.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();

            // Cell 다중선택지원 및 Range 선택시를 위한 처리.
            ugDrawingList.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugDrawingList.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            ugDrawingList.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ugDrawingList.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
            ugDrawingList.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            ugDrawingList.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);

            // RowSelector 셋팅.
            ugDrawingList.DisplayLayout.Override.RowSelectorAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugDrawingList.DisplayLayout.Override.RowSelectorAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ugDrawingList.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ugDrawingList.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.ListIndex;
            ugDrawingList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;

            // Row Filting.
            ugDrawingList.DisplayLayout.Bands[0].Override.AllowRowFiltering = DefaultableBoolean.True;
            ugDrawingList.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
            ugDrawingList.DisplayLayout.Bands[0].Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            ugDrawingList.DisplayLayout.Bands[0].Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            var columns = ugDrawingList.DisplayLayout.Bands[0].Columns;

            // Check is an unbound bool column that exists only in the grid band, not in
            // DrawingDataTable. It defaults to false and is the shared selection state that every
            // batch action reads.
            var col = columns.Add("Check");
            col.DataType            = typeof(bool);
            col.DefaultCellValue    = false;

            // 컬럼 프로퍼티 설정.
            int columnVisiblePx = 0;
            SetColumnProperties(columns["Check"], false, columnVisiblePx++, " ", 20, HAlign.Left, Color.Empty);
            // TagSerialNo is hidden, yet every batch action reads it through GetCellValue, so it
            // must stay in the band.
            SetColumnProperties(columns[_dtDrawing.TagSerialNoColumn.ColumnName], true, columnVisiblePx++, _dtDrawing.TagSerialNoColumn.ColumnName, 20, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.TagIDColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.TagIDColumn.ColumnName, 60, HAlign.Right, Color.Empty);
            // TagNo, RevSeqNo and RevNo are the only columns given the COLOR_CELL_INPUT header.
            SetColumnProperties(columns[_dtDrawing.TagNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.TagNoColumn.ColumnName, 120, HAlign.Left, COLOR_CELL_INPUT);
            SetColumnProperties(columns[_dtDrawing.RevSeqNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.RevSeqNoColumn.ColumnName, 90, HAlign.Right, COLOR_CELL_INPUT);
            SetColumnProperties(columns[_dtDrawing.RevNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.RevNoColumn.ColumnName, 60, HAlign.Left, COLOR_CELL_INPUT);

            //Title
            SetColumnProperties(columns[_dtDrawing.DwgNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DwgNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.TitleColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.TitleColumn.ColumnName, 90, HAlign.Left, Color.Empty);

            //Rev. Block
            SetColumnProperties(columns[_dtDrawing.RevDateColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.RevDateColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.RevDescColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.RevDescColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.PreparedColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PreparedColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.CheckedColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.CheckedColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.ApprovedColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ApprovedColumn.ColumnName, 90, HAlign.Left, Color.Empty);

            //Unit
            SetColumnProperties(columns[_dtDrawing.LoadUnitColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.LoadUnitColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.LengthUnitColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.LengthUnitColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.TemperatureUnitColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.TemperatureUnitColumn.ColumnName, 120, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.PressureUnitColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PressureUnitColumn.ColumnName, 100, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.ItemWeightUnitColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ItemWeightUnitColumn.ColumnName, 120, HAlign.Left, Color.Empty);

            //Pipe
            SetColumnProperties(columns[_dtDrawing.PipeSizeTypeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PipeSizeTypeColumn.ColumnName, 100, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.PipeSizeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PipeSizeColumn.ColumnName, 90, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.OutDiameterColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OutDiameterColumn.ColumnName, 90, HAlign.Right, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.PipeMatlSpecColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PipeMatlSpecColumn.ColumnName, 120, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.PipeMatlTypeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PipeMatlTypeColumn.ColumnName, 100, HAlign.Left, Color.Empty);
            SetColumnProperties(columns[_dtDrawing.InsulThkColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.InsulThkColumn.ColumnName, 90, HAlign.Right, Color.Empty);

            //HydroTest
            SetColumnProperties(columns[_dtDrawing.DgnTempColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnTempColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnPressureColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnPressureColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.HydroTestLoadColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.HydroTestLoadColumn.ColumnName, 120, HAlign.Right, Color.Empty);

            //Design Load
            SetColumnProperties(columns[_dtDrawing.NodeNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.NodeNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadUpColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadUpColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadDownColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadDownColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadSouthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadNorthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadWestColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DgnLoadEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DgnLoadEastColumn.ColumnName, 120, HAlign.Right, Color.Empty);

            //Thermal Movement
            SetColumnProperties(columns[_dtDrawing.ThmlMoveUpColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveUpColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ThmlMoveDownColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveDownColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ThmlMoveSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveSouthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ThmlMoveNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveNorthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ThmlMoveWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveWestColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ThmlMoveEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ThmlMoveEastColumn.ColumnName, 120, HAlign.Right, Color.Empty);

            //Maximum Movement
            SetColumnProperties(columns[_dtDrawing.MaxMoveUpColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveUpColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MaxMoveDownColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveDownColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MaxMoveSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveSouthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MaxMoveNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveNorthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MaxMoveWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveWestColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MaxMoveEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MaxMoveEastColumn.ColumnName, 100, HAlign.Right, Color.Empty);

            //HYPS Input Data
            SetColumnProperties(columns[_dtDrawing.InstTypeNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.InstTypeNoColumn.ColumnName, 180, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.VSVarReqColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.VSVarReqColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DimensionAColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DimensionAColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DimensionBColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DimensionBColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.Elevation1Column.ColumnName], false, columnVisiblePx++, _dtDrawing.Elevation1Column.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.Elevation2Column.ColumnName], false, columnVisiblePx++, _dtDrawing.Elevation2Column.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ElbowRadiusColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ElbowRadiusColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DummyPipeSizeTypeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DummyPipeSizeTypeColumn.ColumnName, 130, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DummyPipeSizeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DummyPipeSizeColumn.ColumnName, 110, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.IsoDwgNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.IsoDwgNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.IsoLineNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.IsoLineNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.PrintLocationYNColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.PrintLocationYNColumn.ColumnName, 120, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationT1Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationT1Column.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationT2Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationT2Column.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationEW1Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationEW1Column.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationEW2Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationEW2Column.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationS1Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationS1Column.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationS2Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationS2Column.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationNS1Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationNS1Column.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.LocationNS2Column.ColumnName], false, columnVisiblePx++, _dtDrawing.LocationNS2Column.ColumnName, 90, HAlign.Right, Color.Empty);

            //Variable Spring Select Output
            SetColumnProperties(columns[_dtDrawing.VSSeriesColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.VSSeriesColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.VSSizeNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.VSSizeNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.VSSpringRateColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.VSSpringRateColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.VSVariabilityColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.VSVariabilityColumn.ColumnName, 90, HAlign.Right, Color.Empty);

            //Constant SPring Select Output
            SetColumnProperties(columns[_dtDrawing.CSTotalTravelColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.CSTotalTravelColumn.ColumnName, 100, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.CSSizeNoColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.CSSizeNoColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.CSHotPointColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.CSHotPointColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.CSColdPointColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.CSColdPointColumn.ColumnName, 90, HAlign.Right, Color.Empty);

            //Snubber Select Output
            SetColumnProperties(columns[_dtDrawing.SNRatedLoadColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNRatedLoadColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.SNRatedStrokeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNRatedStrokeColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.HotLoadColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.HotLoadColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ColdLoadColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ColdLoadColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.HotSettingPosColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.HotSettingPosColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.ColdSettingPosColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ColdSettingPosColumn.ColumnName, 100, HAlign.Right, Color.Empty);

            //RS Rod Hanger Select Output (future)
            SetColumnProperties(columns[_dtDrawing.DimCCInputColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DimCCInputColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.DimCCResultColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.DimCCResultColumn.ColumnName, 90, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.MessageColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.MessageColumn.ColumnName, 90, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.SNDgnLoadColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNDgnLoadColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.SNDgnStrokeColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNDgnStrokeColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.SNHotPointColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNHotPointColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.SNColdPointColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SNColdPointColumn.ColumnName, 100, HAlign.Right, Color.Empty);

            //Offset
            SetColumnProperties(columns[_dtDrawing.ElevationLookingColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.ElevationLookingColumn.ColumnName, 100, HAlign.Left, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetSouthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetNorthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetWestColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetEastColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetAngleSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetAngleSouthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetAngleNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetAngleNorthColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetAngleWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetAngleWestColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetAngleEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetAngleEastColumn.ColumnName, 120, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetDistSouthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetDistSouthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetDistNorthColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetDistNorthColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetDistWestColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetDistWestColumn.ColumnName, 100, HAlign.Right, Color.Empty);
			SetColumnProperties(columns[_dtDrawing.OffsetDistEastColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.OffsetDistEastColumn.ColumnName, 100, HAlign.Right, Color.Empty);

            //Others
            SetColumnProperties(columns[_dtDrawing.SetQtyColumn.ColumnName], false, columnVisiblePx++, _dtDrawing.SetQtyColumn.ColumnName, 90, HAlign.Right, Color.Empty);

            // Check 컬럼 속성설정.
            columns["Check"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.Always;
            // Sets up the header checkbox and cell editing for Check. AllowEdit overrides the
            // Disabled set by SetColumnProperties, the empty caption replaces the single space
            // passed earlier, and CellClickAction Edit lets a single click toggle the box.
            columns["Check"].Header.Caption = "";
            columns["Check"].Width = 48;
            columns["Check"].CellActivation = Activation.AllowEdit;
            columns["Check"].CellClickAction = CellClickAction.Edit;
            // Band synchronization ties the header box to the band's rows.
            // ugDrawingList_AfterHeaderCheckStateChanged then pushes the header state into the
            // filtered-in rows.
            columns["Check"].Header.CheckBoxSynchronization = HeaderCheckBoxSynchronization.Band;

            // Value lists can only be attached after the bound columns above are configured,
            // because they are looked up by column name.
            SetDataValueList();

            ApplyStyleSet();

            // Event Handler 등록.
            Load += DrawingListForm_Load;
            FormClosed += DrawingListForm_FormClosed;

            // Runs for each exported cell of a data row and sets four worksheet columns to zero
            // width, which hides them in the file without removing them. The indices are worksheet
            // positions, so they follow the grid column order fixed by the columnVisiblePx
            // sequence.
            ultraGridExcelExporter1.CellExporting += (s, e) => {
				if (e.GridRow.IsDataRow)
				{
					// 컬럼 폭 숨기기.
					e.CurrentWorksheet.Columns[0].Width = 0;
					e.CurrentWorksheet.Columns[1].Width = 0;
					e.CurrentWorksheet.Columns[17].Width = 0;
					e.CurrentWorksheet.Columns[52].Width = 0;
				}
			};
			// Cancels the export of any data row whose Check value is false, so only ticked rows
			// reach the file; a DBNull Check value is still exported. With nothing ticked,
			// ubtnExport_Click adds one ticked row, and that row is the only data row written.
			ultraGridExcelExporter1.RowExporting += (s, e) => {
				if (e.GridRow.IsDataRow)
				{
					var chkVal = e.GridRow.GetCellValue("Check");
					if (chkVal != System.DBNull.Value && (bool)chkVal == false) e.Cancel = true;
				}
			};

            // ExportEnded is where the top panel is re-enabled and ticks are cleared after the
            // asynchronous export.
            ultraGridExcelExporter1.ExportEnded += ultraGridExcelExporter1_ExportEnded;
            ugDrawingList.AfterHeaderCheckStateChanged += ugDrawingList_AfterHeaderCheckStateChanged;
        	ubtnBatchSelection.Click += ubtnBatchSelection_Click;
            uddbtnBatchPDF.Click += uddbtnBatchPDF_Click;
			uddbtnRefresh.Click += uddbtnRefresh_Click;
			ubtnImportExcel.Click += ubtnImportExcel_Click;
			ubtnExportExcel.Click += ubtnExport_Click;
			// ToolClick serves the popup menus of the Refresh and Batch PDF drop-down buttons,
			// which the designer links to this toolbars manager.
			ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
		}

        /// <summary>
        /// Assigns application style-set names to the title label, the five buttons and the
        /// toolbars manager.
        /// </summary>
        void ApplyStyleSet()
        {
            ulblFormTitle.StyleSetName = "Title";

            // Button Style
            ubtnBatchSelection.StyleSetName = "ButtonWithIcon";
            uddbtnBatchPDF.StyleSetName = "ButtonWithIcon";
            uddbtnRefresh.StyleSetName = "ButtonWithIcon";
            ubtnImportExcel.StyleSetName = "ButtonWithIcon";
            ubtnExportExcel.StyleSetName = "ButtonWithIcon";

            // DropDownButton Style
            uddbtnRefresh.StyleSetName = "ButtonWithIcon";

            ultraToolbarsManager1.StyleSetName = "ButtonWithIcon";
        }

		/// <summary>
		/// Builds a ValueList in which each item's data value comes from valueField and its display
		/// text from textField. For example, a row with DataValue "Celsius" and DisplayText "°C"
		/// stores "Celsius" in the cell and shows "°C". An empty textField returns null instead of
		/// a list. An empty table returns an empty list.
		/// </summary>
		private ValueList GetValueList(DataTable dataTable, string textField, string valueField) {
			if (string.IsNullOrEmpty(textField)) return null;

            var valueList = new ValueList();
			foreach (DataRow dr in dataTable.Rows) {
				var item = new ValueListItem(dr[valueField], dr[textField].ToString());
				valueList.ValueListItems.Add(item);
			}
			return valueList;
		}

        /// <summary>
        /// Builds four items per catalog pipe size, one per size system, in four passes. The data
        /// value is the system prefix plus "|" plus PipeSizeCode, and the text is that system's
        /// size. For code "P1" the stored values are "DN|P1", "NPS|P1", "A|P1" and "B|P1". No items
        /// are built for the "O.D" type offered in the size-type list.
        /// </summary>
        private ValueList GetPipeSizeValueList() {
            var valueList = new ValueList();
            foreach (var dr in Program.Catalog.PipeSize) {
                var item = new ValueListItem("DN|" + dr.PipeSizeCode, dr.DN);
				valueList.ValueListItems.Add(item);
            }
            foreach ( var dr in Program.Catalog.PipeSize ){
                var item = new ValueListItem("NPS|" + dr.PipeSizeCode, dr.NPS);
				valueList.ValueListItems.Add(item);
            }
            foreach ( var dr in Program.Catalog.PipeSize ){
                var item = new ValueListItem("A|" + dr.PipeSizeCode, dr.A);
				valueList.ValueListItems.Add(item);
            }
            foreach ( var dr in Program.Catalog.PipeSize ){
                var item = new ValueListItem("B|" + dr.PipeSizeCode, dr.B);
				valueList.ValueListItems.Add(item);
            }
			return valueList;
        }

        /// <summary>
        /// Attaches drop-down lists to the coded columns. source only defines the two-column
        /// schema. Each Clone copies that schema without rows, giving every list a fresh table
        /// whose rows are added as value first, display text second.
        /// </summary>
        private void SetDataValueList() {
            DataTable source = new DataTable(); 
			source.Columns.Add("DataValue", typeof(string));
			source.Columns.Add("DisplayText", typeof(string));
            DataTable dt = source.Clone();

			// Revision sequence choices run from 1 to 10, since i stops before 11. Values and
			// texts are the same strings, so the cell stores "1" through "10".
			for (int i = 1; i < 11; i++) {
				dt.Rows.Add(new object[] { i.ToString(), i.ToString() });
			}
			ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.RevSeqNoColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.RevSeqNoColumn.ColumnName].Style = ColumnStyle.DropDownList;

            dt = source.Clone();
            dt.Rows.Add(new object[] { "kgf", "kgf" });
            dt.Rows.Add(new object[] { "N", "N" });
            dt.Rows.Add(new object[] { "kN", "kN" });
            dt.Rows.Add(new object[] { "lbf", "lbf" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.LoadUnitColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.LoadUnitColumn.ColumnName].Style = ColumnStyle.DropDownList;
            
            dt = source.Clone();
            dt.Rows.Add(new object[] { "mm", "mm" });
            dt.Rows.Add(new object[] { "in", "in" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.LengthUnitColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.LengthUnitColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            dt = source.Clone();
            // Temperature stores the unit name, for example "Celsius", and shows "°C".
            // ugDrawingList_InitializeRow uses the stored value to look up the precision for the
            // Temperature unit type.
            dt.Rows.Add(new object[] { "Celsius", "°C" });
            dt.Rows.Add(new object[] { "Fahrenheit", "°F" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.TemperatureUnitColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.TemperatureUnitColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            dt = source.Clone();
            // The stored pressure value uses a caret, "kgf/cm^2", while the displayed text uses
            // the superscript form.
            dt.Rows.Add(new object[] { "kgf/cm^2", "kgf/cm²" });
            dt.Rows.Add(new object[] { "bar", "bar" });
            dt.Rows.Add(new object[] { "psi", "psi" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PressureUnitColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PressureUnitColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            dt = source.Clone();
            dt.Rows.Add(new object[] { "kg", "kg" });
            dt.Rows.Add(new object[] { "lb", "lb" });
            dt.Rows.Add(new object[] { "N", "N" });
            
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ItemWeightUnitColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ItemWeightUnitColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            dt = source.Clone();
            // Material type stores one letter, for example "C" shown as "Carbon".
            // CollectInputValues parses that stored letter with Value.ToEnum<MaterialType>.
            dt.Rows.Add(new object[] { "C", "Carbon" });
            dt.Rows.Add(new object[] { "A", "Alloy" });
            dt.Rows.Add(new object[] { "S", "Stainless" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeMatlTypeColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeMatlTypeColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            dt = source.Clone();
            dt.Rows.Add(new object[] { "Short", "Short" });
            dt.Rows.Add(new object[] { "Long", "Long" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ElbowRadiusColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ElbowRadiusColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            // The installation type and pipe material spec lists use the same column for text and
            // value, so the stored code is exactly what the user sees.
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.InstTypeNoColumn.ColumnName].ValueList = GetValueList(Program.Catalog.InstType, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName);
			ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.InstTypeNoColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
			ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeMatlSpecColumn.ColumnName].ValueList = GetValueList(_projContext.ProjectDataSet.GetPipeMatl(), _projContext.ProjectDataSet.PipeMatl.MatlSpecColumn.ColumnName, _projContext.ProjectDataSet.PipeMatl.MatlSpecColumn.ColumnName);
			ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeMatlSpecColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            // One table feeds both size-type columns. Each GetValueList call builds its own
            // ValueList from it, so the two columns do not share a list object.
            dt = source.Clone();
            dt.Rows.Add(new object[] { "DN", "DN" });
            dt.Rows.Add(new object[] { "NPS", "NPS" });
            dt.Rows.Add(new object[] { "A", "A" });
            dt.Rows.Add(new object[] { "B", "B" });
            dt.Rows.Add(new object[] { "O.D", "O.D" });

            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeSizeTypeColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeSizeTypeColumn.ColumnName].Style = ColumnStyle.DropDownList;

			ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.DummyPipeSizeTypeColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.DummyPipeSizeTypeColumn.ColumnName].Style = ColumnStyle.DropDownList;

            // Each pipe-size column gets its own list from GetPipeSizeValueList. Its stored values
            // are the joined "type|code" strings that LoadLastDrawingListData and
            // LoadAllDrawingListData produce, so a cell shows size text only when its joined value
            // matches an item.
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeSizeColumn.ColumnName].ValueList = GetPipeSizeValueList();
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PipeSizeColumn.ColumnName].Style = ColumnStyle.DropDownList;

            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.DummyPipeSizeColumn.ColumnName].ValueList = GetPipeSizeValueList();
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.DummyPipeSizeColumn.ColumnName].Style = ColumnStyle.DropDownList;
			
            // The elevation-looking direction offers the four compass points plus "-".
            dt = source.Clone();
            dt.Rows.Add(new object[] { "South", "South" });
            dt.Rows.Add(new object[] { "North", "North" });
            dt.Rows.Add(new object[] { "West", "West" });
            dt.Rows.Add(new object[] { "East", "East" });
            dt.Rows.Add(new object[] { "-", "-" });

            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ElevationLookingColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.ElevationLookingColumn.ColumnName].Style = ColumnStyle.DropDownList;

            dt = source.Clone();
            dt.Rows.Add(new object[] { "Y", "Y" });
            dt.Rows.Add(new object[] { "N", "N" });
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PrintLocationYNColumn.ColumnName].ValueList = GetValueList(dt, "DisplayText", "DataValue");
            ugDrawingList.DisplayLayout.Bands[0].Columns[_dtDrawing.PrintLocationYNColumn.ColumnName].Style = ColumnStyle.DropDownList;
        }

		/// <summary>
		/// The top panel holds the title and all five buttons. Disabling it during the asynchronous
		/// export stops another batch action or a second export from starting until ExportEnded
		/// calls this with true.
		/// </summary>
		private void ExportToggle(bool enabled) {
			tlpnlTop.Enabled = enabled;
		}

        /// <summary>
        /// Reloads the grid with the latest revision rows. It clears the grid table, fills the
        /// last-revision view table, reads all Drawing rows, keeps those whose serial number the
        /// view knows, copies them into _dtDrawing and joins their pipe sizes. If GetDrawing
        /// returns null, the grid is left empty.
        /// </summary>
        private void LoadLastDrawingListData() {
            _dtDrawing.Clear();

            var ds = _projContext.ProjectDataSet;
            var dtLastTagRev = new ProjectDataSet.V_Drawing_TagLastRevDataTable();
            ds.FillV_Drawing_TagLastRevTable(dtLastTagRev);

            var dtDrawing = ds.GetDrawing();
            if (dtDrawing == null) return;
            
            // LS의 Tag Rev No의 모든 행.
            var lsTagRev =
                (from tdr1 in dtDrawing let tdrLastRev = dtLastTagRev.FindByTagSerialNo(tdr1.TagSerialNo) where tdrLastRev != null select tdr1).ToList();

            // OverwriteChanges loads copies into the cleared grid table. The joining below then
            // edits only these copies, not the data set rows.
            lsTagRev.CopyToDataTable(_dtDrawing, LoadOption.OverwriteChanges);

            // PipeSizeType, PipeSizeCode 형식으로 저장. Load 전에 Split하여 사용.
            var dtLast = _dtDrawing.ToList();
            dtLast.ForEach(tdr1 => {
                tdr1.PipeSize       = JoinPipeSize(tdr1.PipeSizeType, tdr1.PipeSize);
                tdr1.DummyPipeSize  = JoinPipeSize(tdr1.DummyPipeSizeType, tdr1.DummyPipeSize);
            });
        }
        
        /// <summary>
        /// Same as LoadLastDrawingListData but without the last-revision filter, so every revision
        /// row of every tag is shown. The "Refresh_All" toolbar key reaches it.
        /// </summary>
        private void LoadAllDrawingListData() {
            _dtDrawing.Clear();
            var dtDrawing = _projContext.ProjectDataSet.GetDrawing();
            if (dtDrawing == null) return;

            dtDrawing.CopyToDataTable(_dtDrawing, LoadOption.OverwriteChanges);

            // PipeSizeType, PipeSizeCode 형식으로 저장. Load 전에 Split하여 사용.
            var dtLast = _dtDrawing.ToList();
            dtLast.ForEach(tdr1 => {
                tdr1.PipeSize       = JoinPipeSize(tdr1.PipeSizeType, tdr1.PipeSize);
                tdr1.DummyPipeSize  = JoinPipeSize(tdr1.DummyPipeSizeType, tdr1.DummyPipeSize);
            });
        }
        
		/// <summary>
		/// Writes the collected batch selection messages, one per line, to Log\BatchSelection.log
		/// beside the database file. The folder is created if needed, WriteAllLines replaces any
		/// earlier log, and the file is then opened through Program.OpenFile.
		/// </summary>
		private void ShowLogFile(List<string> lstLog)
		{
            string dirpath = Path.Combine(Path.GetDirectoryName(_strDBFileName), "Log");
            if (!Directory.Exists(dirpath)) Directory.CreateDirectory(dirpath);

            String filename = Path.Combine(dirpath, "BatchSelection.log");
            File.WriteAllLines(filename, lstLog);
            Program.OpenFile(filename);
		}

        /// <summary>
        /// Always returns exactly two elements. "NPS|P1" gives ["NPS", "P1"]. A value without '|'
        /// gives [value, ""]. An empty string gives ["", ""], because Split returns one empty part.
        /// Parts after the second are dropped.
        /// </summary>
        private string[] SplitPipeSize(string pipeSize) {
            var arr = pipeSize.Split('|');
            return new string[]{ arr.Length > 0 ? arr[0] : "", arr.Length > 1 ? arr[1] : "" };
        }

        /// <summary>
        /// Inverse of SplitPipeSize. A null or empty code returns an empty string whatever the
        /// type, so rows without a size stay blank instead of becoming "NPS|".
        /// </summary>
        private string JoinPipeSize(string pipeSizeType, string pipeSizeCode) {
            string pipeSize = string.Empty;
            if (!string.IsNullOrEmpty(pipeSizeCode)) {
                pipeSize = pipeSizeType + "|" + pipeSizeCode;
            }
            return pipeSize;
        }

        /// <summary>
        /// Reads the six Design Load direction cells into a GeoVector. Each value goes through
        /// ToString, so a DBNull cell arrives at Value.ToDecimal as an empty string.
        /// CheckInputValues later treats a null component as not entered and a negative one as
        /// invalid.
        /// </summary>
        private GeoVector CollectInputValue_DgnLoad(UltraGridRow ugr) {
			return new GeoVector() {
				U = Value.ToDecimal(ugr.GetCellValue("DgnLoadUp").ToString()),
				D = Value.ToDecimal(ugr.GetCellValue("DgnLoadDown").ToString()),
				S = Value.ToDecimal(ugr.GetCellValue("DgnLoadSouth").ToString()),
				N = Value.ToDecimal(ugr.GetCellValue("DgnLoadNorth").ToString()),
				W = Value.ToDecimal(ugr.GetCellValue("DgnLoadWest").ToString()),
				E = Value.ToDecimal(ugr.GetCellValue("DgnLoadEast").ToString())
			};
        }

        private GeoVector CollectInputValue_ThmlMvt(UltraGridRow ugr) {
        	return new GeoVector() {
				U = Value.ToDecimal(ugr.GetCellValue("ThmlMoveUp").ToString()),
				D = Value.ToDecimal(ugr.GetCellValue("ThmlMoveDown").ToString()),
				S = Value.ToDecimal(ugr.GetCellValue("ThmlMoveSouth").ToString()),
				N = Value.ToDecimal(ugr.GetCellValue("ThmlMoveNorth").ToString()),
				W = Value.ToDecimal(ugr.GetCellValue("ThmlMoveWest").ToString()),
            	E = Value.ToDecimal(ugr.GetCellValue("ThmlMoveEast").ToString())
			};
        }

        private GeoVector CollectInputValue_MaxMvt(UltraGridRow ugr) {
        	return new GeoVector() {
				U = Value.ToDecimal(ugr.GetCellValue("MaxMoveUp").ToString()),
				D = Value.ToDecimal(ugr.GetCellValue("MaxMoveDown").ToString()),
				S = Value.ToDecimal(ugr.GetCellValue("MaxMoveSouth").ToString()),
				N = Value.ToDecimal(ugr.GetCellValue("MaxMoveNorth").ToString()),
				W = Value.ToDecimal(ugr.GetCellValue("MaxMoveWest").ToString()),
				E = Value.ToDecimal(ugr.GetCellValue("MaxMoveEast").ToString())
			};
        }

        /// <summary>
        /// Offset is horizontal only. U and D are fixed at zero because there are no vertical
        /// offset columns, which is also why CheckInputValues tests only S, N, W and E.
        /// </summary>
        private GeoVector CollectInputValue_Offset(UltraGridRow ugr) {
        	return new GeoVector() {
				U = 0.0M,
				D = 0.0M,
				S = Value.ToDecimal(ugr.GetCellValue("OffsetSouth").ToString()),
				N = Value.ToDecimal(ugr.GetCellValue("OffsetNorth").ToString()),
				W = Value.ToDecimal(ugr.GetCellValue("OffsetWest").ToString()),
				E = Value.ToDecimal(ugr.GetCellValue("OffsetEast").ToString())
			};
        }

        /// <summary>
        /// Gathers one grid row into the dictionary that is the single hand-off to CheckInputValues
        /// and CreateSelectionParameter. Numeric cells are converted with Value.ToDecimal or
        /// Value.ToInt64, and the four direction groups become GeoVectors. Most entries are always
        /// written, so the key set is fixed apart from DummyPipeOD.
        /// </summary>
        private Dictionary<string, object> CollectInputValues(UltraGridRow ugr) {
			var dic = new Dictionary<string, object>();
			// The code is the second part of the joined value, so "NPS|P1" gives "P1" and an empty
			// cell gives an empty code.
			dic[InputKey_PipeSizeCode]  = SplitPipeSize(ugr.GetCellValue(InputKey_PipeSize).ToString())[1];
			// Display text of the cell, meaning the size text of the value list item rather than
			// the stored "type|code" value.
			dic[InputKey_PipeSize]		= ugr.GetCellText(ugr.Band.Columns[InputKey_PipeSize]);
			dic[InputKey_PipeOD]		= Value.ToDecimal(ugr.GetCellValue("OutDiameter"));
			// The null check guards the ToString call. A null value is parsed from an empty string
			// instead.
			dic[InputKey_PipeMatlType]  = ugr.GetCellValue(InputKey_PipeMatlType) != null ? Value.ToEnum<MaterialType>(ugr.GetCellValue(InputKey_PipeMatlType).ToString()) : Value.ToEnum<MaterialType>(string.Empty);
			dic[InputKey_InsulThk]		= Value.ToDecimal(ugr.GetCellValue(InputKey_InsulThk).ToString());
			dic[InputKey_DgnTemp]		= Value.ToDecimal(ugr.GetCellValue(InputKey_DgnTemp).ToString());
			dic[InputKey_HydroLoad]		= Value.ToDecimal(ugr.GetCellValue("HydroTestLoad").ToString());
			dic[InputKey_DgnLoad]		= CollectInputValue_DgnLoad(ugr);
			dic[InputKey_ThmlMvt]		= CollectInputValue_ThmlMvt(ugr);
			dic[InputKey_MaxMvt]		= CollectInputValue_MaxMvt(ugr);
			dic[InputKey_Offset]		= CollectInputValue_Offset(ugr);
			dic[InputKey_InstTypeCode]	= Value.ToString(ugr.GetCellValue("InstTypeNo").ToString());
			dic[InputKey_VSVarReq]		= Value.ToDecimal(ugr.GetCellValue(InputKey_VSVarReq).ToString());
			dic[InputKey_DimA]			= Value.ToDecimal(ugr.GetCellValue("DimensionA").ToString());
			dic[InputKey_DimB]			= Value.ToDecimal(ugr.GetCellValue("DimensionB").ToString());
			dic[InputKey_EL1]			= Value.ToDecimal(ugr.GetCellValue("Elevation1").ToString());
			dic[InputKey_EL2]			= Value.ToDecimal(ugr.GetCellValue("Elevation2").ToString());
			dic[InputKey_ElbowRadius]	= Value.ToString(ugr.GetCellValue(InputKey_ElbowRadius).ToString());
			dic[InputKey_DummyPipeSizeCode] = SplitPipeSize(ugr.GetCellValue(InputKey_DummyPipeSize).ToString())[1];
			dic[InputKey_DummyPipeSize]		= ugr.Cells[InputKey_DummyPipeSize].Text;
			// DummyPipeOD is written only when the DummyPipeSize cell value is not null. It is
			// read from the column named after the catalog pipe-size OutDiameter column.
			if (ugr.GetCellValue(InputKey_DummyPipeSize) != null) dic[InputKey_DummyPipeOD] = Value.ToDecimal(ugr.GetCellValue(Program.Catalog.PipeSize.OutDiameterColumn.ColumnName).ToString());
			dic[InputKey_VSSeries]		= Value.ToString(ugr.GetCellValue(InputKey_VSSeries).ToString());
			dic[InputKey_VSSizeNo]		= Value.ToInt64(ugr.GetCellValue(InputKey_VSSizeNo).ToString());
			dic[InputKey_CSTotalTrvl]	= Value.ToDecimal(ugr.GetCellValue("CSTotalTravel").ToString());
			dic[InputKey_CSSizeNo]		= Value.ToInt64(ugr.GetCellValue(InputKey_CSSizeNo).ToString());
			dic[InputKey_DimCC]			= Value.ToDecimal(ugr.GetCellValue("DimCCInput").ToString());
			return dic;
        }

        /// <summary>
        /// Logs and marks a cell red when value is below zero, then returns true. A null value
        /// compares as not below zero, so a blank component passes. For example, -5 adds a log line
        /// and turns the cell red. Callers chain calls with ||, so only the first negative
        /// component in a group is marked.
        /// </summary>
        private bool LogIfNegative(decimal? value, string cellKey, string log, UltraGridRow ugr, string tagNo, string revNo, List<string> lstLog) {
            if (!(value < 0)) return false;

            lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
            ugr.Cells[cellKey].Appearance.BackColor = Color.Red;
            return true;
        }

        /// <summary>
        /// Validates one row in a fixed order and stops at the first failure, adding one log line
        /// and colouring the offending cell. It checks the four unit cells (the pressure unit is
        /// not checked), then the installation type, then that no load, movement or offset value is
        /// negative, and finally the fields each installation category requires. A true result lets
        /// Selection go on to build parameters.
        /// </summary>
        private bool CheckInputValues(Dictionary<string, object> inputValues, UltraGridRow ugr, string tagNo, string revNo, List<string> lstLog) {
            string log;

			// DBNull.ToString() is an empty string, so a blank unit cell fails this whitespace
			// test.
			if (string.IsNullOrWhiteSpace(ugr.GetCellValue("LoadUnit").ToString())) {
                log = "[Load Unit] not specified.";
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
                ugr.Cells["LoadUnit"].Appearance.BackColor = Color.Red;
                return false;
			}

			if (string.IsNullOrWhiteSpace(ugr.GetCellValue("LengthUnit").ToString())) {
                log = "[Length Unit] not specified.";
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
                ugr.Cells["LengthUnit"].Appearance.BackColor = Color.Red;
                return false;
			}

			if (string.IsNullOrWhiteSpace(ugr.GetCellValue("TemperatureUnit").ToString())) {
                log = "[Temperature Unit] not specified.";
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
                ugr.Cells["TemperatureUnit"].Appearance.BackColor = Color.Red;
                return false;
			}

			if (string.IsNullOrWhiteSpace(ugr.GetCellValue("ItemWeightUnit").ToString())) {
                log = "[Item Weight Unit] not specified.";
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
                ugr.Cells["ItemWeightUnit"].Appearance.BackColor = Color.Red;
                return false;
			}

			// The installation type must be non-blank, present in the catalog, and carry a
			// category code that parses as InstTypeCategory. Each failure marks InstTypeNo red.
			string instTypeCode = Value.ToString(inputValues[InputKey_InstTypeCode]);
			if (string.IsNullOrWhiteSpace(instTypeCode)) {
                log = "[Installation Type] not specified.";
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
				ugr.Cells["InstTypeNo"].Appearance.BackColor = Color.Red;
                return false;
			}

            var instTypeRow = Program.Catalog.InstType.FindByInstTypeCode(instTypeCode);
            if (instTypeRow == null) {
                log = string.Format("Unsupported [Installation Type] specified.\n{0}", instTypeCode);
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
				ugr.Cells["InstTypeNo"].Appearance.BackColor = Color.Red;
                return false;
            }

			var instTypeCategory = Value.ToEnum<InstTypeCategory>(instTypeRow.InstTypeCategoryCode);
            if (instTypeCategory == null) {
                log = string.Format("Unsupported [Installation Type Category] specified.\n{0}", instTypeRow.InstTypeCategoryCode);
                lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
				ugr.Cells["InstTypeNo"].Appearance.BackColor = Color.Red;
                return false;
            }

			// The negative checks run in field order: Design Load, Thermal Movement, Maximum
			// Movement, then Offset. The || chain stops at the first negative component, so only
			// that one cell is marked.
			var tplDgnLoad = Value.ToGeoVector(inputValues[InputKey_DgnLoad]);
			log = "[Design Load] must be non-negative.";
			if (LogIfNegative(tplDgnLoad.U, "DgnLoadUp", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplDgnLoad.D, "DgnLoadDown", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplDgnLoad.S, "DgnLoadSouth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplDgnLoad.N, "DgnLoadNorth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplDgnLoad.W, "DgnLoadWest", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplDgnLoad.E, "DgnLoadEast", log, ugr, tagNo, revNo, lstLog)) {
				return false;
 			}
			
			var tplThmlMvt = Value.ToGeoVector(inputValues[InputKey_ThmlMvt]);
			log = "[Thermal Movement] must be non-negative.";
			if (LogIfNegative(tplThmlMvt.U, "ThmlMoveUp", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplThmlMvt.D, "ThmlMoveDown", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplThmlMvt.S, "ThmlMoveSouth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplThmlMvt.N, "ThmlMoveNorth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplThmlMvt.W, "ThmlMoveWest", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplThmlMvt.E, "ThmlMoveEast", log, ugr, tagNo, revNo, lstLog)) {
				return false;
 			}
			
			var tplMaxMvt = Value.ToGeoVector(inputValues[InputKey_MaxMvt]);
			log = "[Maximum Movement] must be non-negative.";
			if (LogIfNegative(tplMaxMvt.U, "MaxMoveUp", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplMaxMvt.D, "MaxMoveDown", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplMaxMvt.S, "MaxMoveSouth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplMaxMvt.N, "MaxMoveNorth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplMaxMvt.W, "MaxMoveWest", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplMaxMvt.E, "MaxMoveEast", log, ugr, tagNo, revNo, lstLog)) {
				return false;
 			}
			
			var tplOffset = Value.ToGeoVector(inputValues[InputKey_Offset]);
            log = "[Offset] must be non-negative.";
            if (LogIfNegative(tplOffset.S, "OffsetSouth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplOffset.N, "OffsetNorth", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplOffset.W, "OffsetWest", log, ugr, tagNo, revNo, lstLog) ||
				LogIfNegative(tplOffset.E, "OffsetEast", log, ugr, tagNo, revNo, lstLog)) {
                return false;
            }

            // Design Load, Thermal Movement, Variability Requirement의 입력 여부 => Installation Type에 따라 on/off됨
            if (instTypeCategory == InstTypeCategory.VS) {
                // For VS, Design Load needs Up or Down, Thermal Movement needs Up or Down, and the
                // variability requirement must be set. When Up and Down are both missing, Down is
                // marked red and Up orange to show that either one satisfies the rule.
                if (tplDgnLoad == null || (tplDgnLoad.D == null && tplDgnLoad.U == null)) {
                    log = "[Design Load] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["DgnLoadDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["DgnLoadUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }

                if (tplThmlMvt == null || (tplThmlMvt.U == null && tplThmlMvt.D == null)) {
                    log = "[Thermal Movement] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["ThmlMoveDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["ThmlMoveUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }

				// The variability requirement is required only for the VS category.
				if (Value.ToDecimal(inputValues[InputKey_VSVarReq]) == null) {
					log = "[Variability Requirement] not specified.";
					lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells[InputKey_VSVarReq].Appearance.BackColor = Color.Red;
					return false;
				}
            } else if (instTypeCategory == InstTypeCategory.CS) {
                // CS needs the same Design Load and Thermal Movement entries as VS, but no
                // variability requirement.
                if (tplDgnLoad == null || (tplDgnLoad.D == null && tplDgnLoad.U == null)) {
                    log = "[Design Load] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["DgnLoadDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["DgnLoadUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }

                if (tplThmlMvt == null || (tplThmlMvt.U == null && tplThmlMvt.D == null)) {
                    log = "[Thermal Movement] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["ThmlMoveDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["ThmlMoveUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }
            } else if (instTypeCategory == InstTypeCategory.SNB) {
                // SNB has the same two requirements as CS.
                if (tplDgnLoad == null || (tplDgnLoad.D == null && tplDgnLoad.U == null)) {
                    log = "[Design Load] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["DgnLoadDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["DgnLoadUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }

                if (tplThmlMvt == null || (tplThmlMvt.U == null && tplThmlMvt.D == null)) {
                    log = "[Thermal Movement] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["ThmlMoveDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["ThmlMoveUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }
            } else if (instTypeCategory == InstTypeCategory.RS) {
                // RS requires only a vertical Design Load. Thermal Movement is not checked for it.
                if (tplDgnLoad == null || (tplDgnLoad.D == null && tplDgnLoad.U == null)) {
                    log = "[Design Load] not specified.";
                    lstLog.Add(string.Format("Tag No. : {0} Rev. No. : {1} Log : {2}", tagNo, revNo, log));
					ugr.Cells["DgnLoadDown"].Appearance.BackColor = Color.Red;
					ugr.Cells["DgnLoadUp"].Appearance.BackColor = Color.Orange;
                    return false;
                }
            }


            // Categories not listed above get no required-field checks beyond the units, the
            // installation type and the non-negative rules.
            return true;
        }

        /// <summary>
        /// Converts the dictionary back into an ItemSelectionParameter through the Value.To*
        /// helpers, so the keys read here must match those CollectInputValues writes. Spring size
        /// fields are copied only for a VS or CS category. Selection calls this without a category,
        /// so on that path they stay at the parameter's defaults.
        /// </summary>
        private ItemSelectionParameter CreateSelectionParameter(Dictionary<string, object> inputValues, InstTypeCategory? instTypeCategory = null) {
			var param = new ItemSelectionParameter();
			param.PipeSizeCode		= Value.ToString(inputValues[InputKey_PipeSizeCode]);
			param.PipeSize 			= Value.ToString(inputValues[InputKey_PipeSize]);
			param.PipeOD 			= Value.ToDecimal(inputValues[InputKey_PipeOD]);
			param.PipeMatlType 		= Value.ToEnum<MaterialType>(inputValues[InputKey_PipeMatlType]);
			param.InsulThk 			= Value.ToDecimal(inputValues[InputKey_InsulThk]);
			param.DgnTemp 			= Value.ToDecimal(inputValues[InputKey_DgnTemp]);
			param.HydroLoad 		= Value.ToDecimal(inputValues[InputKey_HydroLoad]);
			param.DgnLoad 			= Value.ToGeoVector(inputValues[InputKey_DgnLoad]);
			param.ThmlMvt 			= Value.ToGeoVector(inputValues[InputKey_ThmlMvt]);
			param.MaxMvt 			= Value.ToGeoVector(inputValues[InputKey_MaxMvt]);
			param.Offset 			= Value.ToGeoVector(inputValues[InputKey_Offset]);
			param.InstTypeCode 		= Value.ToString(inputValues[InputKey_InstTypeCode]);
			param.VSVarReq 			= Value.ToDecimal(inputValues[InputKey_VSVarReq]);
			param.DimA 				= Value.ToDecimal(inputValues[InputKey_DimA]);
			param.DimB 				= Value.ToDecimal(inputValues[InputKey_DimB]);
			param.EL1 				= Value.ToDecimal(inputValues[InputKey_EL1]);
			param.EL2 				= Value.ToDecimal(inputValues[InputKey_EL2]);
			param.ElbowRadius 		= Value.ToString(inputValues[InputKey_ElbowRadius]);
			param.DummyPipeSizeCode = Value.ToString(inputValues[InputKey_DummyPipeSizeCode]);
			param.DummyPipeSize 	= Value.ToString(inputValues[InputKey_DummyPipeSize]);
			param.DummyPipeOD 		= Value.ToDecimal(inputValues[InputKey_DummyPipeOD]);
			param.DimCC 			= Value.ToDecimal(inputValues[InputKey_DimCC]);

			// Only the exact text "Hot Load" selects HOT_LOAD. Any other value, including an empty
			// one, selects COLD_LOAD.
			param.LoadType = _projectRow.DefaultLoadType == "Hot Load" ? LoadType.HOT_LOAD : LoadType.COLD_LOAD;

        	if (instTypeCategory != null) {
                if (instTypeCategory == InstTypeCategory.VS) {
                    param.VSSeries = Value.ToString(inputValues[InputKey_VSSeries]);
                    param.VSSizeNo = Value.ToInt64(inputValues[InputKey_VSSizeNo]);
                } else if (instTypeCategory == InstTypeCategory.CS) {
                    param.CSTT 		= Value.ToDecimal(inputValues[InputKey_CSTotalTrvl]);
                    param.CSSizeNo 	= Value.ToInt64(inputValues[InputKey_CSSizeNo]);
                }
            }
            return param;
        }

        /// <summary>
        /// Copies one selection result into the drawing row and rebuilds the BOM and Dim tables for
        /// that row. Nullable size numbers are stored as empty strings when absent, and decimal
        /// results go through the Accessor properties. Because both tables are cleared first, they
        /// hold only this row's items when UpdateDrawing saves them.
        /// </summary>
        private void UpdateResultDrawing(ItemSelectionResult isr, ProjectDataSet.DrawingRow drDrawing, ProjectDataSet.BOMDataTable dtBOM, ProjectDataSet.DimDataTable dtDim) {
            drDrawing.VSSeries              = isr.VSSeries == null ? string.Empty : isr.VSSeries;
            drDrawing.VSSizeNo              = !isr.VSSizeNo.HasValue ? string.Empty : Value.ToString(isr.VSSizeNo);
            drDrawing.VSSpringRateAccessor  = isr.VSSpringRate;
            drDrawing.VSVariabilityAccessor = isr.VSVariability;
            drDrawing.CSTotalTravel         = !isr.CSTT.HasValue ? string.Empty : Value.ToString(isr.CSTT);
            drDrawing.CSSizeNo              = !isr.CSSizeNo.HasValue ? string.Empty : Value.ToString(isr.CSSizeNo);
            drDrawing.CSHotPointAccessor    = isr.CSHotPoint;
            drDrawing.CSColdPointAccessor   = isr.CSColdPoint;
            drDrawing.SNRatedLoadAccessor   = isr.RatedLoad;
            drDrawing.SNRatedStrokeAccessor = isr.RatedStroke;
            drDrawing.SNDgnLoadAccessor     = isr.DesignLoad;
            drDrawing.SNDgnStrokeAccessor   = isr.DesignStroke;
            // HotSettingPos and ColdSettingPos from the result feed both the SN hot and cold point
            // columns and the hot and cold setting position columns.
            drDrawing.SNHotPointAccessor    = isr.HotSettingPos;
            drDrawing.SNColdPointAccessor   = isr.ColdSettingPos;
            drDrawing.HotLoadAccessor       = isr.HotLoad;
            drDrawing.ColdLoadAccessor      = isr.ColdLoad;
            drDrawing.HotSettingPosAccessor = isr.HotSettingPos;
            drDrawing.ColdSettingPosAccessor= isr.ColdSettingPos;
            drDrawing.DimCCResultAccessor   = isr.DimCC;
            drDrawing.OffsetAngleSouthAccessor   = isr.OffsetAngle.S;
            drDrawing.OffsetAngleNorthAccessor   = isr.OffsetAngle.N;
            drDrawing.OffsetAngleWestAccessor    = isr.OffsetAngle.W;
            drDrawing.OffsetAngleEastAccessor    = isr.OffsetAngle.E;
            drDrawing.OffsetDistSouthAccessor    = isr.OffsetDist.S;
            drDrawing.OffsetDistNorthAccessor    = isr.OffsetDist.N;
            drDrawing.OffsetDistWestAccessor     = isr.OffsetDist.W;
            drDrawing.OffsetDistEastAccessor     = isr.OffsetDist.E;
            

            // BOM Table Update
            dtBOM.Clear();
            // Each BOM item becomes one row tagged with the drawing's TagSerialNo. Null text
            // fields are stored as empty strings.
            foreach (var item in isr.BOMItems) {
                var drBom = dtBOM.NewBOMRow();
                drBom.TagSerialNo   = drDrawing.TagSerialNo;

                drBom.PartNo        = item.PartNo;
                drBom.Desc          = item.Desc ?? string.Empty;
                drBom.ModelCode     = item.ModelCode ?? string.Empty;
                drBom.Size          = item.Size ?? string.Empty;
                drBom.DimAccessor   = item.Dim;
                drBom.LengthAccessor= item.Length;
                drBom.MatlSpec      = item.MatlSpec ?? string.Empty;
                drBom.QtyAccessor   = item.Qty;
                drBom.UnitWgtAccessor=  item.UnitWgt;
                // Total weight is quantity times unit weight. For example, quantity 2 and unit
                // weight 3.5 give 7.0.
                drBom.TotalWgtHolderAccessor = item.Qty * item.UnitWgt;
                drBom.Remark        = item.Remark ?? string.Empty;
                drBom.Status        = item.Status ?? string.Empty;

                dtBOM.AddBOMRow(drBom);
            }

            // Dim Table Update
            dtDim.Clear();
            // Each dimension element becomes one Dim row. Its value is converted through its
            // string form with Value.ToDecimal.
            foreach ( DimElement elem in isr.DimElements ){
                var drDim = dtDim.NewDimRow();
                drDim.TagSerialNo = drDrawing.TagSerialNo;
                drDim.DimName = elem.DimName;
                drDim.DimValueAccessor = Value.ToDecimal(elem.Value.ToString());
                dtDim.AddDimRow(drDim);
            }

            // Message Table Update
            drDrawing.Message = string.Join(Environment.NewLine, isr.Messages);
        }

        /// <summary>
        /// Runs item selection for one grid row and writes the result into drDrawing, dtBOM and
        /// dtDim. If validation fails, it returns early and leaves all three as they were, with the
        /// failure recorded in lstLog.
        /// </summary>
        private void Selection(UltraGridRow ugr, ProjectDataSet.ProjectRow drProject, ProjectDataSet.DrawingRow drDrawing, ProjectDataSet.BOMDataTable dtBOM, ProjectDataSet.DimDataTable dtDim, List<string> lstLog) {
			// Tag and revision numbers are padded to fixed widths so that log lines line up in
			// columns.
			string tagNo = ugr.Cells["TagNo"].Value.ToString().PadRight(20);
			string revNo = ugr.Cells["RevNo"].Value.ToString().PadRight(5);

			// 사용자 입력값 Coolect.
			var inputValues = CollectInputValues(ugr);
			if (!CheckInputValues(inputValues, ugr, tagNo, revNo, lstLog)) return;

			// Parameter 설정: ItemSelectionParameter
			var param = CreateSelectionParameter(inputValues);

            // Item Selection.
            var ism = new ItemSelectionManager(Program.Catalog, drProject.EWDir, drProject.NSDir, drProject.UDDir, drProject.PermissibleAngleAccessor, Value.ToDecimal(drProject.MaxRodLength.Replace("mm", "")));
            // Unit names go to the manager as the raw stored cell values, for example "Celsius"
            // rather than "°C".
            ism.SetInstTypeAndUnitsAndParameter(param.InstTypeCode, ugr.GetCellValue("LoadUnit").ToString(), ugr.GetCellValue("LengthUnit").ToString(),
												ugr.GetCellValue("TemperatureUnit").ToString(), ugr.GetCellValue("ItemWeightUnit").ToString(), param);
			var isr = ism.SelectBestItem(false);
            UpdateResultDrawing(isr, drDrawing, dtBOM, dtDim);
        }

		/// <summary>
		/// Collects ticked rows from those returned by GetFilteredInNonGroupByRows, so rows hidden
		/// by the filter row are excluded. The Check value is cast straight to bool, which relies
		/// on the column's false default.
		/// </summary>
		private List<UltraGridRow> GetCheckedRows() {
            List<UltraGridRow> checkedRows = (from UltraGridRow ugr1 in ugDrawingList.Rows.GetFilteredInNonGroupByRows() where (bool)ugr1.Cells["Check"].Value select ugr1).ToList();
            return checkedRows;
		}
		
        /// <summary>
        /// Writes all ticked rows into one PDF file, one page and bookmark per row. The user picks
        /// the path, which defaults to "&lt;ProjectName&gt;_CombinedPDF.pdf" in a PDF folder beside
        /// the database file. Rows without an installation type are marked red and skipped and stay
        /// ticked. The file is saved once, after the loop.
        /// </summary>
        private void CreateCombinedPDF() {
            var checkedRows = GetCheckedRows();
            if (checkedRows == null || checkedRows.Count <= 0) {
				CommonMessageBox.ShowStop("Checked row(s) not found.", MessageBoxButtons.OK);
                return;
            }

            ProgressDlg cpdg = null;
            try {
				var prjParam = _projContext.ProjectDataSet.Project[0];

				// Combined PDF파일 이름 얻기.
                string pdfFile = string.Empty;
                using (SaveFileDialog sfd = new SaveFileDialog()) {
					sfd.DefaultExt = "pdf";
                    sfd.Filter = "PDF File (*.pdf)|*.pdf";
                    var folder = Path.Combine(Path.GetDirectoryName(_strDBFileName), "PDF");
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    
                    sfd.InitialDirectory = folder;
					pdfFile = string.Format("{0}_CombinedPDF.pdf", prjParam.ProjectName);
                    sfd.FileName = pdfFile;
                    // Cancelling returns inside the try, so the finally block still runs. It only
                    // resets the main form state, which has not yet been changed at that point.
                    if (sfd.ShowDialog(this) != DialogResult.OK) return;
                    
                    pdfFile = sfd.FileName;
                }
				// The main form is disabled and shows a wait cursor for the whole synchronous
				// loop. The finally block restores both.
				Program.AppMainForm.Cursor = Cursors.WaitCursor;
            	Program.AppMainForm.Enabled = false;

                cpdg = new ProgressDlg();
				cpdg.Show(this);

				// One manager collects every page, unlike uddbtnBatchPDF_Click, which makes a new
				// manager and a new file per row.
				var pdm = new PDFDocumentManger();

                int cnt = checkedRows.Count;
                for (int i = 0; i < cnt; i++) {
                    var ugr = checkedRows[i];
                    string msgText = string.Format("Tag No. : {0} Rev. No. : {1}", ugr.GetCellValue("TagNo").ToString().PadRight(10), ugr.GetCellValue("RevNo"));
                    cpdg.ReportProgress(new ProgressState(ProgressStateType.Message, msgText));
                    cpdg.ReportProgress(new ProgressState(cnt, i + 1));
					// DoEvents lets the progress dialog repaint between rows, because the loop
					// runs on the UI thread.
					Application.DoEvents();

                    // The DrawingRow comes from the grid's bound copy, so its pipe-size fields
                    // hold the joined "type|code" form.
                    var drDrawing    = (ProjectDataSet.DrawingRow)((DataRowView)ugr.ListObject).Row;
					var dtDrawingRev = _projContext.ProjectDataSet.GetDrawingRevisionBlockByTagID((long)ugr.GetCellValue("TagID"));
                    var dtBOM        = _projContext.ProjectDataSet.GetBOMByTagSerialNo((long)ugr.GetCellValue("TagSerialNo"));
					var dtDim        = _projContext.ProjectDataSet.GetDimByTagSerialNo((long)ugr.GetCellValue("TagSerialNo"));

					// A blank installation type marks the cell red and moves to the next row. The
					// row keeps its tick and adds no page.
					if (string.IsNullOrWhiteSpace(drDrawing.InstTypeNo)) {
						ugr.Cells["InstTypeNo"].Appearance.BackColor = Color.Red;
                        continue;
					}

                    pdm.AddPage();
					pdm.CreateDrawingPDF(prjParam, drDrawing, dtDrawingRev, dtBOM, dtDim);

						pdm.AddBookmark();
						ugr.Cells["Check"].Value = false;
				}
				// The header box is cleared only when every processed row was unticked. If any row
				// was skipped, the header state is left as it is.
				if (checkedRows.All(ugr1 => (bool)ugr1.GetCellValue("Check") == false)) {
					ugDrawingList.DisplayLayout.Bands[0].Columns["Check"].SetHeaderCheckedState(ugDrawingList.Rows, false);
				}
					
                pdm.Save(pdfFile);
            } finally {
                // Always closes the progress dialog and restores the main form, even when PDF
                // creation throws.
                if (cpdg != null) cpdg.Close();
				Program.AppMainForm.Enabled = true;
            	Program.AppMainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up a catalog pipe size by code and returns its text for the DN, NPS, A or B
        /// system. An unknown code, the "O.D" type or any other type returns an empty string.
        /// </summary>
        private string GetPipeSize(string pipeSizeCode, string pipeSizeType) {
            string strPipeSize = String.Empty;
			var drPipeSize = Program.Catalog.PipeSize.FirstOrDefault(tdr1 => tdr1.PipeSizeCode == pipeSizeCode);
            if ( drPipeSize != null ){
                if (pipeSizeType == "DN")  strPipeSize = drPipeSize.DN;
                else if ( pipeSizeType == "NPS" )  strPipeSize = drPipeSize.NPS;
                else if ( pipeSizeType == "A" )  strPipeSize = drPipeSize.A;
                else if ( pipeSizeType == "B" )  strPipeSize = drPipeSize.B;
            }
            return strPipeSize;
        }
        #endregion

        #region IUpdatableProjectSetting 구현

        /// <summary>
        /// Reacts only when the given row is the same object as this form's project row, so setting
        /// changes for other projects are ignored. It refreshes both captions with the row's
        /// ProjectNo.
        /// </summary>
        public void ApplyProjectSetting(ProjectDataSet.ProjectRow projectRow) {
            if (!ReferenceEquals(_projectRow, projectRow)) return;

            Text = string.Format("Drawing List [{0}]", projectRow.ProjectNo);
            ulblFormTitle.Text = string.Format("Drawing List : {0}", projectRow.ProjectNo);
        }
        
        #endregion

        #region Event handlers

        /// <summary>
        /// The captions use the project number passed to the constructor. The list is then filled
        /// with the latest revision rows.
        /// </summary>
        private void DrawingListForm_Load(object sender, EventArgs e) {
            Text = string.Format("Drawing List [{0}]", _strProjectNo);
            ulblFormTitle.Text = string.Format("Drawing List : {0}", _strProjectNo);
            LoadLastDrawingListData();
        }

        /// <summary>
        /// Clears the context's flag so the context can report that no drawing list form is open
        /// any more.
        /// </summary>
        private void DrawingListForm_FormClosed(object sender, FormClosedEventArgs e) {
            _projContext.IsOpenedDrawingListForm = false;
        }
        
        #region GridHeaderCheckChecked
		/// <summary>
		/// Copies the header state into every filtered-in row. Checked sets true, and unchecked or
		/// indeterminate sets false. Rows hidden by the filter keep their ticks.
		/// </summary>
		void ugDrawingList_AfterHeaderCheckStateChanged(object sender, AfterHeaderCheckStateChangedEventArgs e) {
			if (e.Column.GetHeaderCheckedState(e.Rows) == CheckState.Checked) {
				foreach (UltraGridRow ugr1 in e.Rows.GetFilteredInNonGroupByRows()) ugr1.Cells["Check"].Value = true;
			} else {
				foreach (UltraGridRow ugr1 in e.Rows.GetFilteredInNonGroupByRows()) ugr1.Cells["Check"].Value = false;
			}
		}
        
        #endregion

        /// <summary>
        /// Sets number formats from the row's unit cells and the catalog UnitPrecision table. The
        /// formats are assigned to the band's shared columns, so they apply to all rows at once,
        /// using the units of the row being initialized.
        /// </summary>
        private void ugDrawingList_InitializeRow(object sender, InitializeRowEventArgs e) {
			string loadUnit = e.Row.GetCellValue("LoadUnit").ToString();
			string lengthUnit = e.Row.GetCellValue("LengthUnit").ToString();
			string temperatureUnit = e.Row.GetCellValue("TemperatureUnit").ToString();
			string weightUnit = e.Row.GetCellValue("ItemWeightUnit").ToString();

            // Display Precision: precision in project unit.
            var unitTableLoad = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Load", loadUnit);
            string fmtLoad = Value.NumberFormat(unitTableLoad.DecimalPlaces);

            var unitTableLength = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Length", lengthUnit);
            string fmtLength = Value.NumberFormat(unitTableLength.DecimalPlaces);
            
            var unitTableMovement = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Movement", lengthUnit);
            string fmtMovement = Value.NumberFormat(unitTableMovement.DecimalPlaces);
            
            var unitTableTemperature = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Temperature", temperatureUnit);
            string fmtTemperature = Value.NumberFormat(unitTableTemperature.DecimalPlaces);
            // Pressure uses a fixed format with no decimals and no pressure-unit lookup. Spring
            // rate, variability and the CS hot and cold points also use the fixed formats below.
            string fmtPressure = "0";

            var unitTableWeight = Program.Catalog.UnitPrecision.FindByUnitTypeUnitName("Weight", weightUnit);
            string fmtWeight = Value.NumberFormat(unitTableWeight.DecimalPlaces);

            string fmtSpringRate = "0.00";
            string fmtVariability = "0.00";
            string fmtCSHotColdPoint = "0.0";

            // Columns are addressed by literal names and InputKey values, so these must match the
            // DrawingDataTable column names.
            var columns = e.Row.Band.Columns;
            columns[InputKey_InsulThk].Format = fmtLength;
            columns[InputKey_DgnTemp].Format = fmtTemperature;
            columns["DgnPressure"].Format = fmtPressure;
            columns["HydroTestLoad"].Format = fmtLoad;
            columns["DgnLoadUp"].Format = fmtLoad;
            columns["DgnLoadDown"].Format = fmtLoad;
            columns["DgnLoadSouth"].Format = fmtLoad;
            columns["DgnLoadNorth"].Format = fmtLoad;
            columns["DgnLoadWest"].Format = fmtLoad;
            columns["DgnLoadEast"].Format = fmtLoad;
            columns["ThmlMoveUp"].Format = fmtMovement;
            columns["ThmlMoveDown"].Format = fmtMovement;
            columns["ThmlMoveSouth"].Format = fmtMovement;
            columns["ThmlMoveNorth"].Format = fmtMovement;
            columns["ThmlMoveWest"].Format = fmtMovement;
            columns["ThmlMoveEast"].Format = fmtMovement;
            columns["MaxMoveUp"].Format = fmtMovement;
            columns["MaxMoveDown"].Format = fmtMovement;
            columns["MaxMoveSouth"].Format = fmtMovement;
            columns["MaxMoveNorth"].Format = fmtMovement;
            columns["MaxMoveWest"].Format = fmtMovement;
            columns["MaxMoveEast"].Format = fmtMovement;
            columns["DimensionA"].Format = fmtLength;
            columns["DimensionB"].Format = fmtLength;
            columns["Elevation1"].Format = fmtLength;
            columns["Elevation2"].Format = fmtLength;
            columns["LocationEW1"].Format = fmtLength;
            columns["LocationEW2"].Format = fmtLength;
            columns["LocationNS1"].Format = fmtLength;
            columns["LocationNS2"].Format = fmtLength;
            columns["VSSpringRate"].Format = fmtSpringRate;
            columns["VSVariability"].Format = fmtVariability;
            columns["CSHotPoint"].Format = fmtCSHotColdPoint;
            columns["CSColdPoint"].Format = fmtCSHotColdPoint;
            columns["SNRatedLoad"].Format = fmtLoad;
            columns["SNRatedStroke"].Format = fmtMovement;
            columns["HotLoad"].Format = fmtLoad;
            columns["ColdLoad"].Format = fmtLoad;
            columns["HotSettingPos"].Format = fmtMovement;
            columns["ColdSettingPos"].Format = fmtMovement;
            columns["ColdSettingPos"].Format = fmtMovement;
            columns["DimCCInput"].Format = fmtLength;
            columns["DimCCResult"].Format = fmtLength;
            columns["SNDgnLoad"].Format = fmtLoad;
            columns["SNDgnStroke"].Format = fmtMovement;
            columns["SNHotPoint"].Format = fmtMovement;
            columns["SNColdPoint"].Format = fmtMovement;
            columns["OffsetSouth"].Format = fmtMovement;
            columns["OffsetNorth"].Format = fmtMovement;
            columns["OffsetWest"].Format = fmtMovement;
            columns["OffsetEast"].Format = fmtMovement;
        }
        
		/// <summary>
		/// Runs item selection for each ticked row and saves each result immediately through
		/// UpdateDrawing. A row is unticked when its update count is not negative. Validation
		/// messages are collected into one log file shown at the end. The finally block reloads the
		/// latest-revision list, so the grid shows the saved results even if a row throws.
		/// </summary>
		private void ubtnBatchSelection_Click(object sender, EventArgs e) {
            var checkedRows = GetCheckedRows();
            if (checkedRows == null || checkedRows.Count <= 0) {
				CommonMessageBox.ShowStop("Checked row(s) not found.", MessageBoxButtons.OK);
                return;
            }

            ProgressDlg psd = null;
            try {
				Program.AppMainForm.Cursor = Cursors.WaitCursor;
				Program.AppMainForm.Enabled = false;

                psd = new ProgressDlg();
                psd.Show(this);

                var lstLog = new List<string>();
                var prjParam = _projContext.ProjectDataSet.Project[0];
                // dtBOM and dtDim are created once and reused for every row. UpdateResultDrawing
                // clears them before refilling, so each UpdateDrawing call receives only the
                // current row's items.
                ProjectDataSet.DrawingRow drDrawing = null;
                ProjectDataSet.BOMDataTable dtBOM = new ProjectDataSet.BOMDataTable();
                ProjectDataSet.DimDataTable dtDim = new ProjectDataSet.DimDataTable();

                int cnt = checkedRows.Count;
                for (int i = 0; i < cnt; i++) {
                    var ugr = checkedRows[i];

                    string msgText = string.Format("Tag No. : {0} Rev. No. : {1}", ugr.GetCellValue("TagNo").ToString().PadRight(10), ugr.GetCellValue("RevNo"));
                    psd.ReportProgress(new ProgressState(ProgressStateType.Message, msgText));
                    psd.ReportProgress(new ProgressState(cnt, i + 1));
					Application.DoEvents();

					// TagSerialNo must hold a boxed long. The direct cast fails for any other
					// type.
					long tagSerialNo = (long)ugr.GetCellValue("TagSerialNo");

					// The row to update is fetched from the project data set by serial number, not
					// taken from the grid's copy.
					drDrawing = _projContext.ProjectDataSet.GetDrawingByTagSerialNo(tagSerialNo);
					Selection(ugr, prjParam, drDrawing, dtBOM, dtDim, lstLog);

                    int cntUpdated = _projContext.ProjectDataSet.UpdateDrawing(drDrawing, dtBOM, dtDim);
                    // Any non-negative count, including zero, unticks the row.
                    if (cntUpdated >= 0) {
						ugr.Cells["Check"].Value = false;
					}
                }
				// The header box is cleared only when every processed row ended unticked.
				if (checkedRows.All(ugr1 => (bool)ugr1.GetCellValue("Check") == false)) {
					ugDrawingList.DisplayLayout.Bands[0].Columns["Check"].SetHeaderCheckedState(ugDrawingList.Rows, false);
				}
					
				// The log file is written and opened only when at least one row produced a
				// message.
				if (lstLog.Count > 0) ShowLogFile(lstLog);
            } finally {
            	// The reload happens in finally, so it runs after success or failure and rebuilds
            	// the grid table from the data set.
            	LoadLastDrawingListData();
                if (psd != null) psd.Close();
				Program.AppMainForm.Enabled = true;
            	Program.AppMainForm.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes one PDF per ticked row into a PDF folder beside the database file, named
        /// "&lt;TagNo&gt;_&lt;RevNo&gt;.pdf". Rows without an installation type are marked red,
        /// skipped and left ticked. Each saved row is unticked.
        /// </summary>
        private void uddbtnBatchPDF_Click(object sender, EventArgs e) {
            var checkedRows = GetCheckedRows();
            if (checkedRows == null || checkedRows.Count <= 0) {
				CommonMessageBox.ShowStop("Checked row(s) not found.", MessageBoxButtons.OK);
                return;
            }

            ProgressDlg psd = null;
            try {
				Program.AppMainForm.Cursor = Cursors.WaitCursor;
				Program.AppMainForm.Enabled = false;

                psd = new ProgressDlg(); psd.Show(this);
                var prjParam = _projContext.ProjectDataSet.Project[0];

                int cnt = checkedRows.Count;
                for (int i = 0; i < cnt; i++) {
                    var ugr = checkedRows[i];
                    string msgText = string.Format("Tag No. : {0} Rev. No. : {1}", ugr.GetCellValue("TagNo").ToString().PadRight(10), ugr.GetCellValue("RevNo"));
                    psd.ReportProgress(new ProgressState(ProgressStateType.Message, msgText));
                    psd.ReportProgress(new ProgressState(cnt, i + 1));
					Application.DoEvents();

                    // The DrawingRow comes from the grid's bound copy, as in CreateCombinedPDF.
                    var drDrawing	 = (ProjectDataSet.DrawingRow)((DataRowView)ugr.ListObject).Row;

					var dtDrawingRev = _projContext.ProjectDataSet.GetDrawingRevisionBlockByTagID((long)ugr.GetCellValue("TagID"));

					var dtBOM		 = _projContext.ProjectDataSet.GetBOMByTagSerialNo((long)ugr.GetCellValue("TagSerialNo"));

					var dtDim		 = _projContext.ProjectDataSet.GetDimByTagSerialNo((long)ugr.GetCellValue("TagSerialNo"));

					if (string.IsNullOrWhiteSpace(drDrawing.InstTypeNo)) {
						ugr.Cells["InstTypeNo"].Appearance.BackColor = Color.Red;
						continue;
					}

					// A new manager for each row gives one independent document per file.
					var pdm = new PDFDocumentManger();
					
                    pdm.AddPage();
					pdm.CreateDrawingPDF(prjParam, drDrawing, dtDrawingRev, dtBOM, dtDim);

                    // The folder check runs on every iteration. CreateDirectory runs only the
                    // first time the folder is missing.
                    var dirPath = Path.Combine(Path.GetDirectoryName(_strDBFileName), "PDF");
                    if (!Directory.Exists(dirPath)) Directory.CreateDirectory(dirPath);

                    // For example, TagNo "H-101" with RevNo "0" gives "H-101_0.pdf". The raw cell
                    // values are used in the file name.
                    var pdfFilename = Path.Combine(dirPath, string.Format("{0}_{1}.pdf", ugr.GetCellValue("TagNo"), ugr.GetCellValue("RevNo")));
                    pdm.Save(pdfFilename);
                    
					// Check is cleared once the file is saved; Save shows its own errors and does not
					// throw.
					ugr.Cells["Check"].Value = false;
                }

				// The header box is cleared only when no processed row is still ticked.
				if (checkedRows.All(ugr1 => (bool)ugr1.GetCellValue("Check") == false)) {
					ugDrawingList.DisplayLayout.Bands[0].Columns["Check"].SetHeaderCheckedState(ugDrawingList.Rows, false);
				}
            } finally {
                if (psd != null) psd.Close();
				Program.AppMainForm.Enabled = true;
            	Program.AppMainForm.Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// The button face reloads only the latest revisions. Its drop-down menu item "Refresh_All"
		/// loads every revision.
		/// </summary>
		private void uddbtnRefresh_Click(object sender, EventArgs e) {
			LoadLastDrawingListData();
		}
		
		#region ImportExcel
        /// <summary>
        /// Imports drawing rows from an Excel file through DrawingImportPreviewDlg. After the
        /// dialog closes with OK, it reloads this grid and asks the main form to reload its drawing
        /// data for the same database file.
        /// </summary>
        private void ubtnImportExcel_Click(object sender, EventArgs e) {
            using (OpenFileDialog openFileDialog = new OpenFileDialog()) {
                openFileDialog.Title = "Select a excel file.";
                openFileDialog.Filter = "Excel files (*.xl*,*.xlsx,*.xls)|*.xl*;*.xlsx;*.xls";
                openFileDialog.RestoreDirectory = true;
                openFileDialog.CheckFileExists = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK) {
                    var filename = openFileDialog.FileName;
                    // A second existence check after the dialog. If the file is gone, the method
                    // returns without importing.
                    if (!System.IO.File.Exists(filename)) return;

                    // The preview dialog receives the file, the number 1, this grid and the
                    // database file path.
                    using (DrawingImportPreviewDlg dlg = new DrawingImportPreviewDlg(filename, 1, ugDrawingList, _strDBFileName)) {
                        if (dlg.ShowDialog(this) == DialogResult.OK) {
							LoadLastDrawingListData();
							
							// The main form reloads its drawing list only on the OK path, right
							// after this form's own reload.
							Program.AppMainForm.ReloadDrawingListData(_strDBFileName);
						}
                    }
                }
            }
        }
        #endregion

		#region Export Excel
        /// <summary>
        /// Re-enables the top panel whether or not the export was cancelled. After a completed
        /// export it unticks the rows that are currently ticked, clears the header box, removes the
        /// temporary export row if one was added, and opens the written file.
        /// </summary>
        private void ultraGridExcelExporter1_ExportEnded(object sender, ExportEndedEventArgs e) {
			ExportToggle(true);

			if (!e.Canceled) {
				var checkedRows = GetCheckedRows();
				// GetCheckedRows is evaluated again here, at the end of the export, so it reflects
				// the ticks as they are now.
				for (int i = 0; i < checkedRows.Count; i++) checkedRows[i].Cells["Check"].Value = false;
				if (checkedRows.All(ugr1 => (bool)ugr1.GetCellValue("Check") == false)) {
					ugDrawingList.DisplayLayout.Bands[0].Columns["Check"].SetHeaderCheckedState(ugDrawingList.Rows, false);
				}
				// Delete(false) removes the temporary row without a confirmation prompt.
				if (_addCheckedRow != null) _addCheckedRow.Delete(false);
				// The file is opened only if it exists at the chosen path.
				if (File.Exists(_strFileName)) Program.OpenFile(_strFileName);
			}
		}

		/// <summary>
		/// Exports ticked rows to an .xlsx file in an Export folder beside the database file. With
		/// nothing ticked, the user may confirm an export, which adds one ticked row so the
		/// RowExporting filter lets that single row through. The export runs asynchronously, and
		/// ExportEnded finishes the work.
		/// </summary>
		private void ubtnExport_Click(object sender, EventArgs e) {
			_addCheckedRow = null;
			var checkedRows = GetCheckedRows();
			if (checkedRows == null || checkedRows.Count <= 0) {
				if (CommonMessageBox.ShowQuestion("Checked row(s) not found.\r\nDo you want to continue? ", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
				
				// The new row is ticked so that it is the one data row RowExporting does not
				// cancel.
				_addCheckedRow = ugDrawingList.DisplayLayout.Bands[0].AddNew();
				_addCheckedRow.Cells["Check"].Value = true;
			}

			var folder = Path.Combine(Path.GetDirectoryName(_strDBFileName), "Export");
			if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
			
			// The default name is the project number, "Drawing" and a 14-digit local timestamp,
			// joined with hyphens.
			_strFileName = string.Format("{0}-{1}-{2}", _strProjectNo, "Drawing", DateTime.Now.ToString("yyyyMMddHHmmss"));
			using (SaveFileDialog sfd = new SaveFileDialog()) {
				sfd.DefaultExt = "xlsx";
				sfd.Filter = "Excel File (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
				sfd.InitialDirectory = folder;
				sfd.FileName = _strFileName;
	            // Cancelling the save dialog removes the temporary row before returning, so it
	            // never stays in the grid.
	            if (sfd.ShowDialog(this) != DialogResult.OK) {
					if (_addCheckedRow != null) _addCheckedRow.Delete(false);
					return;
				}
				
				_strFileName = sfd.FileName;
			}
			
			// The panel is disabled before starting the export, and ExportEnded re-enables it.
			ExportToggle(false);

            try {
 				// Only exceptions thrown while starting the export are caught here. That path
 				// shows the error and re-enables the panel itself, because ExportEnded will not be
 				// relied on.
 				ultraGridExcelExporter1.ExportAsync(ugDrawingList, _strFileName);
            } catch (Exception ex) {
				CommonMessageBox.ShowException(ex, null);
				ExportToggle(true);
            }
        }
        #endregion

		/// <summary>
		/// Dispatches the popup menu items by tool key. "Refresh_All" loads every revision and
		/// "BatchPDF_Combine" builds one combined PDF. These keys must match the button tools
		/// created in InitializeComponent, and other keys are ignored.
		/// </summary>
		void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
        	var tool = e.Tool;
            switch (tool.Key) {
				case "Refresh_All":
					LoadAllDrawingListData();
					break;
				case "BatchPDF_Combine":
					CreateCombinedPDF();
					break;
			}
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container for the designer components created with it. Dispose releases them.
        /// </summary>
        private IContainer components = null;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel DrawingListForm_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _DrawingListForm_UltraFormManager_Dock_Area_Bottom;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tlpnlTop;
        private Infragistics.Win.Misc.UltraButton ubtnExportExcel;
        private Infragistics.Win.Misc.UltraButton ubtnImportExcel;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGrid ugDrawingList;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;
        private Infragistics.Win.Misc.UltraLabel ulblFormTitle;
        private Infragistics.Win.Misc.UltraDropDownButton uddbtnRefresh;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraButton ubtnBatchSelection;
        private Infragistics.Win.Misc.UltraDropDownButton uddbtnBatchPDF;

        /// <summary>
        /// Disposes the component container only when called with disposing true, then defers to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A 28-pixel top strip holds the title and five buttons in an 11-column
        /// table with 2-pixel spacers, and the grid fills the rest. The Refresh and Batch PDF
        /// drop-down buttons open PopupMenuTool1 ("All Revisions") and PopupMenuTool2 ("Combine
        /// PDF") from ultraToolbarsManager1, whose tool keys ultraToolbarsManager1_ToolClick
        /// dispatches on. Some grid settings made here are overridden later in Initialize.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Infragistics.Win.Appearance appearanceExport = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceImport = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRefresh = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefreshAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh_All");
            Infragistics.Win.Appearance appearanceRefreshAllSmall = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolRefreshAllItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh_All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCombinePDF = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchPDF_Combine");
            Infragistics.Win.Appearance appearanceCombineLarge = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCombineSmall = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolCombinePDFItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("BatchPDF_Combine");
            Infragistics.Win.Appearance appearanceBatchSelection = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBatchPDF = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByPrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DrawingListForm));
            ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(components);
            DrawingListForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            tlpnlTop = new TableLayoutPanel();
            ubtnExportExcel = new Infragistics.Win.Misc.UltraButton();
            ubtnImportExcel = new Infragistics.Win.Misc.UltraButton();
            ulblFormTitle = new Infragistics.Win.Misc.UltraLabel();
            uddbtnRefresh = new Infragistics.Win.Misc.UltraDropDownButton();
            ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            ubtnBatchSelection = new Infragistics.Win.Misc.UltraButton();
            uddbtnBatchPDF = new Infragistics.Win.Misc.UltraDropDownButton();
            ugDrawingList = new UltraGrid();
            _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _DrawingListForm_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingListForm_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingListForm_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            ultraGridExcelExporter1 = new UltraGridExcelExporter(components);
            inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(components);
            ((ISupportInitialize)ultraFormManager1).BeginInit();
            DrawingListForm_Fill_Panel.ClientArea.SuspendLayout();
            DrawingListForm_Fill_Panel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tlpnlTop.SuspendLayout();
            ((ISupportInitialize)ultraToolbarsManager1).BeginInit();
            ((ISupportInitialize)ugDrawingList).BeginInit();
            ((ISupportInitialize)inboxControlStyler1).BeginInit();
            SuspendLayout();
            // 
            // ultraFormManager1
            // 
            ultraFormManager1.Form = this;
            // 
            // DrawingListForm_Fill_Panel
            // 
            DrawingListForm_Fill_Panel.ClientArea.Controls.Add(tableLayoutPanel1);
            DrawingListForm_Fill_Panel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            DrawingListForm_Fill_Panel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            DrawingListForm_Fill_Panel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            DrawingListForm_Fill_Panel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            DrawingListForm_Fill_Panel.Cursor = Cursors.Default;
            DrawingListForm_Fill_Panel.Dock = DockStyle.Fill;
            DrawingListForm_Fill_Panel.Location = new Point(8, 31);
            DrawingListForm_Fill_Panel.Name = "DrawingListForm_Fill_Panel";
            DrawingListForm_Fill_Panel.Size = new Size(802, 483);
            DrawingListForm_Fill_Panel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tlpnlTop, 0, 0);
            tableLayoutPanel1.Controls.Add(ugDrawingList, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(802, 483);
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(DefaultableBoolean.Default));
            tableLayoutPanel1.TabIndex = 0;
            // 
            // tlpnlTop
            // 
            tlpnlTop.ColumnCount = 11;
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 130F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 120F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 2F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 100F));
            tlpnlTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Absolute, 4F));
            tlpnlTop.Controls.Add(ubtnExportExcel, 9, 0);
            tlpnlTop.Controls.Add(ubtnImportExcel, 7, 0);
            tlpnlTop.Controls.Add(ulblFormTitle, 0, 0);
            tlpnlTop.Controls.Add(uddbtnRefresh, 5, 0);
            tlpnlTop.Controls.Add(ubtnBatchSelection, 1, 0);
            tlpnlTop.Controls.Add(uddbtnBatchPDF, 3, 0);
            tlpnlTop.Dock = DockStyle.Fill;
            tlpnlTop.Location = new Point(0, 0);
            tlpnlTop.Margin = new Padding(0);
            tlpnlTop.Name = "tlpnlTop";
            tlpnlTop.RowCount = 1;
            tlpnlTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpnlTop.Size = new Size(802, 28);
            inboxControlStyler1.SetStyleSettings(tlpnlTop, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(DefaultableBoolean.Default));
            tlpnlTop.TabIndex = 1;
            // 
            // ubtnExportExcel
            // 
            appearanceExport.Image = Resources.Export;
            appearanceExport.ImageHAlign = HAlign.Left;
            appearanceExport.ImageVAlign = VAlign.Middle;
            ubtnExportExcel.Appearance = appearanceExport;
            ubtnExportExcel.Dock = DockStyle.Fill;
            ubtnExportExcel.Location = new Point(699, 1);
            ubtnExportExcel.Margin = new Padding(1);
            ubtnExportExcel.Name = "ubtnExportExcel";
            ubtnExportExcel.Size = new Size(98, 26);
            ubtnExportExcel.TabIndex = 7;
            ubtnExportExcel.Text = "Export";
            // 
            // ubtnImportExcel
            // 
            appearanceImport.Image = Resources.Import;
            appearanceImport.ImageHAlign = HAlign.Left;
            appearanceImport.ImageVAlign = VAlign.Middle;
            ubtnImportExcel.Appearance = appearanceImport;
            ubtnImportExcel.Dock = DockStyle.Fill;
            ubtnImportExcel.Location = new Point(597, 1);
            ubtnImportExcel.Margin = new Padding(1);
            ubtnImportExcel.Name = "ubtnImportExcel";
            ubtnImportExcel.Size = new Size(98, 26);
            ubtnImportExcel.TabIndex = 6;
            ubtnImportExcel.Text = "Import";
            // 
            // ulblFormTitle
            // 
            ulblFormTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ulblFormTitle.AutoSize = true;
            ulblFormTitle.Location = new Point(3, 14);
            ulblFormTitle.Name = "ulblFormTitle";
            ulblFormTitle.Size = new Size(234, 0);
            ulblFormTitle.TabIndex = 6;
            // 
            // uddbtnRefresh
            // 
            appearanceRefresh.Image = Resources.Refresh;
            appearanceRefresh.ImageHAlign = HAlign.Left;
            appearanceRefresh.ImageVAlign = VAlign.Middle;
            uddbtnRefresh.Appearance = appearanceRefresh;
            uddbtnRefresh.Dock = DockStyle.Fill;
            uddbtnRefresh.Location = new Point(495, 1);
            uddbtnRefresh.Margin = new Padding(1);
            uddbtnRefresh.Name = "uddbtnRefresh";
            uddbtnRefresh.PopupItemKey = "PopupMenuTool1";
            uddbtnRefresh.PopupItemProvider = ultraToolbarsManager1;
            uddbtnRefresh.Size = new Size(98, 26);
            uddbtnRefresh.TabIndex = 5;
            uddbtnRefresh.Text = "Refresh";
            // 
            // ultraToolbarsManager1
            // 
            ultraToolbarsManager1.DesignerFlags = 1;
            ultraToolbarsManager1.DockWithinContainer = DrawingListForm_Fill_Panel.ClientArea;
            ultraToolbarsManager1.ShowFullMenusDelay = 500;
            appearanceRefreshAllSmall.Image = Resources.Refresh;
            buttonToolRefreshAll.SharedPropsInternal.AppearancesSmall.Appearance = appearanceRefreshAllSmall;
            buttonToolRefreshAll.SharedPropsInternal.Caption = "All Revisions";
            popupMenuTool1.SharedPropsInternal.Caption = "PopupMenuTool1";
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonToolRefreshAllItem });
            appearanceCombineLarge.Image = Resources.Refresh;
            buttonToolCombinePDF.SharedPropsInternal.AppearancesLarge.Appearance = appearanceCombineLarge;
            appearanceCombineSmall.Image = Resources.BatchPDF;
            buttonToolCombinePDF.SharedPropsInternal.AppearancesSmall.Appearance = appearanceCombineSmall;
            buttonToolCombinePDF.SharedPropsInternal.Caption = "Combine PDF";
            popupMenuTool2.SharedPropsInternal.Caption = "PopupMenuTool2";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonToolCombinePDFItem });
            ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonToolRefreshAll, popupMenuTool1, buttonToolCombinePDF, popupMenuTool2 });
            // 
            // ubtnBatchSelection
            // 
            appearanceBatchSelection.Image = Resources.BatchSelection;
            appearanceBatchSelection.ImageHAlign = HAlign.Left;
            appearanceBatchSelection.ImageVAlign = VAlign.Middle;
            ubtnBatchSelection.Appearance = appearanceBatchSelection;
            ubtnBatchSelection.Dock = DockStyle.Fill;
            ubtnBatchSelection.Location = new Point(241, 1);
            ubtnBatchSelection.Margin = new Padding(1);
            ubtnBatchSelection.Name = "ubtnBatchSelection";
            ubtnBatchSelection.Size = new Size(128, 26);
            ubtnBatchSelection.TabIndex = 3;
            ubtnBatchSelection.Text = "Batch Selection";
            // 
            // uddbtnBatchPDF
            // 
            appearanceBatchPDF.Image = Resources.BatchPDF;
            appearanceBatchPDF.ImageHAlign = HAlign.Left;
            appearanceBatchPDF.ImageVAlign = VAlign.Middle;
            uddbtnBatchPDF.Appearance = appearanceBatchPDF;
            uddbtnBatchPDF.Dock = DockStyle.Fill;
            uddbtnBatchPDF.Location = new Point(373, 1);
            uddbtnBatchPDF.Margin = new Padding(1);
            uddbtnBatchPDF.Name = "uddbtnBatchPDF";
            uddbtnBatchPDF.PopupItemKey = "PopupMenuTool2";
            uddbtnBatchPDF.PopupItemProvider = ultraToolbarsManager1;
            uddbtnBatchPDF.Size = new Size(118, 26);
            uddbtnBatchPDF.TabIndex = 4;
            uddbtnBatchPDF.Text = "Batch PDF";
            // 
            // ugDrawingList
            // 
            appearanceGrid.BackColor = SystemColors.Window;
            appearanceGrid.BorderColor = SystemColors.InactiveCaption;
            ugDrawingList.DisplayLayout.Appearance = appearanceGrid;
            ugDrawingList.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            ugDrawingList.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            ugDrawingList.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceGroupByBandLabel.ForeColor = SystemColors.GrayText;
            ugDrawingList.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceGroupByBandLabel;
            ugDrawingList.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearanceGroupByPrompt.BackColor = SystemColors.ControlLightLight;
            appearanceGroupByPrompt.BackColor2 = SystemColors.Control;
            appearanceGroupByPrompt.BackGradientStyle = GradientStyle.Elliptical;
            appearanceGroupByPrompt.ForeColor = SystemColors.GrayText;
            ugDrawingList.DisplayLayout.GroupByBox.PromptAppearance = appearanceGroupByPrompt;
            ugDrawingList.DisplayLayout.MaxColScrollRegions = 1;
            ugDrawingList.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            ugDrawingList.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            ugDrawingList.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            ugDrawingList.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ugDrawingList.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            ugDrawingList.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            ugDrawingList.DisplayLayout.Override.CellAppearance = appearanceCell;
            ugDrawingList.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ugDrawingList.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Elliptical;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            ugDrawingList.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            ugDrawingList.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            ugDrawingList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugDrawingList.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            ugDrawingList.DisplayLayout.Override.RowAppearance = appearanceRow;
            ugDrawingList.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            ugDrawingList.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            ugDrawingList.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ugDrawingList.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugDrawingList.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            ugDrawingList.Dock = DockStyle.Fill;
            ugDrawingList.Location = new Point(3, 31);
            ugDrawingList.Name = "ugDrawingList";
            ugDrawingList.Size = new Size(796, 449);
            ugDrawingList.TabIndex = 2;
            ugDrawingList.Text = "ultraGrid1";
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 483);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new Point(802, 0);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 483);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 483);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(802, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new Size(802, 0);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = ultraToolbarsManager1;
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Left
            // 
            _DrawingListForm_UltraFormManager_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _DrawingListForm_UltraFormManager_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            _DrawingListForm_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            _DrawingListForm_UltraFormManager_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            _DrawingListForm_UltraFormManager_Dock_Area_Left.FormManager = ultraFormManager1;
            _DrawingListForm_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            _DrawingListForm_UltraFormManager_Dock_Area_Left.Location = new Point(0, 31);
            _DrawingListForm_UltraFormManager_Dock_Area_Left.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Left";
            _DrawingListForm_UltraFormManager_Dock_Area_Left.Size = new Size(8, 483);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Right
            // 
            _DrawingListForm_UltraFormManager_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _DrawingListForm_UltraFormManager_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            _DrawingListForm_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            _DrawingListForm_UltraFormManager_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            _DrawingListForm_UltraFormManager_Dock_Area_Right.FormManager = ultraFormManager1;
            _DrawingListForm_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            _DrawingListForm_UltraFormManager_Dock_Area_Right.Location = new Point(810, 31);
            _DrawingListForm_UltraFormManager_Dock_Area_Right.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Right";
            _DrawingListForm_UltraFormManager_Dock_Area_Right.Size = new Size(8, 483);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Top
            // 
            _DrawingListForm_UltraFormManager_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _DrawingListForm_UltraFormManager_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            _DrawingListForm_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            _DrawingListForm_UltraFormManager_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            _DrawingListForm_UltraFormManager_Dock_Area_Top.FormManager = ultraFormManager1;
            _DrawingListForm_UltraFormManager_Dock_Area_Top.Location = new Point(0, 0);
            _DrawingListForm_UltraFormManager_Dock_Area_Top.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Top";
            _DrawingListForm_UltraFormManager_Dock_Area_Top.Size = new Size(818, 31);
            // 
            // _DrawingListForm_UltraFormManager_Dock_Area_Bottom
            // 
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.FormManager = ultraFormManager1;
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.Location = new Point(0, 514);
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.Name = "_DrawingListForm_UltraFormManager_Dock_Area_Bottom";
            _DrawingListForm_UltraFormManager_Dock_Area_Bottom.Size = new Size(818, 8);
            // 
            // DrawingListForm
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(818, 522);
            Controls.Add(DrawingListForm_Fill_Panel);
            Controls.Add(_DrawingListForm_UltraFormManager_Dock_Area_Left);
            Controls.Add(_DrawingListForm_UltraFormManager_Dock_Area_Right);
            Controls.Add(_DrawingListForm_UltraFormManager_Dock_Area_Top);
            Controls.Add(_DrawingListForm_UltraFormManager_Dock_Area_Bottom);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "DrawingListForm";
            inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(DefaultableBoolean.Default));
            Text = "Drawing List";
            ((ISupportInitialize)ultraFormManager1).EndInit();
            DrawingListForm_Fill_Panel.ClientArea.ResumeLayout(false);
            DrawingListForm_Fill_Panel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tlpnlTop.ResumeLayout(false);
            tlpnlTop.PerformLayout();
            ((ISupportInitialize)ultraToolbarsManager1).EndInit();
            ((ISupportInitialize)ugDrawingList).EndInit();
            ((ISupportInitialize)inboxControlStyler1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
