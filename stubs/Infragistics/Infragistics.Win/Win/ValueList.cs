// Stand-in for the Infragistics library (Infragistics.Win): value lists, the data-value/display-text pairs a grid
// column or a combo editor offers and shows in place of the stored value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Infragistics.Win
{
    /// <summary>A list of data values with the text shown for each.</summary>
    public class ValueList
    {
        public ValueList()
        {
            ValueListItems = new ValueListItemsCollection(this);
        }

        public string Key { get; set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean FormatFilteredItems { get; set; }
        public ValueListItemsCollection ValueListItems { get; }

        /// <summary>Raised when items are added, removed or cleared, so the controls showing the list refresh.</summary>
        internal event EventHandler ItemsChanged;

        internal void OnItemsChanged()
        {
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The item whose data value equals value, or null.</summary>
        internal ValueListItem FindByDataValue(object value)
        {
            foreach (ValueListItem item in ValueListItems)
                if (SameValue(item.DataValue, value))
                    return item;
            return null;
        }

        /// <summary>The item whose display text equals text (ignoring case), or null.</summary>
        internal ValueListItem FindByText(string text)
        {
            foreach (ValueListItem item in ValueListItems)
                if (string.Equals(item.DisplayText, text, StringComparison.OrdinalIgnoreCase))
                    return item;
            return null;
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null && b == null;
            if (a.Equals(b)) return true;
            // A list's data values may be the text of the cell's values ("1" for 1).
            if (a is string || b is string)
                return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
            // A value read from a cell may be another numeric type than the one stored in the list.
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a).Equals(Convert.ToDecimal(b)); }
                catch (Exception) { return false; }
            }
            return false;
        }
    }

    /// <summary>One entry of a value list.</summary>
    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
            Appearance = new Appearance();
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public Appearance Appearance { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }
    }

    /// <summary>The items of a value list, in order.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> _items = new List<ValueListItem>();

        internal ValueListItemsCollection(ValueList owner)
        {
            ValueList = owner;
        }

        public ValueList ValueList { get; }
        public int Count => _items.Count;
        public ValueListItem this[int index] => _items[index];

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public ValueListItem Add(ValueListItem item)
        {
            _items.Add(item);
            ValueList.OnItemsChanged();
            return item;
        }

        /// <summary>True when value is one of the items, or the data value of one.</summary>
        public bool Contains(object value)
        {
            return Find(value) != null;
        }

        /// <summary>Removes the item given, or the item whose data value is the one given.</summary>
        public void Remove(object value)
        {
            var item = Find(value);
            if (item != null && _items.Remove(item))
                ValueList.OnItemsChanged();
        }

        public void Clear()
        {
            _items.Clear();
            ValueList.OnItemsChanged();
        }

        private ValueListItem Find(object value)
        {
            var item = value as ValueListItem;
            if (item != null)
                return _items.Contains(item) ? item : null;
            return ValueList.FindByDataValue(value);
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The value lists of a grid layout, by key.</summary>
    public class ValueListsCollection : IEnumerable<ValueList>
    {
        private readonly List<ValueList> _lists = new List<ValueList>();

        public int Count => _lists.Count;
        public ValueList this[int index] => _lists[index];
        public ValueList this[string key] => _lists.Find(l => string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase));

        /// <summary>A new, empty list under key.</summary>
        public ValueList Add(string key)
        {
            return Add(new ValueList { Key = key });
        }

        public ValueList Add(ValueList list)
        {
            _lists.Add(list);
            return list;
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public IEnumerator<ValueList> GetEnumerator()
        {
            return _lists.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
