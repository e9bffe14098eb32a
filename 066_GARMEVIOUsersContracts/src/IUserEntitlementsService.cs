/*
 * Contract for feature entitlements per org and license source. It lists a user's entitlements and
 * builds views of them. It checks a feature key with IsEntitledTo, which returns a bool, or with
 * ValidateEntitlement, which returns nothing. It also lists entitled keys or orgs and updates
 * entitlements from ERP subscription lists.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts.Enums;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IUserEntitlementsService
	{
		[TWExport]
		List<UserEntitlementDto> GetEntitlements(string orgId, Guid userId, LicenseSources licenseSource);
		[TWExport]
		UserEntitlementsViewDto GetEntitlementsView(Principal p, LicenseSources licenseSource);
		bool IsEntitledTo(string orgId, LicenseSources licenseSource, string featureKey);
		void ValidateEntitlement(string orgId, LicenseSources licenseSource, string featureKey);
		HashSet<string> GetEntitled(string orgId);
		List<string> UpdateEntitlements(List<OrgSubscriptionDto> erpSubscriptions);
		UserEntitlementsViewDto GetView(string orgId, LicenseSources licenseSource);
		/// <summary>
		/// Unlike GetView, this takes no license source.
		/// </summary>
		UserEntitlementsViewDto GetViewWithoutCheckingFlag(string orgId);
        List<string> GetAllOrgsEntitledTo(string featureKey);

        /// <summary>
        /// Returns void and takes caller-supplied inserts, updates and deletes lists alongside
        /// erpSubscriptions.
        /// </summary>
        void LoadSubscriptionUpdateLists(List<OrgSubscriptionDto> erpSubscriptions,
                                    List<OrgSubscriptionDto> inserts,
                                    List<OrgSubscriptionDto> updates,
                                    List<OrgSubscriptionDto> deletes);
	}
}
