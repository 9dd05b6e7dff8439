// Stand-in for the Infragistics grid rows and cells (the Infragistics WinForms controls cannot be
// had here): each row wraps the DataRowView it shows, with the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        private object _value;
        private bool _hasValue;
        private byte[] _imageSource;
        private Image _image;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        internal UltraGridRow Row { get; private set; }

        public UltraGridColumn Column { get; private set; }

        public Appearance Appearance { get; } = new Appearance();

        /// <summary>The data row's value for a bound column, the cell's own value for an unbound one.</summary>
        public object Value
        {
            get
            {
                if (Column.IsBound)
                {
                    DataRowView view = Row.DataRowView;
                    return view.IsNew ? view[Column.Key] : view.Row[Column.Key];
                }
                return _hasValue ? _value : Column.DefaultCellValue;
            }
            set
            {
                if (Column.IsBound)
                {
                    object v = value ?? DBNull.Value;
                    DataRowView view = Row.DataRowView;
                    // A row added with AddNew is not in the table yet, so it takes the value
                    // through its view.
                    if (view.Row.RowState == DataRowState.Detached)
                        view[Column.Key] = v;
                    else
                        view.Row[Column.Key] = v;
                }
                else
                {
                    _value = value;
                    _hasValue = true;
                }
                Row.Band.Layout.OnCellChanged();
            }
        }

        /// <summary>The text shown: the value list's display text or the formatted value.</summary>
        public string Text
        {
            get { return Column.FormatValue(Value); }
        }

        /// <summary>The value of a picture cell as an image (bytes are decoded once).</summary>
        internal Image GetImage()
        {
            object value = Value;
            if (value is Image)
                return (Image)value;
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            if (!ReferenceEquals(bytes, _imageSource))
            {
                _imageSource = bytes;
                try { _image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { _image = null; }
            }
            return _image;
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row) { _row = row; }

        public UltraGridCell this[string key]
        {
            get { return GetCell(_row.Band.Columns[key]); }
        }

        internal UltraGridCell GetCell(UltraGridColumn column)
        {
            UltraGridCell cell;
            if (!_cells.TryGetValue(column, out cell))
            {
                cell = new UltraGridCell(_row, column);
                _cells.Add(column, cell);
            }
            return cell;
        }

        /// <summary>The cell if it was ever reached, without making one.</summary>
        internal UltraGridCell Peek(UltraGridColumn column)
        {
            UltraGridCell cell;
            _cells.TryGetValue(column, out cell);
            return cell;
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(UltraGridBand band)
        {
            Band = band;
            Cells = new CellsCollection(this);
            ChildRows = new List<RowsCollection>();
        }

        internal DataRowView DataRowView { get; private set; }
        internal UltraGridRow ParentRow { get; private set; }
        internal List<RowsCollection> ChildRows { get; private set; }

        public UltraGridBand Band { get; private set; }
        public CellsCollection Cells { get; private set; }

        /// <summary>The position among the rows of the same parent.</summary>
        public int Index { get; private set; }

        /// <summary>The stand-in has no group-by rows, so every row is a data row.</summary>
        public bool IsDataRow { get { return true; } }

        /// <summary>The DataRowView the row shows.</summary>
        public object ListObject { get { return DataRowView; } }

        internal void Attach(DataRowView view, UltraGridRow parentRow, int index)
        {
            DataRowView = view;
            ParentRow = parentRow;
            Index = index;
            ChildRows = new List<RowsCollection>();
        }

        public object GetCellValue(string key)
        {
            return Cells[key].Value;
        }

        public string GetCellText(UltraGridColumn column)
        {
            return Cells.GetCell(column).Text;
        }

        public void Activate()
        {
            Band.Layout.Owner.ActiveRow = this;
        }

        /// <summary>Deletes the data row; the stand-in never asks.</summary>
        public bool Delete(bool displayPrompt)
        {
            DataRowView.Delete();
            return true;
        }

        /// <summary>Child rows are always shown under their parent, so there is nothing to expand.</summary>
        public void ExpandAll() { }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> _rows;

        internal RowsCollection(List<UltraGridRow> rows) { _rows = rows; }

        public int Count { get { return _rows.Count; } }

        public UltraGridRow this[int index] { get { return _rows[index]; } }

        /// <summary>The rows the column filters let through (the others are not in the collection).</summary>
        public UltraGridRow[] GetFilteredInNonGroupByRows()
        {
            return _rows.ToArray();
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return _rows.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _rows.GetEnumerator(); }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridLayout _layout;
        private readonly List<UltraGridRow> _rows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGridLayout layout) { _layout = layout; }

        public void Add(UltraGridRow row)
        {
            if (row != null && !_rows.Contains(row))
            {
                _rows.Add(row);
                _layout.Owner.OnSelectionChanged();
            }
        }

        public void Clear()
        {
            _rows.Clear();
            _layout.Owner.OnSelectionChanged();
        }

        /// <summary>Takes the selection made in the view, without telling the view back.</summary>
        internal void Reset(IEnumerable<UltraGridRow> rows)
        {
            _rows.Clear();
            _rows.AddRange(rows);
        }

        public IEnumerator<UltraGridRow> GetEnumerator() { return _rows.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _rows.GetEnumerator(); }
    }

    /// <summary>Cell selection is not kept; rows are selected whole.</summary>
    public class SelectedCellsCollection
    {
        public void Clear() { }
    }

    /// <summary>Column selection is not kept.</summary>
    public class SelectedColsCollection
    {
        public void Clear() { }
    }

    public class Selected
    {
        internal Selected(UltraGridLayout layout) { Rows = new SelectedRowsCollection(layout); }

        public SelectedRowsCollection Rows { get; private set; }
        public SelectedCellsCollection Cells { get; } = new SelectedCellsCollection();
        public SelectedColsCollection Columns { get; } = new SelectedColsCollection();
    }
}
