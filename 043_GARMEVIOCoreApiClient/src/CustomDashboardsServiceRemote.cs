using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Users.Client;
using GARMEVIO.CustomDashboards.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// This class is used to make calls to remote endpoints using the URL helpers in the ApiUrl.
	/// This class should be used in conjunction with Ninject so that the bindings may be referenced
	/// in code allowing consuming projects to change them as necessary for various scenarios.
	/// </summary>
	public class CustomDashboardsServiceRemote : ApiClientBase, ICustomDashboardsService
	{
        /// <summary>
        /// Create a new instance of the CustomDashboardsServiceRemote class with injected URL helper and Authentication Token.
        /// </summary>
        /// <param name="apiUrl">URL Helper to build remote paths.</param>
        /// <param name="authToken">API Authentication Token.</param>
        public CustomDashboardsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Every call in this proxy is routed under CustomDashboardsService; the operation name
            // in each method is resolved relative to it.
            ServiceName = "CustomDashboardsService";
        }
        public void Save(GARMEVIO.Users.Client.Principal p, CustomDashboardDto dashboard)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<CustomDashboardDto>(d1, "dashboard", dashboard);
            string text1 = "Save";
            base.SendRequest(text1, d1, true);
        }

        public CustomDashboardViewDto GetCustomDashboard(GARMEVIO.Users.Client.Principal p, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<Guid>(d1, "dashboardId", dashboardId);
            string text1 = "GetCustomDashboard";
            CustomDashboards.Contracts.CustomDashboardViewDto dto1 = base.SendRequest<CustomDashboards.Contracts.CustomDashboardViewDto>(text1, d1, true);
            return dto1;
        }

        /// <summary>
        /// The list comes back exactly as deserialized from the reply; no empty-list substitution
        /// happens here, so callers should allow for null.
        /// </summary>
        public List<CustomDashboardViewDto> GetAllCustomDashboards(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            string text1 = "GetAllCustomDashboards";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardViewDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardViewDto>>(text1, d1, true);
            return list1;
        }

        public void DeleteCustomDashboard(GARMEVIO.Users.Client.Principal p, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<Guid>(d1, "dashboardId", dashboardId);
            string text1 = "DeleteCustomDashboard";
            base.SendRequest(text1, d1, true);
        }

        [Obsolete]
        public CustomDashboardDto GetCustomDashboardDto(string orgId, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<string>(d1, "orgId", orgId);
            base.AppendContent<Guid>(d1, "dashboardId", dashboardId);
            string text1 = "GetCustomDashboardDto";
            CustomDashboards.Contracts.CustomDashboardDto dto1 = base.SendRequest<CustomDashboards.Contracts.CustomDashboardDto>(text1, d1, true);
            return dto1;
        }

        public List<CustomDashboardChartTypesDto> GetCustomDashboardChartTypes()
        {
            // GetContents is still called with no arguments appended, so the request carries
            // whatever base contents the base class supplies.
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            string text1 = "GetCustomDashboardChartTypes";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardChartTypesDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardChartTypesDto>>(text1, d1, true);
            return list1;
        }

        public List<CustomDashboardPagesDto> GetCustomDashboardPages()
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            string text1 = "GetCustomDashboardPages";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPagesDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPagesDto>>(text1, d1, true);
            return list1;
        }

        public void AssignCustomDashboardToPage(GARMEVIO.Users.Client.Principal p, List<CustomDashboardPageXrefDto> dashboard)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            // The whole list of page cross-references is sent under the single key "dashboard",
            // despite the plural contents.
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto>>(d1, "dashboard", dashboard);
            string text1 = "AssignCustomDashboardToPage";
            base.SendRequest(text1, d1, true);
        }

        public List<CustomDashboardPageXrefDto> GetAssignedDashboardXref(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            string text1 = "GetAssignedDashboardXref";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto>>(text1, d1, true);
            return list1;
        }

        public void CopyDashboard(GARMEVIO.Users.Client.Principal p, CustomDashboardDto customDashboardDto)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<CustomDashboards.Contracts.CustomDashboardDto>(d1, "customDashboardDto", customDashboardDto);
            string text1 = "CopyDashboard";
            base.SendRequest(text1, d1, true);
        }

        public void SaveDashboardJobs(GARMEVIO.Users.Client.Principal p, DashboardJobsDto dashboardJobs)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            base.AppendContent<CustomDashboards.Contracts.DashboardJobsDto>(d1, "dashboardJobs", dashboardJobs);
            string text1 = "SaveDashboardJobs";
            base.SendRequest(text1, d1, true);
        }

        public List<DashboardJobsDto> GetDashboardJob(GARMEVIO.Users.Client.Principal p, Guid dashbordElementId, Guid entityId)
        {
            System.Collections.Generic.Dictionary<string, string> d1 = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(d1, "p", p);
            // The key "dashbordElementId" keeps the parameter's spelling and must match the remote
            // parameter name exactly.
            base.AppendContent<Guid>(d1, "dashbordElementId", dashbordElementId);
            base.AppendContent<Guid>(d1, "entityId", entityId);
            string text1 = "GetDashboardJob";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.DashboardJobsDto> list1 = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.DashboardJobsDto>>(text1, d1, true);
            return list1;
        }
    }
}
