// Stand-in for the Infragistics library (Infragistics.Win.UltraWinSchedule): the dialog that edits an appointment's
// recurrence. Its first control is a panel with the named controls callers look up by name or caption: the group
// boxes "Recurrence pattern" and "Range of recurrence", the radio buttons optDaily/optWeekly/optMonthly/optYearly,
// the text editors txtPattern...(Daily/Weekly/Monthly/Yearly) and txtRangeMaxOccurrences, and the buttons cmdOk,
// cmdCancel and cmdRemoveRecurrence. Recurrence holds what the controls show.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>How the dialog was closed.</summary>
    public enum RecurrenceDialogResult { None, Ok, Cancel, Remove }

    public class RecurrenceDialog : Form
    {
        private readonly AppointmentRecurrence _recurrence;
        private readonly RadioButton _optDaily, _optWeekly, _optMonthly, _optYearly;
        private readonly RadioButton _optMonthlyExplicit, _optMonthlyCalculated, _optYearlyExplicit, _optYearlyCalculated;
        private readonly RadioButton _optNoEnd, _optEndAfter, _optEndBy;
        private readonly UltraTextEditor _intervalDaily, _intervalWeekly, _dayMonthly, _intervalExplicitMonthly, _intervalCalculatedMonthly, _dayYearly, _maxOccurrences;
        private readonly ComboBox _occurrenceMonthly, _dayOfWeekMonthly, _occurrenceYearly, _dayOfWeekYearly, _monthExplicitYearly, _monthCalculatedYearly;
        private readonly CheckBox[] _weekDays = new CheckBox[7];
        private readonly DateTimePicker _rangeStart, _rangeEnd;
        private readonly Panel _dailyPanel, _weeklyPanel, _monthlyPanel, _yearlyPanel;

        /// <summary>
        /// showTimes has no effect in this stub because it builds no time controls; the library's
        /// dialog can also show the appointment's times.
        /// </summary>
        public RecurrenceDialog(Appointment rootAppointment, AppointmentRecurrence recurrence, bool allowRemove, bool showRange, bool showTimes)
        {
            _recurrence = recurrence ?? new AppointmentRecurrence();
            RootAppointment = rootAppointment;
            Text = "Appointment Recurrence";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;

            var panel = new Panel { Name = "pnlRecurrence", Dock = DockStyle.Fill };
            Controls.Add(panel);

            // Recurrence pattern
            var pattern = new UltraGroupBox { Name = "grpPattern", Text = "Recurrence pattern", Location = new Point(6, 6), Size = new Size(470, 150) };
            _optDaily = Radio("optDaily", "Daily", 8, 20, pattern);
            _optWeekly = Radio("optWeekly", "Weekly", 8, 45, pattern);
            _optMonthly = Radio("optMonthly", "Monthly", 8, 70, pattern);
            _optYearly = Radio("optYearly", "Yearly", 8, 95, pattern);
            foreach (var option in new[] { _optDaily, _optWeekly, _optMonthly, _optYearly })
                option.CheckedChanged += (s, e) => ShowPatternPanel();

            _dailyPanel = PatternPanel(pattern);
            Label("Every", 0, 5, _dailyPanel);
            _intervalDaily = Editor("txtPatternIntervalDaily", 50, 2, _dailyPanel);
            Label("day(s)", 95, 5, _dailyPanel);

            _weeklyPanel = PatternPanel(pattern);
            Label("Recur every", 0, 5, _weeklyPanel);
            _intervalWeekly = Editor("txtPatternIntervalWeekly", 80, 2, _weeklyPanel);
            Label("week(s) on:", 125, 5, _weeklyPanel);
            for (var d = 0; d < 7; d++)
                _weekDays[d] = new CheckBox
                {
                    Name = "chk" + (DayOfWeek)d, Text = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)d),
                    Location = new Point(d % 4 * 80, 32 + d / 4 * 24), AutoSize = true, Parent = _weeklyPanel
                };

            _monthlyPanel = PatternPanel(pattern);
            _optMonthlyExplicit = Radio("optMonthlyExplicit", "Day", 0, 3, _monthlyPanel);
            _dayMonthly = Editor("txtPatternDayOfMonthMonthly", 55, 2, _monthlyPanel);
            Label("of every", 100, 5, _monthlyPanel);
            _intervalExplicitMonthly = Editor("txtPatternIntervalExplicitMonthly", 155, 2, _monthlyPanel);
            Label("month(s)", 200, 5, _monthlyPanel);
            _optMonthlyCalculated = Radio("optMonthlyCalculated", "The", 0, 33, _monthlyPanel);
            _occurrenceMonthly = OccurrenceCombo("cboOccurrenceMonthly", 55, 32, _monthlyPanel);
            _dayOfWeekMonthly = DayCombo("cboDayOfWeekMonthly", 135, 32, _monthlyPanel);
            Label("of every", 240, 35, _monthlyPanel);
            _intervalCalculatedMonthly = Editor("txtPatternIntervalCalculatedMonthly", 295, 32, _monthlyPanel);
            Label("month(s)", 340, 35, _monthlyPanel);

            _yearlyPanel = PatternPanel(pattern);
            _optYearlyExplicit = Radio("optYearlyExplicit", "Every", 0, 3, _yearlyPanel);
            _monthExplicitYearly = MonthCombo("cboMonthExplicitYearly", 60, 2, _yearlyPanel);
            _dayYearly = Editor("txtPatternDayOfMonthYearly", 170, 2, _yearlyPanel);
            _optYearlyCalculated = Radio("optYearlyCalculated", "The", 0, 33, _yearlyPanel);
            _occurrenceYearly = OccurrenceCombo("cboOccurrenceYearly", 60, 32, _yearlyPanel);
            _dayOfWeekYearly = DayCombo("cboDayOfWeekYearly", 140, 32, _yearlyPanel);
            Label("of", 245, 35, _yearlyPanel);
            _monthCalculatedYearly = MonthCombo("cboMonthCalculatedYearly", 265, 32, _yearlyPanel);
            panel.Controls.Add(pattern);

            // Range of recurrence
            var range = new UltraGroupBox { Name = "grpRange", Text = "Range of recurrence", Location = new Point(6, 160), Size = new Size(470, 105), Visible = showRange };
            Label("Start:", 8, 23, range);
            _rangeStart = new DateTimePicker { Name = "dtpRangeStart", Format = DateTimePickerFormat.Short, Location = new Point(50, 20), Width = 110, Parent = range };
            _optNoEnd = Radio("optRangeNoEndDate", "No end date", 190, 20, range);
            _optEndAfter = Radio("optRangeEndAfter", "End after:", 190, 45, range);
            _maxOccurrences = Editor("txtRangeMaxOccurrences", 290, 44, range);
            Label("occurrences", 335, 47, range);
            _optEndBy = Radio("optRangeEndBy", "End by:", 190, 72, range);
            _rangeEnd = new DateTimePicker { Name = "dtpRangeEnd", Format = DateTimePickerFormat.Short, Location = new Point(290, 70), Width = 110, Parent = range };
            panel.Controls.Add(range);

            // Buttons: the handlers set Result and the recurrence before any handler a caller adds.
            var ok = new UltraButton { Name = "cmdOk", Text = "OK", Location = new Point(160, 275), Size = new Size(75, 23) };
            var cancel = new UltraButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(240, 275), Size = new Size(75, 23) };
            var remove = new UltraButton { Name = "cmdRemoveRecurrence", Text = "Remove Recurrence", Location = new Point(320, 275), Size = new Size(130, 23), Enabled = allowRemove };
            ok.Click += (s, e) => { ApplyControls(); Result = RecurrenceDialogResult.Ok; DialogResult = DialogResult.OK; };
            cancel.Click += (s, e) => { Result = RecurrenceDialogResult.Cancel; DialogResult = DialogResult.Cancel; };
            remove.Click += (s, e) => { Result = RecurrenceDialogResult.Remove; DialogResult = DialogResult.OK; };
            panel.Controls.AddRange(new Control[] { ok, cancel, remove });
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(484, 306);

            ShowRecurrence();
        }

        public Appointment RootAppointment { get; }

        /// <summary>How the dialog was closed (Remove: the user removed the recurrence).</summary>
        public RecurrenceDialogResult Result { get; private set; }

        /// <summary>The recurrence, holding what the controls show.</summary>
        public AppointmentRecurrence Recurrence
        {
            get
            {
                ApplyControls();
                return _recurrence;
            }
        }

        private void ShowRecurrence()
        {
            var r = _recurrence;
            var interval = Math.Max(1, r.PatternInterval).ToString(CultureInfo.CurrentCulture);
            _optDaily.Checked = r.PatternFrequency == RecurrencePatternFrequency.Daily;
            _optWeekly.Checked = r.PatternFrequency == RecurrencePatternFrequency.Weekly;
            _optMonthly.Checked = r.PatternFrequency == RecurrencePatternFrequency.Monthly;
            _optYearly.Checked = r.PatternFrequency == RecurrencePatternFrequency.Yearly;
            _intervalDaily.Text = _intervalWeekly.Text = _intervalExplicitMonthly.Text = _intervalCalculatedMonthly.Text = interval;
            _dayMonthly.Text = _dayYearly.Text = r.PatternDayOfMonth.ToString(CultureInfo.CurrentCulture);
            for (var d = 0; d < 7; d++)
                _weekDays[d].Checked = (r.PatternDaysOfWeek & AppointmentRecurrence.DayFlag((DayOfWeek)d)) != 0;
            var calculated = r.PatternType == RecurrencePatternType.Calculated;
            _optMonthlyExplicit.Checked = _optYearlyExplicit.Checked = !calculated;
            _optMonthlyCalculated.Checked = _optYearlyCalculated.Checked = calculated;
            _occurrenceMonthly.SelectedIndex = _occurrenceYearly.SelectedIndex = (int)r.PatternOccurrenceOfDayInMonth;
            _dayOfWeekMonthly.SelectedIndex = _dayOfWeekYearly.SelectedIndex = FirstDay(r.PatternDaysOfWeek);
            _monthExplicitYearly.SelectedIndex = _monthCalculatedYearly.SelectedIndex = Math.Min(12, Math.Max(1, r.PatternMonthOfYear)) - 1;
            _rangeStart.Value = Clamp(r.RangeStartDate);
            _rangeEnd.Value = Clamp(r.RangeEndDate);
            _maxOccurrences.Text = r.RangeMaxOccurrences.ToString(CultureInfo.CurrentCulture);
            _optNoEnd.Checked = r.RangeLimit == RecurrenceRangeLimit.NoLimit;
            _optEndAfter.Checked = r.RangeLimit == RecurrenceRangeLimit.LimitByOccurrences;
            _optEndBy.Checked = r.RangeLimit == RecurrenceRangeLimit.LimitByDate;
            ShowPatternPanel();
        }

        /// <summary>Writes what the controls show into the recurrence (numbers that do not parse leave the value as it was).</summary>
        private void ApplyControls()
        {
            var r = _recurrence;
            if (_optDaily.Checked)
            {
                r.PatternFrequency = RecurrencePatternFrequency.Daily;
                r.PatternInterval = Number(_intervalDaily, r.PatternInterval);
            }
            else if (_optWeekly.Checked)
            {
                r.PatternFrequency = RecurrencePatternFrequency.Weekly;
                r.PatternInterval = Number(_intervalWeekly, r.PatternInterval);
                var days = RecurrencePatternDaysOfWeek.None;
                for (var d = 0; d < 7; d++)
                    if (_weekDays[d].Checked) days |= AppointmentRecurrence.DayFlag((DayOfWeek)d);
                if (days != RecurrencePatternDaysOfWeek.None) r.PatternDaysOfWeek = days;
            }
            else if (_optMonthly.Checked)
            {
                r.PatternFrequency = RecurrencePatternFrequency.Monthly;
                r.PatternType = _optMonthlyCalculated.Checked ? RecurrencePatternType.Calculated : RecurrencePatternType.Explicit;
                if (r.PatternType == RecurrencePatternType.Explicit)
                {
                    r.PatternDayOfMonth = Number(_dayMonthly, r.PatternDayOfMonth);
                    r.PatternInterval = Number(_intervalExplicitMonthly, r.PatternInterval);
                }
                else
                {
                    r.PatternInterval = Number(_intervalCalculatedMonthly, r.PatternInterval);
                    r.PatternOccurrenceOfDayInMonth = (RecurrencePatternOccurrenceOfDayInMonth)Math.Max(0, _occurrenceMonthly.SelectedIndex);
                    r.PatternDaysOfWeek = AppointmentRecurrence.DayFlag((DayOfWeek)Math.Max(0, _dayOfWeekMonthly.SelectedIndex));
                }
            }
            else if (_optYearly.Checked)
            {
                r.PatternFrequency = RecurrencePatternFrequency.Yearly;
                r.PatternInterval = 1;
                r.PatternType = _optYearlyCalculated.Checked ? RecurrencePatternType.Calculated : RecurrencePatternType.Explicit;
                if (r.PatternType == RecurrencePatternType.Explicit)
                {
                    r.PatternMonthOfYear = _monthExplicitYearly.SelectedIndex + 1;
                    r.PatternDayOfMonth = Number(_dayYearly, r.PatternDayOfMonth);
                }
                else
                {
                    r.PatternMonthOfYear = _monthCalculatedYearly.SelectedIndex + 1;
                    r.PatternOccurrenceOfDayInMonth = (RecurrencePatternOccurrenceOfDayInMonth)Math.Max(0, _occurrenceYearly.SelectedIndex);
                    r.PatternDaysOfWeek = AppointmentRecurrence.DayFlag((DayOfWeek)Math.Max(0, _dayOfWeekYearly.SelectedIndex));
                }
            }
            r.RangeStartDate = _rangeStart.Value.Date;
            r.RangeEndDate = _rangeEnd.Value.Date;
            r.RangeMaxOccurrences = Number(_maxOccurrences, r.RangeMaxOccurrences);
            r.RangeLimit = _optEndAfter.Checked ? RecurrenceRangeLimit.LimitByOccurrences : _optEndBy.Checked ? RecurrenceRangeLimit.LimitByDate : RecurrenceRangeLimit.NoLimit;
        }

        private void ShowPatternPanel()
        {
            _dailyPanel.Visible = _optDaily.Checked;
            _weeklyPanel.Visible = _optWeekly.Checked;
            _monthlyPanel.Visible = _optMonthly.Checked;
            _yearlyPanel.Visible = _optYearly.Checked;
        }

        private static int Number(TextBox box, int fallback)
        {
            int value;
            return int.TryParse(box.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value) ? value : fallback;
        }

        private static int FirstDay(RecurrencePatternDaysOfWeek days)
        {
            for (var d = 0; d < 7; d++)
                if ((days & AppointmentRecurrence.DayFlag((DayOfWeek)d)) != 0) return d;
            return 0;
        }

        private static DateTime Clamp(DateTime date)
        {
            if (date < DateTimePicker.MinimumDateTime) return DateTimePicker.MinimumDateTime;
            if (date > DateTimePicker.MaximumDateTime) return DateTimePicker.MaximumDateTime;
            return date;
        }

        private static Panel PatternPanel(Control parent)
        {
            var panel = new Panel { Location = new Point(100, 18), Size = new Size(362, 125), Visible = false };
            parent.Controls.Add(panel);
            return panel;
        }

        private static RadioButton Radio(string name, string text, int x, int y, Control parent)
        {
            var radio = new RadioButton { Name = name, Text = text, Location = new Point(x, y), AutoSize = true };
            parent.Controls.Add(radio);
            return radio;
        }

        private static UltraTextEditor Editor(string name, int x, int y, Control parent)
        {
            var editor = new UltraTextEditor { Name = name, Location = new Point(x, y), Width = 40 };
            parent.Controls.Add(editor);
            return editor;
        }

        private static void Label(string text, int x, int y, Control parent)
        {
            parent.Controls.Add(new Label { Text = text, Location = new Point(x, y), AutoSize = true });
        }

        private static ComboBox Combo(string name, int x, int y, int width, Control parent, object[] items)
        {
            var combo = new ComboBox { Name = name, Location = new Point(x, y), Width = width, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(items);
            parent.Controls.Add(combo);
            return combo;
        }

        private static ComboBox OccurrenceCombo(string name, int x, int y, Control parent)
        {
            return Combo(name, x, y, 75, parent, new object[] { "first", "second", "third", "fourth", "last" });
        }

        private static ComboBox DayCombo(string name, int x, int y, Control parent)
        {
            var names = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            return Combo(name, x, y, 100, parent, Array.ConvertAll(names, n => (object)n));
        }

        private static ComboBox MonthCombo(string name, int x, int y, Control parent)
        {
            var names = new object[12];
            for (var m = 0; m < 12; m++) names[m] = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m + 1);
            return Combo(name, x, y, 100, parent, names);
        }
    }
}
