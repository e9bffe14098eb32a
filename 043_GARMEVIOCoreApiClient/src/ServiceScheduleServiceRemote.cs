/*
 * Packages two service-schedule reads as requests. Each one starts fresh contents, adds an orgId
 * string and one more argument under literal keys, and calls SendRequest<T> with a fixed action
 * name and retryOnError true, returning the typed result.
 */
using System;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Library.Http;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ServiceScheduleServiceRemote : ApiClientBase, IServiceScheduleService
    {
        public ServiceScheduleServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "ServiceScheduleService";
        }

        /// <summary>
        /// Paging is carried by the criteria object and the returned envelope; this method passes
        /// the criteria through without reading it.
        /// </summary>
        public ServiceScheduleViewPagingEnvelope GetPagedServiceScheduleView(string orgId, ServiceScheduleSearchCriteria criteria)
        {
            var contents = GetContents();

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "criteria", criteria);

            const string action = "GetPagedServiceScheduleView";

            var result = SendRequest<ServiceScheduleViewPagingEnvelope>(action, contents, retryOnError: true);

            return result;
        }

        /// <summary>
        /// The workOrderId is sent unchecked, so Guid.Empty goes out as it is.
        /// </summary>
        public ServiceEventsHistoryDto GetServiceEventHistory(string orgId, Guid workOrderId)
        {
            var contents = GetContents();

            AppendContent(contents, "orgId", orgId);

            AppendContent(contents, "workOrderId", workOrderId);

            const string action = "GetServiceEventHistory";

            var result = SendRequest<ServiceEventsHistoryDto>(action, contents, retryOnError: true);

            return result;
        }
    }
}
