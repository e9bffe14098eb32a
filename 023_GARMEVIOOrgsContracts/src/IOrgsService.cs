/*
 * Main org contract. It covers creating orgs step by step or in a single call, finding them,
 * reporting on bookings and lifetimes, and changing name, customer, production, lockout, partner
 * and deprecation status. Linking to a safety account or a workforce org is offered both for
 * existing targets and for newly created ones. Besides the interface attribute, only
 * FindOrgById(Principal) carries its own export attribute; the other members take org IDs
 * directly.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Orgs.Contracts
{
    [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
    public interface IOrgsService
    {
        /// <summary>
        /// The optional now argument lets a caller supply the time to use instead of leaving it
        /// null.
        /// </summary>
        void Create(string orgId, string name, string createdBy, Guid erpCustomerId, bool isProduction, DateTime? expirationDate = null, DateTime? now = null);

        List<Org> FindAll(bool excludeInternal = false);

        List<Org> FindActive();

        List<Org> FindSystemOrgs();

        [TWExport(requireAuthentication: true, recursivelyValidateOrgId: true)]
        Org FindOrgById(Principal p);

        Org FindOrgById(string orgId);

        /// <summary>
        /// excludeInternal defaults to true here but to false in FindAll, so the two calls filter
        /// differently when left at their defaults.
        /// </summary>
        List<ArrBookings> ArrBookingsReport(bool excludeInternal = true);

        /// <summary>
        /// Called with no arguments, both exclusions apply and orgIds is null.
        /// </summary>
        List<OrgLifetimes> OrgLifetimesReport(bool excludeUnusedAndInternalOrgs = true, bool excludeNeverActivated = true, List<string> orgIds = null);
        void ChangeOrgProductionStatus(string orgId, bool isProduction, string modifiedBy, DateTime? now = null);

        /// <summary>
        /// The parameters span the inputs of CreateOrg, CreateRootStockpoint, CreateEmployee and
        /// CreateUserCredentials. They add flags for linking a safety account and a workforce org,
        /// each with an optional existing ID.
        /// </summary>
        string CreateOrgRootAdmin(
			string orgId, string orgName, bool isProd,
			Guid erpCustomerId, DateTime? expirationDate, string createdBy,
			string rootNumber, string rootDescription,
			string adminNumber, string adminEmail,
			string adminFirstName, string adminLastName,
			string adminPassword, string adminPassword2,
            bool linkOrgToSafetyAccount,
            int? existingSafetyAccountId = null,
            bool linkOrgToWorkforceOrg = false,
            Guid? existingWorkforceOrgId = null,
            bool isPartnerOrg = false,
            bool createSafetyEntitlements = false);

        void CreateOrg(string orgId, string orgName, bool isProd, Guid erpCustomerId, DateTime? expirationDate, string createdBy);

        /// <summary>
        /// The caller supplies the Guids: rootId here can be passed to CreateEmployee as
        /// rootStockpointId, and the same employeeId can be passed to CreateUserCredentials.
        /// </summary>
        void CreateRootStockpoint(string orgId, Guid rootId, string rootNumber, string rootDescription, string createdBy);

        void CreateEmployee(string orgId, Guid rootStockpointId, Guid employeeId, string createdBy, string number, string email, string firstName, string lastName, bool isAdmin);

        void CreateUserCredentials(string orgId, Guid employeeId, string email, string firstName, string lastName, string password);

        void SetDefaultFlags(string orgId);

        OrgCustomer GetCustomer(string orgId);

        void ChangeOrgName(string orgId, string newName);

        string GetClusterName();

        void ChangeOrgCustomer(string orgId, Guid newCustomerId);

        Dictionary<string, DateTime> GetOrgCreateDate();

        void ChangeOrgLockoutStatus(string orgId, bool isLockedOut, string message);

        void DeprecateOrg(string orgId, Guid? superuserId);

        bool IsSystemOrg(string orgId);

        bool IsPartnerOrg(string orgId);

        void SetIsPartnerOrg(string orgId, bool isPartnerOrg);

        void LinkExistingSafetyAccount(string orgId, int existingSafetyAccountId);

        void LinkNewSafetyAccount(string orgId, string orgName, bool isNewAssetsOrg, bool createSafetyEntitlements = false);

        void LinkExistingWorkforceOrg(string orgId, Guid existingWorkforceOrgId);

        /// <summary>
        /// Returns both the workforce org Guid and the admin user Guid in one result object.
        /// </summary>
        LinkNewWorkforceOrgResult LinkNewWorkforceOrg(
            string orgId,
            string orgName,
            string adminEmail,
            string adminUsername,
            string adminPassword,
            string adminFirstName,
            string adminLastName);
    }
}
