/*
 * Remote client for report folders, built on ApiClientBase in the same pattern as the other
 * service proxies. Each method gets a contents object from GetContents, appends its arguments
 * under string keys, then calls SendRequest with a command name. The read methods pass only the
 * principal and return typed collections. Save and Update use the non-generic SendRequest and
 * return nothing to the caller.
 */
using System.Collections.Generic;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReportFoldersServiceRemote : ApiClientBase, IReportFoldersService
    {
        public ReportFoldersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set in the constructor, so ServiceName already holds this value on the base class
            // before any request method can be called.
            ServiceName = "ReportFoldersService";
        }

        [System.Obsolete("This method is obsolete and will be removed in the release 2021, use 'GetFoldersByUser'")]
        public IEnumerable<ReportFolderDto> GetAll(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            // Sends "GetAll", a different command from "GetAllFoldersByUser" below, although both
            // append only the principal and return ReportFolderDto items.
            var commandName = "GetAll";
            return SendRequest<IEnumerable<ReportFolderDto>>(commandName, contents);
        }

        public IEnumerable<ReportFolderDto> GetAllFoldersByUser(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var commandName = "GetAllFoldersByUser";
            return SendRequest<IEnumerable<ReportFolderDto>>(commandName, contents);
        }

        /// <summary>
        /// Unlike the two methods above, this returns FolderViewDto items rather than
        /// ReportFolderDto.
        /// </summary>
        public IEnumerable<FolderViewDto> GetFoldersByUser(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var commandName = "GetFoldersByUser";
            return SendRequest<IEnumerable<FolderViewDto>>(commandName, contents);
        }

        /// <summary>
        /// Creates an empty report folder
        /// </summary>
		/// <param name="p">Security Principal</param>
        /// <param name="reportFolderName">Report Folder Name</param>
        public void Save(Principal p, string reportFolderName)
        {
            // Only the principal and the folder name are appended; no identifier or folder
            // contents are supplied by this client.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "reportFolderName", reportFolderName);
            var commandName = "Save";
            SendRequest(commandName, contents);
        }

        /// <summary>
        /// Updates the folder
        /// </summary>
		/// <param name="p">Security Principal</param>
        /// <param name="reportFolderDto">Report Folder to update.</param>
        public void Update(Principal p, ReportFolderDto reportFolderDto)
        {
            // The whole ReportFolderDto is sent under "reportFolderDto", and nothing is returned,
            // so server-side changes are not read back here.
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "reportFolderDto", reportFolderDto);
            var commandName = "Update";
            SendRequest(commandName, contents);
        }
    }
}
