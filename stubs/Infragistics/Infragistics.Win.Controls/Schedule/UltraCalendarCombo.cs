// Stand-in for the Infragistics library (Infragistics.Win.UltraWinSchedule, .CalendarCombo): the date combo, built
// on a DateTimePicker whose check box tells whether a date is chosen (when AllowNull).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button of the drop-down (such as Today); held.</summary>
    public class DateButton
    {
        public string Caption { get; set; }
    }

    public class DateButtonsCollection : IEnumerable<DateButton>
    {
        private readonly List<DateButton> _buttons = new List<DateButton>();

        public int Count => _buttons.Count;

        public void Add(DateButton button)
        {
            _buttons.Add(button);
        }

        public IEnumerator<DateButton> GetEnumerator()
        {
            return _buttons.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : Control, ISupportInitialize
    {
        private readonly DateTimePicker _picker;
        private object _emptyValue;
        private bool _allowNull = true, _setting;
        private string _nullDateLabel = string.Empty;

        public UltraCalendarCombo()
        {
            _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            // Mono's drop-down calendar leaves out its day grid in the 8.25 point default font (the days don't fit their
            // cells), and takes the picker's font whenever that changes.
            EventHandler calendarFont = (s, e) => _picker.CalendarFont = new System.Drawing.Font(_picker.Font.FontFamily, 8f);
            calendarFont(null, EventArgs.Empty);
            _picker.FontChanged += calendarFont;
            Controls.Add(_picker);
            Height = _picker.PreferredHeight;
            DateButtons = new DateButtonsCollection();
            _picker.ValueChanged += (s, e) =>
            {
                if (_setting) return;
                if (!_picker.Checked) _emptyValue = null;
                OnValueChanged(EventArgs.Empty);
            };
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The chosen date (a DateTime). With no date it is the empty value last assigned (null, DBNull or ""), or
        /// null once the user cleared the date.
        /// </summary>
        public object Value
        {
            get { return _picker.Checked ? (object)_picker.Value : _emptyValue; }
            set
            {
                _setting = true;
                try
                {
                    if (value == null || value == DBNull.Value || (value is string && string.IsNullOrWhiteSpace((string)value)))
                    {
                        _emptyValue = value;
                        _picker.Checked = false;
                    }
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

        /// <summary>False keeps a date always chosen.</summary>
        public bool AllowNull
        {
            get { return _allowNull; }
            set
            {
                _allowNull = value;
                _picker.ShowCheckBox = value;
                if (!value) _picker.Checked = true;
            }
        }

        /// <summary>The text shown with no date.</summary>
        public string NullDateLabel { get { return _nullDateLabel; } set { _nullDateLabel = value ?? string.Empty; } }

        public DateButtonsCollection DateButtons { get; }
        public int NonAutoSizeHeight { get; set; }

        /// <summary>BackColor and ForeColor are applied.</summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value ?? new Appearance();
                if (!_appearance.BackColor.IsEmpty) _picker.CalendarMonthBackground = _appearance.BackColor;
                if (!_appearance.ForeColor.IsEmpty) _picker.CalendarForeColor = _appearance.ForeColor;
            }
        }

        private Appearance _appearance = new Appearance();

        /// <summary>The date as shown, or NullDateLabel with no date.</summary>
        public override string Text
        {
            get { return _picker.Checked ? _picker.Value.ToShortDateString() : _nullDateLabel; }
            set
            {
                DateTime date;
                Value = DateTime.TryParse(value, out date) ? (object)date : null;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
