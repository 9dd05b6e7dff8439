// Stand-in for the Infragistics grid layout (the Infragistics WinForms controls cannot be had
// here): the bands built from the bound table and its child relations, and the row tree read
// from DataViews, rebuilt when the data changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win
{
    /// <summary>What lies under a point of a grid: a row, a column, or nothing.</summary>
    public class UIElement
    {
        private readonly Func<Point, UIElement> _hitTest;
        private readonly UltraGridRow _row;
        private readonly UltraGridColumn _column;

        internal UIElement(Func<Point, UIElement> hitTest, UltraGridRow row, UltraGridColumn column)
        {
            _hitTest = hitTest;
            _row = row;
            _column = column;
        }

        public UIElement ElementFromPoint(Point point)
        {
            return _hitTest != null ? _hitTest(point) : null;
        }

        /// <summary>The row, column or cell the element belongs to, or null.</summary>
        public object GetContext(Type type)
        {
            if (type == typeof(UltraGridRow))
                return _row;
            if (type == typeof(UltraGridColumn))
                return _column;
            if (type == typeof(UltraGridCell) && _row != null && _column != null)
                return _row.Cells.GetCell(_column);
            return null;
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>What a layout needs from the control that shows it.</summary>
    internal interface IGridOwner
    {
        Control Control { get; }
        UltraGridRow ActiveRow { get; set; }
        UIElement HitTest(Point point);
        void OnLayoutChanged();
        void OnRowsChanged();
        void OnRowsRebuilt();
        void OnInitializeRow(UltraGridRow row);
        void OnSelectionChanged();
        void OnCellChanged();
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();

        public int Count { get { return _bands.Count; } }

        public UltraGridBand this[int index] { get { return _bands[index]; } }

        public UltraGridBand this[string key]
        {
            get
            {
                UltraGridBand band = _bands.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
                if (band == null)
                    throw new KeyNotFoundException("No band with key " + key);
                return band;
            }
        }

        internal void Add(UltraGridBand band) { _bands.Add(band); }

        internal void Clear() { _bands.Clear(); }

        public IEnumerator<UltraGridBand> GetEnumerator() { return _bands.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _bands.GetEnumerator(); }
    }

    /// <summary>The group-by box; look only, it is never shown.</summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
    }

    public class UltraGridLayout
    {
        private readonly List<DataTable> _hookedTables = new List<DataTable>();
        private List<DataView> _childViews = new List<DataView>();
        private Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>> _rowMaps = new Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>>();
        private RowsCollection _rows = new RowsCollection(new List<UltraGridRow>());
        private bool _rowsDirty;
        private bool _building;

        internal UltraGridLayout(IGridOwner owner)
        {
            Owner = owner;
            Bands = new BandsCollection();
            UIElement = new UIElement(owner.HitTest, null, null);
        }

        internal IGridOwner Owner { get; private set; }
        internal DataView RootView { get; private set; }

        /// <summary>The grid or combo the layout belongs to.</summary>
        public Control Grid { get { return Owner.Control; } }

        public BandsCollection Bands { get; private set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();

        /// <summary>The whole grid area, for hit tests.</summary>
        public UIElement UIElement { get; private set; }

        /// <summary>The rows of the root band.</summary>
        public RowsCollection Rows
        {
            get
            {
                EnsureRows();
                return _rows;
            }
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public AutoFitStyle AutoFitStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int InterBandSpacing { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>Binds to a DataTable, or to a DataSet's table named by dataMember, with a
        /// child band for each child relation of that table (and of theirs).</summary>
        internal void Bind(object dataSource, string dataMember)
        {
            Unhook();
            DataTable table = dataSource as DataTable;
            DataSet dataSet = dataSource as DataSet;
            if (table == null && dataSet != null)
                table = string.IsNullOrEmpty(dataMember) ? dataSet.Tables[0] : dataSet.Tables[dataMember];
            // Any other source, null included, throws in this stub, while Infragistics grids also
            // bind to other lists such as a BindingSource or an IList, and take null as clearing
            // the binding.
            if (table == null)
                throw new ArgumentException("The data source must be a DataTable or a DataSet with the table named by the data member.");

            Bands.Clear();
            AddBand(table.TableName, table, null, null);
            RootView = new DataView(table);
            RootView.ListChanged += RootView_ListChanged;
            foreach (DataTable child in Bands.Skip(1).Select(b => b.Table).Distinct())
            {
                child.RowChanged += ChildTable_Changed;
                child.RowDeleted += ChildTable_Changed;
                child.TableCleared += ChildTable_Cleared;
                _hookedTables.Add(child);
            }
            _rowMaps = new Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>>();
            _rows = new RowsCollection(new List<UltraGridRow>());
            _rowsDirty = true;
            Owner.OnLayoutChanged();
        }

        private void AddBand(string key, DataTable table, UltraGridBand parent, DataRelation relation)
        {
            UltraGridBand band = new UltraGridBand(this, key, table, parent, relation);
            Bands.Add(band);
            foreach (DataRelation childRelation in table.ChildRelations)
            {
                // A relation back to a table above would recurse for ever.
                bool seen = false;
                for (UltraGridBand b = band; b != null; b = b.ParentBand)
                    seen |= b.Table == childRelation.ChildTable;
                if (!seen)
                    AddBand(childRelation.RelationName, childRelation.ChildTable, band, childRelation);
            }
        }

        private void Unhook()
        {
            if (RootView != null)
                RootView.ListChanged -= RootView_ListChanged;
            foreach (DataTable child in _hookedTables)
            {
                child.RowChanged -= ChildTable_Changed;
                child.RowDeleted -= ChildTable_Changed;
                child.TableCleared -= ChildTable_Cleared;
            }
            _hookedTables.Clear();
        }

        private void RootView_ListChanged(object sender, ListChangedEventArgs e) { OnDataChanged(); }

        private void ChildTable_Changed(object sender, DataRowChangeEventArgs e) { OnDataChanged(); }

        private void ChildTable_Cleared(object sender, DataTableClearEventArgs e) { OnDataChanged(); }

        private void OnDataChanged()
        {
            if (_building || _rowsDirty)
                return;
            _rowsDirty = true;
            Owner.OnRowsChanged();
        }

        internal void OnFilterChanged()
        {
            _rowsDirty = true;
            Owner.OnRowsChanged();
        }

        internal void OnLayoutChanged() { Owner.OnLayoutChanged(); }

        internal void OnCellChanged() { Owner.OnCellChanged(); }

        /// <summary>Rebuilds the row tree if the data, a filter or a sort changed. Rows of data rows
        /// seen before are kept (with their unbound values); InitializeRow runs for the new ones.</summary>
        internal void EnsureRows()
        {
            if (!_rowsDirty || _building || RootView == null)
                return;
            _building = true;
            _rowsDirty = false;
            List<UltraGridRow> created = new List<UltraGridRow>();
            List<DataView> oldViews = _childViews;
            _childViews = new List<DataView>();
            try
            {
                Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>> maps = new Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>>();
                _rows = BuildRows(RootView, Bands[0], null, maps, created);
                // Rows a filter hides keep their object (and unbound values) while their data row lives.
                foreach (var oldMap in _rowMaps)
                {
                    Dictionary<DataRow, UltraGridRow> map;
                    if (!maps.TryGetValue(oldMap.Key, out map))
                        maps[oldMap.Key] = map = new Dictionary<DataRow, UltraGridRow>();
                    foreach (var entry in oldMap.Value)
                    {
                        if (!map.ContainsKey(entry.Key) && entry.Key.RowState != DataRowState.Deleted && entry.Key.RowState != DataRowState.Detached)
                            map.Add(entry.Key, entry.Value);
                    }
                }
                _rowMaps = maps;
            }
            finally
            {
                _building = false;
            }
            // Child views listen to their table until disposed.
            foreach (DataView view in oldViews)
                view.Dispose();
            Owner.OnRowsRebuilt();
            foreach (UltraGridRow row in created)
                Owner.OnInitializeRow(row);
        }

        private RowsCollection BuildRows(DataView view, UltraGridBand band, UltraGridRow parent,
            Dictionary<UltraGridBand, Dictionary<DataRow, UltraGridRow>> maps, List<UltraGridRow> created)
        {
            // The band's filters and sorts are set on the DataView itself, so rows filtered out
            // are absent from the built RowsCollection; in Infragistics they stay in the rows
            // collection, marked as filtered out.
            string filter = band.ColumnFilters.ToRowFilter();
            if (view.RowFilter != filter)
                view.RowFilter = filter;
            string sort = band.SortedColumns.ToSort();
            if (view.Sort != sort)
                view.Sort = sort;

            Dictionary<DataRow, UltraGridRow> oldMap;
            _rowMaps.TryGetValue(band, out oldMap);
            Dictionary<DataRow, UltraGridRow> map;
            if (!maps.TryGetValue(band, out map))
                maps[band] = map = new Dictionary<DataRow, UltraGridRow>();

            List<UltraGridBand> childBands = Bands.Where(b => b.ParentBand == band).ToList();
            List<UltraGridRow> rows = new List<UltraGridRow>();
            for (int i = 0; i < view.Count; i++)
            {
                DataRowView rowView = view[i];
                UltraGridRow row;
                if (oldMap == null || !oldMap.TryGetValue(rowView.Row, out row))
                {
                    row = new UltraGridRow(band);
                    created.Add(row);
                }
                row.Attach(rowView, parent, i);
                map[rowView.Row] = row;
                rows.Add(row);
                foreach (UltraGridBand childBand in childBands)
                {
                    DataView childView = rowView.CreateChildView(childBand.Relation);
                    _childViews.Add(childView);
                    row.ChildRows.Add(BuildRows(childView, childBand, row, maps, created));
                }
            }
            return new RowsCollection(rows);
        }

        internal UltraGridRow FindRow(UltraGridBand band, DataRow dataRow)
        {
            EnsureRows();
            Dictionary<DataRow, UltraGridRow> map;
            UltraGridRow row;
            if (_rowMaps.TryGetValue(band, out map) && map.TryGetValue(dataRow, out row))
                return row;
            return null;
        }

        /// <summary>All rows, each followed by its child rows.</summary>
        internal List<UltraGridRow> AllRows()
        {
            List<UltraGridRow> list = new List<UltraGridRow>();
            AddRows(Rows, list);
            return list;
        }

        private static void AddRows(RowsCollection rows, List<UltraGridRow> list)
        {
            foreach (UltraGridRow row in rows)
            {
                list.Add(row);
                foreach (RowsCollection children in row.ChildRows)
                    AddRows(children, list);
            }
        }
    }
}
