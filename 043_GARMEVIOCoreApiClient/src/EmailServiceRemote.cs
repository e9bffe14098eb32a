/*
 * Remote client for email checks and updates. Each method appends its arguments under keys
 * matching the parameter names and sends them with an operation name equal to the method name. Two
 * methods read back a bool, and the two methods marked Obsolete return nothing.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	EmailService CoreApi access
	///	</summary>
	public class EmailServiceRemote : ApiClientBase, IEmailService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public EmailServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "EmailService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IEmailService.IsEmailAvailable implementation
		///</summary>
		public bool IsEmailAvailable(string email, Guid? entityId )
		{
			var contents = GetContents();

			AppendContent(contents, "email", email );
			// entityId is nullable and is appended even when null, so the key is always present.
			AppendContent(contents, "entityId", entityId );

			var result = base.SendRequest<bool>("IsEmailAvailable", contents);
			return result;
		}		
		///<summary>
		/// IEmailService.UpdateUserEmail implementation
		///</summary>
		public bool UpdateUserEmail(string orgId, Guid entityId, string newEmail, Principal principal )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "entityId", entityId );
			AppendContent(contents, "newEmail", newEmail );
			// The principal goes under the key "principal" here, not "p" as in the document and
			// key clients, and it is appended last.
			AppendContent(contents, "principal", principal );

			var result = base.SendRequest<bool>("UpdateUserEmail", contents);
			return result;
		}		
		///<summary>
		/// IEmailService.AddOrgIdToEmails implementation
		///</summary>
		[Obsolete]
		public void AddOrgIdToEmails(string orgId )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );

 			// The method is marked Obsolete and sends only the orgId.
 			base.SendRequest("AddOrgIdToEmails", contents);
		}		
		///<summary>
		/// IEmailService.RemoveOrgIdFromEmails implementation
		///</summary>
		[Obsolete]
		public void RemoveOrgIdFromEmails(string orgId, Dictionary<Guid, string> entityIdEmails )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			// The whole id-to-email dictionary is sent under one key; this method does not check
			// for an empty or null dictionary.
			AppendContent(contents, "entityIdEmails", entityIdEmails );

 			base.SendRequest("RemoveOrgIdFromEmails", contents);
		}
		#endregion
	}
}
