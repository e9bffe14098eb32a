/*
 * Contract for support tooling. Lookups of users, org ids, employees, admin accounts and barcodes
 * return untyped DataTables. Other members act on users by email, start and list stock view
 * rebuilds, reset passwords, and read posting dates or roll billing back to a cutoff for an org or
 * one cost center.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	public interface ISupportService
	{
		List<SupportCase> ListSupportCases(Principal p);

		DataTable ListAdminAccounts(string orgId);

		void MakeAdminUser(string email);

		void PinUserToRoot(string email);

		DataTable LookupBarcode(string itemNumberOrBarcode);

		DataTable FindUsers(string query);

		DataTable FindOrgId(string query);

		DataTable ListEmployees(string orgId);

		void BeginRebuildStockView(string orgId);

		DataTable ListStockViewRebuilds();

		bool TryResetPassword(string email, string password);

		/// <summary>
		/// limit is 25 when omitted; costCenterId is optional.
		/// </summary>
		List<DateTime> GetPostingDates(string orgId, int limit = 25, Guid? costCenterId = null);

		void RollbackBillingAll(string orgId, DateTime cutoffDate);

		void RollbackBillingCenter(string orgId, Guid costCenterId, DateTime cutoffDate);
	}
}
