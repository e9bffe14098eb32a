/*
 * Converts a recurrence rule, as stored in a recurrence row, into trigger values for a service
 * event. The rule's type decides which of the meter interval, turn count and calendar schedule
 * take part; the other values are nulled when the rule is saved or applied. The row constructor
 * loads a rule, and Save writes it back. The SetTrigger overloads write the meter, turn and
 * next-date values onto an event trigger row. NextScheduledDate finds the next calendar occurrence
 * by scanning three-month windows ahead of now, and TriggerOnDescription builds a short text for
 * the rule.
 */
namespace GARMEVIO.Enterprise.Business.Service
{
    using Infragistics.Win.UltraWinSchedule;
    using System;
    using GARMEVIO.Enterprise.Data.Interfaces;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Library.Logging;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;

    /// <summary>
    /// One recurrence rule: by calendar schedule, meter, turns, or ByWhicheverComesFirst, which combines all
    /// three, and works out trigger values from it.
    /// </summary>
    public class TwRecurrence
    {
        public RecurrenceType Type;
        /// <summary>
        /// The meter interval, kept as text. _AddMeters treats it as a number only when it parses
        /// as one.
        /// </summary>
        public string Meter;
        public AppointmentRecurrence Schedule { get; set; }
        /// <summary>
        /// Loaded and saved with the rule, but not used when trigger values are worked out.
        /// </summary>
        public int? TargetMeter;
        public int? Turns;
        public byte? WorkOrderStatusId { get; internal set; }
        public bool WorkOrderHasBeenSaved { get; internal set; }

        public TwRecurrence()
        {
            // A new rule is Disabled, so passing it to SetTrigger deletes the trigger row.
            this.Type = RecurrenceType.Disabled;
        }

        public TwRecurrence(dsRecurrences.RecurrencesRow recurrence)
        {
            this._Load(recurrence);
        }

        /// <summary>
        /// Adds two meter readings given as text, parsing and formatting with the current culture.
        /// Example: "500" and "1200" give "1700". "500" and "abc" give "500". If neither parses, an
        /// ArgumentException is thrown.
        /// </summary>
        private string _AddMeters(string meter1, string meter2)
        {
            double dMeter1;
            bool meter1IsNumeric = double.TryParse(meter1, out dMeter1);

            double dMeter2;
            bool meter2IsNumeric = double.TryParse(meter2, out dMeter2);

            if (meter1IsNumeric && meter2IsNumeric)
            {
                return (dMeter1 + dMeter2).ToString();
            }
            else if (meter1IsNumeric)
            {
                return dMeter1.ToString();
            }
            else if (meter2IsNumeric)
            {
                return dMeter2.ToString();
            }
            else
            {
                throw new ArgumentException("At least meter must be numeric.");
            }
        }

        /// <summary>
        /// Copies the rule's columns into fields and turns null columns into null fields. The
        /// schedule is rebuilt from its stored bytes.
        /// </summary>
        private void _Load(dsRecurrences.RecurrencesRow recurrence)
        {
            if (recurrence.IsmeterNull())
            {
                this.Meter = null;
            }
            else
            {
                this.Meter = recurrence.meter;
            }

            if (recurrence.IsappointmentRecurrenceNull())
            {
                this.Schedule = null;
            }
            else
            {
                this.Schedule = AppointmentRecurrence.FromBytes(recurrence.appointmentRecurrence);
            }

            if (recurrence.IsturnsNull())
            {
                this.Turns = null;
            }
            else
            {
                this.Turns = recurrence.turns;
            }

            if (recurrence.IstargetMeterNull())
            {
                this.TargetMeter = null;
            }
            else
            {
                this.TargetMeter = recurrence.targetMeter;
            }

            // The type is looked up by its enum name. An id with no named member gives a null
            // name, and Enum.Parse then throws.
            string type = Enum.GetName(typeof(RecurrenceType), recurrence.recurrenceTypeId);
            this.Type = (RecurrenceType)Enum.Parse(typeof(RecurrenceType), type);
        }

