/*
 * Wraps the remote dashboards service: metric data, metric definitions, user messages and their
 * summary. Every method follows the same steps: a fresh contents object from GetContents, one
 * AppendContent per argument under a literal key, then SendRequest with a literal function name,
 * typed to the expected result. The key and function strings are literals, so renaming a C#
 * parameter leaves the request unchanged.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dashboards.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DashboardsServiceRemote : ApiClientBase, IDashboardsService
    {
        public DashboardsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "DashboardsService";
        }


        [Obsolete]
        public List<DashboardDataPointDto> FindData(string orgId, int metricId, Guid? scopePointId, int maxRows,
            SortBy sortBy, bool sortDesc)
        {
            // All six arguments are appended unconditionally, so a null scopePointId reaches
            // AppendContent as is rather than being left out.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "metricId", metricId);
            AppendContent(contents, "scopePointId", scopePointId);
            AppendContent(contents, "maxRows", maxRows);
            AppendContent(contents, "sortBy", sortBy);
            AppendContent(contents, "sortDesc", sortDesc);
            var functionName = "FindData";
            var response =
                SendRequest<List<DashboardDataPointDto>>(functionName, contents);
            return response;
        }


        [Obsolete]
        public List<DashboardMetricDto> GetMetrics()
        {
            // No arguments are appended, so the request carries only what GetContents supplies.
            var contents = GetContents();
            var functionName = "GetMetrics";
            var response = SendRequest<List<DashboardMetricDto>>(functionName, contents);
            return response;
        }


        public List<MessageViewDto> GetMessages(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetMessages";
            var response = SendRequest<List<MessageViewDto>>(functionName, contents);
            return response;
        }


        [Obsolete]
        public List<MessageViewDto> GetMessages(string orgId)
        {
            // Both GetMessages overloads send the function name "GetMessages" and differ only in
            // the argument appended: "orgId" here, "p" in the principal overload.
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            var functionName = "GetMessages";
            var response = SendRequest<List<MessageViewDto>>(functionName, contents);
            return response;
        }


        public MessageSummaryDto GetMessageSummary(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetMessageSummary";
            var response = SendRequest<MessageSummaryDto>(functionName, contents);
            return response;
        }
    }
}
