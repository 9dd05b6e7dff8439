using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.ProjectData;

namespace BELLANIX.JALBEVAN.DrawingApp
{
    /// <summary>
    /// Previews a drawing list exported by the drawing list window (.xlsx; first used row = column
    /// headers) and, on Import, saves it: a row whose TagID and RevSeqNo name an existing drawing
    /// updates that drawing (its BOM and Dim rows are kept), any other row adds a drawing. Rows
    /// with a bad or missing value are marked in the preview and skipped.
    /// </summary>
    public partial class DrawingImportPreviewDlg : Form
    {
        #region --- Variables and Properties ---

        private const string ColumnKey_ImportStatus = "ImportStatus";
        private const string Status_Add = "Add";
        private const string Status_Update = "Update";
        private const string Status_NoChange = "No change";

        /// <summary>The drawing list grid; its value lists turn exported display texts back into stored values.</summary>
        private UltraGrid _ugDrawingList;
        private string _strDBFileName;

        /// <summary>Preview of the sheet rows, typed as drawing rows, plus the status of each.</summary>
        private ProjectDataSet.DrawingDataTable _dtImport;
        /// <summary>Preview row → the drawing row to save (a fetched row with the changes, or a new row).</summary>
        private Dictionary<DataRow, ProjectDataSet.DrawingRow> _dicPending = new Dictionary<DataRow, ProjectDataSet.DrawingRow>();

        #endregion --- Variables and Properties ---
        #region --- Constructors ---

        public DrawingImportPreviewDlg(string fileName, int worksheetPosition, UltraGrid ugDrawingList, string dbFileName)
        {
            InitializeComponent();

            _ugDrawingList = ugDrawingList;
            _strDBFileName = dbFileName;

            Initialize();

            try
            {
                LoadExcelFile(fileName, worksheetPosition);
            }
            catch (Exception ex)
            {
                CommonMessageBox.ShowException(ex);
            }
        }

        #endregion --- Constructors ---
        #region --- Member Functions ---

        private void Initialize()
        {
            _dtImport = new ProjectDataSet.DrawingDataTable();
            // The preview holds rows with missing required values too; they are only marked.
            foreach (DataColumn column in _dtImport.Columns)
            {
                column.AllowDBNull = true;
            }
            _dtImport.Columns.Add(ColumnKey_ImportStatus, typeof(string));
            ugPreview.SetDataBinding(_dtImport, "");

            ugPreview.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugPreview.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugPreview.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            ugPreview.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

            ColumnsCollection columns = ugPreview.DisplayLayout.Bands[0].Columns;
            columns[ColumnKey_ImportStatus].Header.Caption = "Status";
            columns[ColumnKey_ImportStatus].Header.VisiblePosition = 0;
            columns[ColumnKey_ImportStatus].Width = 200;
            columns[_dtImport.TagSerialNoColumn.ColumnName].Hidden = true;

            ubtnImport.Click += ubtnImport_Click;
            ubtnCancel.Click += ubtnCancel_Click;
        }

        private void LoadExcelFile(string fileName, int worksheetPosition)
        {
            using (var workbook = new XLWorkbook(fileName))
            {
                IXLWorksheet worksheet = workbook.Worksheet(worksheetPosition);
                IXLRow headerRow = worksheet.FirstRowUsed();
                if (headerRow == null) return;

                // Sheet column number → drawing column name, for the headers that name one.
                var dicColumns = new Dictionary<int, string>();
                int lastColumn = worksheet.LastColumnUsed().ColumnNumber();
                for (int c = 1; c <= lastColumn; c++)
                {
                    string columnName = GetColumnName(headerRow.Cell(c).GetFormattedString().Trim());
                    if (columnName != null && !dicColumns.ContainsValue(columnName))
                    {
                        dicColumns.Add(c, columnName);
                    }
                }

                var dtTagRev = new ProjectDataSet.V_Drawing_TagRevDataTable();
                Program.Projects[_strDBFileName].ProjectDataSet.FillV_Drawing_TagRevTable(dtTagRev);

                foreach (IXLRow sheetRow in worksheet.RowsUsed().Where(r => r.RowNumber() > headerRow.RowNumber()))
                {
                    DataRow drImport = _dtImport.NewRow();
                    var errors = new List<string>();
                    foreach (var pair in dicColumns)
                    {
                        try
                        {
                            drImport[pair.Value] = ConvertCellValue(ReadCell(sheetRow.Cell(pair.Key)), _dtImport.Columns[pair.Value]);
                        }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                        {
                            errors.Add(string.Format("[{0}] is invalid.", pair.Value));
                        }
                    }
                    SplitPipeSize(drImport, _dtImport.PipeSizeTypeColumn, _dtImport.PipeSizeColumn);
                    SplitPipeSize(drImport, _dtImport.DummyPipeSizeTypeColumn, _dtImport.DummyPipeSizeColumn);

                    string status = errors.Count > 0 ? string.Join(" ", errors) : PrepareRow(drImport, dicColumns.Values.ToList(), dtTagRev);
                    drImport[ColumnKey_ImportStatus] = status;
                    _dtImport.Rows.Add(drImport);
                }
            }
        }

