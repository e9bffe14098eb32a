/*
 * Client proxy for KPI lists: GetKpis puts the principal and list name into the GetContents
 * dictionary and sends it under the GetKpis action through the inherited SendRequest, returning
 * its typed KpiDto list.
 */
namespace GARMEVIO.CoreApi.Client {
    using System.Collections.Generic;
    using GARMEVIO.Dashboards.Contracts;
    using GARMEVIO.Users.Client;

    public class KpiCloudServiceRemote : ApiClientBase, IKpiCloudService {

        /// <summary>
        /// ServiceName is set once here, before any request can be made.
        /// </summary>
        public KpiCloudServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) { ServiceName = "KpiCloudService"; }

        public List<KpiDto> GetKpis(Principal p, KpiListName kpiListName) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "kpiListName", kpiListName);

            // Build the url
            var sUrl = "GetKpis";

            // call the api
            List<KpiDto> result = base.SendRequest<List<KpiDto>>(sUrl, contents, true);

            // return the result
            return result;
        }
    }
}
