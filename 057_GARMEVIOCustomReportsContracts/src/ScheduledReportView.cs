/*
 * Wraps the scheduled report list, initialized empty so it is not null unless set so.
 */
using System.Collections.Generic;

namespace GARMEVIO.CustomReports.Contracts {
    public class ScheduledReportView {
        public IList<ScheduledReportViewDto> ScheduledReports { get; set; } = new List<ScheduledReportViewDto>();
    }
}