        /// <summary>The drawing column a header names: a column name, or the caption of a drawing list column.</summary>
        private string GetColumnName(string header)
        {
            if (string.IsNullOrEmpty(header)) return null;
            if (header != _dtImport.TagSerialNoColumn.ColumnName && header != ColumnKey_ImportStatus && _dtImport.Columns.Contains(header))
            {
                return header;
            }
            foreach (UltraGridColumn column in _ugDrawingList.DisplayLayout.Bands[0].Columns)
            {
                if (column.Header.Caption == header && column.Key != _dtImport.TagSerialNoColumn.ColumnName && _dtImport.Columns.Contains(column.Key))
                {
                    return column.Key;
                }
            }
            return null;
        }

        private static object ReadCell(IXLCell cell)
        {
            XLCellValue value = cell.Value;
            if (value.IsBlank) return null;
            if (value.IsNumber) return value.GetNumber();
            if (value.IsDateTime) return value.GetDateTime();
            string text = cell.GetFormattedString().Trim();
            return text.Length == 0 ? null : text;
        }

        /// <summary>
        /// Turns a cell value into the column's type. A text the drawing list shows through a value
        /// list (e.g. "°C") becomes its stored value ("Celsius"). A bad value throws.
        /// </summary>
        private object ConvertCellValue(object value, DataColumn column)
        {
            if (value == null) return DBNull.Value;

            if (column.DataType == typeof(string))
            {
                string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                // The pipe sizes' display texts repeat across size types, so those are matched
                // once the row's size type is known (SplitPipeSize).
                if (column == _dtImport.PipeSizeColumn || column == _dtImport.DummyPipeSizeColumn) return text;
                return ToDataValue(column.ColumnName, text);
            }
            if (column.DataType == typeof(DateTime))
            {
                if (value is DateTime) return value;
                if (value is double) return DateTime.FromOADate((double)value);
                return DateTime.Parse((string)value, CultureInfo.CurrentCulture);
            }
            if (value is string)
            {
                value = decimal.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
        }

        private string ToDataValue(string columnName, string text)
        {
            ColumnsCollection columns = _ugDrawingList.DisplayLayout.Bands[0].Columns;
            ValueList valueList = columns.Exists(columnName) ? columns[columnName].ValueList as ValueList : null;
            if (valueList == null || valueList.FindByDataValue(text) != null) return text;
            ValueListItem item = valueList.ValueListItems.Cast<ValueListItem>().FirstOrDefault(t => t.DisplayText == text);
            return item != null ? item.DataValue.ToString() : text;
        }

        /// <summary>
        /// The drawing list shows a pipe size as "type|code"; the project keeps the type and the
        /// code apart. A shown size text is looked up among the sizes of the row's size type.
        /// </summary>
        private void SplitPipeSize(DataRow drImport, DataColumn typeColumn, DataColumn sizeColumn)
        {
            if (drImport.IsNull(sizeColumn)) return;
            string pipeSize = drImport[sizeColumn].ToString();
            if (!pipeSize.Contains("|") && _ugDrawingList.DisplayLayout.Bands[0].Columns.Exists(sizeColumn.ColumnName))
            {
                ValueList valueList = _ugDrawingList.DisplayLayout.Bands[0].Columns[sizeColumn.ColumnName].ValueList as ValueList;
                string prefix = drImport[typeColumn].ToString() + "|";
                ValueListItem item = valueList == null ? null : valueList.ValueListItems.Cast<ValueListItem>()
                    .FirstOrDefault(t => t.DisplayText == pipeSize && t.DataValue.ToString().StartsWith(prefix));
                if (item == null) return;
                pipeSize = item.DataValue.ToString();
            }
            if (pipeSize.Contains("|"))
            {
                string[] arr = pipeSize.Split('|');
                if (drImport.IsNull(typeColumn)) drImport[typeColumn] = arr[0];
                drImport[sizeColumn] = arr[1];
            }
        }

