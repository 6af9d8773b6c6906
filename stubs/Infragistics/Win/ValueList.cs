// Stand-in for Infragistics.Win value lists (commercial, not available here): ValueList, ValueListItem and their collections, and IValueList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win
{
    // What a grid cell or combo needs from a list of (data value, display text) items.
    public interface IValueList
    {
        // Display text of the item whose data value equals dataValue; null when no item matches.
        string GetText(object dataValue);
        // Data value of the item whose display text equals displayText (case-insensitive).
        bool TryGetValue(string displayText, out object dataValue);
        // (data value, display text) pairs in list order.
        IEnumerable<KeyValuePair<object, string>> GetItems();
    }

    /// <summary>
    /// Each item reports its own property changes through NotifyPropChange.
    /// ValueListItemsCollection attaches to every added item, so item edits, adds, removes and
    /// Clear all raise its internal Changed event; attaching also sets ParentCollection so Index
    /// gives the item's position. ValueList answers IValueList lookups through that collection:
    /// GetText returns the DisplayText of the first item whose DataValue matches by ValueCompare,
    /// or the DataValue as text when DisplayStyle is DataValue, and TryGetValue matches display
    /// text ignoring case in the current culture. ValueCompare treats DBNull as null and compares
    /// numbers as decimals. It also lets a string match a value by trimmed invariant text or by
    /// parsed decimal, so "1" matches 1m. ValueListsCollection finds lists by key ignoring case and
    /// throws when none matches.
    /// </summary>
    public class ValueListItem : KeyedSubObjectBase
    {
        private object dataValue;
        private string displayText;
        private Appearance appearance;
        private CheckState checkState;

        public ValueListItem() { }

        public ValueListItem(object dataValue, string displayText)
        {
            this.dataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get { return dataValue; } set { dataValue = value; NotifyPropChange(); } }

        public string DisplayText
        {
            get { return displayText ?? (dataValue == null || dataValue is DBNull ? string.Empty : Convert.ToString(dataValue, CultureInfo.CurrentCulture)); }
            set { displayText = value; NotifyPropChange(); }
        }

        public Appearance Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; NotifyPropChange(); }
        }

        public CheckState CheckState { get { return checkState; } set { checkState = value; NotifyPropChange(); } }

        public override string ToString()
        {
            return DisplayText;
        }

        internal bool HasAppearance { get { return appearance != null; } }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();

        // Raised after any change of the list (add, remove, clear, item property change).
        internal event EventHandler Changed;

        public ValueListItem this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }

        public ValueListItem Add(ValueListItem item)
        {
            Attach(item);
            items.Add(item);
            OnChanged();
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue, null));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] newItems)
        {
            if (newItems == null)
                return;
            foreach (var item in newItems)
            {
                Attach(item);
                items.Add(item);
            }
            OnChanged();
        }

        public void Clear()
        {
            foreach (var item in items)
                Detach(item);
            items.Clear();
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            Detach(items[index]);
            items.RemoveAt(index);
            OnChanged();
        }

        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        internal int IndexOf(ValueListItem item) { return items.IndexOf(item); }

        // Index of the first item whose DataValue equals value (with numeric/string conversion), or -1.
        internal int IndexOfValue(object value)
        {
            for (int i = 0; i < items.Count; i++)
                if (ValueCompare.AreEqual(items[i].DataValue, value))
                    return i;
            return -1;
        }

        internal int IndexOfText(string text)
        {
            if (text == null)
                return -1;
            for (int i = 0; i < items.Count; i++)
                if (string.Equals(items[i].DisplayText, text, StringComparison.CurrentCultureIgnoreCase))
                    return i;
            return -1;
        }

        private void Attach(ValueListItem item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            item.ParentCollection = items;
            item.SubObjectPropChanged += ItemChanged;
        }

        private void Detach(ValueListItem item)
        {
            item.ParentCollection = null;
            item.SubObjectPropChanged -= ItemChanged;
        }

        private void ItemChanged(object sender, EventArgs e) { OnChanged(); }
        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ValueList : KeyedSubObjectBase, IValueList
    {
        private readonly ValueListItemsCollection valueListItems = new ValueListItemsCollection();

        public ValueList(int id) { }

        internal ValueList(string key) : base(key) { }

        public ValueListItemsCollection ValueListItems { get { return valueListItems; } }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public Size PreferredDropDownSize { get; set; }

        string IValueList.GetText(object dataValue)
        {
            int i = valueListItems.IndexOfValue(dataValue);
            if (i < 0)
                return null;
            return DisplayStyle == ValueListDisplayStyle.DataValue ? Convert.ToString(valueListItems[i].DataValue) : valueListItems[i].DisplayText;
        }

        bool IValueList.TryGetValue(string displayText, out object dataValue)
        {
            int i = valueListItems.IndexOfText(displayText);
            dataValue = i < 0 ? null : valueListItems[i].DataValue;
            return i >= 0;
        }

        IEnumerable<KeyValuePair<object, string>> IValueList.GetItems()
        {
            foreach (var item in valueListItems)
                yield return new KeyValuePair<object, string>(item.DataValue, item.DisplayText);
        }
    }

    public class ValueListsCollection : IEnumerable<ValueList>
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public ValueList this[string key]
        {
            get
            {
                foreach (var l in lists)
                    if (string.Equals(l.Key, key, StringComparison.OrdinalIgnoreCase))
                        return l;
                throw new ArgumentException("ValueList '" + key + "' not found.", nameof(key));
            }
        }

        public ValueList Add(string key)
        {
            var list = new ValueList(key);
            list.ParentCollection = lists;
            lists.Add(list);
            return list;
        }

        public void AddRange(ValueList[] valueLists)
        {
            if (valueLists == null)
                return;
            foreach (var l in valueLists)
            {
                l.ParentCollection = lists;
                lists.Add(l);
            }
        }

        public IEnumerator<ValueList> GetEnumerator() { return lists.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return lists.GetEnumerator(); }
    }

    // Equality of data values the way value lists match them: 1 == 1m == (short)1 == "1", DBNull == null.
    internal static class ValueCompare
    {
        internal static bool AreEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null)
                return a == null && b == null;
            if (a.Equals(b))
                return true;
            if (IsNumeric(a) && IsNumeric(b))
                return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is bool || b is bool)
            {
                bool x, y;
                return TryBool(a, out x) && TryBool(b, out y) && x == y;
            }
            if (a is string || b is string)
            {
                string sa = Convert.ToString(a, CultureInfo.InvariantCulture), sb = Convert.ToString(b, CultureInfo.InvariantCulture);
                if (string.Equals(sa.Trim(), sb.Trim(), StringComparison.Ordinal))
                    return true;
                decimal da, db;
                return decimal.TryParse(sa, NumberStyles.Any, CultureInfo.InvariantCulture, out da)
                    && decimal.TryParse(sb, NumberStyles.Any, CultureInfo.InvariantCulture, out db) && da == db;
            }
            return false;
        }

        internal static bool IsNumeric(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        private static bool TryBool(object o, out bool v)
        {
            if (o is bool b) { v = b; return true; }
            if (IsNumeric(o)) { v = Convert.ToDecimal(o) != 0; return true; }
            return bool.TryParse(Convert.ToString(o), out v);
        }
    }
}
