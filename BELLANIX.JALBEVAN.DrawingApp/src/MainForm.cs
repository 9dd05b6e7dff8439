/*
 * Runs the main MDI window of the drawing program. One docked pane lists recent projects and shows
 * the chosen project's drawings, with each tag's latest revision on top and its older revisions
 * nested below. A second pane shows the installation type catalog as picture cards, with an
 * all-types tab and a favourites tab. Choosing a project loads its drawings through a project
 * context cached in Program.Projects by database path. Ribbon and popup commands all pass through
 * utmMain_ToolClick, which opens drawing editors and list or BOM windows as tabbed MDI children.
 * The right-click handlers first make the clicked row active, because the commands they offer act
 * on ActiveRow.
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
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Shared;

using BELLANIX.JALBEVAN.CatalogData;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Main MDI window. It hosts the project explorer (recent projects and their drawings) and the
    /// installation type gallery (all types and favourites). Drawing, drawing list and BOM editors
    /// open here as tabbed MDI children.
    /// </summary>
    public class MainForm : Form
    {
        #region 사용자 정의 변수
        /// <summary>
        /// Holds one table that is built by hand in Initialize, with image bytes and a code per
        /// favourite. LoadFavoriteInstTypeCodeData refills it from user settings, and the
        /// favourites grid is bound to it.
        /// </summary>
        private DataSet _dsFavoriteInstallationType = null;
        /// <summary>
        /// Holds what the drawing tree displays: a DrawingLast table, a DrawingOld table and the
        /// TagID relation between them. They are built once in Initialize, and LoadDrawingListData
        /// empties and refills them on every project load.
        /// </summary>
        private DataSet _dsDrawing = null;
        /// <summary>
        /// A typed staging table that the project dataset fills with every tag revision. Both
        /// display tables are cloned from its schema, and its rows are split between them on each
        /// load. No grid is ever bound to it.
        /// </summary>
        private ProjectDataSet.V_Drawing_TagRevDataTable _dtTagRev = null;
        #endregion

        #region Public Property
        /// <summary>
        /// A static field shared across the application. This form neither sets nor reads it.
        /// </summary>
        public static DrawingPreviewContainerForm DrawingPreviewContainerFormInstance = null;
        #endregion

        #region Component Designer 생성 코드 영역

        /// <summary>
        /// Holds the non-visual components created with it: the toolbars, dock, message box and
        /// tabbed MDI managers and the styler. Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ribbon and tools manager. Its ToolClick event drives every command. It also owns the
        /// popup menus that the MouseDown handlers attach to the three grids by key.
        /// </summary>
        private UltraToolbarsManager utmMain;

        private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;

        private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;

        private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;

        private UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;

        private AutoHideControl _MainFormAutoHideControl;

        /// <summary>
        /// Dock manager for the two side panes. The View commands use its ControlPanes keys,
        /// "ProjectExplorer" and "InstallationTypes", to show a pane again after it has been
        /// closed.
        /// </summary>
        private UltraDockManager udmMain;

        private UnpinnedTabArea _MainFormUnpinnedTabAreaBottom;

        private UnpinnedTabArea _MainFormUnpinnedTabAreaTop;

        private UnpinnedTabArea _MainFormUnpinnedTabAreaRight;

        private UnpinnedTabArea _MainFormUnpinnedTabAreaLeft;

        private UltraPanel upnlProjectExplorer;

        private WindowDockingArea windowDockingArea3;

        private DockableWindow dockableWindow1;

        private WindowDockingArea windowDockingArea2;

        /// <summary>
        /// Message box manager, tied to this form by ContainingControl in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraMessageBox.UltraMessageBoxManager umbmMain;

        /// <summary>
        /// Shows MDI children as tabs. Initialize puts each tab's close button on the tab itself.
        /// </summary>
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager utmmMain;

        private TableLayoutPanel tableLayoutPanel1;

        private WindowDockingArea windowDockingArea1;

        private DockableWindow dockableWindow2;

        /// <summary>
        /// Recent-project combo. Each item's value is a database file path and its text is the
        /// project number. Its Value is the current project for nearly every command. Its "..."
        /// editor button opens the close-projects dialog.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeProjectList;

        /// <summary>
        /// Two-band drawing tree. Its Tag holds the file path of the project whose rows are
        /// currently loaded.
        /// </summary>
        private UltraGrid ugDrawingList;

        private Infragistics.Win.Misc.UltraPanel upnlInstallationTypes;

        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea4;

        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;

        /// <summary>
        /// Lets plain WinForms panels take part in app styling. ApplyStyleSet gives the three table
        /// layout panels the DockableWindow role through it.
        /// </summary>
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler inboxControlStyler1;

        /// <summary>
        /// Two tabs, keyed "All" and "Favorite". Each holds a filter combo above a card grid.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcInstallationType;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Catalog gallery. Category rows form band 0 and installation type cards form band 1.
        /// </summary>
        private UltraGrid ugInstallationTypeList;

        /// <summary>
        /// Filter combo for the all-types gallery. Its items are every catalog installation type
        /// code.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeInstallationTypeList;

        private TableLayoutPanel tableLayoutPanel3;

        /// <summary>
        /// Favourites gallery. It is bound to the hand-built favourites table, so it has a single
        /// band.
        /// </summary>
        private UltraGrid ugFavoriteInstallationTypeList;

        /// <summary>
        /// Filter combo for the favourites gallery. It is rebuilt each time the favourites are
        /// reloaded.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeFavoriteInstallationTypeList;
        #endregion

        #region Constructors and Destructor
        /// <summary>
        /// InitializeComponent has to run first, because Initialize binds data to the grids and
        /// combos that it creates.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Initialize only subscribes Load. The first project and favourite data is read when
            // the form is first shown, not during construction.
            Initialize();
        }
        #endregion

        #region Private Method
        //######################################
        //SetColumnProperties: 
        //######################################
        private void SetColumnProperties(UltraGridColumn col, bool hidden, int visiblePosition, string caption, int width, Activation activation = Activation.Disabled)
        {
            // Applies the whole column setup in one call. An empty caption keeps the header text
            // the grid took from the column name. The default Disabled activation keeps the cell
            // from being activated or edited unless a caller passes another value.
            col.Hidden = hidden;
            col.Header.VisiblePosition = visiblePosition;
            if (!string.IsNullOrEmpty(caption))
            {
                col.Header.Caption = caption;
            }
            // The width is a starting size. On the drawing grid, ResizeAllColumns then scales the
            // visible columns to fill the width, so 100 and 60 end up in about a 5:3 ratio.
            col.Width = width;
            col.CellActivation = activation;
        }

        //######################################
        //Initialize: 
        //######################################
        private void Initialize()
        {
            #region [Drawing List Grid Layout]
            // Builds a two-level drawing tree. DrawingLast holds one row per tag, its latest
            // revision. DrawingOld holds that tag's other revisions and shows as the child band.
            _dsDrawing = new DataSet();

            // Created empty. It serves first as the schema template for the two clones below, then
            // as the target that each project load refills.
            _dtTagRev = new ProjectDataSet.V_Drawing_TagRevDataTable();

            // Clone copies only the schema of the V_Drawing_TagRev view, so both tables have the
            // same column names. LoadDrawingListData relies on this when it copies cells by name.
            System.Data.DataTable dtDrawingLast = _dtTagRev.Clone();
            // The table names are also the root band key and the lookups in LoadDrawingListData.
            // Renaming a table means changing the "DrawingLast" and "DrawingOld" literals as well.
            dtDrawingLast.TableName = "DrawingLast";
            System.Data.DataTable dtDrawingOld = _dtTagRev.Clone();
            dtDrawingOld.TableName = "DrawingOld";

            // Both tables must be in the same DataSet before a DataRelation between them can be
            // added.
            _dsDrawing.Tables.Add(dtDrawingLast);
            _dsDrawing.Tables.Add(dtDrawingOld);
            // The relation on TagID is what makes the grid show DrawingOld rows under their
            // DrawingLast row. Its name becomes the child band's key, so the strings
            // "R_DrawingLast_DrawingOld" in the band checks and mouse handlers must match it.
            _dsDrawing.Relations.Add(new DataRelation("R_DrawingLast_DrawingOld", _dsDrawing.Tables[dtDrawingLast.TableName].Columns[_dtTagRev.TagIDColumn.ColumnName], _dsDrawing.Tables[dtDrawingOld.TableName].Columns[_dtTagRev.TagIDColumn.ColumnName]));

            // Bind only after the relation exists, so the grid builds both bands. The
            // Bands["DrawingLast"] lookups below only work once the binding is in place.
            ugDrawingList.SetDataBinding(_dsDrawing, dtDrawingLast.TableName);

            // Appearance: 
            ugDrawingList.DisplayLayout.GroupByBox.Hidden = true;
            // The prompt matters only if the group-by box is shown again, because the line above
            // hides it.
            ugDrawingList.DisplayLayout.GroupByBox.Prompt = "GroupBy";

            // Layout: 
            ugDrawingList.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // No gap between bands, so older revision rows sit directly under their latest row.
            ugDrawingList.DisplayLayout.InterBandSpacing = 0;

            // Override: 
            ugDrawingList.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;
            // Rows come only from LoadDrawingListData. The grid can neither add nor delete them,
            // and a removal goes through RemoveDrawing against the database, followed by a reload.
            ugDrawingList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugDrawingList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            // Updates are allowed at band level, but SetColumnProperties leaves every column
            // Disabled, so no drawing cell can be edited from here.
            ugDrawingList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ugDrawingList.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            // Column headers stay fixed at the top of the grid while the rows scroll.
            ugDrawingList.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugDrawingList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            // A column can be resized from its cells as well as from its header.
            ugDrawingList.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;

            //<<20190329
            ugDrawingList.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Rows may shrink to 12 pixels but start at 19, the same height the installation type
            // grid gives its category rows.
            ugDrawingList.DisplayLayout.Override.MinRowHeight = 12;
            ugDrawingList.DisplayLayout.Override.DefaultRowHeight = 19;
            // This drops the Highlight colours the designer gave the active row. The active row
            // then looks like any other row, and only the selected-cell colour set below marks the
            // selection.
            ugDrawingList.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugDrawingList.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            // Overrides the designer's EditAndSelectText, so a click selects cells instead of
            // entering edit mode.
            ugDrawingList.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            // Text and images are centred vertically in every cell of both bands.
            ugDrawingList.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            ugDrawingList.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            ugDrawingList.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            // As with the active row, the active cell gets no colour of its own.
            ugDrawingList.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugDrawingList.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            // Multi-cell operations are limited to copy. A selected block can go to the clipboard,
            // but nothing can be pasted or cut back into the grid.
            ugDrawingList.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugDrawingList.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            // Extended selection for cells, columns and rows. The SelectionDrag handlers wired at
            // the end of Initialize react when such a selection is dragged.
            ugDrawingList.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ugDrawingList.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
            ugDrawingList.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            // The same blue is set on the two gallery grids, so all three panes mark a selection
            // the same way.
            ugDrawingList.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);

            // The filter row and the Contains default apply only to the latest-revision band.
            // Filtering that band hides whole tags together with their older revisions.
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.FilterOperandStyle = FilterOperandStyle.Combo;
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.AllowRowFiltering = DefaultableBoolean.True;
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.FilterUIType = FilterUIType.FilterRow;
            // With Contains as the default, typing "12" in the filter row keeps every tag whose
            // number contains 12 anywhere, for example "A-120" and "B12".
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            ugDrawingList.DisplayLayout.Bands["DrawingLast"].Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            //>>

            foreach (UltraGridBand band in ugDrawingList.DisplayLayout.Bands)
            {
                ColumnsCollection cols = band.Columns;
                // The root band's key is the table name, and the child band's key is the relation
                // name, not "DrawingOld".
                if (band.Key == dtDrawingLast.TableName)
                {
                    // Only the root band shows headers. The child band shows the same columns
                    // without a header, so older revisions read as plain lines under their parent.
                    band.ColHeadersVisible = true;// 잠시 desgin을 위해 사용한다.
                    // TagSerialNo and TagID stay in the band but hidden. The focus search and the
                    // editor calls read TagSerialNo, and the TagID relation links the bands.
                    SetColumnProperties(cols["TagSerialNo"], true, 0, "TagSerialNo", 20);
                    SetColumnProperties(cols["TagID"], true, 1, "TagID", 20);
                    SetColumnProperties(cols["TagNo"], false, 2, "Support Tag No.", 100);
                    // RevSeqNo is hidden, and only the display revision RevNo is shown.
                    SetColumnProperties(cols["RevSeqNo"], true, 3, "RevSeqNo", 60);
                    SetColumnProperties(cols["RevNo"], false, 4, "Rev. No.", 60);
                    continue;
                }
                else if (band.Key == "R_DrawingLast_DrawingOld")
                {
                    // The child band's key is the relation name, as the check above this branch
                    // requires.
                    band.ColHeadersVisible = false;// 잠시 desgin을 위해 사용한다.
                    SetColumnProperties(cols["TagSerialNo"], true, 0, "TagSerialNo", 20);
                    SetColumnProperties(cols["TagID"], true, 1, "TagID", 20);
                    SetColumnProperties(cols["TagNo"], false, 1, "Support Tag No.", 100);
                    SetColumnProperties(cols["RevSeqNo"], true, 2, "RevSeqNo", 60);
                    SetColumnProperties(cols["RevNo"], false, 3, "Rev. No.", 60);
                    continue;
                }
            }

            // Hides the expand arrow on latest-revision rows.
            ugDrawingList.DisplayLayout.Bands[0].Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            #endregion

            #region [InstallationType List Grid Layout]
            // Installation type codes serve as both the shown text and the value, so the selected
            // Value can be used directly as a filter operand on the code column.
            ucbeInstallationTypeList.ValueList = GetValueList(Program.Catalog.InstType, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName, Program.Catalog.InstType.InstTypeCodeColumn.ColumnName);
            // Binding to InstTypeCategory makes categories band 0 and installation types band 1.
            // The card layout and the code filter below address Bands[1] by InstType column names,
            // so band 1 must be the InstType child band.
            ugInstallationTypeList.SetDataBinding(Program.Catalog, Program.Catalog.InstTypeCategory.TableName);

            // Short alias for the layout. The card-view settings below use it.
            UltraGridLayout grgLayout = ugInstallationTypeList.DisplayLayout;

            // Appearance: 
            ugInstallationTypeList.DisplayLayout.GroupByBox.Hidden = true;
            ugInstallationTypeList.DisplayLayout.GroupByBox.Prompt = "GroupBy";

            // Layout: 
            ugInstallationTypeList.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugInstallationTypeList.DisplayLayout.InterBandSpacing = 0;

            // Override: 
            ugInstallationTypeList.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;
            ugInstallationTypeList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugInstallationTypeList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugInstallationTypeList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ugInstallationTypeList.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            ugInstallationTypeList.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugInstallationTypeList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            ugInstallationTypeList.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;

            //<<20190329
            ugInstallationTypeList.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Row heights here apply to band 0 only, so category rows are 19 pixels high. The card
            // band takes its height from its column layout below.
            ugInstallationTypeList.DisplayLayout.Bands[0].Override.MinRowHeight = 12;
            ugInstallationTypeList.DisplayLayout.Bands[0].Override.DefaultRowHeight = 19;
            ugInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            // Replaces the designer's EditAndSelectText, so a click selects a card instead of
            // opening an editor on its image or code.
            ugInstallationTypeList.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            ugInstallationTypeList.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            ugInstallationTypeList.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            ugInstallationTypeList.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            ugInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            ugInstallationTypeList.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugInstallationTypeList.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            ugInstallationTypeList.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ugInstallationTypeList.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
            ugInstallationTypeList.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            // The selection colour and the hidden expand arrow apply to the category band only.
            // Categories are opened by grid_InitializeRow, so they need no arrow.
            ugInstallationTypeList.DisplayLayout.Bands[0].Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);
            ugInstallationTypeList.DisplayLayout.Bands[0].Override.ExpansionIndicator = ShowExpansionIndicator.Never;

            //------- CardView
            string instTypeImageHolderFieldName = Program.Catalog.InstType.InstTypeImageHolderColumn.ColumnName;
            // The image column holds raw image bytes. The picture box editor draws them instead of
            // showing the bytes as text.
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].EditorComponent = new UltraPictureBox();
            // Origin (0,0) with a 1x1 span places the image in the top-left slot of each card, 160
            // pixels wide and 128 high.
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].RowLayoutColumnInfo.OriginX = 0;
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].RowLayoutColumnInfo.OriginY = 0;
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 128);
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].RowLayoutColumnInfo.SpanX = 1;
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].RowLayoutColumnInfo.SpanY = 1;
            // The picture is centred in its slot both ways, so a smaller image leaves equal
            // margins around it.
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            grgLayout.Bands[1].Columns[instTypeImageHolderFieldName].CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;

            string instTypeCodeFieldName = Program.Catalog.InstType.InstTypeCodeColumn.ColumnName;
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].RowLayoutColumnInfo.OriginX = 0;
            // OriginY 2 puts the code caption below the 160x128 image cell in the column layout.
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].RowLayoutColumnInfo.OriginY = 2;
            // At 160 by 19, the caption is as wide as the image, so a card is 160 pixels wide and
            // about 128 + 19 = 147 pixels tall before borders.
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 19);
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].RowLayoutColumnInfo.SpanX = 1;
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].RowLayoutColumnInfo.SpanY = 1;
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            grgLayout.Bands[1].Columns[instTypeCodeFieldName].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // Origin, span and preferred size settings take effect only while RowLayoutStyle is
            // ColumnLayout.
            grgLayout.Bands[1].RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            //-------

            // Columns
            CatalogDataSet catalogDataSet = Program.Catalog;
            // Every band is handled. Any band whose key is not the category table name is treated
            // as the InstType band, so its column lookups by InstType name must find those
            // columns.
            foreach (UltraGridBand band in ugInstallationTypeList.DisplayLayout.Bands)
            {
                ColumnsCollection cols = band.Columns;
                // Headers are hidden in both bands, so neither the category rows nor the cards
                // show column captions.
                band.ColHeadersVisible = false;// 잠시 desgin을 위해 사용한다.
                if (band.Key == Program.Catalog.InstTypeCategory.TableName)
                {
                    // The category name is the only visible category column. The code and the
                    // display order stay in the band but hidden.
                    SetColumnProperties(cols[catalogDataSet.InstTypeCategory.InstTypeCategoryNameColumn.ColumnName], false, 0, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstTypeCategory.InstTypeCategoryCodeColumn.ColumnName], true, 1, "", 20);
                    SetColumnProperties(cols[catalogDataSet.InstTypeCategory.DisplayOrderColumn.ColumnName], true, 2, "", 20);
                    continue;
                }
                else
                {
                    // Image first and code second, matching their card slots. The remaining
                    // InstType columns stay hidden.
                    SetColumnProperties(cols[catalogDataSet.InstType.InstTypeImageHolderColumn.ColumnName], false, 0, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InstTypeCodeColumn.ColumnName], false, 1, "", 20);

                    SetColumnProperties(cols[catalogDataSet.InstType.InstTypeCategoryCodeColumn.ColumnName], true, 2, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputVarReqColumn.ColumnName], true, 3, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputDimAColumn.ColumnName], true, 4, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputDimBColumn.ColumnName], true, 5, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputDimCCColumn.ColumnName], true, 6, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputElbowRadiusColumn.ColumnName], true, 7, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.InputDummyPipeSizeColumn.ColumnName], true, 8, "", 100);

                    SetColumnProperties(cols[catalogDataSet.InstType.LoadFactorColumn.ColumnName], true, 10, "", 100);
                    SetColumnProperties(cols[catalogDataSet.InstType.BorderNameColumn.ColumnName], true, 11, "", 100);
                    continue;
                }
            }
            #endregion

            #region [Favorite InstallationType List Grid Layout]
            // DataSourceo
            _dsFavoriteInstallationType = new DataSet();
            // This table is built by hand. Its two column names must stay equal to the literals
            // used by the card layout, the code filter, GetValueList and the favourite context
            // menu.
            DataTable dt = new DataTable("FavoriteInstallationType");
            // byte[] matches the catalog image column, so LoadFavoriteInstTypeCodeData can copy
            // InstTypeImageHolder straight across.
            dt.Columns.Add("InstTypeImageHolder", typeof(byte[]));
            dt.Columns.Add("InstTypeCode", typeof(string));
            // Bound by table name to the DataSet, the same way as the other two grids.
            _dsFavoriteInstallationType.Tables.Add(dt);
            ugFavoriteInstallationTypeList.SetDataBinding(_dsFavoriteInstallationType, _dsFavoriteInstallationType.Tables[0].TableName);
            // Short alias for the layout. The card settings below use it.
            UltraGridLayout g_grid1_Layout = ugFavoriteInstallationTypeList.DisplayLayout;

            // Appearance: 
            ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.Hidden = true;
            ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.Prompt = "GroupBy";

            // Layout: 
            ugFavoriteInstallationTypeList.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugFavoriteInstallationTypeList.DisplayLayout.InterBandSpacing = 0;

            // Override: 
            ugFavoriteInstallationTypeList.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.GroupByColumnsHidden = DefaultableBoolean.False;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.FixedOnTop;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;

            //<<20190329
            ugFavoriteInstallationTypeList.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // MinRowHeight is set on the layout, while the default height goes to band 0, the only
            // band this grid has.
            ugFavoriteInstallationTypeList.DisplayLayout.Override.MinRowHeight = 12;
            // A default row height of 128 matches the image cell's preferred height, so a whole
            // thumbnail fits in one row.
            ugFavoriteInstallationTypeList.DisplayLayout.Bands[0].Override.DefaultRowHeight = 128;
            // With headers hidden, the grid shows as a plain column of cards.
            ugFavoriteInstallationTypeList.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            ugFavoriteInstallationTypeList.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.CellAppearance.TextVAlign = VAlign.Middle;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.CellAppearance.ImageVAlign = VAlign.Middle;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            ugFavoriteInstallationTypeList.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.SelectTypeCell = SelectType.ExtendedAutoDrag;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.SelectTypeCol = SelectType.ExtendedAutoDrag;
            ugFavoriteInstallationTypeList.DisplayLayout.Override.SelectTypeRow = SelectType.ExtendedAutoDrag;
            ugFavoriteInstallationTypeList.DisplayLayout.Bands[0].Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);
            ugFavoriteInstallationTypeList.DisplayLayout.Bands[0].Override.ExpansionIndicator = ShowExpansionIndicator.Never;

            //------- CardView
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].EditorComponent = new UltraPictureBox();
            // The same card layout as the catalog's InstType band. Here it sits on band 0 and is
            // keyed by the literal column names of the hand-built table.
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].RowLayoutColumnInfo.OriginX = 0;
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].RowLayoutColumnInfo.OriginY = 0;
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 128);
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].RowLayoutColumnInfo.SpanX = 1;
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].RowLayoutColumnInfo.SpanY = 1;
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            g_grid1_Layout.Bands[0].Columns["InstTypeImageHolder"].CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].RowLayoutColumnInfo.OriginX = 0;
            // The caption goes below the image at OriginY 2, as in the all-types gallery.
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].RowLayoutColumnInfo.OriginY = 2;
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(160, 19);
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].RowLayoutColumnInfo.SpanX = 1;
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].RowLayoutColumnInfo.SpanY = 1;
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            g_grid1_Layout.Bands[0].Columns["InstTypeCode"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // Without ColumnLayout, the origin, span and size settings above are not used.
            g_grid1_Layout.Bands[0].RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            //-------

            // Columns
            ColumnsCollection cols2 = ugFavoriteInstallationTypeList.DisplayLayout.Bands[0].Columns;
            // Both columns stay visible, with the image first and the code second.
            SetColumnProperties(cols2["InstTypeImageHolder"], false, 0, "", 100);
            SetColumnProperties(cols2["InstTypeCode"], false, 1, "", 20);
            #endregion

            // Each MDI tab carries its own close button, so drawing and list windows can be closed
            // from their tabs.
            utmmMain.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            // Runs after the panels exist. It gives them the DockableWindow style role instead of
            // the Default settings set in InitializeComponent.
            ApplyStyleSet();

            //------Event-Handlers----------------------------
            this.Load += MainForm_Load;
            // EditorButtonClick comes from the "..." button that InitializeComponent adds to this
            // combo.
            ucbeProjectList.EditorButtonClick += ucbeProjectList_EditorButtonClick;
            // ValueChanged reloads the drawing tree on every project change, including a change
            // made in code through SelectedItem or Value.
            ucbeProjectList.ValueChanged += ucbeProjectList_ValueChanged;
            // Each gallery combo filters its grid when its value changes and moves focus to that
            // grid when Enter is pressed.
            ucbeInstallationTypeList.ValueChanged += ucbeInstallationTypeList_ValueChanged;
            ucbeInstallationTypeList.KeyDown += ucbeInstallationTypeList_KeyDown;
            ucbeFavoriteInstallationTypeList.ValueChanged += ucbeFavoriteInstallationTypeList_ValueChanged;
            ucbeFavoriteInstallationTypeList.KeyDown += ucbeFavoriteInstallationTypeList_KeyDown;

            // The three grids all start drag-and-drop from a selection drag, and each passes its
            // own active row as the data.
            ugDrawingList.SelectionDrag += ugDrawingList_SelectionDrag;
            ugDrawingList.MouseDown += ugDrawingList_MouseDown;

            // A double-click opens an editor for the row. Its handler picks the mode by band.
            ugDrawingList.DoubleClickRow += ugDrawingList_DoubleClickRow;

            // Only the installation type grid expands rows on initialisation. The drawing grid and
            // the favourites grid are left as they are.
            ugInstallationTypeList.InitializeRow += grid_InitializeRow;
            ugInstallationTypeList.SelectionDrag += ugInstallationTypeList_SelectionDrag;
            ugInstallationTypeList.MouseDown += ugInstallationTypeList_MouseDown;

            ugFavoriteInstallationTypeList.SelectionDrag += ugFavoriteInstallationTypeList_SelectionDrag;
            ugFavoriteInstallationTypeList.MouseDown += ugFavoriteInstallationTypeList_MouseDown;

            // One handler serves every ribbon and popup tool, and it switches on the tool key.
            utmMain.ToolClick += utmMain_ToolClick;
            //------Event-Handlers----------------------------
        }
        /// <summary>
        /// Attached only to ugInstallationTypeList in Initialize, despite its general name.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for every row of the installation type grid, so each category opens with all
            // its types visible and none start collapsed.
            e.Row.ExpandAll();
        }

        //######################################
        //ApplyStyleSet:
        //######################################
        private void ApplyStyleSet()
        {
            // Each panel is drawn with the style library's DockableWindow role instead of its own
            // defaults, so it matches the dock panes around it.
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("DockableWindow", DefaultableBoolean.Default));
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("DockableWindow", DefaultableBoolean.Default));
            inboxControlStyler1.SetStyleSettings(tableLayoutPanel3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("DockableWindow", DefaultableBoolean.Default));
        }

        //######################################
        //GetValueList:
        //######################################
        private ValueList GetValueList(DataTable dataSource, string textField, string valueField)
        {
            // Builds one item per row, with the value from valueField and the text from textField.
            // A DBNull text becomes an empty string, and an empty table gives an empty list.
            ValueList vl = new ValueList();
            foreach (DataRow dr in dataSource.Rows)
            {
                // The value keeps its original type as the boxed cell object, while the text is
                // always a string. Every caller here passes the same column for both, so each
                // item's value and text are equal.
                ValueListItem vli = new ValueListItem(dr[valueField], dr[textField].ToString());
                vl.ValueListItems.Add(vli);
            }

            // An empty table gives an empty list, and the combo then offers nothing to choose.
            return vl;
        }

        //######################################
        //SetDrawingListFocusByTagSerialNo: 
        //######################################
        private void SetDrawingListFocusByTagSerialNo(long tagSerialNo)
        {
            // Searches only band 0 (latest revisions), so a serial number that exists only as an
            // older revision finds nothing. The cast needs TagSerialNo to be a boxed long. When no
            // row matches, ActiveRow becomes null and the selection is left alone.
            ugDrawingList.ActiveRow = ugDrawingList.DisplayLayout.Bands[0].GetRowEnumerator(GridRowType.DataRow).Cast<UltraGridRow>().FirstOrDefault(ugr1 => (long)ugr1.Cells["TagSerialNo"].Value == tagSerialNo);
            if (ugDrawingList.ActiveRow != null)
            {
                // The found row is added to the current selection rather than replacing it, so
                // rows selected earlier stay selected.
                ugDrawingList.Selected.Rows.Add(ugDrawingList.ActiveRow);
            }
        }

        //######################################
        //LoadDrawingListData: 
        //######################################
        private void LoadDrawingListData(string dbFileName)
        {
            // Clearing comes before the empty-name check, so passing an empty name just blanks the
            // drawing tree.
            _dsDrawing.Clear();
            if (string.IsNullOrEmpty(dbFileName))
            {
                return;
            }

            // Project contexts are cached in Program.Projects by database file path and are
            // created on first use.
            if (!Program.Projects.ContainsKey(dbFileName))
            {
                // The new context starts with only its dataset. ShowDrawingForm and the
                // Show...Form methods use the DrawingForms dictionary and the list-window flags
                // that it also carries.
                ProjectContext projectContext = new ProjectContext();
                projectContext.ProjectDataSet = new ProjectDataSet(dbFileName);
                Program.Projects.Add(dbFileName, projectContext);
            }

            // Refills the shared typed table. The rows are then split between the two display
            // tables.
            Program.Projects[dbFileName].ProjectDataSet.FillV_Drawing_TagRevTable(_dtTagRev);

            // Holds the tags already placed in DrawingLast, keyed by the text form of TagID.
            List<string> tagidlist = new List<string>();
            // The first row read for a TagID goes to DrawingLast, and every later row for that
            // TagID goes to DrawingOld, so the fill order decides which revision counts as latest.
            // Example: rows (T1 rev 2), (T1 rev 1), (T2 rev 0) give DrawingLast = T1 rev 2 and T2
            // rev 0, and DrawingOld = T1 rev 1.
            foreach (ProjectDataSet.V_Drawing_TagRevRow dr1 in _dtTagRev)
            {
                // ToString turns a DBNull TagID into an empty string, so all rows without a TagID
                // share one latest row.
                string tagid = dr1["TagID"].ToString();
                if (!tagidlist.Contains(tagid))
                {
                    tagidlist.Add(tagid);
                    // Cells are copied by name one at a time. A column added to the view must be
                    // copied here and in the else branch before it appears in the tree.
                    DataRow dr = _dsDrawing.Tables["DrawingLast"].NewRow();
                    dr["TagSerialNo"] = dr1["TagSerialNo"];
                    dr["TagID"] = dr1["TagID"];
                    dr["TagNo"] = dr1["TagNo"];
                    dr["RevSeqNo"] = dr1["RevSeqNo"];
                    dr["RevNo"] = dr1["RevNo"];
                    _dsDrawing.Tables["DrawingLast"].Rows.Add(dr);
                }
                else
                {
                    // A later row for a tag that has already been seen becomes a child row under
                    // that tag's latest row, through the TagID relation.
                    DataRow dr = _dsDrawing.Tables["DrawingOld"].NewRow();
                    dr["TagSerialNo"] = dr1["TagSerialNo"];
                    dr["TagID"] = dr1["TagID"];
                    dr["TagNo"] = dr1["TagNo"];
                    dr["RevSeqNo"] = dr1["RevSeqNo"];
                    dr["RevNo"] = dr1["RevNo"];
                    _dsDrawing.Tables["DrawingOld"].Rows.Add(dr);
                }
            }

            // The grid's Tag records which project file the rows came from. ShowDrawingForm and
            // RemoveDrawing read it back.
            ugDrawingList.Tag = dbFileName;
        }

        //######################################
        //LoadProjectListData: 
        //######################################
        private void LoadProjectListData()
        {
            // The list is rebuilt from the saved recent-projects list each time. Value is the
            // database path and the display text is the project number.
            ucbeProjectList.Items.Clear();
            // Projects are added in the order GetLastOpenProjects returns them. MainForm_Load then
            // selects the first one that was added.
            foreach (string dbFileName in UserSettings.GetLastOpenProjects())
            {
                // A recent project whose file no longer exists is left out of the combo;
                // GetLastOpenProjects has already dropped it from the saved list.
                if (File.Exists(dbFileName))
                {
                    // Reads the context already cached for this path. Unlike LoadDrawingListData,
                    // this method creates no context.
                    ProjectDataSet dataSet = Program.Projects[dbFileName].ProjectDataSet;
                    ProjectDataSet.ProjectRow projectRow = null;
                    try
                    {
                        // GetProject runs before any table is filled, so a file with an
                        // incompatible schema is caught before anything is merged.
                        projectRow = dataSet.GetProject();
                    }
                    catch (System.Data.SQLite.SQLiteException)
                    {
                        // An incompatible file is reported and removed from the recent list, so
                        // the next load no longer offers it.
                        CommonMessageBox.ShowWarning(string.Format("Project file (\"{0}\") has incompatible schema. (Skipped)", dbFileName), MessageBoxButtons.OK);
                        UserSettings.RemoveLastOpenProjects(new List<string> { dbFileName });
                        continue;
                    }
                    // A project file without a project row is skipped without any message.
                    if (projectRow != null)
                    {
                        // Reads into a fresh table and then merges into the cached Project table.
                        // Rows with a matching primary key are overwritten instead of being added
                        // a second time.
                        ProjectDataSet.ProjectDataTable dt = new ProjectDataSet.ProjectDataTable();
                        dataSet.FillProjectTable(dt);
                        dt.CopyToDataTable(dataSet.Project, LoadOption.OverwriteChanges);

                        string projectNo = projectRow.ProjectNo;

                        // Value is the file path and text is the project number, so two projects
                        // with the same number still show as separate items.
                        ValueListItem vli = new ValueListItem(dbFileName, projectNo);
                        ucbeProjectList.Items.Add(vli);
                    }
                }
            }
        }

        //######################################
        //LoadFavoriteInstTypeCodeData: 
        //######################################
        private void LoadFavoriteInstTypeCodeData()
        {
            // Rebuilds the favourites from user settings. Codes that are no longer in the catalog
            // are dropped from the view, and the saved list itself is not changed.
            _dsFavoriteInstallationType.Clear();
            // Favourites are added in the order user settings returns them.
            foreach (string instTypeCode in UserSettings.GetFavoriteInstallationTypes())
            {
                // A typed lookup by installation type code. Null means the code is no longer in
                // the catalog.
                CatalogDataSet.InstTypeRow instTypeRow = Program.Catalog.InstType.FindByInstTypeCode(instTypeCode);
                if (instTypeRow != null)
                {
                    DataRow dr = _dsFavoriteInstallationType.Tables[0].NewRow();
                    // Only the image and the code are carried over. The other catalog columns stay
                    // in the catalog table.
                    dr["InstTypeImageHolder"] = instTypeRow.InstTypeImageHolder;
                    dr["InstTypeCode"] = instTypeCode;
                    _dsFavoriteInstallationType.Tables[0].Rows.Add(dr);
                }
            }

            // The filter combo is built from the rows that were actually added, so it offers only
            // favourites that still exist in the catalog.
            ucbeFavoriteInstallationTypeList.ValueList = GetValueList(_dsFavoriteInstallationType.Tables[0], "InstTypeCode", "InstTypeCode");
        }

        //######################################
        //ShowProjectSettingDialog: 
        //######################################
        private void ShowProjectSettingDialog(string mode)
        {
            // Create mode passes an empty file name. Edit mode needs a selected project, which the
            // ToolClick handler checks first.
            string dbFileName = string.Empty;
            // Mode strings are compared exactly. Any mode other than "Edit" passes an empty file
            // name to the dialog.
            if (mode == "Edit")
            {
                dbFileName = ucbeProjectList.Value.ToString();
            }

            // The dialog is disposed when the using block ends, after its DBFileName and ProjectNo
            // have been read.
            using (ProjectSettingDlg form = new ProjectSettingDlg(mode, dbFileName))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog reports which file it created or edited. This path, not the
                    // combo's earlier value, is looked up in the list below.
                    string dbFileName1 = form.DBFileName;
                    string projectNo = form.ProjectNo;

                    // The file path identifies the project. A path not yet listed is added,
                    // selected and saved to the recent list. A listed path only gets its display
                    // text updated.
                    ValueListItem vli = ucbeProjectList.ValueList.FindByDataValue(dbFileName1);
                    if (vli == null)
                    {
                        ValueListItem vli1 = new ValueListItem(dbFileName1, projectNo);
                        ucbeProjectList.Items.Add(vli1);
                        // Setting SelectedItem raises ValueChanged. That loads this project's
                        // drawing tree and creates its context if none is cached yet.
                        ucbeProjectList.SelectedItem = vli1;
                        UserSettings.AddLastOpenProject(dbFileName1);
                    }
                    else
                    {
                        if (vli.DisplayText != projectNo)
                        {
                            vli.DisplayText = projectNo;
                        }
                        // DataRow를 select하지 않으면, parameter 변경 사항을 적용 못함.
                        ucbeProjectList.SelectedItem = vli;
                        // RefreshList redraws the items, so a changed display text shows in the
                        // open list.
                        ucbeProjectList.RefreshList();

                        // Sends the edited project row to every open MDI child that implements
                        // IUpdatableProjectSetting, so open editors pick up the change without
                        // reopening. Only the first row of the cached Project table is passed.
                        if (this.HasChildren)
                        {
                            // Children are not filtered by project here. The interface check is
                            // the only test a child must pass to receive this row.
                            foreach (Form childForm in this.MdiChildren)
                            {
                                IUpdatableProjectSetting form1 = (childForm as IUpdatableProjectSetting);
                                if (form1 != null)
                                {
                                    form1.ApplyProjectSetting(Program.Projects[dbFileName1].ProjectDataSet.Project[0]);
                                }
                            }
                        }
                    }
                }
            }
        }

        //######################################
        //ShowOpenProjectDialog: 
        //#################################### 
        private void ShowOpenProjectDialog()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Starts from the saved working folder. Without one it uses a fixed subfolder of
                // My Documents. The folder is created if missing, so the dialog always has a valid
                // start path.
                string initialDirectory = string.Empty;
                string path = UserSettings.GetWorkingFolder();
                if (string.IsNullOrEmpty(path))
                {
                    initialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Piping Support Selection Projects");
                }
                else
                {
                    initialDirectory = path;
                }

                // 폴더가 없으면 생성한다.
                if (!Directory.Exists(initialDirectory))
                {
                    // CreateDirectory also creates any missing parent folders, so a deep saved
                    // path is made in one call.
                    Directory.CreateDirectory(initialDirectory);
                }

                // The dialog opens on the start folder chosen above.
                dlg.SelectedPath = initialDirectory;
                dlg.Description = "Select a project folder.";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the chosen folder itself is searched. A project opens only when that
                    // folder holds exactly one project file. With none or with several, nothing
                    // happens and no message is shown.
                    string[] dbFileNames = Directory.GetFiles(dlg.SelectedPath, "*.udasproj", SearchOption.TopDirectoryOnly);

                    if (dbFileNames.Length == 1)
                    {
                        string dbFileName = dbFileNames[0];
                        // A project that is already cached is not reloaded and not selected here.
                        if (!Program.Projects.ContainsKey(dbFileName))
                        {
                            // The dataset is built for the file before any check is made. If a
                            // check fails, the method returns and this dataset is not cached.
                            ProjectDataSet dataSet = new ProjectDataSet(dbFileName);
                            ProjectDataSet.ProjectRow projectRow = null;
                            try
                            {
                                projectRow = dataSet.GetProject();
                            }
                            catch (System.Data.SQLite.SQLiteException)
                            {
                                // Unlike the recent-list load, an incompatible file here stops the
                                // open with an error and is not removed from or added to the
                                // recent list.
                                CommonMessageBox.ShowStop(string.Format("Project file (\"{0}\") has incompatible schema.", dbFileName), MessageBoxButtons.OK);
                                return;
                            }

                            if (projectRow == null)
                            {
                                CommonMessageBox.ShowStop(string.Format("Project file (\"{0}\") has no information.", dbFileName), MessageBoxButtons.OK);
                                return;
                            }

                            // Unlike LoadProjectListData, a newly opened project fills its Project
                            // table directly, because nothing is cached for it yet.
                            dataSet.FillProjectTable(dataSet.Project);

                            ProjectContext projectContext = new ProjectContext();
                            projectContext.ProjectDataSet = dataSet;
                            // The context is cached before the combo changes. The ValueChanged
                            // raised by SelectedItem then finds this context and does not create a
                            // second one.
                            Program.Projects.Add(dbFileName, projectContext);

                            // project information을 ValueList에 추가한다.
                            string projectNo = projectRow.ProjectNo;

                            ValueListItem vli = ucbeProjectList.ValueList.FindByDataValue(dbFileName);
                            if (vli == null)
                            {
                                ValueListItem vli1 = new ValueListItem(dbFileName, projectNo);
                                ucbeProjectList.Items.Add(vli1);
                                ucbeProjectList.SelectedItem = vli1;
                                // The path is saved to the recent list only when it is new to the
                                // combo, so an entry is not added twice.
                                UserSettings.AddLastOpenProject(dbFileName);
                            }
                            else
                            {
                                ucbeProjectList.SelectedItem = vli;
                            }
                        }
                    }
                }
            }
        }

        //######################################
        //ShowDrawingForm: 
        //######################################
        private void ShowDrawingForm(string mode)
        {
            // The combo text is the project number that each editor receives. It is read before
            // the mode is checked and is passed in every branch.
            string projectNo = ucbeProjectList.Text;
            // Uses the file recorded by LoadDrawingListData, not the combo value, so editors open
            // against the project whose rows are on screen.
            string dbFileName = ugDrawingList.Tag.ToString();
            DrawingForm drawingForm = null;
            // Add mode opens a new blank editor with serial 0. It is not registered in
            // DrawingForms and gets no Tag, so RemoveDrawing never closes it.
            if (mode == "Add")
            {
                // Serial 0 with a null source form marks a new, blank drawing.
                drawingForm = new DrawingForm(mode, projectNo, dbFileName, 0, null);
                drawingForm.MdiParent = this;
                drawingForm.Show();
                drawingForm.Activate();
                return;
            }
            else if (mode == "AddSimilar")
            {
                // Add Similar copies from whichever MDI child is active. If that child is not a
                // DrawingForm, nothing opens.
                DrawingForm df = Program.AppMainForm.ActiveMdiChild as DrawingForm;

                if (df != null)
                {
                    // The active editor goes in as the fifth argument. As with Add, the new form
                    // has serial 0, no Tag and no DrawingForms entry.
                    drawingForm = new DrawingForm(mode, projectNo, dbFileName, 0, df);
                    drawingForm.MdiParent = this;
                    drawingForm.Show();
                    drawingForm.Activate();
                    return;
                }
            }
            else if (mode == "Edit")
            {
                // The band is not checked in this branch. The double-click handler and the
                // DrawingLast popup menu are the paths that choose Edit.
                UltraGridRow ugr = ugDrawingList.ActiveRow;
                if (ugr != null)
                {
                    // GetCellValue returns a boxed object, so the cast needs the TagSerialNo cell
                    // to hold a long. A null active row skips the whole branch.
                    long tagSerialNo = (long)ugr.GetCellValue("TagSerialNo");
                    // DrawingForms allows one editor per tag serial number per project. Edit and
                    // View share this dictionary, so asking to view a drawing that is already open
                    // for editing just activates the existing window.
                    if (!Program.Projects[dbFileName].DrawingForms.ContainsKey(tagSerialNo))
                    {
                        drawingForm = new DrawingForm(mode, projectNo, dbFileName, tagSerialNo, null);
                        // Registered before Show, so the form is in the dictionary from the moment
                        // it appears.
                        Program.Projects[dbFileName].DrawingForms.Add(tagSerialNo, drawingForm);
                        drawingForm.MdiParent = this;
                        // RemoveDrawing matches this "path/serial" string to close the editor when
                        // its drawing is deleted, so both places must format it the same way.
                        drawingForm.Tag = string.Format("{0}/{1}", dbFileName, tagSerialNo);
                        drawingForm.Show();
                    }
                    else
                    {
                        drawingForm = Program.Projects[dbFileName].DrawingForms[tagSerialNo];
                    }

                    // Activate runs for both a new and an existing editor and brings its tab to
                    // the front.
                    drawingForm.Activate();
                    return;
                }
            }
            else if (mode == "View")
            {
                // View follows Edit step for step. Only the mode string passed to DrawingForm
                // differs.
                UltraGridRow ugr = ugDrawingList.ActiveRow;
                if (ugr != null)
                {
                    long tagSerialNo = (long)ugr.GetCellValue("TagSerialNo");
                    if (!Program.Projects[dbFileName].DrawingForms.ContainsKey(tagSerialNo))
                    {
                        drawingForm = new DrawingForm(mode, projectNo, dbFileName, tagSerialNo, null);
                        Program.Projects[dbFileName].DrawingForms.Add(tagSerialNo, drawingForm);
                        drawingForm.MdiParent = this;
                        drawingForm.Tag = string.Format("{0}/{1}", dbFileName, tagSerialNo);
                        drawingForm.Show();
                    }
                    else
                    {
                        drawingForm = Program.Projects[dbFileName].DrawingForms[tagSerialNo];
                    }

                    drawingForm.Activate();
                }
            }
        }

        //######################################
        //RemoveDrawing: 
        //######################################
        private void RemoveDrawing()
        {
            // Reads the active row for the confirmation text. Callers reach this only from the
            // drawing context menu, which is shown only after a data row has been activated.
            string tagNo = ugDrawingList.ActiveRow.GetCellValue("TagNo").ToString();
            string revno = ugDrawingList.ActiveRow.GetCellValue("RevNo").ToString();
            // The prompt names the row as [tagNo/revNo], for example [A-101/2]. Any answer other
            // than Yes leaves everything unchanged.
            DialogResult result = CommonMessageBox.ShowQuestion(string.Format("Do you want to remove [{0}/{1}]", tagNo, revno), MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // The path comes from the grid's Tag, which is the project whose rows are on screen.
            string dbFileName = ugDrawingList.Tag.ToString();
            long tagSerialNo = (long)ugDrawingList.ActiveRow.GetCellValue("TagSerialNo");

            // The delete runs against the project database by serial number. The tree changes only
            // through the reload below.
            int rowsAffected = Program.Projects[dbFileName].ProjectDataSet.RemoveDrawingByTagSerialNo(tagSerialNo);
            // Open editors are closed and the list reloaded only when exactly one row was removed.
            // Any other count leaves the screen unchanged.
            if (rowsAffected == 1)
            {
                // active되어 있으면 close한다.
                foreach (Form frm in this.MdiChildren)
                {
                    // Add-mode editors have no Tag, so this check skips them before ToString is
                    // called.
                    if (frm.Tag != null)
                    {
                        // An exact type test, so only DrawingForm windows are compared, not
                        // subclasses.
                        if (frm.GetType() == typeof(DrawingForm))
                        {
                            // For example, serial 42 in project file P gives "P/42", the same
                            // string ShowDrawingForm stored in the editor's Tag.
                            if (frm.Tag.ToString() == string.Format("{0}/{1}", dbFileName, tagSerialNo))
                            {
                                // MdiChildren returns an array that is filled when it is read, so
                                // closing a form does not change the array this loop is walking.
                                frm.Close();
                            }
                        }
                    }
                }

                // The reload rebuilds both tables. If tag T1 had revisions 2 and 1 and revision 2
                // was removed, the reload makes revision 1 the latest row for T1.
                LoadDrawingListData(dbFileName);
            }
        }

        //######################################
        //AddFavoriteInstallationType: 
        //######################################
        private void AddFavoriteInstallationType()
        {
            // Uses the row that the right-click handler activated before it showed the Add
            // Favorite menu.
            UserSettings.AddFavoriteInstallationType(ugInstallationTypeList.ActiveRow.GetCellValue("InstTypeCode").ToString());
            // Rebuilding from settings, rather than adding a single row, keeps the grid and its
            // filter combo in step with the saved list.
            LoadFavoriteInstTypeCodeData();
        }

        //######################################
        //RemoveFavoriteInstallationType: 
        //######################################
        private void RemoveFavoriteInstallationType()
        {
            // Removes the code in the favourites grid's active row, which its right-click handler
            // activated.
            UserSettings.RemoveFaFavoriteInstallationType(ugFavoriteInstallationTypeList.ActiveRow.GetCellValue("InstTypeCode").ToString());
            LoadFavoriteInstTypeCodeData();
        }

        //######################################
        //ShowDrawingListForm: 
        //######################################
        private void ShowDrawingListForm()
        {
            // There is one drawing list window per project. The per-project flag says whether one
            // is open. The existing window is found by its caption, so the form's Text must follow
            // the same "Drawing List [projectNo]" format, or nothing gets activated.
            string projectNo = ucbeProjectList.Text;
            string formText = string.Format("Drawing List [{0}]", projectNo);
            // Value is the database path, and the per-project flags are looked up by it, so each
            // project has its own list window.
            string dbFileName = ucbeProjectList.Value.ToString();
            DrawingListForm form = null;
            // Once the flag is set, later calls go to the caption search below instead of creating
            // a window.
            if (!Program.Projects[dbFileName].IsOpenedDrawingListForm)
            {
                form = new DrawingListForm(projectNo, dbFileName);
                Program.Projects[dbFileName].IsOpenedDrawingListForm = true;
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                // A null result means no child has exactly this type and caption, and nothing is
                // activated.
                form = GetChildFormByFormText<DrawingListForm>(formText);
            }

            if (form != null)
            {
                form.Activate();
            }
        }

        //######################################
        //ShowBOMListForm: 
        //######################################
        private void ShowBOMListForm()
        {
            // The same single-window rule as the drawing list, using its own flag and a "BOM List
            // [projectNo]" caption.
            string projectNo = ucbeProjectList.Text;
            string formText = string.Format("BOM List [{0}]", projectNo);
            string dbFileName = ucbeProjectList.Value.ToString();
            BOMListForm form = null;
            if (!Program.Projects[dbFileName].IsOpenedBOMListForm)
            {
                // Takes the same project number and path arguments as DrawingListForm.
                form = new BOMListForm(projectNo, dbFileName);
                Program.Projects[dbFileName].IsOpenedBOMListForm = true;
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                form = GetChildFormByFormText<BOMListForm>(formText);
            }

            if (form != null)
            {
                form.Activate();
            }
        }

        //######################################
        //ShowBOMSummaryForm: 
        //######################################
        private void ShowBOMSummaryForm()
        {
            // The same single-window rule, using the BOM summary flag and a "BOM Summary
            // [projectNo]" caption.
            string projectNo = ucbeProjectList.Text;
            string formText = string.Format("BOM Summary [{0}]", projectNo);
            string dbFileName = ucbeProjectList.Value.ToString();
            BOMSummaryForm form = null;
            if (!Program.Projects[dbFileName].IsOpenedBOMSummaryListForm)
            {
                form = new BOMSummaryForm(projectNo, dbFileName);
                Program.Projects[dbFileName].IsOpenedBOMSummaryListForm = true;
                form.MdiParent = this;
                form.Show();
            }
            else
            {
                form = GetChildFormByFormText<BOMSummaryForm>(formText);
            }

            if (form != null)
            {
                form.Activate();
            }
        }

        //######################################
        //SelectStyleFile: 
        //######################################
        private void SelectStyleFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Select a style file.";
                // The first filter entry shows only style library files. The second allows any
                // file.
                dlg.Filter = "Infragistics Style Library files (*.isl)|*.isl|All files (*.*)|*.*";
                dlg.RestoreDirectory = true;
                // The dialog refuses a name that does not exist, so Load always receives an
                // existing file.
                dlg.CheckFileExists = true;

                // Shown without an owner, while the other dialogs here pass this form.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Loads the chosen style library for the whole application, not just this form.
                Infragistics.Win.AppStyling.StyleManager.Load(dlg.FileName);
            }
        }

        //######################################
        //ShowOptionsDialog:
        //######################################
        private void ShowOptionsDialog()
        {
            using (OptionsDlg form = new OptionsDlg())
            {
                // A modal dialog whose result is not used.
                form.ShowDialog(this);
            }
        }

        //######################################
        //ShowManual: 
        //######################################
        private void ShowManual()
        {
            // Opens the bundled PDF manual with the program registered for .pdf files.
            Program.OpenFile(Path.Combine(Program.AssemblyPath, "Help", "JALBEVAN_User_Manual.pdf"));
        }

        //######################################
        //SendAsk: 
        //######################################
        private void SendAsk()
        {
            //일단 기본 메일 경로
            string mailClient = string.Empty;
            // The default value of HKLM\SOFTWARE\Clients\Mail names the system's default mail
            // client. When the key or the value is missing, the user is told and no mailto link is
            // started.
            string keyName = @"SOFTWARE\Clients\Mail";
            // OpenSubKey returns null when the key does not exist, and mailClient then stays
            // empty.
            RegistryKey keyLocalMachineSoftwareClientsMail = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyName);
            if (keyLocalMachineSoftwareClientsMail != null)
            {
                // GetValue("") reads the key's unnamed default value. A missing value gives null,
                // which the check below catches.
                mailClient = (string)keyLocalMachineSoftwareClientsMail.GetValue(""); //기본 메일
            }
            if (string.IsNullOrEmpty(mailClient))
            {
                CommonMessageBox.ShowInformation("You can not perform this operation because the default mail client does not correctly installed.", MessageBoxButtons.OK);
                return;
            }

            string emailAddress = "jalbevan@helpdesk.example";
            // Started through Program.OpenFile, the same call that opens the manual and the
            // homepage.
            Program.OpenFile(string.Format("mailto:{0}", emailAddress));
        }

        //######################################
        //ShowHomepage: 
        //######################################
        private void ShowHomepage()
        {
            // Unlike SendAsk, no registry check is made before the link is opened.
            Program.OpenFile("http://www.helpdesk.example");
        }

        //######################################
        //GetChildForm: 
        //######################################
        private T GetChildFormByFormText<T>(string text) where T : System.Windows.Forms.Form
        {
            // The type check is exact, so a subclass of T is not matched.
            foreach (Form childForm in this.MdiChildren)
            {
                // 같은 이름의 Form이 있을 수 있으므로 Text 동일성을 반드시 확인해야 한다.
                if (childForm.GetType() == typeof(T) && childForm.Text == text)
                {
                    // The first child that matches both type and caption is returned.
                    return childForm as T;
                }
            }
            // Null when no child matches. Callers then skip Activate.
            return null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Called from child forms. It acts only when the given project is the one currently shown
        /// in the explorer.
        /// </summary>
        public void SetDrawingListFocusByTagSerialNo(string dbFileName, long tagSerialNo)
        {
            // An exact, case-sensitive string comparison, so a path that differs only in letter
            // case counts as another project.
            if (ucbeProjectList.Value.ToString() == dbFileName)
            {
                SetDrawingListFocusByTagSerialNo(tagSerialNo);
            }
        }

        /// <summary>
        /// Called from child forms after they save. It reloads only when the given project is the
        /// one currently shown, so another project's drawings are never mixed in.
        /// </summary>
        public void ReloadDrawingListData(string dbFileName)
        {
            // Uses the same exact path comparison as SetDrawingListFocusByTagSerialNo.
            if (ucbeProjectList.Value.ToString() == dbFileName)
            {
                // The reload rebuilds every row, so the earlier active row is replaced.
                // SetDrawingListFocusByTagSerialNo can then pick a row by serial.
                LoadDrawingListData(dbFileName);
            }
        }
        #endregion

        #region Event Handler
        //######################################
        //MainForm_Load: 
        //######################################
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Runs when the form is first shown. By then every grid and combo has been bound in
            // Initialize.
            LoadProjectListData();
            // Selecting the first project raises ValueChanged, which loads its drawings.
            if (ucbeProjectList.Items.Count > 0)
            {
                // Index 0 is the first recent project that still exists and could be read.
                ucbeProjectList.SelectedIndex = 0;
            }
            // Favourites load after the projects and do not depend on them.
            LoadFavoriteInstTypeCodeData();
        }

        //######################################
        //ucbeProjectList_EditorButtonClick: 
        //######################################
        private void ucbeProjectList_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            using (CloseProjectsDlg form = new CloseProjectsDlg())
            {
                // The current value is kept before the dialog because LoadProjectListData clears
                // the items. If that project was closed in the dialog, the drawing tree is emptied
                // instead of being reselected.
                object value = ucbeProjectList.Value;
                // Cancel leaves the project list and the drawing tree untouched.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    LoadProjectListData();
                    // FindByDataValue matches on the item value, which is the file path.
                    ValueListItem vli = ucbeProjectList.ValueList.FindByDataValue(value);
                    if (vli != null)
                    {
                        ucbeProjectList.SelectedItem = vli;
                    }
                    else
                    {
                        // The explicit Clear below empties the tree whether or not setting Value
                        // to null raises ValueChanged.
                        ucbeProjectList.Value = null;
                        _dsDrawing.Clear();
                    }
                }
            }
        }

        //######################################
        //ucbeProjectList_ValueChanged: 
        //######################################
        private void ucbeProjectList_ValueChanged(object sender, EventArgs e)
        {
            string dbFileName = string.Empty;
            // A null Value becomes an empty name, which clears the drawing tree.
            if (ucbeProjectList.Value != null)
            {
                dbFileName = ucbeProjectList.Value.ToString();
            }

            // Each change reloads the whole tree from the project's database.
            LoadDrawingListData(dbFileName);
        }

        //######################################
        //ucbeInstallationTypeList_ValueChanged: 
        //######################################
        private void ucbeInstallationTypeList_ValueChanged(object sender, EventArgs e)
        {
            // group/band0/ValueListItem
            UltraGridBand band = ugInstallationTypeList.DisplayLayout.Bands[1];
            // Filtering on the card band is switched on only when a value is first chosen. Later
            // changes set the same values again.
            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Old conditions are cleared first, so each choice replaces the filter instead of
            // adding to it.
            band.ColumnFilters[Program.Catalog.InstType.InstTypeCodeColumn.ColumnName].FilterConditions.Clear();
            // Contains on the code column: choosing "AB" keeps every type whose code contains AB,
            // such as "AB1" or "XAB".
            band.ColumnFilters[Program.Catalog.InstType.InstTypeCodeColumn.ColumnName].FilterConditions.Add(FilterComparisionOperator.Contains, ucbeInstallationTypeList.Value);
            band.Expandable = true;
        }

        //######################################
        //ucbeFavoriteInstallationTypeList_ValueChanged: 
        //######################################
        private void ucbeFavoriteInstallationTypeList_ValueChanged(object sender, EventArgs e)
        {
            // group/band0/ValueListItem
            UltraGridBand band = ugFavoriteInstallationTypeList.DisplayLayout.Bands[0];
            // The favourites table has only one band, so the filter goes on band 0.
            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            // Clearing first makes the filter follow only the latest choice. A partial entry such
            // as "12" keeps "A12" and "120".
            band.ColumnFilters["InstTypeCode"].FilterConditions.Clear();
            band.ColumnFilters["InstTypeCode"].FilterConditions.Add(FilterComparisionOperator.Contains, ucbeFavoriteInstallationTypeList.Value);
        }

        //######################################
        //ucbeFavoriteInstallationTypeList_KeyDown: 
        //######################################
        private void ucbeFavoriteInstallationTypeList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the filter combo to the grid, so the arrow keys then move
            // through the filtered results.
            if (e.KeyCode == Keys.Enter)
            {
                ugFavoriteInstallationTypeList.Select();
            }
        }

        //######################################
        //ucbeInstallationTypeList_KeyDown: 
        //######################################
        private void ucbeInstallationTypeList_KeyDown(object sender, KeyEventArgs e)
        {
            // The same Enter handling as the favourites combo, here for the all-types gallery.
            if (e.KeyCode == Keys.Enter)
            {
                ugInstallationTypeList.Select();
            }
        }

        //######################################
        //#Event: ugDrawingList_SelectionDrag
        //######################################
        void ugDrawingList_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The dragged data is the active UltraGridRow, and the drop target works with that
            // object.
            ugDrawingList.DoDragDrop(ugDrawingList.ActiveRow, DragDropEffects.Move);
        }

        //######################################
        //#Event: ugDrawingList_MouseDown
        //######################################
        void ugDrawingList_MouseDown(object sender, MouseEventArgs e)
        {
            // Left clicks are left to the grid's own activation and selection.
            if (e.Button == MouseButtons.Left) // 문서에는 LeftButton click 시 `Active되지 않는다`라고 되어 있는데, 실제로는 active된다.
            {
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right-click first turns the row under the pointer into the active row and the
                // only selected row. The menu commands read ActiveRow, so they act on the row that
                // was clicked.
                UIElement element = ugDrawingList.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                // Clearing the context menu means a right-click on empty space, a header or a
                // non-data row shows no menu.
                if (element == null)
                {
                    // Clearing the menu here keeps an earlier row's menu from appearing on empty
                    // space.
                    utmMain.SetContextMenuUltra(ugDrawingList, null);
                    return;
                }

                // GetContext looks from the clicked element up through its parents, so a click on
                // a cell, its text or its image resolves to the same row.
                UltraGridRow ugr = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (ugr == null)
                {
                    utmMain.SetContextMenuUltra(ugDrawingList, null);
                    return;
                }
                else
                {
                    // The row is activated before the selection is rebuilt, so ActiveRow and the
                    // single selected row are the same row.
                    ugr.Activate();
                    // Cells, columns and rows are all cleared, because the ExtendedAutoDrag
                    // settings allow each kind to be selected.
                    ugDrawingList.Selected.Cells.Clear();
                    ugDrawingList.Selected.Columns.Clear();
                    ugDrawingList.Selected.Rows.Clear();
                    ugDrawingList.Selected.Rows.Add(ugr);

                    // At this point the row is already active and selected, even when it ends up
                    // with no menu.
                    if (ugr.IsDataRow == false)
                    {
                        utmMain.SetContextMenuUltra(ugDrawingList, null);
                        return;
                    }

                    // Latest-revision rows get the DrawingLast menu (Edit, Remove). Older
                    // revisions get the DrawingOld menu (View only).
                    if (ugDrawingList.ActiveRow.Band.Key == "DrawingLast")
                    {
                        // Assigns the popup keyed "ProjectExplorer_DrawingLast" as the grid's
                        // context menu for this click.
                        utmMain.SetContextMenuUltra(ugDrawingList, "ProjectExplorer_DrawingLast");
                    }
                    else if (ugDrawingList.ActiveRow.Band.Key == "R_DrawingLast_DrawingOld")
                    {
                        // Only these two band keys are checked. The drawing DataSet has two tables
                        // and one relation, so the grid has only these two bands.
                        utmMain.SetContextMenuUltra(ugDrawingList, "ProjectExplorer_DrawingOld");
                    }
                }
            }
        }

        //######################################
        //#Event: ugInstallationTypeList_MouseDown
        //######################################
        void ugInstallationTypeList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) // 문서에는 LeftButton click 시 `Active되지 않는다`라고 되어 있는데, 실제로는 active된다.
            { }
            else if (e.Button == MouseButtons.Right)
            {
                UIElement element = ugInstallationTypeList.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                if (element == null)
                {
                    utmMain.SetContextMenuUltra(ugInstallationTypeList, null);
                    return;
                }

                UltraGridRow ugr = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (ugr == null)
                {
                    utmMain.SetContextMenuUltra(ugInstallationTypeList, null);
                    return;
                }
                else
                {
                    // The same activate-then-select sequence as the drawing grid, so
                    // AddFavoriteInstallationType reads the row that was clicked.
                    ugr.Activate();
                    ugInstallationTypeList.Selected.Cells.Clear();
                    ugInstallationTypeList.Selected.Columns.Clear();
                    ugInstallationTypeList.Selected.Rows.Clear();
                    ugInstallationTypeList.Selected.Rows.Add(ugr);

                    if (ugr.IsDataRow == false)
                    {
                        utmMain.SetContextMenuUltra(ugInstallationTypeList, null);
                        return;
                    }

                    // Every data row of this grid gets the same one-command Add Favorite menu.
                    utmMain.SetContextMenuUltra(ugInstallationTypeList, "InstallationTypeExplorer_AddFavorite");
                }
            }
        }

        //######################################
        //#Event: ugFavoriteInstallationTypeList_MouseDown
        //######################################
        void ugFavoriteInstallationTypeList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) // 문서에는 LeftButton click 시 `Active되지 않는다`라고 되어 있는데, 실제로는 active된다.
            { }
            else if (e.Button == MouseButtons.Right)
            {
                UIElement element = ugFavoriteInstallationTypeList.DisplayLayout.UIElement.ElementFromPoint(new System.Drawing.Point(e.X, e.Y));
                if (element == null)
                {
                    utmMain.SetContextMenuUltra(ugFavoriteInstallationTypeList, null);
                    return;
                }

                UltraGridRow ugr = element.GetContext(typeof(UltraGridRow)) as UltraGridRow;
                if (ugr == null)
                {
                    utmMain.SetContextMenuUltra(ugFavoriteInstallationTypeList, null);
                    return;
                }
                else
                {
                    // RemoveFavoriteInstallationType relies on this activation when it reads
                    // ActiveRow.
                    ugr.Activate();
                    ugFavoriteInstallationTypeList.Selected.Cells.Clear();
                    ugFavoriteInstallationTypeList.Selected.Columns.Clear();
                    ugFavoriteInstallationTypeList.Selected.Rows.Clear();
                    ugFavoriteInstallationTypeList.Selected.Rows.Add(ugr);

                    if (ugr.IsDataRow == false)
                    {
                        utmMain.SetContextMenuUltra(ugFavoriteInstallationTypeList, null);
                        return;
                    }

                    utmMain.SetContextMenuUltra(ugFavoriteInstallationTypeList, "InstallationTypeExplorer_RemoveFavorite");
                }
            }
        }

        //######################################
        //@Event: ugInstallationTypeList_SelectionDrag
        //######################################
        void ugInstallationTypeList_SelectionDrag(object sender, CancelEventArgs e)
        {
            // The catalog grid hands its active row to drag-and-drop with a Move effect, like the
            // drawing grid.
            ugInstallationTypeList.DoDragDrop(ugInstallationTypeList.ActiveRow, DragDropEffects.Move);
        }

        //######################################
        //@Event: ugFavoriteInstallationTypeList_SelectionDrag
        //######################################
        void ugFavoriteInstallationTypeList_SelectionDrag(object sender, CancelEventArgs e)
        {
            ugFavoriteInstallationTypeList.DoDragDrop(ugFavoriteInstallationTypeList.ActiveRow, DragDropEffects.Move);
        }

        //######################################
        //@Event: ugDrawingList_DoubleClickRow
        //######################################
        void ugDrawingList_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // With no project selected, the tree is empty and a double-click does nothing.
            if (ucbeProjectList.Value != null)
            {
                if (ugDrawingList.ActiveRow == null)
                {
                    return;
                }

                // A double-click opens the latest revision for editing and an older revision
                // read-only.
                if (ugDrawingList.ActiveRow.Band.Key == "DrawingLast")
                {
                    ShowDrawingForm("Edit");
                }
                else if (ugDrawingList.ActiveRow.Band.Key == "R_DrawingLast_DrawingOld")
                {
                    ShowDrawingForm("View");
                }
            }
        }

        //######################################
        //#Event: utmMain_ToolClick
        //######################################
        void utmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Tool keys must match the ButtonTool keys defined in InitializeComponent. Every
            // project, drawing and data command except Create and Open needs a selected project,
            // and without one the user is sent back to the project combo.
            switch (e.Tool.Key)
            {
                //-----------------
                case "Project_Create":
                    // Create needs no current project. The dialog makes a new project and adds it
                    // to the list.
                    ShowProjectSettingDialog("Create");
                    break;
                case "Project_Open":
                    ShowOpenProjectDialog();
                    break;
                case "Project_Edit":
                    // Value is null when no project is selected. The same guard is repeated for
                    // each project-bound command.
                    if (ucbeProjectList.Value != null)
                    {
                        ShowProjectSettingDialog("Edit");
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;

                //-----------------
                case "Drawing_Add":
                    if (ucbeProjectList.Value != null)
                    {
                        // Add opens against the path in the drawing grid's Tag, which matches the
                        // selected project once its tree has loaded.
                        ShowDrawingForm("Add");
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Drawing_AddSimilar":
                    if (ucbeProjectList.Value != null)
                    {
                        // Add Similar also needs an active drawing editor. Without one, nothing
                        // opens and no message is shown.
                        ShowDrawingForm("AddSimilar");
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Drawing_Edit":
                    if (ucbeProjectList.Value != null)
                    {
                        ShowDrawingForm("Edit");
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Drawing_View":
                    if (ucbeProjectList.Value != null)
                    {
                        ShowDrawingForm("View");
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Drawing_Remove":
                    if (ucbeProjectList.Value != null)
                    {
                        RemoveDrawing();
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;

                //-----------------
                case "InstallationType_AddFavorite":
                    // There is no project check here. These commands come only from the gallery
                    // context menus, which are shown only after a data row is activated.
                    AddFavoriteInstallationType();
                    break;
                case "InstallationType_RemoveFavorite":
                    RemoveFavoriteInstallationType();
                    break;

                //-----------------
                case "Data_DrawingList":
                    if (ucbeProjectList.Value != null)
                    {
                        ShowDrawingListForm();
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Data_BOMList":
                    if (ucbeProjectList.Value != null)
                    {
                        ShowBOMListForm();
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;
                case "Data_BOMSummary":
                    if (ucbeProjectList.Value != null)
                    {
                        ShowBOMSummaryForm();
                    }
                    else
                    {
                        CommonMessageBox.ShowStop("[Project No.] not specified.", MessageBoxButtons.OK);
                        ucbeProjectList.Focus();
                    }
                    break;

                //-----------------
                case "View_ProjectExplorer":
                    // The pane keys must match the dockable pane keys set in InitializeComponent.
                    udmMain.ControlPanes["ProjectExplorer"].Show();
                    break;
                case "View_InstallationTypeExplorer":
                    udmMain.ControlPanes["InstallationTypes"].Show();
                    break;

                //-----------------
                case "Options_Options":
                    // Holding Ctrl+Alt while clicking Options opens the style file picker instead
                    // of the options dialog.
                    if (Control.ModifierKeys == (Keys.Control | Keys.Alt))
                    {
                        // ModifierKeys must equal Ctrl+Alt exactly. With Shift also held, the
                        // options dialog opens instead.
                        SelectStyleFile();
                    }
                    else
                    {
                        ShowOptionsDialog();
                    }
                    break;

                //-----------------
                case "Help_Manual":
                    // Opens the PDF found under the Help folder next to the assembly.
                    ShowManual();
                    break;
                case "Help_Ask":
                    // Checks for a default mail client before it starts the mailto link.
                    SendAsk();
                    break;
                case "Help_BELLANIX":
                    // Opens the fixed homepage link through Program.OpenFile.
                    ShowHomepage();
                    break;
            }
        }
        #endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer components when called with disposing true. The base call then
        /// disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both the disposing and the finalizer path, after the components have been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup menu keys created here ("ProjectExplorer_DrawingLast",
        /// "ProjectExplorer_DrawingOld" and the two InstallationTypeExplorer menus) are the names
        /// the MouseDown handlers pass to SetContextMenuUltra.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("HOME");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("PROJECT");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Create");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Open");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Edit");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_AddSimilar");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_DrawingList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_BOMList");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_BOMSummary");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View_ProjectExplorer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View_InstallationTypeExplorer");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View_SwitchWindows");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup4");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options_Options");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup5");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_Manual");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_Ask");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_BELLANIX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Create");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Open");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Project_Edit");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View_ProjectExplorer");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View_SwitchWindows");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool1 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("View_MDIWindowListTool");
            Infragistics.Win.UltraWinToolbars.MdiWindowListTool mdiWindowListTool2 = new Infragistics.Win.UltraWinToolbars.MdiWindowListTool("View_MDIWindowListTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Add");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_DrawingList");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ProjectExplorer_DrawingLast");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_Remove");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View_InstallationTypeExplorer");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options_Options");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_Manual");
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_BELLANIX");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_BOMList");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Data_BOMSummary");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_AddSimilar");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InstallationType_AddFavorite");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InstallationTypeExplorer_AddFavorite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InstallationType_AddFavorite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InstallationType_RemoveFavorite");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InstallationTypeExplorer_RemoveFavorite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("InstallationType_RemoveFavorite");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ProjectExplorer_DrawingOld");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Drawing_View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Help_Ask");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("eb872a98-bb4b-478a-af60-f79274da4194"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("863aa3a5-b843-4832-9e32-e0e9ca64b3dc"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eb872a98-bb4b-478a-af60-f79274da4194"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("147d9baa-d0fa-4e07-9cef-f4e460024fc0"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7d69b2b5-dd37-4c13-acf7-3e9cbf005e17"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("147d9baa-d0fa-4e07-9cef-f4e460024fc0"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ugInstallationTypeList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucbeInstallationTypeList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ugFavoriteInstallationTypeList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucbeFavoriteInstallationTypeList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.upnlProjectExplorer = new Infragistics.Win.Misc.UltraPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucbeProjectList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugDrawingList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.upnlInstallationTypes = new Infragistics.Win.Misc.UltraPanel();
            this.utcInstallationType = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.udmMain = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MainFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MainFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.umbmMain = new Infragistics.Win.UltraMessageBox.UltraMessageBoxManager(this.components);
            this.utmmMain = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInstallationTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeInstallationTypeList)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFavoriteInstallationTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeFavoriteInstallationTypeList)).BeginInit();
            this.upnlProjectExplorer.ClientArea.SuspendLayout();
            this.upnlProjectExplorer.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeProjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDrawingList)).BeginInit();
            this.upnlInstallationTypes.ClientArea.SuspendLayout();
            this.upnlInstallationTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcInstallationType)).BeginInit();
            this.utcInstallationType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmmMain)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(205, 404);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ugInstallationTypeList, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucbeInstallationTypeList, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(205, 404);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ugInstallationTypeList
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugInstallationTypeList.DisplayLayout.Appearance = appearance1;
            this.ugInstallationTypeList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInstallationTypeList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInstallationTypeList.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInstallationTypeList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugInstallationTypeList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInstallationTypeList.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugInstallationTypeList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugInstallationTypeList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugInstallationTypeList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugInstallationTypeList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugInstallationTypeList.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugInstallationTypeList.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugInstallationTypeList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugInstallationTypeList.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInstallationTypeList.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugInstallationTypeList.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugInstallationTypeList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugInstallationTypeList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugInstallationTypeList.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugInstallationTypeList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugInstallationTypeList.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugInstallationTypeList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugInstallationTypeList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugInstallationTypeList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInstallationTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugInstallationTypeList.Location = new System.Drawing.Point(3, 39);
            this.ugInstallationTypeList.Name = "ugInstallationTypeList";
            this.ugInstallationTypeList.Size = new System.Drawing.Size(199, 362);
            this.ugInstallationTypeList.TabIndex = 2;
            this.ugInstallationTypeList.Text = "ultraGrid1";
            // 
            // ucbeInstallationTypeList
            // 
            this.ucbeInstallationTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeInstallationTypeList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ucbeInstallationTypeList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.ucbeInstallationTypeList.Location = new System.Drawing.Point(3, 7);
            this.ucbeInstallationTypeList.Name = "ucbeInstallationTypeList";
            this.ucbeInstallationTypeList.Size = new System.Drawing.Size(199, 21);
            this.ucbeInstallationTypeList.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-8750, -8000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(205, 404);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.ugFavoriteInstallationTypeList, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ucbeFavoriteInstallationTypeList, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(205, 404);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ugFavoriteInstallationTypeList
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Appearance = appearance13;
            this.ugFavoriteInstallationTypeList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFavoriteInstallationTypeList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFavoriteInstallationTypeList.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugFavoriteInstallationTypeList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugFavoriteInstallationTypeList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugFavoriteInstallationTypeList.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugFavoriteInstallationTypeList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFavoriteInstallationTypeList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugFavoriteInstallationTypeList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFavoriteInstallationTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFavoriteInstallationTypeList.Location = new System.Drawing.Point(3, 39);
            this.ugFavoriteInstallationTypeList.Name = "ugFavoriteInstallationTypeList";
            this.ugFavoriteInstallationTypeList.Size = new System.Drawing.Size(199, 362);
            this.ugFavoriteInstallationTypeList.TabIndex = 3;
            this.ugFavoriteInstallationTypeList.Text = "ultraGrid1";
            // 
            // ucbeFavoriteInstallationTypeList
            // 
            this.ucbeFavoriteInstallationTypeList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeFavoriteInstallationTypeList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ucbeFavoriteInstallationTypeList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.ucbeFavoriteInstallationTypeList.Location = new System.Drawing.Point(3, 7);
            this.ucbeFavoriteInstallationTypeList.Name = "ucbeFavoriteInstallationTypeList";
            this.ucbeFavoriteInstallationTypeList.Size = new System.Drawing.Size(199, 21);
            this.ucbeFavoriteInstallationTypeList.TabIndex = 4;
            // 
            // upnlProjectExplorer
            // 
            // 
            // upnlProjectExplorer.ClientArea
            // 
            this.upnlProjectExplorer.ClientArea.Controls.Add(this.tableLayoutPanel1);
            this.upnlProjectExplorer.Location = new System.Drawing.Point(0, 20);
            this.upnlProjectExplorer.Name = "upnlProjectExplorer";
            this.upnlProjectExplorer.Size = new System.Drawing.Size(217, 415);
            this.upnlProjectExplorer.TabIndex = 16;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucbeProjectList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ugDrawingList, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(217, 415);
            this.inboxControlStyler1.SetStyleSettings(this.tableLayoutPanel1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucbeProjectList
            // 
            this.ucbeProjectList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucbeProjectList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.ucbeProjectList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            editorButton1.Text = "...";
            this.ucbeProjectList.ButtonsRight.Add(editorButton1);
            this.ucbeProjectList.Location = new System.Drawing.Point(3, 7);
            this.ucbeProjectList.Name = "ucbeProjectList";
            this.ucbeProjectList.Size = new System.Drawing.Size(211, 21);
            this.ucbeProjectList.TabIndex = 1;
            // 
            // ugDrawingList
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDrawingList.DisplayLayout.Appearance = appearance25;
            this.ugDrawingList.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDrawingList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDrawingList.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDrawingList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugDrawingList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDrawingList.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugDrawingList.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDrawingList.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDrawingList.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDrawingList.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugDrawingList.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDrawingList.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugDrawingList.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDrawingList.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugDrawingList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDrawingList.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDrawingList.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugDrawingList.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugDrawingList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDrawingList.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugDrawingList.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugDrawingList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDrawingList.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugDrawingList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDrawingList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDrawingList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDrawingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDrawingList.Location = new System.Drawing.Point(3, 39);
            this.ugDrawingList.Name = "ugDrawingList";
            this.ugDrawingList.Size = new System.Drawing.Size(211, 373);
            this.ugDrawingList.TabIndex = 2;
            this.ugDrawingList.Text = "ultraGrid1";
            // 
            // upnlInstallationTypes
            // 
            // 
            // upnlInstallationTypes.ClientArea
            // 
            this.upnlInstallationTypes.ClientArea.Controls.Add(this.utcInstallationType);
            this.upnlInstallationTypes.Location = new System.Drawing.Point(0, 18);
            this.upnlInstallationTypes.Name = "upnlInstallationTypes";
            this.upnlInstallationTypes.Size = new System.Drawing.Size(209, 430);
            this.upnlInstallationTypes.TabIndex = 28;
            // 
            // utcInstallationType
            // 
            this.utcInstallationType.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcInstallationType.Controls.Add(this.ultraTabPageControl1);
            this.utcInstallationType.Controls.Add(this.ultraTabPageControl2);
            this.utcInstallationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcInstallationType.Location = new System.Drawing.Point(0, 0);
            this.utcInstallationType.Name = "utcInstallationType";
            this.utcInstallationType.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcInstallationType.Size = new System.Drawing.Size(209, 430);
            this.utcInstallationType.TabIndex = 0;
            this.utcInstallationType.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "All";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "All";
            ultraTab2.Key = "Favorite";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Favorite";
            this.utcInstallationType.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-8750, -8000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(205, 404);
            // 
            // utmMain
            // 
            this.utmMain.DesignerFlags = 1;
            this.utmMain.DockWithinContainer = this;
            this.utmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmMain.HideToolbars = true;
            this.utmMain.Office2007UICompatibility = false;
            this.utmMain.Ribbon.FileMenuButtonCaption = "FILE";
            this.utmMain.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
            ribbonTab1.Caption = "HOME";
            ribbonGroup1.Caption = "PROJECT";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ribbonGroup2.Caption = "DRAWING";
            buttonTool4.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5});
            ribbonGroup3.Caption = "DATA";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7,
            buttonTool8});
            ribbonGroup4.Caption = "VIEW";
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            popupMenuTool1});
            ribbonGroup5.Caption = "OPTIONS";
            buttonTool11.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11});
            ribbonGroup6.Caption = "HELP";
            buttonTool12.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool14});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5,
            ribbonGroup6});
            this.utmMain.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.utmMain.Ribbon.QuickAccessToolbar.Visible = false;
            this.utmMain.Ribbon.Visible = true;
            this.utmMain.ShowFullMenusDelay = 500;
            appearance37.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Project_Create_32;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance37;
            buttonTool15.SharedPropsInternal.Caption = "Create";
            appearance38.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Project_Open_32;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
            buttonTool16.SharedPropsInternal.Caption = "Open";
            appearance39.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Project_Setting_32;
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance39;
            buttonTool17.SharedPropsInternal.Caption = "Edit";
            appearance40.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.View_ProjectExplorer_32;
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
            buttonTool18.SharedPropsInternal.Caption = "Project Explorer";
            appearance41.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.View_SwitchWindows_32;
            popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance41;
            popupMenuTool2.SharedPropsInternal.Caption = "Switch Windows";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mdiWindowListTool1});
            mdiWindowListTool2.SharedPropsInternal.Caption = "MDIWindowListTool";
            appearance42.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Drawing_Add_32;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance42;
            buttonTool19.SharedPropsInternal.Caption = "Add";
            buttonTool20.SharedPropsInternal.Caption = "Edit";
            appearance43.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Data_DrawingList_32;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            buttonTool21.SharedPropsInternal.Caption = "Drawing List";
            popupMenuTool3.SharedPropsInternal.Caption = "ProjectExplorer_DrawingLast";
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            buttonTool23});
            buttonTool24.SharedPropsInternal.Caption = "Remove";
            appearance44.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.View_InstallationTypeExplorer_32;
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance44;
            buttonTool25.SharedPropsInternal.Caption = "Installation Type Explorer";
            appearance45.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Options_Options_32;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance45;
            buttonTool26.SharedPropsInternal.Caption = "Options";
            appearance46.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Help_Manual_32;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance46;
            buttonTool27.SharedPropsInternal.Caption = "Manual";
            appearance47.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Help_PriteNor_32;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance47;
            buttonTool28.SharedPropsInternal.Caption = "ElriVex";
            appearance48.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Data_BOMList_32;
            buttonTool29.SharedPropsInternal.AppearancesLarge.Appearance = appearance48;
            buttonTool29.SharedPropsInternal.Caption = "BOM List";
            appearance49.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Data_BOMSummary_32;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance49;
            buttonTool30.SharedPropsInternal.Caption = "BOM Summary";
            appearance50.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Drawing_Add_32;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance50;
            buttonTool31.SharedPropsInternal.Caption = "Add Similar";
            buttonTool32.SharedPropsInternal.Caption = "Add Favorite";
            popupMenuTool4.SharedPropsInternal.Caption = "InstallationTypeExplorer_AddFavorite";
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool33});
            buttonTool34.SharedPropsInternal.Caption = "Remove Favorite";
            popupMenuTool5.SharedPropsInternal.Caption = "InstallationTypeExplorer_RemoveFavorite";
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool35});
            buttonTool36.SharedPropsInternal.Caption = "View";
            popupMenuTool6.SharedPropsInternal.Caption = "ProjectExplorer_DrawingOld";
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool37});
            appearance51.Image = global::BELLANIX.JALBEVAN.DrawingApp.Properties.Resources.Help_Ask_32;
            buttonTool38.SharedPropsInternal.AppearancesLarge.Appearance = appearance51;
            buttonTool38.SharedPropsInternal.Caption = "Ask";
            this.utmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            popupMenuTool2,
            mdiWindowListTool2,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            popupMenuTool3,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            popupMenuTool4,
            buttonTool34,
            popupMenuTool5,
            buttonTool36,
            popupMenuTool6,
            buttonTool38});
            // 
            // _MainForm_Toolbars_Dock_Area_Left
            // 
            this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 157);
            this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
            this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 435);
            this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMain;
            // 
            // _MainForm_Toolbars_Dock_Area_Right
            // 
            this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1527, 157);
            this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
            this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 435);
            this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMain;
            // 
            // _MainForm_Toolbars_Dock_Area_Top
            // 
            this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
            this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1535, 157);
            this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMain;
            // 
            // _MainForm_Toolbars_Dock_Area_Bottom
            // 
            this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 592);
            this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
            this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1535, 8);
            this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMain;
            // 
            // udmMain
            // 
            this.udmMain.CompressUnpinnedTabs = false;
            dockAreaPane1.DockedBefore = new System.Guid("147d9baa-d0fa-4e07-9cef-f4e460024fc0");
            dockableControlPane1.Control = this.upnlProjectExplorer;
            dockableControlPane1.Key = "ProjectExplorer";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(270, 148, 378, 440);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Project Explorer";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(217, 435);
            dockableControlPane2.Control = this.upnlInstallationTypes;
            dockableControlPane2.Key = "InstallationTypes";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(982, 213, 166, 233);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            dockableControlPane2.Text = "Installation Types";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(239, 435);
            this.udmMain.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.udmMain.DragIndicatorStyle = Infragistics.Win.UltraWinDock.DragIndicatorStyle.VisualStudio2008;
            this.udmMain.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this.udmMain.HostControl = this;
            this.udmMain.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.udmMain.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2008;
            // 
            // _MainFormUnpinnedTabAreaLeft
            // 
            this._MainFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MainFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._MainFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(8, 157);
            this._MainFormUnpinnedTabAreaLeft.Name = "_MainFormUnpinnedTabAreaLeft";
            this._MainFormUnpinnedTabAreaLeft.Owner = this.udmMain;
            this._MainFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 435);
            this.inboxControlStyler1.SetStyleSettings(this._MainFormUnpinnedTabAreaLeft, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._MainFormUnpinnedTabAreaLeft.TabIndex = 5;
            // 
            // _MainFormUnpinnedTabAreaRight
            // 
            this._MainFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MainFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._MainFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1527, 157);
            this._MainFormUnpinnedTabAreaRight.Name = "_MainFormUnpinnedTabAreaRight";
            this._MainFormUnpinnedTabAreaRight.Owner = this.udmMain;
            this._MainFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 435);
            this.inboxControlStyler1.SetStyleSettings(this._MainFormUnpinnedTabAreaRight, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._MainFormUnpinnedTabAreaRight.TabIndex = 6;
            // 
            // _MainFormUnpinnedTabAreaTop
            // 
            this._MainFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MainFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._MainFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(8, 157);
            this._MainFormUnpinnedTabAreaTop.Name = "_MainFormUnpinnedTabAreaTop";
            this._MainFormUnpinnedTabAreaTop.Owner = this.udmMain;
            this._MainFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(1519, 0);
            this.inboxControlStyler1.SetStyleSettings(this._MainFormUnpinnedTabAreaTop, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._MainFormUnpinnedTabAreaTop.TabIndex = 7;
            // 
            // _MainFormUnpinnedTabAreaBottom
            // 
            this._MainFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MainFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._MainFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(8, 592);
            this._MainFormUnpinnedTabAreaBottom.Name = "_MainFormUnpinnedTabAreaBottom";
            this._MainFormUnpinnedTabAreaBottom.Owner = this.udmMain;
            this._MainFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1519, 0);
            this.inboxControlStyler1.SetStyleSettings(this._MainFormUnpinnedTabAreaBottom, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._MainFormUnpinnedTabAreaBottom.TabIndex = 8;
            // 
            // _MainFormAutoHideControl
            // 
            this._MainFormAutoHideControl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this._MainFormAutoHideControl.Location = new System.Drawing.Point(22, 148);
            this._MainFormAutoHideControl.Name = "_MainFormAutoHideControl";
            this._MainFormAutoHideControl.Owner = this.udmMain;
            this._MainFormAutoHideControl.Size = new System.Drawing.Size(191, 451);
            this.inboxControlStyler1.SetStyleSettings(this._MainFormAutoHideControl, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._MainFormAutoHideControl.TabIndex = 9;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Size = new System.Drawing.Size(0, 0);
            this.inboxControlStyler1.SetStyleSettings(this.dockableWindow1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Size = new System.Drawing.Size(0, 0);
            this.inboxControlStyler1.SetStyleSettings(this.windowDockingArea2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.windowDockingArea2.TabIndex = 10;
            // 
            // windowDockingArea3
            // 
            this.windowDockingArea3.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Size = new System.Drawing.Size(0, 0);
            this.inboxControlStyler1.SetStyleSettings(this.windowDockingArea3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.windowDockingArea3.TabIndex = 0;
            // 
            // umbmMain
            // 
            this.umbmMain.ContainingControl = this;
            // 
            // utmmMain
            // 
            this.utmmMain.MdiParent = this;
            this.utmmMain.TabSettings.CloseButtonVisibility = Infragistics.Win.UltraWinTabs.TabCloseButtonVisibility.WhenSelected;
            this.utmmMain.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.windowDockingArea1.Location = new System.Drawing.Point(8, 157);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.udmMain;
            this.windowDockingArea1.Size = new System.Drawing.Size(222, 435);
            this.inboxControlStyler1.SetStyleSettings(this.windowDockingArea1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.windowDockingArea1.TabIndex = 22;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.upnlProjectExplorer);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.udmMain;
            this.dockableWindow2.Size = new System.Drawing.Size(217, 435);
            this.inboxControlStyler1.SetStyleSettings(this.dockableWindow2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dockableWindow2.TabIndex = 35;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.upnlInstallationTypes);
            this.dockableWindow3.Location = new System.Drawing.Point(5, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.udmMain;
            this.dockableWindow3.Size = new System.Drawing.Size(239, 435);
            this.inboxControlStyler1.SetStyleSettings(this.dockableWindow3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.dockableWindow3.TabIndex = 36;
            // 
            // windowDockingArea4
            // 
            this.windowDockingArea4.Controls.Add(this.dockableWindow3);
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowDockingArea4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.windowDockingArea4.Location = new System.Drawing.Point(1283, 157);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this.udmMain;
            this.windowDockingArea4.Size = new System.Drawing.Size(244, 435);
            this.inboxControlStyler1.SetStyleSettings(this.windowDockingArea4, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.windowDockingArea4.TabIndex = 29;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1535, 600);
            this.Controls.Add(this._MainFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea4);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._MainFormUnpinnedTabAreaTop);
            this.Controls.Add(this._MainFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._MainFormUnpinnedTabAreaRight);
            this.Controls.Add(this._MainFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this.Text = "ElriVex Design Automation System";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInstallationTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeInstallationTypeList)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFavoriteInstallationTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeFavoriteInstallationTypeList)).EndInit();
            this.upnlProjectExplorer.ClientArea.ResumeLayout(false);
            this.upnlProjectExplorer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeProjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDrawingList)).EndInit();
            this.upnlInstallationTypes.ClientArea.ResumeLayout(false);
            this.upnlInstallationTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcInstallationType)).EndInit();
            this.utcInstallationType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmmMain)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
