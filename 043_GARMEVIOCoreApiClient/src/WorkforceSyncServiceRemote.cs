/*
 * Remote proxy for the workforce sync service with two void calls that push user and org details.
 * Each call sends the principal under p, the workforce user and org Guids and the name and email
 * fields, one entry per parameter, through the inherited SendRequest.
 */
using System;
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Workforce.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class WorkforceSyncServiceRemote : ApiClientBase, IWorkforceSyncService
	{
		public WorkforceSyncServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken)
		{
			this.ServiceName = "WorkforceSyncService";
		}


		// Basic Sync Functions
		public void SyncExistingWorkforceUser(Principal p, Guid workforceUserId, Guid workforceOrgId, string email, string firstName, string lastName, bool isAdmin)
		{
			// isAdmin is a plain bool, so it is always sent as true or false; the string fields go
			// as given, nulls included.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workforceUserId", workforceUserId);
			AppendContent(contentDictionary, "workforceOrgId", workforceOrgId);
			AppendContent(contentDictionary, "email", email);
			AppendContent(contentDictionary, "firstName", firstName);
			AppendContent(contentDictionary, "lastName", lastName);
			AppendContent(contentDictionary, "isAdmin", isAdmin);
			const string methodName = "SyncExistingWorkforceUser";
			SendRequest(methodName, contentDictionary, true);
		}


		public void SyncExistingWorkforceOrg(Principal p, Guid workforceUserId, Guid workforceOrgId, string orgName, DateTime? expirationDate, string email, string firstName, string lastName)
		{
			// expirationDate is a nullable DateTime and is appended even when null. Unlike the
			// user sync, this call adds orgName and sends no admin flag.
			var contentDictionary = GetContents();
			AppendContent(contentDictionary, "p", p);
			AppendContent(contentDictionary, "workforceUserId", workforceUserId);
			AppendContent(contentDictionary, "workforceOrgId", workforceOrgId);
			AppendContent(contentDictionary, "orgName", orgName);
			AppendContent(contentDictionary, "expirationDate", expirationDate);
			AppendContent(contentDictionary, "email", email);
			AppendContent(contentDictionary, "firstName", firstName);
			AppendContent(contentDictionary, "lastName", lastName);
			const string methodName = "SyncExistingWorkforceOrg";
			SendRequest(methodName, contentDictionary, true);
		}

	}
}