        /// <summary>
        /// Checks a preview row as the drawing form checks a save, and prepares the drawing row to
        /// save. Returns the row's status: Add, Update, No change, or the message of the check
        /// that failed.
        /// </summary>
        private string PrepareRow(DataRow drImport, List<string> columnNames, ProjectDataSet.V_Drawing_TagRevDataTable dtTagRev)
        {
            var required = new[]
            {
                new { Column = _dtImport.TagNoColumn, Name = "Support Tag No." },
                new { Column = _dtImport.RevNoColumn, Name = "Rev No." },
                new { Column = _dtImport.LoadUnitColumn, Name = "Load Unit" },
                new { Column = _dtImport.LengthUnitColumn, Name = "Length Unit" },
                new { Column = _dtImport.TemperatureUnitColumn, Name = "Temperature Unit" },
                new { Column = _dtImport.PressureUnitColumn, Name = "Pressure Unit" },
                new { Column = _dtImport.ItemWeightUnitColumn, Name = "Item Weight Unit" },
            };
            foreach (var t in required)
            {
                if (string.IsNullOrEmpty(drImport[t.Column].ToString()))
                {
                    return string.Format("[{0}] is required.", t.Name);
                }
            }

            var ds = Program.Projects[_strDBFileName].ProjectDataSet;
            DataRow drTagRev = null;
            if (!drImport.IsNull(_dtImport.TagIDColumn) && !drImport.IsNull(_dtImport.RevSeqNoColumn))
            {
                drTagRev = dtTagRev.Rows.Cast<DataRow>().FirstOrDefault(t => (long)t["TagID"] == (long)drImport[_dtImport.TagIDColumn]
                    && (long)t["RevSeqNo"] == (long)drImport[_dtImport.RevSeqNoColumn]);
            }

            ProjectDataSet.DrawingRow drDrawing;
            if (drTagRev != null)
            {
                drDrawing = ds.GetDrawingByTagSerialNo((long)drTagRev["TagSerialNo"]);
            }
            else
            {
                // A row without a TagID is a new tag, refused when its tag is taken.
                if (drImport.IsNull(_dtImport.TagIDColumn))
                {
                    string tagNo = drImport[_dtImport.TagNoColumn].ToString().Trim().ToUpper();
                    if (dtTagRev.Rows.Cast<DataRow>().Any(t => t["TagNo"].ToString().Trim().ToUpper() == tagNo))
                    {
                        return "Already exist same [Support Tag. No.]";
                    }
                }
                var dtNew = new ProjectDataSet.DrawingDataTable();
                drDrawing = dtNew.NewDrawingRow();
                // A new tag takes TagID -1 (the project gives it its own serial); a new drawing
                // starts at revision sequence 1 with DN size types and no sizes, as the drawing form's Add does.
                drDrawing.TagID = -1;
                drDrawing.RevSeqNo = 1;
                drDrawing.PipeSizeType = "DN";
                drDrawing.DummyPipeSizeType = "DN";
                drDrawing.PipeSize = string.Empty;
                drDrawing.DummyPipeSize = string.Empty;
            }

            foreach (string columnName in columnNames)
            {
                object value = drImport[columnName];
                object current = drDrawing[columnName];
                // A date read back from the sheet keeps only milliseconds.
                bool same = value.Equals(current)
                    || (drDrawing.Table.Columns[columnName].DataType == typeof(string) && value.ToString() == current.ToString())
                    || (value is DateTime && current is DateTime && Math.Abs(((DateTime)value - (DateTime)current).TotalMilliseconds) < 1);
                if (!same && !(drDrawing.RowState == DataRowState.Detached && value == DBNull.Value))
                {
                    drDrawing[columnName] = value;
                }
            }

            _dicPending.Add(drImport, drDrawing);
            if (drDrawing.RowState == DataRowState.Detached)
            {
                drDrawing.Table.Rows.Add(drDrawing);
                return Status_Add;
            }
            return drDrawing.RowState == DataRowState.Modified ? Status_Update : Status_NoChange;
        }

        #endregion --- Member Functions ---
        #region --- Event Handlers ---

        private void ubtnImport_Click(object sender, EventArgs e)
        {
            var ds = Program.Projects[_strDBFileName].ProjectDataSet;
            foreach (var pair in _dicPending)
            {
                string status = pair.Key[ColumnKey_ImportStatus].ToString();
                ProjectDataSet.DrawingRow drDrawing = pair.Value;
                if (status == Status_Add)
                {
                    ds.AddDrawing(drDrawing, new ProjectDataSet.BOMDataTable(), new ProjectDataSet.DimDataTable());
                }
                else if (status == Status_Update)
                {
                    ds.UpdateDrawing(drDrawing, ds.GetBOMByTagSerialNo(drDrawing.TagSerialNo), ds.GetDimByTagSerialNo(drDrawing.TagSerialNo));
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion --- Event Handlers ---
    }
}