        /// <summary>
        /// Returns the first occurrence found from now on. With no previous date, that is the first
        /// appointment in the first non-empty window. Otherwise it is the first appointment on a
        /// later day than the previous date that also passes WithinTolerance. Returns null if
        /// nothing qualifies within 20 years. AdjustSchedule may move the range start of the
        /// schedule object passed in.
        /// </summary>
        public static DateTime? NextScheduledDate(AppointmentRecurrence schedule, DateTime? previousOnDate)
        {
            schedule = AdjustSchedule(schedule, previousOnDate);

            /* ...why do weird stuff? Because I can't find info about this anywhere else...

            Per https://msdn.microsoft.com/en-us/library/infragistics4.win.ultrawinschedule.appointmentrecurrence_members(v=vs.141).aspx#Y616:
            "Any Appointment object from which you wish to calculate the next occurrence has to be part of a
            UltraCalendarCollection object so it can reference its parent UltraCalendarInfo object"
            So I create one or grab one depending.
             */
            UltraCalendarInfo calInfo;
            if (schedule.RootAppointment == null)
            {
                calInfo = new UltraCalendarInfo();
                calInfo.AllowRecurringAppointments = true;
                // The placeholder appointment starts now and carries the schedule, so the calendar
                // can expand its occurrences.
                var appt = calInfo.Appointments.Add(new Appointment(DateTime.Now, DateTime.Now));
                appt.Recurrence = schedule;
            }
            else
            {
                calInfo = schedule.RootAppointment.CalendarInfo;
            }

            // use 3 month windows to avoid performance hit at abnormal frequency
            var periodLength = GetReucrrencePeriod(schedule);
            // The search starts at the current time, not at previousOnDate, so past occurrences
            // are never returned. The windows are [now, +3 months), then [+3, +6 months), and so
            // on, up to 80 windows before the 20-year limit ends the loop.
            var windowStart = DateTime.Now;
            var windowEnd = windowStart.AddMonths(3);
            var maxWindow = windowStart.AddYears(20);
            while (windowStart < maxWindow)
            {
                AppointmentsSubsetCollection apptsCollection = calInfo.GetAppointmentsInRange(windowStart, windowEnd);
                if (apptsCollection.Count != 0)
                {
                    if (!previousOnDate.HasValue)
                    {
                        return apptsCollection[0].StartDateTime;
                    }

                    foreach (Appointment appt in apptsCollection)
                    {
                        // Skips occurrences too close to the previous date. Example: a monthly
                        // schedule with interval 1 in a 30-day month has a period of 30. A
                        // candidate 5 days after the previous date gives 5/30 ≈ 0.17 and is
                        // skipped; the next one, about 35 days after, gives about 1.17 and is
                        // returned.
                        if (appt.StartDateTime.Date > previousOnDate.Value.Date
                            && WithinTolerance(schedule, previousOnDate.Value.Date, appt.StartDateTime.Date, periodLength))
                        {
                            return appt.StartDateTime;
                        }
                    }
                }
                windowStart = windowEnd;
                windowEnd = windowEnd.AddMonths(3);
            }
            return null;
        }

        /// <summary>
        /// Yearly schedules always pass. Any other schedule passes when the whole-day gap divided
        /// by the period length is at least 0.25.
        /// </summary>
        private static bool WithinTolerance(AppointmentRecurrence theSchedule, DateTime previousDate, DateTime proposedDate, int periodLength)
        {
            if (theSchedule.PatternFrequency == RecurrencePatternFrequency.Yearly)
            {
                return true;
            }

            TimeSpan deltaTime = proposedDate.Date - previousDate.Date;
            var deltaDays = deltaTime.Days;

            return (float)deltaDays / periodLength >= 0.25;
        }

        /// <summary>
        /// Approximate length in days of one repetition: the base unit times PatternInterval.
        /// Monthly uses the number of days in the current month. Examples: every 2 weeks gives 14;
        /// every 3 months in a 31-day month gives 93. Yearly ignores the interval and gives 365 or
        /// 366. Daily and any other frequency give 1 × interval.
        /// </summary>
        private static int GetReucrrencePeriod(AppointmentRecurrence schedule)
        {
            int rtnVal = 0;
            switch (schedule.PatternFrequency)
            {
                case RecurrencePatternFrequency.Monthly:
                    rtnVal = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                    break;
                case RecurrencePatternFrequency.Weekly:
                    rtnVal = 7;
                    break;
                case RecurrencePatternFrequency.Yearly:
                    rtnVal = DateTime.IsLeapYear(DateTime.Now.Year) ? 366 : 365;
                    break;
                case RecurrencePatternFrequency.Daily:
                default:
                    rtnVal = 1;
                    break;
            }

            rtnVal *= schedule.PatternFrequency != RecurrencePatternFrequency.Yearly ? schedule.PatternInterval : 1;

            return rtnVal;
        }

        /// <summary>
        /// Writes into the row only the parts that belong to the rule's type and nulls the rest.
        /// For example, a ByTurns rule saves its turn count with a null schedule, meter and target
        /// meter. It also sets the row's organization to the current user's.
        /// </summary>
        public void Save(dsRecurrences.RecurrencesRow row)
        {
            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByDate)
            {
                if (this.Schedule != null)
                {
                    // The schedule is stored as the bytes that _Load reads back with FromBytes.
                    row.appointmentRecurrence = this.Schedule.Save();
                }
                else
                {
                    row.SetappointmentRecurrenceNull();
                }
            }
            else
            {
                row.SetappointmentRecurrenceNull();
            }

            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByMeter)
            {
                // A blank or whitespace-only meter is stored as null.
                if (this.Meter != null && this.Meter.Trim() != "")
                {
                    row.meter = this.Meter;
                }
                else
                {
                    row.meter = null;
                }

                if (TargetMeter.HasValue)
                {
                    row.targetMeter = TargetMeter.Value;
                }
                else
                {
                    row.SettargetMeterNull();
                }
            }
            else
            {
                row.meter = null;
                row.SettargetMeterNull();
            }

