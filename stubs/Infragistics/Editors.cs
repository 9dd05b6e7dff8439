// Stand-in for Infragistics.Win.UltraWinEditors (the Infragistics WinForms controls cannot be had
// here): editors built on the nearest WinForms controls, with Value, ValueList items and editor
// buttons doing their work.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button) { Button = button; }

        public EditorButtonBase Button { get; private set; }
    }

    public abstract class EditorButtonBase
    {
        public string Key { get; set; }
    }

    /// <summary>A button shown at one side of an editor; its click raises the editor's EditorButtonClick.</summary>
    public class EditorButton : EditorButtonBase
    {
        private string _text;
        internal Button ShownButton;

        public EditorButton() { }

        public EditorButton(string key) { Key = key; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (ShownButton != null) { ShownButton.Text = value; }
            }
        }
    }

    /// <summary>
    /// The editor buttons at one side of an owner control. Each added button is shown as a small
    /// Button inside the owner (right-hand ones leave room for a combo's own arrow) and calls back
    /// with the EditorButton when clicked; a combo's edit box is kept clear of the buttons.
    /// </summary>
    public class EditorButtonsCollection : Collection<EditorButton>
    {
        private const int ButtonWidth = 20;
        private readonly Control _owner;
        private readonly bool _right;
        private readonly int _rightReserve;
        private readonly Action<EditorButton> _click;
        // Mono's ComboBox edits in an inner TextBox laid over its whole text area.
        private static readonly FieldInfo EditBoxField = typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.Instance | BindingFlags.NonPublic);
        private Control _editBox;

        public EditorButtonsCollection(Control owner, bool right, int rightReserve, Action<EditorButton> click)
        {
            _owner = owner;
            _right = right;
            _rightReserve = rightReserve;
            _click = click;
            owner.SizeChanged += delegate { Arrange(); };
            ComboBox combo = owner as ComboBox;
            if (combo != null) { combo.DropDownStyleChanged += delegate { Arrange(); }; }
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            Button button = new Button { Text = item.Text, Width = ButtonWidth, Padding = Padding.Empty, TabStop = false, Cursor = Cursors.Default };
            button.Click += delegate { _click(item); };
            button.Font = new Font(button.Font.FontFamily, 7f);
            button.Tag = this;
            item.ShownButton = button;
            _owner.Controls.Add(button);
            button.BringToFront();
            Arrange();
        }

        private void Arrange()
        {
            for (int i = 0; i < Count; i++)
            {
                Button button = this[i].ShownButton;
                int x = _right ? _owner.ClientSize.Width - _rightReserve - (Count - i) * ButtonWidth : i * ButtonWidth;
                button.Bounds = new Rectangle(Math.Max(0, x), 0, ButtonWidth, _owner.ClientSize.Height);
            }
            FitEditBox();
        }

        /// <summary>
        /// Narrows the owner's edit box (if it has one) to the room between the buttons of both
        /// sides and the combo's arrow, again each time the combo lays it out anew.
        /// </summary>
        private void FitEditBox()
        {
            Control box = Count == 0 || EditBoxField == null || !(_owner is ComboBox) ? null : EditBoxField.GetValue(_owner) as Control;
            if (box == null) { return; }
            if (box != _editBox)
            {
                _editBox = box;
                box.LocationChanged += delegate { FitEditBox(); };
                box.SizeChanged += delegate { FitEditBox(); };
            }
            int left = box.Left;
            int right = Math.Min(box.Right, _owner.ClientSize.Width - SystemInformation.VerticalScrollBarWidth);
            foreach (Control control in _owner.Controls)
            {
                EditorButtonsCollection side = control.Tag as EditorButtonsCollection;
                if (side == null) { continue; }
                if (side._right) { right = Math.Min(right, control.Left); }
                else { left = Math.Max(left, control.Right); }
            }
            if (left != box.Left || right != box.Right) { box.SetBounds(left, box.Top, Math.Max(0, right - left), box.Height); }
        }
    }

    /// <summary>Text editor: a TextBox whose Value is its text.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        /// <summary>
        /// Appearance and NullTextAppearance are only kept and never reach the TextBox in this
        /// stub, while in Infragistics an editor's Appearance sets its colors, font and text
        /// alignment.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance NullTextAppearance { get; set; }
        /// <summary>
        /// StyleSetName is only kept here and in the other editors of this stub; in Infragistics it
        /// picks the application style set the control is drawn with.
        /// </summary>
        public string StyleSetName { get; set; }

        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Combo editor on a ComboBox. Its items are a ValueList's items, shown by display text; Value
    /// is the selected item's DataValue (or, for a DropDown style, the typed text) and is kept even
    /// while the items are rebuilt.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private ValueList _valueList;
        private object _value;
        private bool _syncing;
        private DropDownStyle _dropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

        public UltraComboEditor()
        {
            ValueList = new ValueList();
            ButtonsLeft = new EditorButtonsCollection(this, false, 0, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
            ButtonsRight = new EditorButtonsCollection(this, true, SystemInformation.VerticalScrollBarWidth, b => OnEditorButtonClick(new EditorButtonEventArgs(b)));
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterCloseUp;
        public event CancelEventHandler BeforeDropDown;
        public event EditorButtonEventHandler EditorButtonClick;

        public EditorButtonsCollection ButtonsLeft { get; private set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        /// <summary>
        /// AutoCompleteMode and AutoSuggestFilterMode are only kept, and the first hides the
        /// ComboBox's own AutoCompleteMode, so typing never completes or filters the list; the
        /// Infragistics combo editor uses them to suggest and append matching items.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public string StyleSetName { get; set; }

        public ValueList ValueList
        {
            get { return _valueList; }
            set
            {
                if (_valueList != null) { _valueList.ValueListItems.Changed -= Items_Changed; }
                _valueList = value ?? new ValueList();
                _valueList.ValueListItems.Changed += Items_Changed;
                RefreshList();
            }
        }

        public new ValueListItemsCollection Items
        {
            get { return _valueList.ValueListItems; }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            {
                _dropDownStyle = value;
                base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public object Value
        {
            get { return _value; }
            set
            {
                ValueListItem item = value as ValueListItem;
                SetValue(item != null ? item.DataValue : value);
                ShowValue();
            }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { Value = value == null ? null : value.DataValue; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                ValueListItem item = FindByText(value);
                if (item != null) { Value = item.DataValue; }
                else if (_dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList) { base.Text = value; }
            }
        }

        /// <summary>Clears the value and the shown text; the items stay.</summary>
        public void Clear() { Value = null; }

        /// <summary>Shows the current Items, then Value among them.</summary>
        public void RefreshList()
        {
            _syncing = true;
            try
            {
                base.Items.Clear();
                foreach (ValueListItem item in Items) { base.Items.Add(item); }
            }
            finally
            {
                _syncing = false;
            }
            ShowValue();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Even when a BeforeDropDown handler cancels, the base DropDown event still fires and
            // the list starts to open before DroppedDown closes it again; in Infragistics a
            // cancelled BeforeDropDown keeps the list from opening.
            CancelEventArgs args = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, args);
            base.OnDropDown(e);
            if (args.Cancel) { DroppedDown = false; }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_syncing) { return; }
            ValueListItem item = base.SelectedItem as ValueListItem;
            if (item != null) { SetValue(item.DataValue); }
            else if (_dropDownStyle == Infragistics.Win.DropDownStyle.DropDownList) { SetValue(null); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_syncing && base.SelectedIndex < 0 && _dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList)
            {
                ValueListItem item = FindByText(base.Text);
                SetValue(item != null ? item.DataValue : base.Text.Length == 0 ? null : base.Text);
            }
        }

        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e)
        {
            EditorButtonClick?.Invoke(this, e);
        }

        private void Items_Changed(object sender, EventArgs e) { RefreshList(); }

        private void SetValue(object value)
        {
            if (Equals(value, _value)) { return; }
            _value = value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Selects the item of Value, or shows Value as text when no item has it.</summary>
        private void ShowValue()
        {
            _syncing = true;
            try
            {
                int index = -1;
                for (int i = 0; i < base.Items.Count && index < 0; i++)
                {
                    if (Matches(((ValueListItem)base.Items[i]).DataValue, _value)) { index = i; }
                }
                if (base.SelectedIndex != index) { base.SelectedIndex = index; }
                if (index < 0 && _dropDownStyle != Infragistics.Win.DropDownStyle.DropDownList)
                {
                    string text = _value == null ? string.Empty : _value.ToString();
                    if (base.Text != text) { base.Text = text; }
                }
            }
            finally
            {
                _syncing = false;
            }
        }

        private ValueListItem FindByText(string text)
        {
            foreach (ValueListItem item in Items)
            {
                if (item.DisplayText == text) { return item; }
            }
            return null;
        }

        internal static bool Matches(object dataValue, object value)
        {
            if (value == null || dataValue == null) { return false; }
            return Equals(dataValue, value) || dataValue.ToString() == value.ToString();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Option set: one RadioButton per item, laid out in rows from ItemOrigin. Value is the checked
    /// item's DataValue; CheckedIndex or Value may be set before the items exist.
    /// </summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly ValueListItemsCollection _items = new ValueList().ValueListItems;
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private object _value;
        private int _pendingIndex = -1;
        private bool _syncing;

        public UltraOptionSet() { _items.Changed += Items_Changed; }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return _items; } }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public int MinColumnWidth { get; set; }
        public string StyleSetName { get; set; }

        public object Value
        {
            get { return _value; }
            set
            {
                ValueListItem item = value as ValueListItem;
                _pendingIndex = -1;
                SetValue(item != null ? item.DataValue : value);
                ShowValue();
            }
        }

        /// <summary>The checked item's index; one set before the items exist is kept until they come.</summary>
        public int CheckedIndex
        {
            get { return _buttons.FindIndex(b => b.Checked); }
            set
            {
                if (value >= 0 && value < _items.Count) { Value = _items[value].DataValue; }
                else { _pendingIndex = value; }
            }
        }

        public override string Text
        {
            get
            {
                RadioButton button = _buttons.Find(b => b.Checked);
                return button != null ? button.Text : base.Text;
            }
            set
            {
                RadioButton button = _buttons.Find(b => b.Text == value);
                if (button != null) { Value = ((ValueListItem)button.Tag).DataValue; }
                base.Text = value;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int x = ItemOrigin.X, y = ItemOrigin.Y, rowHeight = 0;
            foreach (RadioButton button in _buttons)
            {
                Size size = button.PreferredSize;
                int width = Math.Max(size.Width, MinColumnWidth);
                if (x > ItemOrigin.X && x + width > ClientSize.Width)
                {
                    x = ItemOrigin.X;
                    y += rowHeight + ItemSpacingVertical;
                    rowHeight = 0;
                }
                button.Bounds = new Rectangle(x, y, width, size.Height);
                x += width + ItemSpacingHorizontal;
                rowHeight = Math.Max(rowHeight, size.Height);
            }
            base.OnLayout(levent);
        }

        private void SetValue(object value)
        {
            if (Equals(value, _value)) { return; }
            _value = value;
            // Checked first, so that handlers of ValueChanged read the new item's Text.
            ShowValue();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Makes one radio button per item, then checks the one of Value.</summary>
        private void Items_Changed(object sender, EventArgs e)
        {
            SuspendLayout();
            foreach (RadioButton old in _buttons) { Controls.Remove(old); old.Dispose(); }
            _buttons.Clear();
            foreach (ValueListItem item in _items)
            {
                RadioButton button = new RadioButton { Tag = item, AutoSize = true, Text = item.DisplayText };
                button.CheckedChanged += RadioButton_CheckedChanged;
                _buttons.Add(button);
                Controls.Add(button);
            }
            ResumeLayout(true);

            if (_pendingIndex >= 0 && _pendingIndex < _items.Count) { CheckedIndex = _pendingIndex; }
            else { ShowValue(); }
        }

        private void ShowValue()
        {
            _syncing = true;
            try
            {
                foreach (RadioButton button in _buttons)
                {
                    button.Checked = UltraComboEditor.Matches(((ValueListItem)button.Tag).DataValue, _value);
                }
            }
            finally
            {
                _syncing = false;
            }
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!_syncing && button.Checked) { Value = ((ValueListItem)button.Tag).DataValue; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Check editor: a CheckBox.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get; set; }
        public Color ImageTransparentColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Date editor: a DateTimePicker whose Value is an object.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// A null or DBNull assignment leaves the shown date as it was, and the getter never gives
        /// null, since it returns the DateTimePicker's date; the Infragistics date editor accepts a
        /// null Value and then shows an empty editor.
        /// </summary>
        public new object Value
        {
            get { return base.Value; }
            set
            {
                if (value is DateTime) { base.Value = (DateTime)value; }
                else if (value != null && value != DBNull.Value) { base.Value = Convert.ToDateTime(value); }
            }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Picture box whose Image is assigned as an object.</summary>
    public class UltraPictureBox : PictureBox
    {
        /// <summary>
        /// Appearance, BorderShadowColor, the new BorderStyle and ScaleImage are only kept, so the
        /// PictureBox draws with its own border and size mode; in Infragistics these properties set
        /// the frame and whether the image is scaled to the control.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public ScaleImage ScaleImage { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }
    }
}
