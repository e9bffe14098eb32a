/*
 * Contract for user email addresses: checking availability, changing a user's email, and adding or
 * removing an org id on emails. Only the first two carry TWExport.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IEmailService
	{
		[TWExport]
		bool IsEmailAvailable(string email, Guid? entityId = null);
		[TWExport]
		bool UpdateUserEmail(string orgId, Guid entityId, string newEmail, Principal principal = null);
		void AddOrgIdToEmails(string orgId);
		void RemoveOrgIdFromEmails(string orgId, Dictionary<Guid, string> entityIdEmails);
	}
}
