// Stand-in for the Infragistics library (Infragistics.Win.UltraWinEditors): editors built on the standard controls
// (TextBox, ComboBox, DateTimePicker) and the container editor that lets a control edit a grid cell.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A text box.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// Lets a control edit (EditingControl) and show (RenderingControl) a grid cell: the cell's value goes to and comes
    /// back from the editing control's EditingControlPropertyName; the cell shows the rendering control's
    /// RenderingControlPropertyName as text.
    /// </summary>
    public class UltraControlContainerEditor : Component
    {
        public Control EditingControl { get; set; }
        public Control RenderingControl { get; set; }
        public string EditingControlPropertyName { get; set; }
        public string RenderingControlPropertyName { get; set; }
        public bool ApplyOwnerAppearanceToEditingControl { get; set; }
        public bool ApplyOwnerAppearanceToRenderingControl { get; set; }

        internal void WriteEditingValue(object value)
        {
            var property = Property(EditingControl, EditingControlPropertyName);
            if (property == null || property.IsReadOnly) return;
            if (value == DBNull.Value) value = null;
            try { property.SetValue(EditingControl, value); }
            catch (Exception) { }
        }

        internal object ReadEditingValue()
        {
            var property = Property(EditingControl, EditingControlPropertyName);
            return property?.GetValue(EditingControl);
        }

        internal string ReadRenderingText(object cellValue)
        {
            var property = Property(RenderingControl, RenderingControlPropertyName);
            var value = property == null ? cellValue : property.GetValue(RenderingControl);
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        private static PropertyDescriptor Property(Control control, string name)
        {
            return control == null || string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(control)[name];
        }
    }

    /// <summary>A date editor on a DateTimePicker; when Nullable, its check box tells whether a date is set.</summary>
    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        private readonly DateTimePicker _picker;
        private bool _nullable = true, _setting;
        private string _maskInput;

        public UltraDateTimeEditor()
        {
            _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            // As the calendar combo's: Mono's drop-down shows its day grid in an 8 point font (its font follows the picker's).
            EventHandler calendarFont = (s, e) => _picker.CalendarFont = new System.Drawing.Font(_picker.Font.FontFamily, 8f);
            calendarFont(null, EventArgs.Empty);
            _picker.FontChanged += calendarFont;
            Controls.Add(_picker);
            Height = _picker.PreferredHeight;
            _picker.ValueChanged += (s, e) => { if (!_setting) OnValueChanged(EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>The date, or null when none is set.</summary>
        public object Value
        {
            get { return _nullable && !_picker.Checked ? null : (object)_picker.Value; }
            set
            {
                _setting = true;
                try
                {
                    if (value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0))
                        _picker.Checked = false;
                    else
                    {
                        var date = Convert.ToDateTime(value);
                        if (date < _picker.MinDate) date = _picker.MinDate;
                        if (date > _picker.MaxDate) date = _picker.MaxDate;
                        _picker.Value = date;
                        _picker.Checked = true;
                    }
                }
                finally
                {
                    _setting = false;
                }
                OnValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>The date shown (today's when none is set).</summary>
        public DateTime DateTime
        {
            get { return _picker.Value; }
            set { Value = value; }
        }

        public DateTime MinDate { get { return _picker.MinDate; } set { _picker.MinDate = value; } }
        public DateTime MaxDate { get { return _picker.MaxDate; } set { _picker.MaxDate = value; } }

        /// <summary>True lets the editor hold no date.</summary>
        public bool Nullable
        {
            get { return _nullable; }
            set
            {
                _nullable = value;
                _picker.ShowCheckBox = value;
                if (!value) _picker.Checked = true;
            }
        }

        /// <summary>The input mask; one with a time part ("{date} {time}", "hh:mm"...) shows the time too.</summary>
        public string MaskInput
        {
            get { return _maskInput; }
            set
            {
                _maskInput = value;
                var mask = value ?? string.Empty;
                var hasDate = mask.Contains("date") || mask.Contains("dd") || mask.Contains("mm/") || mask.Contains("yy");
                var hasTime = mask.Contains("time") || mask.Contains("hh") || mask.Contains(":");
                if (hasTime && !hasDate)
                {
                    _picker.Format = DateTimePickerFormat.Time;
                    _picker.ShowUpDown = true;
                }
                else if (hasTime)
                {
                    _picker.Format = DateTimePickerFormat.Custom;
                    _picker.CustomFormat = "g";
                }
            }
        }

        public override string Text
        {
            get { return Value == null ? string.Empty : _picker.Text; }
            set { Value = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A combo editor on a ComboBox: its items are a value list, or come from DataSource (DisplayMember/ValueMember).</summary>
    public class UltraComboEditor : Control, ISupportInitialize
    {
        private readonly ComboBox _combo;
        private readonly ValueList _valueList = new ValueList();
        private object _dataSource;
        private string _displayMember, _valueMember;
        private AutoCompleteMode _autoCompleteMode;

        public UltraComboEditor()
        {
            _combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            Controls.Add(_combo);
            Height = _combo.PreferredHeight;
            _valueList.ItemsChanged += (s, e) => FillCombo();
            _combo.SelectedIndexChanged += (s, e) =>
            {
                OnSelectionChanged(EventArgs.Empty);
                OnValueChanged(EventArgs.Empty);
            };
            _combo.TextChanged += (s, e) =>
            {
                // Text other than the selected item's leaves no item selected, as the control's typed value does (Mono's combo kept the item).
                if (_combo.SelectedIndex >= 0 && _combo.Text != _combo.GetItemText(_combo.SelectedItem))
                {
                    var text = _combo.Text;
                    _combo.SelectedIndex = -1;
                    _combo.Text = text;
                    _combo.SelectionStart = text.Length;
                }
                OnTextChanged(e);
            };
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>The items (a value list).</summary>
        public ValueListItemsCollection Items => _valueList.ValueListItems;

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set
            {
                _combo.SelectedIndex = value;
                if (value < 0) _combo.Text = string.Empty; // no item, no text: Mono's combo kept text it showed without an item
            }
        }

        public object SelectedItem
        {
            get { return _combo.SelectedItem; }
            set { _combo.SelectedItem = value; }
        }

        /// <summary>The selected item's data value (set: selects the item with that data value).</summary>
        public object Value
        {
            get { return (_combo.SelectedItem as ValueListItem)?.DataValue; }
            set
            {
                var item = _valueList.FindByDataValue(value);
                _combo.SelectedItem = item;
                if (item == null) SelectedIndex = -1;
            }
        }

        public override string Text
        {
            get { return _combo.Text; }
            set { _combo.Text = value; }
        }

        public object DataSource { get { return _dataSource; } set { _dataSource = value; LoadItems(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value; LoadItems(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value; LoadItems(); } }

        /// <summary>Suggest lists the matching items while typing.</summary>
        public AutoCompleteMode AutoCompleteMode
        {
            get { return _autoCompleteMode; }
            set
            {
                _autoCompleteMode = value;
                _combo.AutoCompleteMode = value == AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest : System.Windows.Forms.AutoCompleteMode.None;
                _combo.AutoCompleteSource = value == AutoCompleteMode.Suggest ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
            }
        }

        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public bool HasMRUList { get; set; }
        public int MaxMRUItems { get; set; }

        /// <summary>Fills the items from DataSource once it and its members are set.</summary>
        private void LoadItems()
        {
            if (_dataSource == null) return;
            var list = ListHelper.GetList(_dataSource, null);
            if (list == null) return;
            var properties = ListHelper.GetItemProperties(list);
            var display = string.IsNullOrEmpty(_displayMember) ? null : properties.Find(_displayMember, true);
            var value = string.IsNullOrEmpty(_valueMember) ? null : properties.Find(_valueMember, true);
            _valueList.ValueListItems.Clear();
            foreach (var row in list)
            {
                var dataValue = value == null ? row : value.GetValue(row);
                var text = display == null ? Convert.ToString(row) : Convert.ToString(display.GetValue(row));
                _valueList.ValueListItems.Add(dataValue == DBNull.Value ? null : dataValue, text);
            }
        }

        private void FillCombo()
        {
            var selected = Value;
            _combo.BeginUpdate();
            _combo.Items.Clear();
            foreach (ValueListItem item in _valueList.ValueListItems)
                _combo.Items.Add(item);
            _combo.EndUpdate();
            if (selected != null) Value = selected;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
