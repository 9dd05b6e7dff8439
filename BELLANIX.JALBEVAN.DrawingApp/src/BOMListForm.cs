/*
 * Shows the BOM rows of each drawing's latest revision in a read-only, filterable grid, one window
 * per project, and exports the grid to an xlsx file. The constructor stores the project number and
 * database file name, then Initialize builds a fixed-schema DataTable, binds it to the grid, lays
 * out the columns and wires the events. Load sets the captions and fills the table, and Refresh
 * clears and refills that same table, so the grid's binding and layout stay in place. Export asks
 * for a path, disables the top panel and starts an asynchronous export; ExportEnded re-enables the
 * panel and opens the written file. Closing the form clears the project's IsOpenedBOMListForm
 * flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// The BOM rows of each drawing's latest revision, one window per project ("BOM List [P]"),
    /// with Refresh and Export.
    /// </summary>
    public partial class BOMListForm : Form, IUpdatableProjectSetting
    {
        #region --- Variables and Properties ---

        /// <summary>
        /// Set once in Initialize and never replaced, so a later settings change to the same row
        /// object is still recognised and retitles this window.
        /// </summary>
        private ProjectDataSet.ProjectRow _projectRow;

        /// <summary>
        /// Created once in Initialize and bound to the grid for the form's lifetime; loading only
        /// clears and merges into it and never swaps in a new table.
        /// </summary>
        private DataTable _dtBOMList;

        private string _strProjectNo;
        private string _strDBFileName;
        /// <summary>
        /// Holds the suggested name, without a folder or extension, while the dialog is open, and
        /// afterwards the full chosen path that ExportEnded checks and opens.
        /// </summary>
        private string _strFileName;

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        /// <summary>
        /// The fields are assigned before Initialize because Initialize uses _strDBFileName to look
        /// up the project in Program.Projects.
        /// </summary>
        public BOMListForm(string projectNo, string dbFilenName)
        {
            InitializeComponent();

            _strProjectNo = projectNo;
            _strDBFileName = dbFilenName;

            Initialize();
        }

        #endregion --- Constructors ---
        #region --- Member Association ---

        /// <summary>
        /// Shared per-column setup. An empty caption leaves the column's existing header text
        /// unchanged. Every column is made NoEdit, so cells stay read-only even though the layout
        /// sets AllowUpdate to True.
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
            // This row reference is what ApplyProjectSetting compares against by identity.
            _projectRow = Program.Projects[_strDBFileName].ProjectDataSet.Project[0];

            // These column names must match the columns of the table returned by
            // GetBOMListOfLastRevisions for Merge to fill them. Source columns not listed here are
            // dropped by MissingSchemaAction.Ignore, and listed columns missing from the source
            // stay DBNull.
            _dtBOMList = new DataTable();
            _dtBOMList.Columns.Add("TagSerialNo", typeof(long));
            _dtBOMList.Columns.Add("TagID", typeof(long));
            _dtBOMList.Columns.Add("TagNo", typeof(string));
            _dtBOMList.Columns.Add("RevSeqNo", typeof(long));
            _dtBOMList.Columns.Add("RevNo", typeof(string));
            _dtBOMList.Columns.Add("PartNo", typeof(long));
            _dtBOMList.Columns.Add("Desc", typeof(string));
            _dtBOMList.Columns.Add("ModelCode", typeof(string));
            _dtBOMList.Columns.Add("Size", typeof(string));
            _dtBOMList.Columns.Add("Dim", typeof(decimal));
            _dtBOMList.Columns.Add("Length", typeof(decimal));
            _dtBOMList.Columns.Add("MatlSpec", typeof(string));
            _dtBOMList.Columns.Add("Qty", typeof(decimal));
            _dtBOMList.Columns.Add("UnitWgt", typeof(decimal));
            _dtBOMList.Columns.Add("TotalWgtHolder", typeof(decimal));
            _dtBOMList.Columns.Add("Remark", typeof(string));
            _dtBOMList.Columns.Add("Status", typeof(string));
            // Binding comes before the column setup, which looks the band's columns up by name.
            ugBOMList.SetDataBinding(_dtBOMList, "");

            // Layout
            ugBOMList.DisplayLayout.GroupByBox.Hidden = false;
            ugBOMList.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            ugBOMList.DisplayLayout.InterBandSpacing = 0;
            ugBOMList.DisplayLayout.LoadStyle = LoadStyle.PreloadRows;

            ugBOMList.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugBOMList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            // Updating is allowed at the layout level, but each column is later set to NoEdit,
            // which keeps the cells read-only.
            ugBOMList.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            ugBOMList.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
            ugBOMList.DisplayLayout.Override.HeaderPlacement = HeaderPlacement.OncePerRowIsland;
            ugBOMList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
            ugBOMList.DisplayLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            ugBOMList.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            ugBOMList.DisplayLayout.Override.MinRowHeight = 12;
            ugBOMList.DisplayLayout.Override.DefaultRowHeight = 19;
            ugBOMList.DisplayLayout.Override.ActiveRowAppearance.ResetBackColor();
            ugBOMList.DisplayLayout.Override.ActiveRowAppearance.ResetForeColor();
            ugBOMList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ugBOMList.DisplayLayout.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            ugBOMList.DisplayLayout.Override.ActiveCellAppearance.ResetBackColor();
            ugBOMList.DisplayLayout.Override.ActiveCellAppearance.ResetForeColor();
            ugBOMList.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
            // Extended row selection with drag, together with the Copy-only multi-cell operation,
            // lets a user select a range of rows and copy them without editing anything.
            ugBOMList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            ugBOMList.DisplayLayout.Override.SelectedCellAppearance.BackColor = Color.FromArgb(98, 159, 245);
            ugBOMList.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.ListIndex;
            ugBOMList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;

            ugBOMList.DisplayLayout.Bands[0].Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ugBOMList.DisplayLayout.Bands[0].Override.FilterUIType = FilterUIType.FilterRow;
            // The filter row defaults to Contains, so typing part of a value such as a tag number
            // matches every row whose text includes it.
            ugBOMList.DisplayLayout.Bands[0].Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;

            // Columns: the drawing's tag and revision, then the BOM columns as the drawing form
            // shows them.
            ColumnsCollection colsCollection = ugBOMList.DisplayLayout.Bands[0].Columns;
            // The counter goes up once per call, so the call order below is the left-to-right
            // display order. Hidden columns use up a position too: TagSerialNo gets 0, TagID 1,
            // TagNo 2, RevSeqNo 3 and RevNo 4.
            int nVisiblePosition = 0;
            SetColumnProperties(colsCollection["TagSerialNo"], true, nVisiblePosition++, "", 20);
            SetColumnProperties(colsCollection["TagID"], false, nVisiblePosition++, "TagID", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["TagNo"], false, nVisiblePosition++, "Support Tag No.", 120);
            SetColumnProperties(colsCollection["RevSeqNo"], true, nVisiblePosition++, "", 20);
            SetColumnProperties(colsCollection["RevNo"], false, nVisiblePosition++, "Rev. No.", 60);
            SetColumnProperties(colsCollection["PartNo"], false, nVisiblePosition++, "No.", 40, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["Desc"], false, nVisiblePosition++, "Description", 150);
            SetColumnProperties(colsCollection["ModelCode"], false, nVisiblePosition++, "Model", 80);
            SetColumnProperties(colsCollection["Size"], false, nVisiblePosition++, "Size", 60);
            SetColumnProperties(colsCollection["Dim"], false, nVisiblePosition++, "Dim", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["Length"], false, nVisiblePosition++, "Length", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["MatlSpec"], false, nVisiblePosition++, "Material", 80);
            SetColumnProperties(colsCollection["Qty"], false, nVisiblePosition++, "Q'ty", 60, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["UnitWgt"], false, nVisiblePosition++, "Unit Wgt.", 70, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["TotalWgtHolder"], false, nVisiblePosition++, "Total Wgt.", 70, Infragistics.Win.HAlign.Right);
            SetColumnProperties(colsCollection["Remark"], false, nVisiblePosition++, "Remark", 100);
            SetColumnProperties(colsCollection["Status"], false, nVisiblePosition++, "Status", 60);

            // The two-decimal format only changes how weights are displayed. Dim, Length and Qty
            // keep the grid's default formatting.
            colsCollection["UnitWgt"].Format = "0.00";
            colsCollection["TotalWgtHolder"].Format = "0.00";

            ApplyStyleSet();

            // Load runs later, when the form is shown, so the data is read after the whole layout
            // is in place.
            Load += BOMListForm_Load;
            FormClosed += BOMListForm_FormClosed;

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
        /// Disabling the whole top panel blocks both Refresh and a second Export while an
        /// asynchronous export is still running.
        /// </summary>
        private void ExportToggle(bool enabled)
        {
            tlpnlTop.Enabled = enabled;
        }

        /// <summary> The BOM rows of the latest revision of each drawing. </summary>
        private void LoadLastBOMListData()
        {
            // The grid stays bound to this same table; clearing keeps Refresh from appending.
            _dtBOMList.Clear();

            // A null result leaves the table empty after the Clear above, so the grid shows no
            // rows.
            var dtBOMList = Program.Projects[_strDBFileName].ProjectDataSet.GetBOMListOfLastRevisions();
            if (dtBOMList != null)
            {
                // _dtBOMList has no primary key, so Merge appends every source row instead of
                // matching it to existing rows.
                _dtBOMList.Merge(dtBOMList, false, MissingSchemaAction.Ignore);
            }
        }

        #endregion --- Member Functions ---
        #region --- Interface association ---

        public void ApplyProjectSetting(ProjectDataSet.ProjectRow projectRow)
        {
            // Only a change to this form's own project row retitles the window.
            if (_projectRow == projectRow)
            {
                // Both the window caption and the title label are updated, so they match the
                // project number after a rename.
                Text = $@"BOM List [{projectRow.ProjectNo}]";
                ulblFormTitle.Text = $@"BOM List : {projectRow.ProjectNo}";
            }
        }

        #endregion --- Interface association ---
        #region --- Event Handlers ---

        private void BOMListForm_Load(object sender, EventArgs e)
        {
            // MainForm finds an open list window by this exact caption.
            Text = $@"BOM List [{_strProjectNo}]";
            // The label uses a colon, while the window caption uses the bracketed form the
            // list-window lookup depends on.
            ulblFormTitle.Text = $@"BOM List : {_strProjectNo}";

            LoadLastBOMListData();
        }

        void BOMListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only resets the flag on the project entry. This form never sets it itself.
            Program.Projects[_strDBFileName].IsOpenedBOMListForm = false;
        }

        private void ultraGridExcelExporter1_ExportEnded(object sender, ExportEndedEventArgs e)
        {
            ExportToggle(true);
            // The panel is re-enabled on every outcome. The file is opened only if the export was
            // not canceled and the chosen path exists on disk.
            if (!e.Canceled && File.Exists(_strFileName))
            {
                Program.OpenFile(_strFileName);
            }
        }

        private void ubtnRefresh_Click(object sender, EventArgs e)
        {
            LoadLastBOMListData();
        }

        private void ubtnExport_Click(object sender, EventArgs e)
        {
            // Exports go to an Export folder beside the project database file, which is created
            // the first time it is needed.
            string path = Path.Combine(Path.GetDirectoryName(_strDBFileName), "Export");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The suggested name is the project number, the text BOM List and the local time to
            // the second, e.g. P100-BOM List- followed by a yyyyMMddHHmmss stamp. Because of the
            // timestamp, repeated exports do not suggest the same name.
            _strFileName = $"{_strProjectNo}-{"BOM List"}-{DateTime.Now.ToString("yyyyMMddHHmmss")}";
            using (var fileDlg = new SaveFileDialog())
            {
                fileDlg.DefaultExt = "xlsx";
                fileDlg.Filter = "Excel File (*.xlsx)|*.xlsx|All Files (*.*)|*.*";
                fileDlg.InitialDirectory = path;
                fileDlg.FileName = _strFileName;
                // Cancelling returns before the panel is disabled, so there is nothing to restore.
                if (fileDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // ExportEnded reads this field to open the file.
                _strFileName = fileDlg.FileName;
            }

            ExportToggle(false);

            try
            {
                // ExportAsync returns before the file is finished, and ExportEnded re-enables the
                // panel later. The catch only handles a failure to start the export, so it
                // re-enables the panel itself.
                ultraGridExcelExporter1.ExportAsync(ugBOMList, _strFileName);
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