            row.orgId = TWUser.Instance.OrgId;

            // The row keeps the enum's numeric value cast to byte, which _Load later maps back by
            // name.
            row.recurrenceTypeId = (byte)this.Type;

            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByTurns)
            {
                if (this.Turns.HasValue)
                {
                    row.turns = this.Turns.Value;
                }
                else
                {
                    row.SetturnsNull();
                }
            }
            else
            {
                row.SetturnsNull();
            }
        }

        /// <summary>
        /// Only row 0 of the item lookup is read, so the item must load at least one row. Its meter
        /// level, if it has one, becomes the base to which the meter interval is added.
        /// </summary>
        public void SetTrigger(dsEventTriggers.EventTriggersRow trigger, Guid itemId, DateTime? basisDate = null)
        {
            string itemMeter = null;
            var item = new Items();
            item.GetItemsByItem(itemId);
            if (!item.DataTable[0].IsMeterLevelNull())
            {
                itemMeter = item.DataTable[0].MeterLevel;
            }
            this.SetTrigger(trigger, itemMeter, basisDate);
        }

        /// <summary>
        /// Recomputes the whole trigger when there is no original rule, or when both the old and
        /// the new meter are set and differ. Otherwise, only for date-based types, it moves onDate
        /// if the new schedule gives a different next date. Meter and turn values are left
        /// unchanged in that case. For ByMeter or ByTurns with an unchanged meter, the trigger is
        /// not touched.
        /// </summary>
        public void SetTrigger(dsEventTriggers.EventTriggersRow trigger, Guid itemId, dsRecurrences.RecurrencesRow originalRecurrence, dsRecurrences.RecurrencesRow recurrence)
        {
            string itemMeter = null;
            var item = new Items();
            item.GetItemsByItem(itemId);
            if (!item.DataTable[0].IsMeterLevelNull())
            {
                itemMeter = item.DataTable[0].MeterLevel;
            }

            if (originalRecurrence == null)
            {
                this.SetTrigger(trigger, itemMeter);
            }
            else if (!originalRecurrence.IsmeterNull()
                        && !recurrence.IsmeterNull()
                        && originalRecurrence.meter != recurrence.meter)
            {
                this.SetTrigger(trigger, itemMeter);
            }
            else if ((this.Type == RecurrenceType.ByDate || this.Type == RecurrenceType.ByWhicheverComesFirst))
            {
                var oldSchedule = originalRecurrence.IsappointmentRecurrenceNull() ? null : AppointmentRecurrence.FromBytes(originalRecurrence.appointmentRecurrence);
                var newSchedule = this.Schedule;

                // The old schedule's range start is used as the previous date only when it lies
                // before today. Otherwise no previous date is passed, and the first occurrence
                // found is taken.
                var nextOnDate = newSchedule == null ? null : NextScheduledDate(newSchedule, oldSchedule != null && oldSchedule.RangeStartDate.Date < DateTime.Today ? (DateTime?)oldSchedule.RangeStartDate.Date : null);
                if (nextOnDate.HasValue && (trigger.IsonDateNull() || trigger.onDate.Date != nextOnDate))
                {
                    trigger.onDate = nextOnDate.Value;
                }
            }
        }

        /// <summary>
        /// Fills trigger fields from this rule; type Disabled deletes the trigger row instead.
        /// </summary>
        public void SetTrigger(dsEventTriggers.EventTriggersRow trigger, string currentMeter, DateTime? basisDate = null)
        {
            if (this.Type == RecurrenceType.Disabled)
            {
                trigger.Delete();
                return;
            }

            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByMeter)
            {
                if (this.Meter == null)
                {
                    trigger.SetonMeterNull();
                }
                else
                {
                    // A missing item meter means the interval itself is used. Example: Meter "500"
                    // with currentMeter "1200" gives onMeter "1700"; with currentMeter null it
                    // gives "500".
                    trigger.onMeter = currentMeter == null
                        ? this.Meter
                        : this._AddMeters(this.Meter, currentMeter);
                }
            }
            else
            {
                trigger.SetonMeterNull();
            }

            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByTurns)
            {
                if (!this.Turns.HasValue)
                {
                    trigger.SetonTurnNull();
                }
                else
                {
                    trigger.onTurn = this.Turns.Value;
                }
            }
            else
            {
                trigger.SetonTurnNull();
            }

            if (this.Type == RecurrenceType.ByWhicheverComesFirst || this.Type == RecurrenceType.ByDate)
            {
                if (this.Schedule == null)
                {
                    trigger.SetonDateNull();
                }
                else
                {
                    // The previous date is basisDate when given, and otherwise the stored onDate.
                    // This applies only when the trigger already has an onDate; a trigger without
                    // one gets the first occurrence ahead, even if basisDate is set.
                    var oldDate = trigger.IsonDateNull() ? (DateTime?)null : basisDate ?? trigger.onDate;
                    var nextOnDate = NextScheduledDate(this.Schedule, oldDate);
                    if (!nextOnDate.HasValue)
                    {
                        // When no occurrence lies within the 20-year search, the trigger's date is
                        // cleared.
                        trigger.SetonDateNull();
                    }
                    else
                    {
                        trigger.onDate = nextOnDate.Value;
                    }
                }
            }
            else
            {
                trigger.SetonDateNull();
            }
        }

        // Adjust Schedule for End Date of Occurrences (specific cases)
        public static AppointmentRecurrence AdjustSchedule(AppointmentRecurrence theSchedule, DateTime? previousOnDate)
        {
            var scheduleWasCompleted = false;
            if (theSchedule != null && previousOnDate.HasValue
                    && previousOnDate.Value.Date < theSchedule.RangeEndDate.Date
                    && theSchedule.PatternFrequency == RecurrencePatternFrequency.Monthly)
            {
                scheduleWasCompleted = true;
            }
            
            if (scheduleWasCompleted)
            {
                theSchedule.RangeStartDate = previousOnDate.Value.Date;
                return theSchedule;
            }
            else
            {
                return theSchedule;
            }
        }

        /// <summary>
        /// Joins the active parts with " / ". Example for ByWhicheverComesFirst with Meter "500",
        /// Turns 20, a schedule and no item: "Every 500 meter increments / Every 20 turns / Weekly
        /// every week on Sunday…". For a single type, only its own part is returned, or null if
        /// that part is missing.
        /// </summary>
        public string TriggerOnDescription(Guid? itemId)
        {
            string turns = null;
            string meter = null;
            string date = null;
            if ((this.Type == RecurrenceType.ByMeter || this.Type == RecurrenceType.ByWhicheverComesFirst)
                && this.Meter != null && this.Meter.Trim() != "")
            {
                meter = "Every " + this.Meter + " " + _UnitName(itemId);
            }
            if ((this.Type == RecurrenceType.ByTurns || this.Type == RecurrenceType.ByWhicheverComesFirst) && this.Turns.HasValue)
            {
                turns = "Every " + this.Turns + " turns";
            }
            if ((this.Type == RecurrenceType.ByDate || this.Type == RecurrenceType.ByWhicheverComesFirst) && this.Schedule != null)
            {
                date = _DeVerbosify(this.Schedule.Description);
            }

            if (this.Type == RecurrenceType.ByWhicheverComesFirst)
            {
                var rtnVal = "";
                foreach (var s in new[] { meter, turns, date })
                {
                    if (s != null)
                    {
                        rtnVal += s + " / ";
                    }
                }

                // TrimEnd removes the trailing separator, slash and spaces alike. If every part is
                // null, the result is "".
                return rtnVal.TrimEnd("/ ".ToCharArray());
            }
            // Only one part can be non-null for a single-part type, so the chain returns that
            // part.
            return turns ?? meter ?? date;
        }

        private static string _DeVerbosify(string infraDescription)
        {
            // "Occurs Weekly every week on Sunday Starting with 8/4/2013 6:00:00 AM Until 8/4/2014 5:59:00 AM."
            // "Weekly every week on Sunday"
            try
            {
                // Drops the first seven characters, whatever they are, capitalizes the new first
                // letter and removes trailing periods. Any "Starting with … Until …" range text
                // after the pattern stays. A description too short for these steps, or a null one,
                // makes a call throw, and the input is returned unchanged.
                var rtnVal = infraDescription;
                rtnVal = rtnVal.Substring("Occurs ".Length);
                rtnVal = char.ToUpper(rtnVal[0]) + rtnVal.Substring(1);
                rtnVal = rtnVal.TrimEnd(".".ToCharArray());
                return rtnVal;
            }
            catch
            {
                return infraDescription;
            }
        }

        /// <summary>
        /// Falls back to "meter increments" when there is no item id or the item has no unit
        /// abbreviation. Otherwise it returns the abbreviation with a period appended.
        /// </summary>
        private static string _UnitName(Guid? itemId)
        {
            if (!itemId.HasValue)
            {
                return "meter increments";
            }

            var items = new Items();
            var unitName = items.GetUnitAbbreviation(itemId.Value);
            if (unitName == null)
            {
                return "meter increments";
            }

            return unitName + ".";
        }
    }
}
