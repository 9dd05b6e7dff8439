// Stand-in for the Infragistics UltraCombo (the Infragistics WinForms controls cannot be had
// here): a ComboBox listing the bound rows by their DisplayMember cell, whose Value is the
// selected row's ValueMember cell, with editor buttons beside it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox, ISupportInitialize, IGridOwner
    {
        /// <summary>A list item: one row shown by its display text.</summary>
        private class RowItem
        {
            public UltraGridRow Row;
            public string Text;
            public override string ToString() { return Text; }
        }

        private UltraGridRow _selectedRow;
        private string _displayMember;
        private string _valueMember;
        private bool _itemsDirty;
        private bool _refreshing;
        private UltraComboStyle _dropDownStyle = UltraComboStyle.DropDown;

        public UltraCombo()
        {
            DisplayLayout = new UltraGridLayout(this);
            ButtonsLeft = new EditorButtonsCollection(this, false, 0, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
            ButtonsRight = new EditorButtonsCollection(this, true, SystemInformation.VerticalScrollBarWidth, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterCloseUp;
        public event CancelEventHandler BeforeDropDown;
        public event EditorButtonEventHandler EditorButtonClick;

        public UltraGridLayout DisplayLayout { get; private set; }
        public EditorButtonsCollection ButtonsLeft { get; private set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public string StyleSetName { get; set; }

        public RowsCollection Rows { get { return DisplayLayout.Rows; } }

        public new UltraComboStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                _dropDownStyle = value;
                base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>The column whose cell text lists a row; without one, the ValueMember.</summary>
        public new string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value; RefreshItems(); }
        }

        /// <summary>The column whose cell is the Value.</summary>
        public new string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value; RefreshItems(); }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            _selectedRow = null;
            DisplayLayout.Bind(dataSource, dataMember);
            RefreshItems();
        }

        public UltraGridRow SelectedRow
        {
            get
            {
                EnsureItems();
                return _selectedRow;
            }
            set
            {
                EnsureItems();
                ShowRow(value);
                SetSelectedRow(value);
            }
        }

        /// <summary>The row under the list's selection, which is the selected row.</summary>
        public UltraGridRow ActiveRow
        {
            get { return SelectedRow; }
        }

        /// <summary>The selected row's ValueMember cell; setting it selects the row holding the
        /// value (a number and its text count as the same value), or none.</summary>
        public object Value
        {
            get
            {
                UltraGridRow row = SelectedRow;
                string key = ValueKey();
                return row == null || key == null ? null : row.GetCellValue(key);
            }
            set
            {
                EnsureItems();
                string key = ValueKey();
                UltraGridRow row = null;
                if (value != null && value != DBNull.Value && key != null)
                    row = DisplayLayout.Rows.FirstOrDefault(r => SameValue(r.GetCellValue(key), value));
                SelectedRow = row;
            }
        }

        private string ValueKey()
        {
            string key = !string.IsNullOrEmpty(_valueMember) ? _valueMember : _displayMember;
            return DisplayLayout.Bands.Count > 0 && key != null && DisplayLayout.Bands[0].Columns.Exists(key) ? key : null;
        }

        private string DisplayKey()
        {
            string key = !string.IsNullOrEmpty(_displayMember) ? _displayMember : _valueMember;
            return DisplayLayout.Bands.Count > 0 && key != null && DisplayLayout.Bands[0].Columns.Exists(key) ? key : null;
        }

        private static bool SameValue(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value)
                return false;
            decimal da, db;
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out db))
                return da == db;
            return a.ToString() == b.ToString();
        }

        private void SetSelectedRow(UltraGridRow row)
        {
            if (row == _selectedRow)
                return;
            _selectedRow = row;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void ShowRow(UltraGridRow row)
        {
            _refreshing = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (((RowItem)Items[i]).Row == row)
                        index = i;
                }
                SelectedIndex = index;
            }
            finally
            {
                _refreshing = false;
            }
        }

        private void RefreshItems()
        {
            _itemsDirty = true;
            EnsureItems();
        }

        /// <summary>Lists the rows again if the data or the display column changed.</summary>
        private void EnsureItems()
        {
            if (!_itemsDirty || _refreshing)
                return;
            _itemsDirty = false;
            _refreshing = true;
            bool present = false;
            try
            {
                BeginUpdate();
                Items.Clear();
                string key = DisplayKey();
                foreach (UltraGridRow row in DisplayLayout.Rows)
                {
                    Items.Add(new RowItem { Row = row, Text = key == null ? string.Empty : row.Cells[key].Text });
                    present |= row == _selectedRow;
                }
                EndUpdate();
            }
            finally
            {
                _refreshing = false;
            }
            if (!present)
                SetSelectedRow(null);
            ShowRow(_selectedRow);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_refreshing)
                return;
            RowItem item = SelectedItem as RowItem;
            SetSelectedRow(item == null ? null : item.Row);
        }

        protected override void OnDropDown(EventArgs e)
        {
            EnsureItems();
            base.OnDropDown(e);
            CancelEventArgs args = new CancelEventArgs();
            if (BeforeDropDown != null)
                BeforeDropDown(this, args);
            if (args.Cancel)
                BeginInvoke((MethodInvoker)delegate { DroppedDown = false; });
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (AfterCloseUp != null)
                AfterCloseUp(this, EventArgs.Empty);
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            if (EditorButtonClick != null)
                EditorButtonClick(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }

        #region IGridOwner
        Control IGridOwner.Control { get { return this; } }

        UltraGridRow IGridOwner.ActiveRow
        {
            get { return SelectedRow; }
            set { SelectedRow = value; }
        }

        UIElement IGridOwner.HitTest(Point point) { return null; }

        void IGridOwner.OnLayoutChanged() { _itemsDirty = true; ScheduleItems(); }

        void IGridOwner.OnRowsChanged() { _itemsDirty = true; ScheduleItems(); }

        void IGridOwner.OnRowsRebuilt() { _itemsDirty = true; }

        void IGridOwner.OnInitializeRow(UltraGridRow row) { }

        void IGridOwner.OnSelectionChanged() { }

        void IGridOwner.OnCellChanged() { _itemsDirty = true; ScheduleItems(); }

        private void ScheduleItems()
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke((MethodInvoker)EnsureItems);
        }
        #endregion
    }
}
