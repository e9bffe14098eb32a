/*
 * Exposes IFolderUsersService by forwarding each call to the remote FolderUsersService. Each
 * method fills a contents object from GetContents with AppendContent and passes it to SendRequest
 * under an action named after the method.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.CustomReports.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class FolderUsersServiceRemote : ApiClientBase, IFolderUsersService {
		public FolderUsersServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "FolderUsersService";
		}

		public IEnumerable<FolderUserDto> GetAllByFolder(Principal p, Guid folderId) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "folderId", folderId);

			const string action = "GetAllByFolder";
			var result = SendRequest<IEnumerable<FolderUserDto>>(action, contents, true);
			return result;
		}

		public void Save(Principal p, FolderUserDto folderUserDto) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "folderUserDto", folderUserDto);

			// The action string here is just Save and names nothing about folder users, so
			// ServiceName is the only other service-specific value this class sets.
			const string action = "Save";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public void DeleteFolderUsers(string orgId, Guid folderId) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "folderId", folderId);

			const string action = "DeleteFolderUsers";
			SendRequest(action, contents, true);
		}
	}
}
