/*
 * Shows one project's bill-of-materials summary in a read-only, filterable grid, with a refresh
 * button and an Excel export. The constructor stores the project number and database file name.
 * Initialize then builds an in-memory table, binds it to the grid, formats the columns and hooks
 * the events. On load and on each refresh, summary rows from the project's data set are copied
 * into that table, and the footer totals are rebuilt. Export runs in the background and keeps the
 * top panel disabled until the exporter reports that it has finished.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    public partial class BOMSummaryForm : Form, IUpdatableProjectSetting
    {
        #region --- Variables and Properties ---

        /// <summary>
        /// Captured once in Initialize; ApplyProjectSetting compares incoming rows against this
        /// exact instance.
        /// </summary>
        private ProjectDataSet.ProjectRow _projectRow;

        /// <summary>
        /// Grid data source; its columns fix which fields the grid shows, and each load clears and
        /// refills it rather than replacing it, so the binding stays valid.
        /// </summary>
        private DataTable _dtBOMSummary;

        private string _strProjectNo;
        private string _strDBFileName;
        /// <summary>
        /// Set by the export click and read later by the ExportEnded handler, which runs after the
        /// click handler has returned.
        /// </summary>
        private string _strFileName;

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        /// <summary>
        /// Initialize must run after InitializeComponent because it configures and wires the
        /// designer-created controls.
        /// </summary>
        public BOMSummaryForm(string projectNo, string dbFilenName)
        {
            InitializeComponent();

            _strProjectNo = projectNo;
            _strDBFileName = dbFilenName;

            Initialize();
        }

        #endregion --- Constructors ---
        #region --- Member Association ---

        /// <summary>
        /// Applied to every column, so all cells become NoEdit even though AllowUpdate is True at
        /// band level. An empty caption leaves the header text unchanged, while a single space, as
        /// used for Dummy, sets a blank header.
        /// </summary>
        private void SetColumnProperties(UltraGridColumn col, bool hidden, int visiblePosition,
            string caption, int width, Infragistics.Win.HAlign cellHAlign = Infragistics.Win.HAlign.Left)
        {
            col.Hidden = hidden;
            col.Header.VisiblePosition = visiblePosition;
            if (!string.IsNullOrEmpty(caption))
            {
                col.Header.Caption = caption;
            }
            col.Width = width;
            col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            col.CellAppearance.TextHAlign = cellHAlign;
        }

        #endregion --- Member Association ---
        #region --- Member Functions ---

        private void Initialize()
        {
            // Takes the first Project row of the data set registered under this database file
            // name, so that entry must exist before the form is built.
            _projectRow = Program.Projects[_strDBFileName].ProjectDataSet.Project[0];

            _dtBOMSummary = new DataTable();
            _dtBOMSummary.Columns.Add("TagID", typeof(long));
            _dtBOMSummary.Columns.Add("TagNo", typeof(string));
            _dtBOMSummary.Columns.Add("RevSeqNo", typeof(long));
            _dtBOMSummary.Columns.Add("RevNo", typeof(string));
            _dtBOMSummary.Columns.Add("Qty", typeof(decimal));
            _dtBOMSummary.Columns.Add("Weight", typeof(decimal));
            _dtBOMSummary.Columns.Add("Dummy", typeof(string));
            // The grid's band columns come from this binding, so the named column lookups further
            // down only work because the table is bound first.
            ugBOMSummary.SetDataBinding(_dtBOMSummary, "");

            // Layout
            ugBOMSummary.DisplayLayout.GroupByBox.Hidden = false;
            // With this style, the last visible column, Dummy, stretches to fill any spare width.
            // The load methods never assign Dummy, so that column stays empty.
            ugBOMSummary.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn; // 화면 크기에 따라서!
            ugBOMSummary.DisplayLayout.InterBandSpacing = 0;
            ugBOMSummary.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;

            // Override 정리
            ugBOMSummary.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugBOMSummary.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ugBOMSummary.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ugBOMSummary.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            ugBOMSummary.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.OncePerRowIsland;
            ugBOMSummary.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            ugBOMSummary.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            ugBOMSummary.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            ugBOMSummary.DisplayLayout.Override.MinRowHeight = 12;
            ugBOMSummary.DisplayLayout.Override.DefaultRowHeight = 19;
            ugBOMSummary.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugBOMSummary.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            // Replaces the designer's CellSelect, so a click selects the whole row.
            ugBOMSummary.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            ugBOMSummary.DisplayLayout.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ugBOMSummary.DisplayLayout.Override.CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ugBOMSummary.DisplayLayout.Override.CellAppearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;

            ugBOMSummary.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugBOMSummary.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            ugBOMSummary.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            ugBOMSummary.DisplayLayout.Override.MultiCellSelectionMode = MultiCellSelectionMode.Standard;
            ugBOMSummary.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            ugBOMSummary.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            ugBOMSummary.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            ugBOMSummary.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);

            ugBOMSummary.DisplayLayout.Override.RowSelectorAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugBOMSummary.DisplayLayout.Override.RowSelectorAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ugBOMSummary.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ugBOMSummary.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.ListIndex;
            ugBOMSummary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            ugBOMSummary.DisplayLayout.Bands[0].Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ugBOMSummary.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
            ugBOMSummary.DisplayLayout.Bands[0].Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            ugBOMSummary.DisplayLayout.Bands[0].Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            // Columns
            ColumnsCollection colsCollection = ugBOMSummary.DisplayLayout.Bands[0].Columns;
            // Incremented after each call, so columns appear in call order, 0 through 6; hidden
            // RevSeqNo still takes slot 2.
            int nVisiblePosition = 0;
            SetColumnProperties(colsCollection["TagID"], false, nVisiblePosition++, "TagID", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["TagNo"], false, nVisiblePosition++, "Support Tag No.", 120);
            SetColumnProperties(colsCollection["RevSeqNo"], true, nVisiblePosition++, "", 20);
            SetColumnProperties(colsCollection["RevNo"], false, nVisiblePosition++, "Rev. No.", 60);
            SetColumnProperties(colsCollection["Qty"], false, nVisiblePosition++, "Q'ty", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["Weight"], false, nVisiblePosition++, "Weight", 80, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["Dummy"], false, nVisiblePosition++, " ", 150);

            // Affects only how values are displayed; stored decimals keep their full precision,
            // e.g. 12.345 is shown as 12.35.
            colsCollection["Weight"].Format = "0.00";

            ApplyStyleSet();

            Load += BOMSummaryForm_Load;
            FormClosed += BOMSummaryForm_FormClosed;

            ultraGridExcelExporter1.ExportEnded += ultraGridExcelExporter1_ExportEnded;
            ubtnRefresh.Click += ubtnRefresh_Click;
            ubtnExportExcel.Click += ubtnExport_Click;
        }

        private void ApplyStyleSet()
        {
            ubtnRefresh.StyleSetName = @"ButtonWithIcon";
            ubtnExportExcel.StyleSetName = @"ButtonWithIcon";
            ulblFormTitle.StyleSetName = @"Title";
        }

        /// <summary>
        /// Disables the whole top panel, both buttons included, so no second export or refresh can
        /// start while an export is running.
        /// </summary>
        private void ExportToggle(bool enabled)
        {
            tlpnlTop.Enabled = enabled;
        }

        /// <summary> 문서의 가장 최근 BOMSummary </summary>
        private void LoadLastBOMSummaryData()
        {
            // Clearing first means a refresh never duplicates rows. A null summary table leaves
            // the grid empty but still rebuilds the footers.
            _dtBOMSummary.Clear();

            var projectDataSet = Program.Projects[_strDBFileName].ProjectDataSet;

            // 문서의 가장 최신 리비전에 포함된 태그만 선별하여 순서대로 저장
            var dtDrawingLastRev = new ProjectDataSet.V_Drawing_TagLastRevDataTable();
            // Provides the tag and revision pairs that belong to the latest revision; summary rows
            // are kept only if they match one of these pairs.
            projectDataSet.FillV_Drawing_TagLastRevTable(dtDrawingLastRev);

            // 가장 최근 BOM 합계 데이터 가져오기
            var dtBOMSummary = projectDataSet.GetBOMSummary();
            if (dtBOMSummary != null)
            {
                foreach (DataRow dr in dtBOMSummary.Rows)
                {
                    // Linear search for each summary row. TagNo and RevNo are compared after
                    // trimming and upper-casing, so " s-101 " matches "S-101". Rows for older
                    // revisions find no match and are dropped.
                    var row = dtDrawingLastRev.Rows.Cast<DataRow>()
                        .FirstOrDefault(t =>
                            (t["TagNo"].ToString().Trim().ToUpper() == dr["TagNo"].ToString().Trim().ToUpper())
                            && t["RevNo"].ToString().Trim().ToUpper() == dr["RevNo"].ToString().Trim().ToUpper());

                    if (row != null)
                    {
                        // Copies field by field into the local schema; Dummy is left unset.
                        var rowBOMSummary = _dtBOMSummary.NewRow();
                        rowBOMSummary["TagID"] = dr["TagID"];
                        rowBOMSummary["TagNo"] = dr["TagNo"];
                        rowBOMSummary["RevSeqNo"] = dr["RevSeqNo"];
                        rowBOMSummary["RevNo"] = dr["RevNo"];
                        rowBOMSummary["Qty"] = dr["Qty"];
                        rowBOMSummary["Weight"] = dr["Weight"];
                        _dtBOMSummary.Rows.Add(rowBOMSummary);
                    }
                }
            }

            SetFootSummary();
        }

        /// <summary> ALL BOM Summary (events.. revision) </summary>
        private void LoadAllBOMSummaryData()
        {
            _dtBOMSummary.Clear();

            var dtBOMSummary = Program.Projects[_strDBFileName].ProjectDataSet.GetBOMSummary();
            if (dtBOMSummary != null)
            {
                // preserveChanges false lets incoming values overwrite existing ones, and Ignore
                // drops any source columns the local table lacks instead of adding them to the
                // grid.
                _dtBOMSummary.Merge(dtBOMSummary, false, MissingSchemaAction.Ignore);
            }

            SetFootSummary();
        }

        private void SetFootSummary()
        {
            // Clearing first stops repeated loads from piling up another Total and TotalWeight
            // pair each time.
            ugBOMSummary.DisplayLayout.Bands[0].Summaries.Clear();
            ugBOMSummary.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.Default;
            ugBOMSummary.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;

            // No formula is assigned, and the display format below has no placeholder, so this
            // entry only shows the label "Total : " under the Qty column.
            SummarySettings countSummary = ugBOMSummary.DisplayLayout.Bands[0].Summaries.Add("Total", SummaryType.Formula, ugBOMSummary.DisplayLayout.Bands[0].Columns["Qty"]);
            SummarySettings sumSummary = ugBOMSummary.DisplayLayout.Bands[0].Summaries.Add("TotalWeight", SummaryType.Sum, ugBOMSummary.DisplayLayout.Bands[0].Columns["Weight"]);

            countSummary.DisplayFormat = @"Total : ";
            // Sums Weight across the rows in scope, e.g. 1.5 and 2.25 give "3.75".
            sumSummary.DisplayFormat = "{0:0.00}";

            foreach (SummarySettings ss in new SummarySettings[] { countSummary, sumSummary })
            {
                ss.Appearance.BackColor = Color.Transparent;
                ss.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Totals appear in the grand footer and in each group-by row, but not in footers
                // of nested row islands.
                ss.SummaryDisplayArea = SummaryDisplayAreas.RootRowsFootersOnly | SummaryDisplayAreas.InGroupByRows;
            }
        }

        #endregion --- Member Functions ---
        #region --- Interface association ---

        public void ApplyProjectSetting(ProjectDataSet.ProjectRow projectRow)
        {
            // The == here is a reference comparison on the row object, so only the row captured in
            // Initialize triggers a title update; an equal row from another data set is ignored.
            if (_projectRow == projectRow)
            {
                Text = $@"BOM Summary [{projectRow.ProjectNo}]";
                ulblFormTitle.Text = $@"BOM Summary : {projectRow.ProjectNo}";
            }
        }

        #endregion --- Interface association ---
        #region --- Event Handlers ---

        private void BOMSummaryForm_Load(object sender, EventArgs e)
        {
            Text = $@"BOM Summary [{_strProjectNo}]";
            ulblFormTitle.Text = $@"BOM Summary : {_strProjectNo}";

            // The first data load happens here rather than in the constructor, after the titles
            // are set.
            LoadLastBOMSummaryData();
        }

        void BOMSummaryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the project's open flag for this form when it closes.
            Program.Projects[_strDBFileName].IsOpenedBOMSummaryListForm = false;
        }

        private void ultraGridExcelExporter1_ExportEnded(object sender, ExportEndedEventArgs e)
        {
            // Re-enables the panel whatever the outcome. The file is opened only when the export
            // was not cancelled and the file is actually on disk.
            ExportToggle(true);
            if (!e.Canceled && File.Exists(_strFileName))
            {
                Program.OpenFile(_strFileName);
            }
        }

        private void ubtnRefresh_Click(object sender, EventArgs e)
        {
            LoadLastBOMSummaryData();
        }

        private void ubtnExport_Click(object sender, EventArgs e)
        {
            // The Export folder sits next to the database file and is created if missing; it
            // becomes the dialog's starting directory.
            string path = Path.Combine(Path.GetDirectoryName(_strDBFileName), "Export");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // File name
            _strFileName = $"{_strProjectNo}-{"BOM Summary"}-{DateTime.Now.ToString("yyyyMMddHHmmss")}";
            using (var fileDlg = new SaveFileDialog())
            {
                fileDlg.DefaultExt = "xlsx";
                fileDlg.Filter = "Excel File (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                fileDlg.InitialDirectory = path;
                fileDlg.FileName = _strFileName;
                if (fileDlg.ShowDialog(this) != DialogResult.OK)
                {
                    // Cancelling returns before the panel is disabled, so the buttons stay usable.
                    return;
                }
                _strFileName = fileDlg.FileName;
            }

            ExportToggle(false);

            // ExportAsync returns before the export finishes, so the panel is re-enabled in
            // ExportEnded. This catch only handles errors thrown while starting the export, and it
            // re-enables the panel itself because ExportEnded is not relied on in that case.
            try
            {
                ultraGridExcelExporter1.ExportAsync(ugBOMSummary, _strFileName);
            }
            catch (Exception ex)
            {
                CommonMessageBox.ShowException(ex);
                ExportToggle(true);
            }
        }

        #endregion --- Event Handlers ---
    }
}
