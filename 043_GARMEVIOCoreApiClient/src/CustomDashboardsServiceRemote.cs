/*
 * Gives ICustomDashboardsService callers remote access to custom dashboards: saving, reading,
 * copying and deleting dashboards, listing chart types and pages, assigning dashboards to pages,
 * and saving and reading dashboard jobs. Each method fills the dictionary from GetContents with
 * its arguments, keyed by parameter name. It then sends that dictionary with a command name
 * through SendRequest, and reads back the typed DTO or list when the method returns one. The
 * principal travels under key p in every method that takes one. The only state is ServiceName, set
 * in the constructor.
 */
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
            // This value is assigned once in the constructor, and no method here changes it.
            ServiceName = "CustomDashboardsService";
        }
        /// <summary>
        /// Sends the principal and the whole CustomDashboardDto under the single Save command, and
        /// this class has no separate create or update call.
        /// </summary>
        public void Save(GARMEVIO.Users.Client.Principal p, CustomDashboardDto dashboard)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<CustomDashboardDto>(contents, "dashboard", dashboard);
            string commandName = "Save";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Fetches one dashboard by dashboardId for the principal and returns a
        /// CustomDashboardViewDto, a different type from the CustomDashboardDto that Save accepts.
        /// </summary>
        public CustomDashboardViewDto GetCustomDashboard(GARMEVIO.Users.Client.Principal p, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Guid>(contents, "dashboardId", dashboardId);
            string commandName = "GetCustomDashboard";
            CustomDashboards.Contracts.CustomDashboardViewDto result = base.SendRequest<CustomDashboards.Contracts.CustomDashboardViewDto>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Returns the dashboards the remote side gives back for the principal as a list, and this
        /// method does no filtering or paging of its own.
        /// </summary>
        public List<CustomDashboardViewDto> GetAllCustomDashboards(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            string commandName = "GetAllCustomDashboards";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardViewDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardViewDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Sends principal and dashboardId under DeleteCustomDashboard and returns nothing, so the
        /// caller cannot tell from a return value whether a dashboard was removed.
        /// </summary>
        public void DeleteCustomDashboard(GARMEVIO.Users.Client.Principal p, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Guid>(contents, "dashboardId", dashboardId);
            string commandName = "DeleteCustomDashboard";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// This obsolete variant takes an orgId instead of a principal and returns the
        /// CustomDashboardDto rather than the view type.
        /// </summary>
        [Obsolete]
        public CustomDashboardDto GetCustomDashboardDto(string orgId, Guid dashboardId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<string>(contents, "orgId", orgId);
            base.AppendContent<Guid>(contents, "dashboardId", dashboardId);
            string commandName = "GetCustomDashboardDto";
            CustomDashboards.Contracts.CustomDashboardDto result = base.SendRequest<CustomDashboards.Contracts.CustomDashboardDto>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// This method appends nothing to the contents from GetContents, so the call takes no
        /// principal or filter.
        /// </summary>
        public List<CustomDashboardChartTypesDto> GetCustomDashboardChartTypes()
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            string commandName = "GetCustomDashboardChartTypes";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardChartTypesDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardChartTypesDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Like GetCustomDashboardChartTypes, this lookup adds no arguments to contents.
        /// </summary>
        public List<CustomDashboardPagesDto> GetCustomDashboardPages()
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            string commandName = "GetCustomDashboardPages";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPagesDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPagesDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// The dashboard argument is a list of CustomDashboardPageXrefDto rows, and it goes as one
        /// value under the single key dashboard.
        /// </summary>
        public void AssignCustomDashboardToPage(GARMEVIO.Users.Client.Principal p, List<CustomDashboardPageXrefDto> dashboard)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto>>(contents, "dashboard", dashboard);
            string commandName = "AssignCustomDashboardToPage";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Reads the page assignments back as CustomDashboardPageXrefDto rows, the same type that
        /// AssignCustomDashboardToPage sends.
        /// </summary>
        public List<CustomDashboardPageXrefDto> GetAssignedDashboardXref(GARMEVIO.Users.Client.Principal p)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            string commandName = "GetAssignedDashboardXref";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.CustomDashboardPageXrefDto>>(commandName, contents, true);
            return result;
        }

        /// <summary>
        /// Sends the dashboard to copy under the key customDashboardDto, not dashboard as Save
        /// uses, and returns no copy.
        /// </summary>
        public void CopyDashboard(GARMEVIO.Users.Client.Principal p, CustomDashboardDto customDashboardDto)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<CustomDashboards.Contracts.CustomDashboardDto>(contents, "customDashboardDto", customDashboardDto);
            string commandName = "CopyDashboard";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Saves one DashboardJobsDto for the principal, and GetDashboardJob reads such records
        /// back as a list.
        /// </summary>
        public void SaveDashboardJobs(GARMEVIO.Users.Client.Principal p, DashboardJobsDto dashboardJobs)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<CustomDashboards.Contracts.DashboardJobsDto>(contents, "dashboardJobs", dashboardJobs);
            string commandName = "SaveDashboardJobs";
            base.SendRequest(commandName, contents, true);
        }

        /// <summary>
        /// Filters by both dashbordElementId and entityId and returns a list, so several jobs may
        /// come back for one element. The key string matches the parameter name exactly.
        /// </summary>
        public List<DashboardJobsDto> GetDashboardJob(GARMEVIO.Users.Client.Principal p, Guid dashbordElementId, Guid entityId)
        {
            System.Collections.Generic.Dictionary<string, string> contents = base.GetContents();
            base.AppendContent<GARMEVIO.Users.Client.Principal>(contents, "p", p);
            base.AppendContent<Guid>(contents, "dashbordElementId", dashbordElementId);
            base.AppendContent<Guid>(contents, "entityId", entityId);
            string commandName = "GetDashboardJob";
            System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.DashboardJobsDto> result = base.SendRequest<System.Collections.Generic.List<GARMEVIO.CustomDashboards.Contracts.DashboardJobsDto>>(commandName, contents, true);
            return result;
        }
    }
}
