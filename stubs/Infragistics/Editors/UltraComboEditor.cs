// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor, CheckedListSettings and CheckedValueListItemsCollection (commercial, not available here): a combo over ValueListItems (or a bound DataSource) whose Value is the selected item's DataValue; with EditorValueSource = CheckedItems it is a check-box multi-select list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : UltraEditorBase
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private readonly ComboBox combo = new EditorComboBox();
        private readonly CheckedListSettings checkedListSettings;
        private readonly CheckedValueListItemsCollection checkedItems;
        private TextBox checkedText;
        private DropDownStyle dropDownStyle;
        private object unmatchedValue;
        private bool syncing;
        private bool listDirty;
        private ToolStripDropDown checkedDropDown;
        private bool readOnly;
        private object dataSource;
        private string valueMember, displayMember;
        private CharacterCasing characterCasing;
        private AutoCompleteMode? autoCompleteMode;

        public UltraComboEditor()
        {
            checkedListSettings = new CheckedListSettings(this);
            checkedItems = new CheckedValueListItemsCollection(items);
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            combo.FlatStyle = FlatStyle.Flat;
            combo.IntegralHeight = false;
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) { unmatchedValue = null; RaiseValueChanged(); } };
            combo.TextChanged += ComboTextChanged;
            combo.KeyPress += ComboKeyPress;
            combo.KeyDown += (s, e) => { if (readOnly && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Escape) e.SuppressKeyPress = e.Handled = true; };
            combo.DropDown += (s, e) => { EnsureList(); if (readOnly) BeginInvoke((Action)(() => combo.DroppedDown = false)); };
            items.Changed += (s, e) => ListChanged();
            Host(combo, false);
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get { return items; } }
        public CheckedListSettings CheckedListSettings { get { return checkedListSettings; } }
        public CheckedValueListItemsCollection CheckedItems { get { return checkedItems; } }
        /// <summary>
        /// NullText is only stored in this stub, so a null or DBNull Value shows empty text,
        /// whereas Infragistics shows NullText while the value is null.
        /// </summary>
        public string NullText { get; set; }
        /// <summary>
        /// DropDownButtonDisplayStyle is only stored here and never read, so the drop-down button
        /// always shows as the hosted ComboBox draws it, whereas Infragistics uses this setting to
        /// decide when the button appears.
        /// </summary>
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public int DropDownListWidth { get { return combo.DropDownWidth; } set { if (value > 0) combo.DropDownWidth = value; } }

        public DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                object v = Value;
                syncing = true;
                combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                syncing = false;
                SelectValue(v);
                ApplyAutoComplete();
            }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get { return autoCompleteMode ?? AutoCompleteMode.Suggest; }
            set { autoCompleteMode = value; ApplyAutoComplete(); }
        }

        public bool AutoComplete
        {
            get { return autoCompleteMode == AutoCompleteMode.Append; }
            set { autoCompleteMode = value ? AutoCompleteMode.Append : (AutoCompleteMode?)null; ApplyAutoComplete(); }
        }

        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; } }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; if (checkedText != null) checkedText.ReadOnly = true; }
        }

        public int SelectedIndex
        {
            get { EnsureList(); return IsCheckedMode ? -1 : combo.SelectedIndex; }
            set
            {
                if (IsCheckedMode)
                    return;
                EnsureList();
                unmatchedValue = null;
                combo.SelectedIndex = value;
                if (value < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
                    combo.Text = string.Empty;
            }
        }

        public ValueListItem SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 && i < items.Count ? items[i] : null; }
        }

        // The selected item's DataValue; the typed text when it matches no item (DropDown style); what was assigned (null / DBNull) when nothing is selected.
        // In check-box mode: the DataValues of the checked items (object[]), or null when none is checked.
        public object Value
        {
            get
            {
                EnsureList();
                if (IsCheckedMode)
                {
                    var vals = new List<object>();
                    foreach (ValueListItem it in checkedItems.Items)
                        vals.Add(it.DataValue);
                    return vals.Count == 0 ? null : vals.ToArray();
                }
                ValueListItem sel = SelectedItem;
                if (sel != null)
                    return sel.DataValue;
                if (combo.DropDownStyle == ComboBoxStyle.DropDown && combo.Text.Length > 0)
                    return unmatchedValue ?? combo.Text;
                return unmatchedValue;
            }
            set
            {
                object old = Value;
                EnsureList();
                SelectValue(value);
                if (!ValuesEqual(old, Value))
                    RaiseValueChanged();
            }
        }

        public override string Text
        {
            get { EnsureList(); return IsCheckedMode ? checkedText.Text : combo.Text; }
            set
            {
                if (IsCheckedMode)
                    return;
                object old = Value;
                EnsureList();
                syncing = true;
                try
                {
                    unmatchedValue = null;
                    int i = items.IndexOfText(value);
                    if (i >= 0)
                        combo.SelectedIndex = i;
                    else
                    {
                        combo.SelectedIndex = -1;
                        if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                            combo.Text = value ?? string.Empty;
                    }
                }
                finally
                {
                    syncing = false;
                }
                if (!ValuesEqual(old, Value))
                    RaiseValueChanged();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; FillFromDataSource(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; FillFromDataSource(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; FillFromDataSource(); }
        }

        protected override void OnEndInit()
        {
            base.OnEndInit();
            FillFromDataSource();
        }

        private static bool ValuesEqual(object a, object b)
        {
            if (a is object[] x && b is object[] y)
            {
                if (x.Length != y.Length)
                    return false;
                for (int i = 0; i < x.Length; i++)
                    if (!ValueCompare.AreEqual(x[i], y[i]))
                        return false;
                return true;
            }
            return ReferenceEquals(a, b) || (a != null && a.Equals(b));
        }

        private void SelectValue(object value)
        {
            if (IsCheckedMode)
            {
                var wanted = value is IEnumerable e && !(value is string) ? System.Linq.Enumerable.Cast<object>(e) : new[] { value };
                foreach (ValueListItem it in items)
                {
                    bool on = false;
                    foreach (object w in wanted)
                        on |= w != null && ValueCompare.AreEqual(it.DataValue, w);
                    it.CheckState = on ? CheckState.Checked : CheckState.Unchecked;
                }
                UpdateCheckedText();
                return;
            }
            EnsureList();
            syncing = true;
            try
            {
                int i = value == null || value is DBNull ? -1 : items.IndexOfValue(value);
                // A text that is no item's data value selects the item it is the display text of.
                for (int t = 0; i < 0 && value is string && t < items.Count; t++)
                    if (string.Equals(items[t].DisplayText, (string)value, StringComparison.OrdinalIgnoreCase))
                        i = t;
                combo.SelectedIndex = i;
                unmatchedValue = i >= 0 ? null : value;
                if (i < 0)
                {
                    if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                        combo.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void ComboTextChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            if (combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0)
            {
                unmatchedValue = null;
                RaiseValueChanged();
            }
            OnTextChanged(EventArgs.Empty);
        }

        // Return's character stays out of Mono's text box, which would let go of the item picked.
        private void ComboKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                e.Handled = true;
            if (readOnly && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            if (characterCasing == CharacterCasing.Upper)
                e.KeyChar = char.ToUpper(e.KeyChar);
            else if (characterCasing == CharacterCasing.Lower)
                e.KeyChar = char.ToLower(e.KeyChar);
        }

        private void RaiseValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyAutoComplete()
        {
            try
            {
                if (autoCompleteMode == null)
                {
                    combo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                    return;
                }
                combo.AutoCompleteMode = autoCompleteMode == AutoCompleteMode.Append ? System.Windows.Forms.AutoCompleteMode.SuggestAppend : System.Windows.Forms.AutoCompleteMode.Suggest;
                combo.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch (NotSupportedException)
            {
            }
            catch (NotImplementedException)
            {
            }
        }

        // Item changes are collected and applied to the drop-down list once (on next use, or when the UI is idle).
        private void ListChanged()
        {
            if (IsCheckedMode)
            {
                UpdateCheckedText();
                return;
            }
            if (listDirty)
                return;
            listDirty = true;
            if (IsHandleCreated)
                BeginInvoke((Action)EnsureList);
        }

        private void EnsureList()
        {
            if (!listDirty)
                return;
            listDirty = false;
            var selected = combo.SelectedItem as ValueListItem;
            syncing = true;
            try
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (ValueListItem it in items)
                    combo.Items.Add(it);
                combo.EndUpdate();
                // The selected item stays selected while it is in the list; removing it clears the selection.
                if (selected != null)
                    combo.SelectedIndex = items.IndexOf(selected);
            }
            finally
            {
                syncing = false;
            }
            if (selected == null && unmatchedValue != null && !(unmatchedValue is DBNull))
            {
                // A value assigned before the items existed selects its item now.
                int i = items.IndexOfValue(unmatchedValue);
                if (i >= 0)
                {
                    syncing = true;
                    combo.SelectedIndex = i;
                    unmatchedValue = null;
                    syncing = false;
                }
            }
            else if (selected != null && combo.SelectedIndex < 0)
            {
                if (combo.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    syncing = true;
                    combo.Text = string.Empty;
                    syncing = false;
                }
                RaiseValueChanged();
            }
        }

        private void FillFromDataSource()
        {
            if (Initializing || dataSource == null)
                return;
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list == null)
                return;
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor vp = string.IsNullOrEmpty(valueMember) ? null : props.Find(valueMember, true);
            PropertyDescriptor dp = string.IsNullOrEmpty(displayMember) ? null : props.Find(displayMember, true);
            if (vp == null && dp == null && props.Count > 0)
                vp = props[0];
            var newItems = new List<ValueListItem>();
            foreach (object row in list)
            {
                object val = vp != null ? vp.GetValue(row) : dp.GetValue(row);
                object disp = dp != null ? dp.GetValue(row) : val;
                newItems.Add(new ValueListItem(val, disp == null || disp is DBNull ? string.Empty : Convert.ToString(disp)));
            }
            object v = Value;
            items.Clear();
            items.AddRange(newItems.ToArray());
            SelectValue(v);
        }

        // ---- check-box multi-select (CheckedListSettings.EditorValueSource = CheckedItems) ----

        internal bool IsCheckedMode { get { return checkedText != null; } }

        internal void EnableCheckedMode()
        {
            if (checkedText != null)
                return;
            checkedText = new TextBox { ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
            checkedText.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowCheckedList(); };
            checkedText.Click += (s, e) => ShowCheckedList();
            Controls.Remove(combo);
            Host(checkedText, true);
            UpdateCheckedText();
        }

        internal override void OnButtonClick()
        {
            if (IsCheckedMode)
                ShowCheckedList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                checkedDropDown?.Dispose();
            base.Dispose(disposing);
        }

        private void UpdateCheckedText()
        {
            if (checkedText == null)
                return;
            var parts = new List<string>();
            foreach (ValueListItem it in checkedItems.Items)
                parts.Add(it.DisplayText);
            checkedText.Text = string.Join(", ", parts);
        }

        private void ShowCheckedList()
        {
            if (readOnly || checkedDropDown != null)
                return;
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            foreach (ValueListItem it in items)
                list.Items.Add(it, it.CheckState == CheckState.Checked);
            list.Size = new Size(Math.Max(Width, 80), Math.Min(items.Count, 12) * list.ItemHeight + 6);
            list.ItemCheck += (s, e) =>
            {
                ((ValueListItem)list.Items[e.Index]).CheckState = e.NewValue;
                UpdateCheckedText();
                RaiseValueChanged();
            };
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size };
            var dd = new ToolStripDropDown { Padding = Padding.Empty };
            dd.Items.Add(host);
            dd.Closed += (s, e) =>
            {
                checkedDropDown = null;
                if (!IsDisposed)
                    BeginInvoke((Action)dd.Dispose);
            };
            checkedDropDown = dd;
            dd.Show(this, new Point(0, Height));
        }
    }

    // Mono's combo box hands a key it has looked at (the form's preview, its KeyDown) on to its own text box, whose
    // preview comes back through the combo box: that one is passed by, so the form previews each key once.
    internal class EditorComboBox : ComboBox
    {
        private bool previewed;

        protected override bool ProcessKeyMessage(ref Message m)
        {
            bool processed = base.ProcessKeyMessage(ref m);
            previewed = true;
            return processed;
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            return !previewed && base.ProcessKeyPreview(ref m);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            previewed = false;
        }
    }

    public class CheckedListSettings
    {
        private readonly UltraComboEditor owner;
        private EditorWithComboValueSource? editorValueSource;

        internal CheckedListSettings(UltraComboEditor owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// CheckBoxAlignment and CheckBoxStyle are only stored in this stub; the checked list
        /// always uses the CheckedListBox's own check boxes on the left, whereas Infragistics
        /// places and draws the check boxes from these settings.
        /// </summary>
        public ContentAlignment CheckBoxAlignment { get; set; }
        public CheckStyle CheckBoxStyle { get; set; }

        public EditorWithComboValueSource EditorValueSource
        {
            get { return editorValueSource ?? EditorWithComboValueSource.CheckedItems; }
            set
            {
                editorValueSource = value;
                if (value == EditorWithComboValueSource.CheckedItems)
                    owner.EnableCheckedMode();
            }
        }
    }

    public class CheckedValueListItemsCollection
    {
        private readonly ValueListItemsCollection items;

        internal CheckedValueListItemsCollection(ValueListItemsCollection items)
        {
            this.items = items;
        }

        internal List<ValueListItem> Items
        {
            get
            {
                var list = new List<ValueListItem>();
                foreach (ValueListItem it in items)
                    if (it.CheckState == CheckState.Checked)
                        list.Add(it);
                return list;
            }
        }

        public int Count { get { return Items.Count; } }

        // The checked ValueListItems (ToString gives their display text).
        public object[] All { get { return Items.ToArray(); } }
    }
}
