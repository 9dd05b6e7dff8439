// Stand-in for the Infragistics grid Excel exporter and worksheet (the Infragistics WinForms
// controls cannot be had here): writes the grid's shown columns and rows to a real .xlsx file
// through ClosedXML.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Infragistics.Documents.Excel;

namespace Infragistics.Documents.Excel
{
    public class WorksheetColumn
    {
        private readonly IXLColumn _column;

        internal WorksheetColumn(IXLColumn column) { _column = column; }

        /// <summary>The width in 1/256 of a character; 0 hides the column.</summary>
        public int Width
        {
            get { return _column.IsHidden ? 0 : (int)(_column.Width * 256); }
            set
            {
                if (value <= 0)
                    _column.Hide();
                else
                {
                    _column.Unhide();
                    _column.Width = value / 256.0;
                }
            }
        }
    }

    public class WorksheetColumnCollection
    {
        private readonly IXLWorksheet _sheet;

        internal WorksheetColumnCollection(IXLWorksheet sheet) { _sheet = sheet; }

        /// <summary>The column at a zero-based index.</summary>
        public WorksheetColumn this[int index] { get { return new WorksheetColumn(_sheet.Column(index + 1)); } }
    }

    public class Worksheet
    {
        internal Worksheet(IXLWorksheet sheet) { Columns = new WorksheetColumnCollection(sheet); }

        public WorksheetColumnCollection Columns { get; private set; }
    }
}

// Imported by the code without using a type from it.
namespace Infragistics.Win.UltraWinGridExcelExport
{
    internal static class ImportedOnly { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class RowExportingEventArgs : CancelEventArgs
    {
        internal RowExportingEventArgs(UltraGridRow gridRow) { GridRow = gridRow; }

        public UltraGridRow GridRow { get; private set; }
    }

    public class CellExportingEventArgs : EventArgs
    {
        internal CellExportingEventArgs(UltraGridRow gridRow, Worksheet worksheet)
        {
            GridRow = gridRow;
            CurrentWorksheet = worksheet;
        }

        public UltraGridRow GridRow { get; private set; }
        public Worksheet CurrentWorksheet { get; private set; }
    }

    public class ExportEndedEventArgs : EventArgs
    {
        internal ExportEndedEventArgs(bool canceled) { Canceled = canceled; }

        public bool Canceled { get; private set; }
    }

    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter(IContainer container)
        {
            container.Add(this);
        }

        public event EventHandler<RowExportingEventArgs> RowExporting;
        public event EventHandler<CellExportingEventArgs> CellExporting;
        public event EventHandler<ExportEndedEventArgs> ExportEnded;

        /// <summary>Writes the file after the call returns, then raises ExportEnded.</summary>
        public void ExportAsync(UltraGrid grid, string fileName)
        {
            if (grid.IsHandleCreated)
                grid.BeginInvoke((MethodInvoker)delegate { Export(grid, fileName); });
            else
                Export(grid, fileName);
        }

        /// <summary>One header row of captions, then every row the filters let through (child rows
        /// under their parent) that RowExporting does not cancel, in the root band's shown columns,
        /// then the root band's summary row.</summary>
        private void Export(UltraGrid grid, string fileName)
        {
            try
            {
                UltraGridColumn[] columns = grid.DisplayLayout.Bands[0].Columns
                    .Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToArray();
                using (XLWorkbook workbook = new XLWorkbook())
                {
                    IXLWorksheet sheet = workbook.Worksheets.Add("Sheet1");
                    Worksheet worksheet = new Worksheet(sheet);
                    for (int c = 0; c < columns.Length; c++)
                        sheet.Cell(1, c + 1).Value = columns[c].Header.Caption;
                    int r = 2;
                    foreach (UltraGridRow row in grid.DisplayLayout.AllRows())
                    {
                        RowExportingEventArgs rowArgs = new RowExportingEventArgs(row);
                        if (RowExporting != null)
                            RowExporting(this, rowArgs);
                        if (rowArgs.Cancel)
                            continue;
                        for (int c = 0; c < columns.Length; c++)
                        {
                            if (!row.Band.Columns.Contains(columns[c].Key))
                                continue;
                            // Handlers get only the row and the worksheet, and nothing they do
                            // changes or skips the cell written next; the Infragistics
                            // CellExporting arguments let a handler change the exported value or
                            // cancel the cell.
                            if (CellExporting != null)
                                CellExporting(this, new CellExportingEventArgs(row, worksheet));
                            UltraGridCell cell = row.Cells[columns[c].Key];
                            sheet.Cell(r, c + 1).Value = ToCellValue(cell);
                        }
                        r++;
                    }
                    // The root band's summaries, below the rows under their columns, as the footer shows them.
                    UltraGridRow[] rootRows = grid.DisplayLayout.Rows.ToArray();
                    foreach (SummarySettings summary in grid.DisplayLayout.Bands[0].Summaries.Items)
                    {
                        int c = Array.IndexOf(columns, summary.SourceColumn);
                        if (c >= 0)
                            sheet.Cell(r, c + 1).Value = summary.GetText(rootRows.Select(row => row.Cells[summary.SourceColumn.Key].Value));
                    }
                    workbook.SaveAs(fileName);
                }
            }
            catch
            {
                if (ExportEnded != null)
                    ExportEnded(this, new ExportEndedEventArgs(true));
                throw;
            }
            if (ExportEnded != null)
                ExportEnded(this, new ExportEndedEventArgs(false));
        }

        private static XLCellValue ToCellValue(UltraGridCell cell)
        {
            object value = cell.Value;
            if (value == null || value == DBNull.Value || value is byte[])
                return Blank.Value;
            if (cell.Column.ValueList != null)
                return cell.Text;
            if (value is bool)
                return (bool)value;
            if (value is DateTime)
                return (DateTime)value;
            if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                return Convert.ToDouble(value);
            return value.ToString();
        }
    }
}
