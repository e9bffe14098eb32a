/*
 * Contract for saving, reading, deleting, approving and rejecting schedules and their lines. Every
 * call takes the caller's Principal first. Headers carry their lines as ScheduleLinesDto. The
 * browser and approval methods instead work on flattened SchedulingLineBrowserDto rows, each
 * naming both a header and a line.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Scheduling.Contracts
{
    [TWExport]
    public interface ISchedulingService
    {
        [TWExport]
        void Save(Principal p, ScheduleHeadersDto schedule);
        [TWExport]
        ScheduleHeadersDto GetScheduleByScheduleId(Principal p, Guid scheduleHeaderId);
        [TWExport]
        List<ScheduleHeadersDto> GetAllSchedules(Principal p);
        [TWExport]
        List<SchedulingLineBrowserDto> GetViewSchedulingBrowserData(Principal p);
        [TWExport]
        void DeleteScheduleLine(Principal p, Guid scheduleLineId);
        [TWExport]
        void DeleteScheduleHeader(Principal p, Guid scheduleHeaderId);
        [TWExport]
        void RejectScheduleLines(Principal p, List<ScheduleLinesDto> schedulingLines);
        /// <summary>
        /// Approval takes browser rows, but RejectScheduleLines takes ScheduleLinesDto, so callers
        /// must build different shapes for the two decisions.
        /// </summary>
        [TWExport]
        Guid ApproveScheduleLines(Principal p, List<SchedulingLineBrowserDto> schedulingCartItems);
    }
}
