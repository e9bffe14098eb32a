/*
 * Requests safety plan report data from a remote service. Both methods send the principal and a
 * plan header id in a fresh contents collection under literal keys, named by a constant operation
 * string. One returns the report as a DTO, the other only a Guid.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using GARMEVIO.SafetyPlan.Contracts;
    using GARMEVIO.Users.Client;

    public class SafetyPlanReportServiceRemote : ApiClientBase, ISafetyPlanReportService
    {
        public SafetyPlanReportServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            ServiceName = "SafetyPlanReportService";
        }

        public SafetyPlanReportDto GetSafetyPlanReportData(Principal p, Guid safetyPlanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string method = "GetSafetyPlanReportData";
            // The report DTO is returned exactly as SendRequest produces it.
            SafetyPlanReportDto result = this.SendRequest<SafetyPlanReportDto>(method, contents);
            return result;
        }

        public Guid DownloadSiteSafetyPlanReport(Principal p, Guid safetyPlanHeaderId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyPlanHeaderId", safetyPlanHeaderId);
            const string method = "DownloadSiteSafetyPlanReport";
            // This call yields only a Guid, not report content, and the Guid is non-nullable.
            var result = this.SendRequest<Guid>(method, contents);
            return result;
        }
    }
}
