// Stand-in for the Infragistics grid bands and columns (the Infragistics WinForms controls cannot
// be had here): one band per bound table or child relation, one column per data column, with
// the members the project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        private readonly UltraGridColumn _column;
        private string _caption;
        private int _visiblePosition;
        private HeaderCheckBoxVisibility _checkBoxVisibility;

        internal ColumnHeader(UltraGridColumn column, string caption, int visiblePosition)
        {
            _column = column;
            _caption = caption;
            _visiblePosition = visiblePosition;
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; _column.OnChanged(); }
        }

        /// <summary>The column's place in the display order.</summary>
        public int VisiblePosition
        {
            get { return _visiblePosition; }
            set { _visiblePosition = value; _column.OnChanged(); }
        }

        public Appearance Appearance { get; } = new Appearance();

        /// <summary>Always shows a check box in the header; clicking it raises AfterHeaderCheckStateChanged.</summary>
        public HeaderCheckBoxVisibility CheckBoxVisibility
        {
            get { return _checkBoxVisibility; }
            set { _checkBoxVisibility = value; _column.OnChanged(); }
        }

        public HeaderCheckBoxSynchronization CheckBoxSynchronization { get; set; }
    }

    /// <summary>Card-view placement of a column; in a column layout the columns at one OriginX share a cell,
    /// one under another by OriginY, each as tall as its PreferredCellSize; the rest is kept only.</summary>
    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public Size PreferredCellSize { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    public class UltraGridColumn
    {
        private int _width;
        private bool _hidden;
        private Activation _cellActivation;
        private string _format;
        private ColumnStyle _style;
        private ValueList _valueList;
        private object _editorComponent;
        private CheckState _headerCheckState = CheckState.Unchecked;

        internal UltraGridColumn(UltraGridBand band, string key, string caption, Type dataType, bool isBound, int position)
        {
            Band = band;
            Key = key;
            DataType = dataType;
            IsBound = isBound;
            Header = new ColumnHeader(this, caption, position);
        }

        internal UltraGridBand Band { get; private set; }

        /// <summary>True for a column of the bound table, false for one added with Columns.Add.</summary>
        internal bool IsBound { get; private set; }

        public string Key { get; private set; }
        public ColumnHeader Header { get; private set; }
        public Appearance CellAppearance { get; } = new Appearance();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public CellClickAction CellClickAction { get; set; }
        public Type DataType { get; set; }

        /// <summary>The value of an unbound cell never set.</summary>
        public object DefaultCellValue { get; set; }

        public int Width
        {
            get { return _width; }
            set { _width = value; OnChanged(); }
        }

        public bool Hidden
        {
            get { return _hidden; }
            set { _hidden = value; OnChanged(); }
        }

        /// <summary>Only AllowEdit cells can be edited.</summary>
        public Activation CellActivation
        {
            get { return _cellActivation; }
            set { _cellActivation = value; OnChanged(); }
        }

        /// <summary>The .NET format string the cell text is made with.</summary>
        public string Format
        {
            get { return _format; }
            set { _format = value; OnChanged(); }
        }

        public ColumnStyle Style
        {
            get { return _style; }
            set { _style = value; OnChanged(); }
        }

        /// <summary>Cells show the display text of the item whose data value they hold.</summary>
        public ValueList ValueList
        {
            get { return _valueList; }
            set { _valueList = value; OnChanged(); }
        }

        /// <summary>A picture editor makes the cells show their value as an image.</summary>
        public object EditorComponent
        {
            get { return _editorComponent; }
            set { _editorComponent = value; OnChanged(); }
        }

        /// <summary>
        /// The rows argument is ignored and the column keeps one state, and setting it changes no
        /// cell; in Infragistics the header check state can belong to a rows collection and, when
        /// synchronized, follows and sets the column's cell values.
        /// </summary>
        public CheckState GetHeaderCheckedState(RowsCollection rows)
        {
            return _headerCheckState;
        }

        public void SetHeaderCheckedState(RowsCollection rows, bool isChecked)
        {
            _headerCheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
            if (Band != null)
                Band.Layout.OnCellChanged();
        }

        internal void ToggleHeaderCheckState()
        {
            SetHeaderCheckedState(null, _headerCheckState != CheckState.Checked);
        }

        internal bool IsImage
        {
            get { return EditorComponent != null || DataType == typeof(byte[]) || typeof(Image).IsAssignableFrom(DataType ?? typeof(object)); }
        }

        internal bool IsCheckBox
        {
            get { return DataType == typeof(bool) && ValueList == null; }
        }

        /// <summary>The text a cell of this column shows for a value.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            if (ValueList != null)
            {
                ValueListItem item = ValueList.FindByDataValue(value);
                return item != null ? item.DisplayText : value.ToString();
            }
            IFormattable formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(Format) && formattable != null)
                return formattable.ToString(Format, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        internal void OnChanged()
        {
            if (Band != null)
                Band.Layout.OnLayoutChanged();
        }
    }

    public class ColumnsCollection : KeyedCollection<string, UltraGridColumn>
    {
        private readonly UltraGridBand _band;

        internal ColumnsCollection(UltraGridBand band) : base(StringComparer.OrdinalIgnoreCase)
        {
            _band = band;
        }

        protected override string GetKeyForItem(UltraGridColumn item) { return item.Key; }

        public bool Exists(string key) { return Contains(key); }

        /// <summary>Adds an unbound column; its values live in the grid rows only.</summary>
        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(_band, key, key, typeof(object), false, Count);
            Add(column);
            _band.Layout.OnLayoutChanged();
            return column;
        }
    }

    /// <summary>The conditions of one column's filter; they become the band's RowFilter.</summary>
    public class FilterConditionsCollection
    {
        private readonly UltraGridBand _band;
        private readonly List<KeyValuePair<FilterComparisionOperator, object>> _conditions = new List<KeyValuePair<FilterComparisionOperator, object>>();

        internal FilterConditionsCollection(UltraGridBand band) { _band = band; }

        /// <summary>
        /// The operator is stored but never used: ToExpression turns every condition into a
        /// contains match on the value's text, whereas Infragistics applies each operator, such as
        /// equals or starts with, as named.
        /// </summary>
        public void Add(FilterComparisionOperator op, object value)
        {
            _conditions.Add(new KeyValuePair<FilterComparisionOperator, object>(op, value));
            _band.Layout.OnFilterChanged();
        }

        public void Clear()
        {
            _conditions.Clear();
            _band.Layout.OnFilterChanged();
        }

        /// <summary>The RowFilter expression for the column, or "" when there is no condition.</summary>
        internal string ToExpression(string key)
        {
            List<string> parts = new List<string>();
            foreach (var condition in _conditions)
            {
                // A null or empty operand filters nothing out.
                string text = condition.Value == null || condition.Value == DBNull.Value ? string.Empty : condition.Value.ToString();
                if (text.Length == 0)
                    continue;
                parts.Add(string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", key.Replace("]", "\\]"), EscapeLike(text)));
            }
            return string.Join(" AND ", parts);
        }

        private static string EscapeLike(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridBand band) { FilterConditions = new FilterConditionsCollection(band); }

        public FilterConditionsCollection FilterConditions { get; private set; }
    }

    public class ColumnFiltersCollection
    {
        private readonly UltraGridBand _band;
        private readonly Dictionary<string, ColumnFilter> _filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);

        internal ColumnFiltersCollection(UltraGridBand band) { _band = band; }

        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter filter;
                if (!_filters.TryGetValue(key, out filter))
                {
                    UltraGridColumn column = _band.Columns[key];
                    filter = new ColumnFilter(_band);
                    _filters[column.Key] = filter;
                }
                return filter;
            }
        }

        internal string ToRowFilter()
        {
            // Filters on unbound columns are dropped, since only bound columns can go into the
            // DataView RowFilter; the Infragistics grid filters unbound columns too. Each column's
            // conditions are put in parentheses and joined with AND, so two filtered columns give
            // "(a) AND (b)".
            return string.Join(" AND ", _filters
                .Where(f => _band.Columns[f.Key].IsBound)
                .Select(f => f.Value.FilterConditions.ToExpression(f.Key))
                .Where(s => s.Length > 0)
                .Select(s => "(" + s + ")"));
        }
    }

    /// <summary>The sort keys of a band, in order; they become the band's DataView Sort.</summary>
    public class SortedColumnsCollection
    {
        private readonly UltraGridBand _band;
        private readonly List<KeyValuePair<string, bool>> _keys = new List<KeyValuePair<string, bool>>();

        internal SortedColumnsCollection(UltraGridBand band) { _band = band; }

        public void Add(string key, bool descending)
        {
            _keys.Add(new KeyValuePair<string, bool>(_band.Columns[key].Key, descending));
            _band.Layout.OnFilterChanged();
        }

        internal string ToSort()
        {
            return string.Join(", ", _keys.Select(k => "[" + k.Key + "]" + (k.Value ? " DESC" : " ASC")));
        }
    }

    /// <summary>A summary shown in the root rows' footer under its source column (and exported
    /// below the rows), aligned by Appearance.TextHAlign; the display area is kept only.</summary>
    public class SummarySettings
    {
        internal SummarySettings(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            Key = key;
            SummaryType = summaryType;
            SourceColumn = sourceColumn;
        }

        public string Key { get; private set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; } = new Appearance();
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }

        internal SummaryType SummaryType { get; private set; }
        internal UltraGridColumn SourceColumn { get; private set; }

        /// <summary>The footer text over the source column's values: a Sum formatted with
        /// DisplayFormat (the plain sum without one), a Formula its DisplayFormat.</summary>
        internal string GetText(IEnumerable<object> values)
        {
            // Only Sum is computed; any other summary type, such as Average, Count, Minimum,
            // Maximum or Formula, shows just its DisplayFormat text, while Infragistics calculates
            // each of these. For a Sum with DisplayFormat "{0:N2}" over 1.5 and 2, the footer
            // reads 3.50 in a culture using a dot.
            if (SummaryType != SummaryType.Sum)
                return DisplayFormat ?? string.Empty;
            decimal sum = values.Where(v => v != null && v != DBNull.Value).Sum(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture));
            return DisplayFormat == null ? sum.ToString(CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, DisplayFormat, sum);
        }
    }

    public class SummariesCollection
    {
        private readonly UltraGridBand _band;
        private readonly List<SummarySettings> _items = new List<SummarySettings>();

        internal SummariesCollection(UltraGridBand band) { _band = band; }

        internal IList<SummarySettings> Items { get { return _items; } }

        public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            SummarySettings summary = new SummarySettings(key, summaryType, sourceColumn);
            _items.Add(summary);
            _band.Layout.Owner.OnRowsChanged();
            return summary;
        }

        public void Clear()
        {
            _items.Clear();
            _band.Layout.Owner.OnRowsChanged();
        }
    }

    /// <summary>Behaviour and look settings of a layout or band; only AllowUpdate, RowSelectors,
    /// SelectTypeRow and DefaultRowHeight are applied, the rest is kept.</summary>
    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; } = new Appearance();
        public Appearance SelectedCellAppearance { get; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public int DefaultRowHeight { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int MinRowHeight { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
    }

    /// <summary>The rows of one table (root band) or one child relation (child band).</summary>
    public class UltraGridBand
    {
        private bool _colHeadersVisible = true;
        private RowLayoutStyle _rowLayoutStyle;

        internal UltraGridBand(UltraGridLayout layout, string key, DataTable table, UltraGridBand parentBand, DataRelation relation)
        {
            Layout = layout;
            Key = key;
            Table = table;
            ParentBand = parentBand;
            Relation = relation;
            Columns = new ColumnsCollection(this);
            ColumnFilters = new ColumnFiltersCollection(this);
            SortedColumns = new SortedColumnsCollection(this);
            Summaries = new SummariesCollection(this);
            foreach (DataColumn dc in table.Columns)
                Columns.Add(new UltraGridColumn(this, dc.ColumnName, dc.Caption, dc.DataType, true, Columns.Count));
        }

        internal DataTable Table { get; private set; }
        internal UltraGridBand ParentBand { get; private set; }
        internal DataRelation Relation { get; private set; }

        /// <summary>The table name for the root band, the relation name for a child band.</summary>
        public string Key { get; private set; }
        public UltraGridLayout Layout { get; private set; }
        public ColumnsCollection Columns { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public SummariesCollection Summaries { get; private set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowLayoutStyle RowLayoutStyle
        {
            get { return _rowLayoutStyle; }
            set { _rowLayoutStyle = value; Layout.OnLayoutChanged(); }
        }

        /// <summary>Child rows are always shown under their parent, so this is kept only.</summary>
        public bool Expandable { get; set; }

        public bool ColHeadersVisible
        {
            get { return _colHeadersVisible; }
            set { _colHeadersVisible = value; Layout.OnLayoutChanged(); }
        }

        /// <summary>Adds a row to the root band's data and makes it the active row.</summary>
        public UltraGridRow AddNew()
        {
            // A child band throws here; in Infragistics AddNew on a child band adds a child row
            // under the active parent row.
            if (ParentBand != null)
                throw new NotSupportedException("AddNew is supported on the root band only.");
            DataRowView view = Layout.RootView.AddNew();
            UltraGridRow row = Layout.FindRow(this, view.Row);
            if (row != null)
                row.Activate();
            return row;
        }

        /// <summary>Every row of this band, under all parents.</summary>
        public IEnumerable GetRowEnumerator(GridRowType rowType)
        {
            // The rowType argument is ignored and every row of this band is returned; in
            // Infragistics it picks which kind of rows the enumerator yields, such as data rows or
            // group-by rows.
            return Layout.AllRows().Where(r => r.Band == this).ToList();
        }
    }
}
