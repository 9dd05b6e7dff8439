// Stand-in for Infragistics.Win value lists (the Infragistics WinForms controls cannot be had
// here): items pairing a data value with its display text, shared by the grid's drop-down
// columns and the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>One item: the value stored and the text shown.</summary>
    public class ValueListItem
    {
        private string _displayText;

        public ValueListItem() { }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            _displayText = displayText;
        }

        public object DataValue { get; set; }

        /// <summary>The text shown; without one, the data value's text.</summary>
        public string DisplayText
        {
            get { return _displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { _displayText = value; }
        }

        public CheckState CheckState { get; set; }

        public override string ToString() { return DisplayText; }
    }

    /// <summary>The items of a value list or an editor; Changed tells the owner to show them again.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> _items = new List<ValueListItem>();

        /// <summary>Raised after every change of the items.</summary>
        public event EventHandler Changed;

        public int Count { get { return _items.Count; } }

        public ValueListItem this[int index] { get { return _items[index]; } }

        public ValueListItem Add(ValueListItem item)
        {
            _items.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem { DataValue = dataValue });
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] items)
        {
            _items.AddRange(items);
            OnChanged();
        }

        public void Remove(ValueListItem item)
        {
            if (_items.Remove(item))
                OnChanged();
        }

        public void Clear()
        {
            _items.Clear();
            OnChanged();
        }

        public IEnumerator<ValueListItem> GetEnumerator() { return _items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A list of value/text items.</summary>
    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();

        /// <summary>The first item whose data value equals the given value, or null.</summary>
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in ValueListItems)
            {
                if (Equals(item.DataValue, dataValue))
                    return item;
            }
            return null;
        }
    }
}
