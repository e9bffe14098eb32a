/*
 * Packages each scheduled-report operation as a request. Every method starts a fresh contents
 * collection from GetContents, adds each argument under a literal key string with AppendContent,
 * and passes the collection with a fixed action name to the inherited SendRequest. Methods that
 * return a value use SendRequest<T> to get a typed result, and void methods use the non-generic
 * overload. Each call builds its own contents, so nothing carries over between calls. Every method
 * here passes retryOnError: true.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Implements IScheduledReportsService entirely through ApiClientBase helpers; the base
    /// constructor receives the URL and auth token.
    /// </summary>
    public class ScheduledReportsServiceRemote : ApiClientBase, IScheduledReportsService
    {
        public ScheduledReportsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // ServiceName is the only per-class setting, and every sibling client sets its own
            // value here the same way.
            ServiceName = "ScheduledReportsService";
        }

        /// <summary>
        /// [Obsolete] without an error flag makes the compiler warn at each caller, but the method
        /// stays callable and its request is unchanged.
        /// </summary>
        [Obsolete]
        public IEnumerable<ScheduledReportDto> GetAll(Principal p)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            const string action = "GetAll";

            var result = SendRequest<IEnumerable<ScheduledReportDto>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// Sends the principal under "p" and the id under "scheduledReportId"; the id is not
        /// checked here, so Guid.Empty is sent as it is.
        /// </summary>
        public ScheduledReportDto Get(Principal p, Guid scheduledReportId)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduledReportId", scheduledReportId);

            const string action = "Get";

            var result = SendRequest<ScheduledReportDto>(action, contents, retryOnError: true);

            return result;
        }

        public ScheduledReportDto CreateScheduledReportDto(Principal p, Guid scheduledReportId, ReportScheduleDto reportScheduledDto)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduledReportId", scheduledReportId);

            // The key is the literal "reportScheduledDto", so renaming the parameter would not
            // change the key that is sent.
            AppendContent(contents, "reportScheduledDto", reportScheduledDto);

            const string action = "CreateScheduledReportDto";

            var result = SendRequest<ScheduledReportDto>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// Unlike CreateScheduledReportDto, this method takes no id and returns nothing, so it
        /// calls the non-generic SendRequest and the caller gets no object back.
        /// </summary>
        public void CreateScheduledReport(Principal p, ReportScheduleDto reportScheduledDto)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "reportScheduledDto", reportScheduledDto);

            const string action = "CreateScheduledReport";

            SendRequest(action, contents, retryOnError: true);
        }

        public void Save(Principal p, ScheduledReportDto scheduledReportDto)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduledReportDto", scheduledReportDto);

            const string action = "Save";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Delete sends the whole ScheduledReportDto under the same key that Save uses; only the
        /// action name differs between the two.
        /// </summary>
        public void Delete(Principal p, ScheduledReportDto scheduledReportDto)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduledReportDto", scheduledReportDto);

            const string action = "Delete";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Sends an orgId string in place of a principal, so this method attaches no user identity.
        /// </summary>
        [Obsolete]
        public void SendEmailIfNecessary(string orgId, Guid scheduledReportId)
        {
            var contents = GetContents();

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "scheduledReportId", scheduledReportId);

            const string action = "SendEmailIfNecessary";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// This method and the next three conversion helpers also go out as requests rather than
        /// being computed locally, and none of them takes a principal.
        /// </summary>
        [Obsolete]
        public string ToScheduleDescription(ScheduledReportDto scheduledReport)
        {
            var contents = GetContents();

            AppendContent(contents, "scheduledReport", scheduledReport);

            const string action = "ToScheduleDescription";

            var result = SendRequest<string>(action, contents, retryOnError: true);

            return result;
        }

        [Obsolete]
        public string ToCronExpression(UiSelectedScheduleDto uiSelectedScheduleDto)
        {
            var contents = GetContents();

            AppendContent(contents, "uiSelectedScheduleDto", uiSelectedScheduleDto);

            const string action = "ToCronExpression";

            var result = SendRequest<string>(action, contents, retryOnError: true);

            return result;
        }

        [Obsolete]
        public UiSelectedScheduleDto ToUiSchedule(string cronExpression)
        {
            var contents = GetContents();

            AppendContent(contents, "cronExpression", cronExpression);

            const string action = "ToUiSchedule";

            var result = SendRequest<UiSelectedScheduleDto>(action, contents, retryOnError: true);

            return result;
        }

        [Obsolete]
        public UserGroupDto ToUserGroup(ScheduledReportDto scheduledReport)
        {
            var contents = GetContents();

            AppendContent(contents, "scheduledReport", scheduledReport);

            const string action = "ToUserGroup";

            var result = SendRequest<UserGroupDto>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// startDate and endDate are sent unchanged; nothing here checks that startDate comes
        /// before endDate.
        /// </summary>
        [Obsolete]
        public Dictionary<string, int> GetScheduledCustomReportsRunCount(DateTime startDate, DateTime endDate)
        {
            var contents = GetContents();

            AppendContent(contents, "startDate", startDate);

            AppendContent(contents, "endDate", endDate);

            const string action = "GetScheduledCustomReportsRunCount";

            var result = SendRequest<Dictionary<string, int>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// Takes only the principal and returns one ScheduledReportView rather than a collection.
        /// </summary>
        public ScheduledReportView GetScheduledReport(Principal p)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);
            
            const string action = "GetScheduledReport";

            var result = SendRequest<ScheduledReportView>(action, contents, retryOnError: true);

            return result;
        }
    }
}
