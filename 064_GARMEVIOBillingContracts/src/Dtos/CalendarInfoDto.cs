/*
 * Holds a work calendar's settings and day list; GetFirstDayOfWeek derives the first working day
 * from WeekStartsOn and WorkWeekLength.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    [TWExport]
    public class CalendarInfoDto
    {
        public Guid? RecordId { get; set; }
        public Guid? CostCenterId { get; set; }
        public string OrgId { get; set; }
        public int WorkWeekLength { get; set; }
        public DayOfTheWeek WeekStartsOn { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public Guid? CreatedById { get; set; }
        public Guid? ModifiedById { get; set; }

        public List<CalendarDto> Days { get; set; }
        /// <summary>
        /// With these defaults GetFirstDayOfWeek returns 0 (Sunday).
        /// </summary>
        public CalendarInfoDto()
        {
            WorkWeekLength = 7;
            WeekStartsOn = DayOfTheWeek.Sunday;
        }

        public int GetFirstDayOfWeek()
        {
            int dayOfWeek = ((int)WeekStartsOn);
            
            // Example: a week starting Monday (1) with a five-day work week gives 1 + 2 = 3,
            // Wednesday. A WorkWeekLength from 1 to 7 keeps the result within 0 to 6.
            int start = dayOfWeek + (7 - WorkWeekLength);

            start = start % 7;
            return start;
        }

    }
}
