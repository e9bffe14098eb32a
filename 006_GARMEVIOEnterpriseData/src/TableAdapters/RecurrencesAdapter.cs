/*
 * Converts between the client recurrences table and the service's RecurrenceDto, which holds
 * either a serialized Infragistics AppointmentRecurrence or its pattern fields one by one. Each
 * fill method fetches one DTO by a different key, turns it into a one-row or empty table with
 * TableFromRecurrenceDto, merges it and accepts the changes. Update goes the other way through
 * RecurrenceDtoFromRow, which deserializes the stored bytes to fill the separate fields. All
 * service calls use UserInfo.OrgId.
 */
using Infragistics.Win.UltraWinSchedule;
using GARMEVIO.Enterprise.Data.Interfaces.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class RecurrencesAdapter:IRecurrencesAdapter
    {
        private readonly IWorkOrdersService _workOrders;

        public RecurrencesAdapter(IWorkOrdersService workOrders)
        {
            _workOrders = workOrders;
        }

        public void FillByRecurrenceId(dsRecurrences.RecurrencesDataTable dataTable, System.Guid recurrenceId)
        {
            var data = _workOrders.GetRecurrenceByRecurrenceId(UserInfo.OrgId, recurrenceId);
            var table = TableFromRecurrenceDto(data);

            dataTable.Merge(table);
            dataTable.AcceptChanges();
        }

        public void FillByServiceEventId(dsRecurrences.RecurrencesDataTable dataTable, System.Guid serviceEventId)
        {
            var data = _workOrders.GetRecurrenceByServiceEventId(UserInfo.OrgId, serviceEventId);
            var table = TableFromRecurrenceDto(data);

            dataTable.Merge(table);
            dataTable.AcceptChanges();
        }

        public void FillByWorkOrderId(dsRecurrences.RecurrencesDataTable dataTable, System.Guid workOrderId)
        {
            var data = _workOrders.GetRecurrenceByWorkOrderId(UserInfo.OrgId, workOrderId);
            var table = TableFromRecurrenceDto(data);

            dataTable.Merge(table);
            dataTable.AcceptChanges();
        }

        public void DeleteByServiceEventId(System.Guid serviceEventId)
        {
            _workOrders.DeleteRecurrencesByServiceEventId(UserInfo.OrgId, serviceEventId);
        }

        public void Update(dsRecurrences data)
        {
            // An empty dataset saves nothing. Otherwise only the first Recurrences row is
            // converted and saved, and any further rows are ignored.
            if (data.Tables.Count==0 || data.Tables[0].Rows.Count==0)
                return;
            var rec = RecurrenceDtoFromRow(data.Recurrences[0]);
            _workOrders.SaveRecurrence(UserInfo.OrgId, rec);
        }

        private dsRecurrences.RecurrencesDataTable TableFromRecurrenceDto(RecurrenceDto recurrence)
        {
            var dataTable = new dsRecurrences.RecurrencesDataTable();
            
            // A missing recurrence yields an empty table, so the caller's merge adds no rows.
            if (recurrence == null)
                return dataTable;

            var row = dataTable.NewRecurrencesRow();
            
            row.recurrenceId = recurrence.RecurrenceId;
            row.orgId = recurrence.OrgId;
            row.recurrenceTypeId = recurrence.RecurrenceTypeId;
            // Each nullable column is cleared first and set only when the DTO has a value. An
            // empty meter string is stored as null as well.
            row.SetmeterNull();
            if (!string.IsNullOrEmpty(recurrence.Meter))
                row.meter = recurrence.Meter;
            row.SetturnsNull();
            if (recurrence.Turns != null)
                row.turns = recurrence.Turns.Value;
            row.SettargetMeterNull();
            if (recurrence.TargetMeter!=null)
                row.targetMeter = recurrence.TargetMeter.Value;
            row.SetappointmentRecurrenceNull();
            
            // When the DTO says to use its stored bytes, they are copied as they are, and the
            // column stays null if there are none. The separate pattern fields are not consulted
            // in that case.
            if (recurrence.UseAppointmentRecurrenceBytes)
            {
                if (recurrence.AppointmentRecurrence != null)
                    row.appointmentRecurrence = recurrence.AppointmentRecurrence;
                dataTable.AddRecurrencesRow(row);
                return dataTable;
            }
            

            SetRowAppointmentRecurrenceBytes(recurrence, row);
            dataTable.AddRecurrencesRow(row);
            return dataTable;
        }

        

        /// <summary>
        /// Rebuilds the serialized recurrence from the DTO's separate fields, but only when
        /// RangeStartDate is set; otherwise the column stays null. Once RangeStartDate is set,
        /// every other field read here must also have a value, since Value on an empty nullable
        /// throws InvalidOperationException. Byte values are cast back to the Infragistics enums,
        /// and the duration is built from minutes, e.g. 90 gives 1 hour 30 minutes.
        /// </summary>
        private void SetRowAppointmentRecurrenceBytes(RecurrenceDto recurrence, dsRecurrences.RecurrencesRow row)
        {
            if (recurrence.RangeStartDate != null)
            {
                var appointmentRecurrence = new AppointmentRecurrence
                {
                    OccurrenceDuration = System.TimeSpan.FromMinutes(recurrence.OccurrenceDurationMinutes.Value),
                    OccurrenceStartTime = recurrence.OccurrenceStartTime.Value,
                    PatternDayOfMonth = recurrence.PatternDayOfMonth.Value,
                    PatternDaysOfWeek =
                        (RecurrencePatternDaysOfWeek)recurrence.PatternDaysOfWeek.Value,
                    PatternFrequency =
                        (RecurrencePatternFrequency)recurrence.PatternFrequency.Value,
                    PatternInterval = recurrence.PatternInterval.Value,
                    PatternMonthOfYear = recurrence.PatternMonthOfYear.Value,
                    PatternOccurrenceOfDayInMonth =
                        (RecurrencePatternOccurrenceOfDayInMonth)recurrence.PatternOccurrenceOfDayInMonth.Value,
                    PatternType = (RecurrencePatternType)recurrence.PatternType.Value,
                    RangeEndDate = recurrence.RangeEndDate.Value,
                    RangeLimit = (RecurrenceRangeLimit)recurrence.RangeLimit.Value,
                    RangeMaxOccurrences = recurrence.RangeMaxOccurrences.Value,
                    RangeStartDate = recurrence.RangeStartDate.Value
                };

                var app = appointmentRecurrence;

                // Save serializes the pattern into the bytes that FromBytes reads back in
                // RecurrenceDtoFromRow.
                row.appointmentRecurrence = app.Save();
            }
        }

        private RecurrenceDto RecurrenceDtoFromRow(dsRecurrences.RecurrencesRow row)
        {
            // OrgId comes from UserInfo, not from the row.
            var result = new RecurrenceDto
            {
                RecurrenceId = row.recurrenceId,
                OrgId = UserInfo.OrgId,
                RecurrenceTypeId = row.recurrenceTypeId,
            };

            if (!row.IsmeterNull()) result.Meter = row.meter;
            if (!row.IsturnsNull()) result.Turns = row.turns;
            if (!row.IstargetMeterNull()) result.TargetMeter = row.targetMeter;

            // Without stored bytes, the DTO gets no pattern fields at all.
            if (!row.IsappointmentRecurrenceNull())
            {
                var rec = AppointmentRecurrence.FromBytes(row.appointmentRecurrence);
                // The cast truncates to whole minutes, e.g. 90.5 minutes becomes 90.
                result.OccurrenceDurationMinutes=(int)rec.OccurrenceDuration.TotalMinutes;
                result.OccurrenceStartTime = rec.OccurrenceStartTime;
                result.PatternDayOfMonth = rec.PatternDayOfMonth;
                result.PatternDaysOfWeek = (byte)rec.PatternDaysOfWeek;
                // This test sees the interval before the clamp below: a yearly pattern with
                // interval 150 gets frequency 0, while one with interval 50 keeps Yearly.
                if (rec.PatternFrequency == RecurrencePatternFrequency.Yearly &&
                    rec.PatternInterval > 99)
                    result.PatternFrequency = (byte)0;
                else
                    result.PatternFrequency = (byte)rec.PatternFrequency;
                // Keeps the interval within 1 to 99, e.g. 150 becomes 99 and 0 becomes 1. Only the
                // deserialized object changes; the bytes copied below are the row's original ones.
                if (rec.PatternInterval > 99)
                    rec.PatternInterval = 99;
                else if (rec.PatternInterval < 1)
                    rec.PatternInterval = 1;
                result.PatternInterval = rec.PatternInterval;
                result.PatternMonthOfYear = rec.PatternMonthOfYear;
                result.PatternOccurrenceOfDayInMonth = (byte)rec.PatternOccurrenceOfDayInMonth;
                result.PatternType = (byte)rec.PatternType;
                result.RangeEndDate = rec.RangeEndDate;
                result.RangeLimit = (byte)rec.RangeLimit;
                result.RangeMaxOccurrences = rec.RangeMaxOccurrences;
                result.RangeStartDate = rec.RangeStartDate;
                result.AppointmentRecurrence = row.appointmentRecurrence;
            }

            return result;
        }
    }
}
