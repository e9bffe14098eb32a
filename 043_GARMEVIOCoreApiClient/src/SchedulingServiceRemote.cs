/*
 * Packages each scheduling operation as a request in the same way as the other clients.
 * GetContents starts a fresh collection, AppendContent adds the principal under "p" and any
 * further arguments under literal keys, and SendRequest sends it under a fixed action name with
 * retryOnError set to true in every method. The read methods return lists or a single
 * ScheduleHeadersDto. ApproveScheduleLines is the only change that returns a value, a Guid.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// Implements ISchedulingService; the base constructor receives the URL and auth token.
    /// </summary>
    public class SchedulingServiceRemote : ApiClientBase, ISchedulingService
    {
        public SchedulingServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SchedulingService";
        }

        public void Save(Principal p, ScheduleHeadersDto schedule)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "schedule", schedule);

            const string action = "Save";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// The header id is sent unchecked under "scheduleHeaderId", the same key that
        /// DeleteScheduleHeader uses.
        /// </summary>
        public ScheduleHeadersDto GetScheduleByScheduleId(Principal p, Guid scheduleHeaderId)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduleHeaderId", scheduleHeaderId);

            const string action = "GetScheduleByScheduleId";

            var result = SendRequest<ScheduleHeadersDto>(action, contents, retryOnError: true);

            return result;
        }

        public List<ScheduleHeadersDto> GetAllSchedules(Principal p)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            const string action = "GetAllSchedules";

            var result = SendRequest<List<ScheduleHeadersDto>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// The items returned here are SchedulingLineBrowserDto, the same type ApproveScheduleLines
        /// accepts, unlike the ScheduleHeadersDto list from GetAllSchedules.
        /// </summary>
        public List<SchedulingLineBrowserDto> GetViewSchedulingBrowserData(Principal p)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            const string action = "GetViewSchedulingBrowserData";

            var result = SendRequest<List<SchedulingLineBrowserDto>>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// DeleteScheduleLine and DeleteScheduleHeader differ only in their key and action name;
        /// each sends one Guid with no local check, so Guid.Empty passes through.
        /// </summary>
        public void DeleteScheduleLine(Principal p, Guid scheduleLineId)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduleLineId", scheduleLineId);

            const string action = "DeleteScheduleLine";

            SendRequest(action, contents, retryOnError: true);
        }

        public void DeleteScheduleHeader(Principal p, Guid scheduleHeaderId)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "scheduleHeaderId", scheduleHeaderId);

            const string action = "DeleteScheduleHeader";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Rejecting takes ScheduleLinesDto items while approving takes SchedulingLineBrowserDto
        /// items, so the two lists are not interchangeable; a null or empty list is sent as given.
        /// </summary>
        public void RejectScheduleLines(Principal p, List<ScheduleLinesDto> schedulingLines)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "schedulingLines", schedulingLines);

            const string action = "RejectScheduleLines";

            SendRequest(action, contents, retryOnError: true);
        }

        /// <summary>
        /// Sends the cart items and returns the Guid produced by SendRequest&lt;Guid&gt;.
        /// </summary>
        public Guid ApproveScheduleLines(Principal p, List<SchedulingLineBrowserDto> schedulingCartItems)
        {
            var contents = GetContents();

            AppendContent(contents, "p", p);

            AppendContent(contents, "schedulingCartItems", schedulingCartItems);

            const string action = "ApproveScheduleLines";

            var result = SendRequest<Guid>(action, contents, retryOnError: true);

            return result;
        }
    }
}
