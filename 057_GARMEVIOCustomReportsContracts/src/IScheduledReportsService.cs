using System;
using System.Collections.Generic;
using System.Linq;

using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CustomReports.Contracts
{
    [TWExport]
    public interface IScheduledReportsService {

        /// <summary>
        /// Gets all the scheduled reports
        /// </summary>
        /// <param name="p">Caller's principal</param>
        /// <returns></returns>
       IEnumerable<ScheduledReportDto> GetAll(Principal p);

        /// <summary>
        /// Gets a scheduled report dto using the scheduled report id
        /// </summary>
        /// <param name="p">Caller's principal</param>
        /// <param name="scheduledReportId">Scheduled report id</param>
        /// <returns></returns>
        [TWExport]
       ScheduledReportDto Get(Principal p, Guid scheduledReportId);

        /// <summary>
        /// Creates the scheduled report dto from report schedule dto and custom report id
        /// </summary>
        /// <param name="p">Caller's principal</param>
        /// <param name="scheduledReportId">Scheduled report(custom report) id</param>
        /// <param name="reportScheduledDto">Report scheduled dto used to create scheduled report dto</param>
        /// <returns>Scheduled Report Dto</returns>
        [TWExport]
        ScheduledReportDto CreateScheduledReportDto(Principal p, Guid scheduledReportId, ReportScheduleDto reportScheduledDto);
        
        [TWExport]
        void CreateScheduledReport(Principal p, ReportScheduleDto reportScheduledDto);

        [TWExport]
        void Save(Principal p, ScheduledReportDto scheduledReportDto);

        [TWExport]
        void Delete(Principal p, ScheduledReportDto scheduledReportDto);

        /// <summary>
        /// Runs without a principal and sends mail only when the schedule's conditions, such as
        /// RecordCountGreaterThan, are met.
        /// </summary>
        void SendEmailIfNecessary(string orgId, Guid scheduledReportId); 
	
        string ToScheduleDescription(ScheduledReportDto scheduledReport);
        /// <summary>
        /// ToCronExpression and ToUiSchedule convert between the UI schedule and cron text and
        /// should round-trip.
        /// </summary>
        string ToCronExpression(UiSelectedScheduleDto uiSelectedScheduleDto);
        UiSelectedScheduleDto ToUiSchedule(string cronExpression);

        UserGroupDto ToUserGroup(ScheduledReportDto scheduledReport);

        /// <summary>
        /// Gets a dictionary with the run count for each scheduled report
        /// </summary>
        /// <param name="startDate">Start Date</param>
        /// <param name="endDate">End Date</param>
        /// <returns></returns>
        Dictionary<string, int> GetScheduledCustomReportsRunCount(DateTime startDate, DateTime endDate);

        [TWExport]
        ScheduledReportView GetScheduledReport(Principal p);
    }
}
