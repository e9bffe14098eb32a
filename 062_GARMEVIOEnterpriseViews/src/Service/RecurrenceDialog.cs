/*
 * Wraps the scheduling library's recurrence dialog inside a form that adds a recurrence-type
 * choice plus meter and usage (turns) fields. The constructor builds the inner dialog around a
 * root appointment, finds its controls by name or caption, moves them into flpMain next to this
 * form's own group boxes, then loads the saved TwRecurrence into the fields. Each radio button
 * change re-runs EnableDisableControls. OK validates and writes the schedule, meter, turns, type
 * and target meter back into _recurrence. Remove writes only the type, and Cancel just closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    public partial class RecurrenceDialog : Form
    {
        /// <summary>
        /// These must equal the Name of the inner dialog's buttons, because both _Control lookup
        /// and DialogButton_Click compare against them.
        /// </summary>
        private const string ButtonOk = "cmdOk";
        private const string ButtonCancel = "cmdCancel";
        private const string ButtonRemove = "cmdRemoveRecurrence";

        /// <summary>
        /// The call order matters: EnableDisableControls touches ugbRecurrencePattern and
        /// ugbRecurrenceRange, which stay null until InitUsingInnerDialog has run
        /// GetControlReferences. A null initial keeps the field's fresh TwRecurrence, and a null
        /// itemId hides the range group.
        /// </summary>
        public RecurrenceDialog(TwRecurrence initial, Guid? itemId)
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _validator = new Validator(errorProvider);
            if (initial != null)
            {
                _recurrence = initial;
            }

            _itemId = itemId;
            InitUsingInnerDialog();
            EnableDisableControls();
            BindSavedData();
        }

        /// <summary>
        /// Meter and Turns are set before Type. Setting Type checks a radio button, whose
        /// CheckedChanged runs EnableDisableControls and may clear a box the new type does not use.
        /// The Type setter has no case for Disabled, so that value leaves the designer default,
        /// Whichever Occurs First, checked.
        /// </summary>
        private void BindSavedData()
        {
            Meter = _recurrence.Meter;
            Turns = _recurrence.Turns;
            Type = _recurrence.Type;
            TargetMeter = _recurrence.TargetMeter;
        }

        /// <summary>
        /// Save and the Remove button change this object in place, so a caller holding the object
        /// passed as initial sees the edits.
        /// </summary>
        TwRecurrence _recurrence = new TwRecurrence();

        /// <summary>
        /// Add order sets the top-to-bottom order in flpMain, and the group boxes taken from the
        /// inner dialog are reparented here. flpButtons flows right to left, so Remove ends up
        /// rightmost and OK leftmost.
        /// </summary>
        private void AddRecurrenceControlsToForm()
        {
            flpMain.Dock = DockStyle.Fill;
            flpMain.Controls.Add(ugbRecurrenceType);
            flpMain.Controls.Add(ugbRecurrencePattern);
            flpMain.Controls.Add(ugbRecurrenceRange);
            flpMain.Controls.Add(ugbMeterRecurrence);
            flpMain.Controls.Add(ugbUsageRecurrence);
            flpMain.Controls.Add(flpButtons);
            flpButtons.Controls.Add(btnRemove);
            flpButtons.Controls.Add(btnCancel);
            flpButtons.Controls.Add(btnOk);
            btnOk.Click += DialogButton_Click;
            btnCancel.Click += DialogButton_Click;
            btnRemove.Click += DialogButton_Click;
            SetHeight(null);
        }

        /// <summary>
        /// Each flpMain child adds its height plus top and bottom margins, and skipped controls
        /// subtract their height only. Example: three 50-high children with margins of 3 give 168,
        /// and skipping one gives 118.
        /// </summary>
        private void SetHeight(Control[] controlsToSkip)
        {
            var hgt = 0;
            var subAmt = 0;
            if (controlsToSkip != null)
            {
                foreach (var c in controlsToSkip)
                {
                    subAmt += c.Height;
                }
            }
            foreach (var c in flpMain.Controls)
            {
                hgt += ((Control)c).Height + ((Control)c).Margin.Top + ((Control) c).Margin.Bottom;
            }
            hgt -= subAmt;
            ClientSize = new Size(ClientSize.Width, hgt);
        }

        /// <summary>
        /// Throws instead of returning null, so a name missing from the inner dialog fails during
        /// construction.
        /// </summary>
        private Control _Control(string nameOrText)
        {
            var retval = _Control(RecurrencePanel, nameOrText);
            if (retval != null)
            {
                return retval;
            }
            throw new ArgumentOutOfRangeException("No control " + nameOrText + " on recurrence panel.");
        }

        /// <summary>
        /// A depth-first search that returns the first match in preorder, the root included. It
        /// compares Name, then Text, ignoring case, which lets group boxes be found by their
        /// caption.
        /// </summary>
        private static Control _Control(Control root, string nameOrText)
        {
            if (root.Name != null && root.Name.ToLower() == nameOrText.ToLower()) return root;
            if (root.Text != null && root.Text.ToLower() == nameOrText.ToLower()) return root;
            foreach (Control child in root.Controls)
            {
                Control innerResult = _Control(child, nameOrText);
                if (innerResult != null)
                {
                    return innerResult;
                }
            }
            return null;
        }

        /// <summary>
        /// Each cast throws if the matched control has another type. A MaxLength of 2 limits
        /// day-of-month entry to two digits, and range 1–31 is checked later in
        /// IsValid_ByDateRecurrence.
        /// </summary>
        private void GetControlReferences()
        {
            ugbRecurrencePattern = _Control("Recurrence pattern");
            ugbRecurrenceRange = _Control("Range of recurrence");
            rbnDaily = (RadioButton)_Control("optDaily");
            rbnWeekly = (RadioButton)_Control("optWeekly");
            rbnMonthly = (RadioButton)_Control("optMonthly");
            rbnYearly = (RadioButton)_Control("optYearly");
            utePatternIntervalDaily = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternIntervalDaily");
            utePatternIntervalWeekly = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternIntervalWeekly");
            utePatternDayOfMonthMonthly = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternDayOfMonthMonthly");
            utePatternDayOfMonthMonthly.MaxLength = 2;
            utePatternIntervalExplicitMonthly = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternIntervalExplicitMonthly");
            utePatternIntervalCalculatedMonthly = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternIntervalCalculatedMonthly");
            utePatternDayOfMonthYearly = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtPatternDayOfMonthYearly");
            utePatternDayOfMonthYearly.MaxLength = 2;
            uteRangeMaxOccurrences = (Infragistics.Win.UltraWinEditors.UltraTextEditor)_Control("txtRangeMaxOccurrences");
            btnOk = (Infragistics.Win.Misc.UltraButton)_Control(ButtonOk);
            btnCancel = (Infragistics.Win.Misc.UltraButton)_Control(ButtonCancel);
            btnRemove = (Infragistics.Win.Misc.UltraButton)_Control(ButtonRemove);
        }

        /// <summary>
        /// An existing root appointment is reused. Otherwise a throwaway calendar that allows
        /// recurrences supplies a zero-length appointment at the current time. The saved schedule
        /// is reloaded only when the work order is not pending and has been saved, otherwise
        /// editing starts from a blank AppointmentRecurrence.
        /// </summary>
        private void InitUsingInnerDialog()
        {
            if (_recurrence.Schedule != null && _recurrence.Schedule.RootAppointment != null)
            {
                _rootAppt = _recurrence.Schedule.RootAppointment;
            }
            else
            {
                var ucal = new UltraCalendarInfo { AllowRecurringAppointments = true };
                _rootAppt = ucal.Appointments.Add(new Appointment(DateTime.Now, DateTime.Now));
            }
            if (!IsNew && _recurrence.WorkOrderHasBeenSaved && _recurrence.Schedule != null)
            {
                _rootAppt.Recurrence = _recurrence.Schedule;
            }
            else
            {
                _rootAppt.Recurrence = new AppointmentRecurrence();
            }
            _recurrenceDialog = new Infragistics.Win.UltraWinSchedule.RecurrenceDialog(_rootAppt, _rootAppt.Recurrence, true, true, false);
            GetControlReferences();
            AddRecurrenceControlsToForm();
        }

        private readonly Guid? _itemId;

        /// <summary>
        /// Remove skips validation and stores only Type, which reports Disabled once the inner
        /// dialog's Result is Remove.
        /// </summary>
        private void DialogButton_Click(object sender, EventArgs e)
        {
            var senderControl = (Control)sender;
            if (senderControl.Name == ButtonOk)
            {
                Save();
            }
            else if (senderControl.Name == ButtonRemove)
            {
                _recurrence.Type = Type;
                Close();
            }
            else
            {
                Close();
            }
        }

        private void RecurrenceType_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Whichever Occurs First enables all three groups. Without an item id the range group is
        /// hidden and the form shrinks by its height. Meter and turns boxes are cleared when their
        /// type is not chosen, so Save stores null for them. txtTargetMeter is not cleared.
        /// </summary>
        private void EnableDisableControls()
        {
            var isByDate = rbnByDate.Checked;
            var isByMeter = rbnByMeter.Checked;
            var isByTurns = rbnByTurns.Checked;
            var isWhicheverOccursFirst = rbnWhicheverOccursFirst.Checked;
            ugbMeterRecurrence.Enabled = isByMeter || isWhicheverOccursFirst;
            ugbUsageRecurrence.Enabled = isByTurns || isWhicheverOccursFirst;
            ugbRecurrencePattern.Enabled = isByDate || isWhicheverOccursFirst;
            if (_itemId == null)
            {
                ugbRecurrenceRange.Visible = false;
                SetHeight(new[] {ugbRecurrenceRange});
            }
            else
            {
                ugbRecurrenceRange.Enabled = isByDate || isWhicheverOccursFirst;
            }
            if (!isByMeter && !isWhicheverOccursFirst)
            {
                tbxMeterRecurrance.Clear();
            }
            if (!isByTurns && !isWhicheverOccursFirst)
            {
                tbxTurns.Clear();
            }
        }

        /// <summary>
        /// Meter, turns and target meter are optional and are tested only when non-blank. The meter
        /// text must parse as a double, though it is stored as a string. The by-date checks run
        /// whatever type is selected.
        /// </summary>
        private bool IsValid()
        {
            _validator.Reset();
            _validator.IsAnyChecked(lblRecurrenceTypeAnchor, rbnByDate, rbnByMeter, rbnByTurns,
                rbnWhicheverOccursFirst);
            if (tbxMeterRecurrance.Text != null && tbxMeterRecurrance.Text.Trim() != "")
            {
                _validator.IsDouble(tbxMeterRecurrance);
            }
            if (tbxTurns.Text != null && tbxTurns.Text.Trim() != "")
            {
                _validator.IsInt(tbxTurns);
            }
            if (txtTargetMeter.Text != null && txtTargetMeter.Text.Trim() != "")
            {
                _validator.IsInt(txtTargetMeter);
            }
            IsValid_ByDateRecurrence();
            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// Only the fields of the checked frequency are tested. uteRangeMaxOccurrences is tested on
        /// every call, including when the range group is hidden.
        /// </summary>
        private void IsValid_ByDateRecurrence()
        {
            if (rbnDaily.Checked)
            {
                _validator.IsPositiveInt(utePatternIntervalDaily);
            }
            if (rbnWeekly.Checked)
            {
                _validator.IsPositiveInt(utePatternIntervalWeekly);
            }
            if (rbnMonthly.Checked)
            {
                _validator.IsInt(utePatternDayOfMonthMonthly, 1, 31);
                _validator.IsPositiveInt(utePatternIntervalExplicitMonthly);
                _validator.IsPositiveInt(utePatternIntervalCalculatedMonthly);
            }
            if (rbnYearly.Checked)
            {
                _validator.IsInt(utePatternDayOfMonthYearly, 1, 31);
            }
            _validator.IsPositiveInt(uteRangeMaxOccurrences);
        }

        /// <summary>
        /// On failure the form stays open and errorProvider shows the marks left by the validator.
        /// </summary>
        private void Save()
        {
            if (!IsValid())
            {
                return;
            }
            _recurrence.Schedule = _RemoveDuration(_recurrenceDialog.Recurrence);
            _recurrence.Meter = Meter;
            _recurrence.Turns = Turns;
            _recurrence.Type = Type;
            _recurrence.TargetMeter = TargetMeter;
            Close();
        }

        private static AppointmentRecurrence _RemoveDuration(AppointmentRecurrence rec)
        {
            // NOTE: PM events are all day blocks. Therefore there is no need to specify duration.
            rec.OccurrenceStartTime = rec.OccurrenceStartTime.Date;
            // Example: a start at 14:30 becomes 00:00 with a 24-hour duration. The inner dialog's
            // recurrence object is changed in place and then returned.
            rec.OccurrenceDuration = new TimeSpan(1, 0, 0, 0);
            return rec;
        }
    }
}
