/*
 * Forwards a principal's dashboard folder calls to the remote dashboard folders service. Each
 * method takes a fresh contents object from GetContents, appends its arguments under literal key
 * strings, and passes them with a literal function name to SendRequest. The read methods return
 * the list typed by SendRequest's generic argument, while Save and Update call the non-generic
 * overload and return nothing.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.CustomDashboards.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class DashboardFoldersServiceRemote : ApiClientBase, IDashboardFoldersService
    {
        public DashboardFoldersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "DashboardFoldersService";
        }


        [Obsolete]
        public List<CustomDashboardFolderDto> GetAll(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetAll";
            var response = SendRequest<List<CustomDashboardFolderDto>>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Sends the same single "p" argument as the obsolete GetAll, but targets the
        /// GetAllFoldersByUser function instead.
        /// </summary>
        public List<CustomDashboardFolderDto> GetAllFoldersByUser(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetAllFoldersByUser";
            var response = SendRequest<List<CustomDashboardFolderDto>>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Returns folder view DTOs rather than the folder DTOs that the two methods above return.
        /// </summary>
        public List<CustomDashboardFolderViewDto> GetFoldersByUser(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var functionName = "GetFoldersByUser";
            var response = SendRequest<List<CustomDashboardFolderViewDto>>(functionName, contents);
            return response;
        }


        /// <summary>
        /// Creating a folder sends only its name string, whereas Update sends the whole
        /// CustomDashboardFolderDto.
        /// </summary>
        public void Save(Principal p, string customDashboardFolderName)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "customDashboardFolderName", customDashboardFolderName);
            var functionName = "Save";
            SendRequest(functionName, contents);
        }


        public void Update(Principal p, CustomDashboardFolderDto customDashboardFolderDto)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "customDashboardFolderDto", customDashboardFolderDto);
            var functionName = "Update";
            SendRequest(functionName, contents);
        }
    }
}
