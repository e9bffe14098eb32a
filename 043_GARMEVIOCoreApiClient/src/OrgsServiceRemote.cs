/*
 * Client-side proxy for the remote service named in the constructor, covering org creation,
 * lookups, reports, status changes and the linking of safety accounts and workforce orgs. Every
 * method follows one pattern: take a fresh content object from GetContents, add each argument
 * through AppendContent under a key string equal to its parameter name, then call SendRequest with
 * a constant action name, returning the typed result for non-void methods. The class declares no
 * fields and keeps no cache, so each call is one independent request. The key strings are
 * literals, so renaming a parameter leaves the request unchanged, while editing a key string
 * changes what is sent.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    using Org = GARMEVIO.Orgs.Contracts.Org;

    public class OrgsServiceRemote : ApiClientBase, IOrgsService
    {
        public OrgsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // ServiceName is assigned in the constructor body, which runs after the base
            // constructor, so the base constructor runs before this value is set.
            this.ServiceName = "OrgsService";
        }

        [Obsolete]
        public void Create(string orgId, string name, string createdBy, Guid erpCustomerId, bool isProduction, DateTime? expirationDate, DateTime? now)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "name", name);
            AppendContent(content, "createdBy", createdBy);
            AppendContent(content, "erpCustomerId", erpCustomerId);
            AppendContent(content, "isProduction", isProduction);
            AppendContent(content, "expirationDate", expirationDate);
            AppendContent(content, "now", now);
            const string action = "Create";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public List<Org> FindAll(bool excludeInternal)
        {
            var content = GetContents();
            AppendContent(content, "excludeInternal", excludeInternal);
            const string action = "FindAll";
            var response = this.SendRequest<List<Org>>(action,content);
            return response;
        }

        [Obsolete]
        public List<Org> FindActive()
        {
            var content = GetContents();
            const string action = "FindActive";
            var response = this.SendRequest<List<Org>>(action,content);
            return response;
        }

        [Obsolete]
        public List<Org> FindSystemOrgs()
        {
            var content = GetContents();
            const string action = "FindSystemOrgs";
            var response = this.SendRequest<List<Org>>(action,content);
            return response;
        }

        /// <summary>
        /// This overload lacks the Obsolete attribute, unlike the string overload below. Both send
        /// the action "FindOrgById", and the requests differ only in the key, "p" versus "orgId",
        /// and the value under it.
        /// </summary>
        public Org FindOrgById(Principal p)
        {
            var content = GetContents();
            AppendContent(content, "p", p);
            const string action = "FindOrgById";
            var response = this.SendRequest<Org>(action,content);
            return response;
        }

        [Obsolete]
        public Org FindOrgById(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "FindOrgById";
            var response = this.SendRequest<Org>(action,content);
            return response;
        }

        [Obsolete]
        public List<ArrBookings> ArrBookingsReport(bool excludeInternal)
        {
            var content = GetContents();
            AppendContent(content, "excludeInternal", excludeInternal);
            const string action = "ArrBookingsReport";
            var response = this.SendRequest<List<ArrBookings>>(action,content);
            return response;
        }

        [Obsolete]
        public List<OrgLifetimes> OrgLifetimesReport(bool excludeUnusedAndInternalOrgs, bool excludeNeverActivated, List<string> orgIds)
        {
            var content = GetContents();
            AppendContent(content, "excludeUnusedAndInternalOrgs", excludeUnusedAndInternalOrgs);
            AppendContent(content, "excludeNeverActivated", excludeNeverActivated);
            AppendContent(content, "orgIds", orgIds);
            const string action = "OrgLifetimesReport";
            var response = this.SendRequest<List<OrgLifetimes>>(action,content);
            return response;
        }

        [Obsolete]
        public void ChangeOrgProductionStatus(string orgId, bool isProduction, string modifiedBy, DateTime? now)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "isProduction", isProduction);
            AppendContent(content, "modifiedBy", modifiedBy);
            AppendContent(content, "now", now);
            const string action = "ChangeOrgProductionStatus";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public string CreateOrgRootAdmin(string orgId, string orgName, bool isProd, Guid erpCustomerId, DateTime? expirationDate, string createdBy, string rootNumber, string rootDescription, string adminNumber, string adminEmail, string adminFirstName, string adminLastName, string adminPassword, string adminPassword2, bool linkOrgToSafetyAccount, int? existingSafetyAccountId, bool linkOrgToWorkforceOrg, Guid? existingWorkforceOrgId, bool isPartnerOrg, bool createSafetyEntitlements)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "orgName", orgName);
            AppendContent(content, "isProd", isProd);
            AppendContent(content, "erpCustomerId", erpCustomerId);
            AppendContent(content, "expirationDate", expirationDate);
            AppendContent(content, "createdBy", createdBy);
            AppendContent(content, "rootNumber", rootNumber);
            AppendContent(content, "rootDescription", rootDescription);
            AppendContent(content, "adminNumber", adminNumber);
            AppendContent(content, "adminEmail", adminEmail);
            AppendContent(content, "adminFirstName", adminFirstName);
            AppendContent(content, "adminLastName", adminLastName);
            AppendContent(content, "adminPassword", adminPassword);
            AppendContent(content, "adminPassword2", adminPassword2);
            AppendContent(content, "linkOrgToSafetyAccount", linkOrgToSafetyAccount);
            AppendContent(content, "existingSafetyAccountId", existingSafetyAccountId);
            AppendContent(content, "linkOrgToWorkforceOrg", linkOrgToWorkforceOrg);
            AppendContent(content, "existingWorkforceOrgId", existingWorkforceOrgId);
            AppendContent(content, "isPartnerOrg", isPartnerOrg);
            AppendContent(content, "createSafetyEntitlements", createSafetyEntitlements);
            const string action = "CreateOrgRootAdmin";
            var response = this.SendRequest<string>(action,content);
            return response;
        }

        [Obsolete]
        public void CreateOrg(string orgId, string orgName, bool isProd, Guid erpCustomerId, DateTime? expirationDate, string createdBy)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "orgName", orgName);
            AppendContent(content, "isProd", isProd);
            AppendContent(content, "erpCustomerId", erpCustomerId);
            AppendContent(content, "expirationDate", expirationDate);
            AppendContent(content, "createdBy", createdBy);
            const string action = "CreateOrg";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void CreateRootStockpoint(string orgId, Guid rootId, string rootNumber, string rootDescription, string createdBy)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rootId", rootId);
            AppendContent(content, "rootNumber", rootNumber);
            AppendContent(content, "rootDescription", rootDescription);
            AppendContent(content, "createdBy", createdBy);
            const string action = "CreateRootStockpoint";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void CreateEmployee(string orgId, Guid rootStockpointId, Guid employeeId, string createdBy, string number, string email, string firstName, string lastName, bool isAdmin)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "rootStockpointId", rootStockpointId);
            AppendContent(content, "employeeId", employeeId);
            AppendContent(content, "createdBy", createdBy);
            AppendContent(content, "number", number);
            AppendContent(content, "email", email);
            AppendContent(content, "firstName", firstName);
            AppendContent(content, "lastName", lastName);
            AppendContent(content, "isAdmin", isAdmin);
            const string action = "CreateEmployee";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void CreateUserCredentials(string orgId, Guid employeeId, string email, string firstName, string lastName, string password)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "employeeId", employeeId);
            AppendContent(content, "email", email);
            AppendContent(content, "firstName", firstName);
            AppendContent(content, "lastName", lastName);
            AppendContent(content, "password", password);
            const string action = "CreateUserCredentials";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void SetDefaultFlags(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "SetDefaultFlags";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public OrgCustomer GetCustomer(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "GetCustomer";
            var response = this.SendRequest<OrgCustomer>(action,content);
            return response;
        }

        [Obsolete]
        public void ChangeOrgName(string orgId, string newName)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "newName", newName);
            const string action = "ChangeOrgName";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public string GetClusterName()
        {
            var content = GetContents();
            const string action = "GetClusterName";
            var response = this.SendRequest<string>(action,content);
            return response;
        }

        [Obsolete]
        public void ChangeOrgCustomer(string orgId, Guid newCustomerId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "newCustomerId", newCustomerId);
            const string action = "ChangeOrgCustomer";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public Dictionary<string, DateTime> GetOrgCreateDate()
        {
            var content = GetContents();
            const string action = "GetOrgCreateDate";
            var response = this.SendRequest<Dictionary<string, DateTime>>(action,content);
            return response;
        }

        [Obsolete]
        public void ChangeOrgLockoutStatus(string orgId, bool isLockedOut, string message)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "isLockedOut", isLockedOut);
            AppendContent(content, "message", message);
            const string action = "ChangeOrgLockoutStatus";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void DeprecateOrg(string orgId, Guid? superuserId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "superuserId", superuserId);
            const string action = "DeprecateOrg";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public bool IsSystemOrg(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "IsSystemOrg";
            var response = this.SendRequest<bool>(action,content);
            return response;
        }

        [Obsolete]
        public bool IsPartnerOrg(string orgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            const string action = "IsPartnerOrg";
            var response = this.SendRequest<bool>(action,content);
            return response;
        }

        [Obsolete]
        public void SetIsPartnerOrg(string orgId, bool isPartnerOrg)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "isPartnerOrg", isPartnerOrg);
            const string action = "SetIsPartnerOrg";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void LinkExistingSafetyAccount(string orgId, int existingSafetyAccountId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "existingSafetyAccountId", existingSafetyAccountId);
            const string action = "LinkExistingSafetyAccount";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void LinkNewSafetyAccount(string orgId, string orgName, bool isNewAssetsOrg, bool createSafetyEntitlements)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "orgName", orgName);
            AppendContent(content, "isNewAssetsOrg", isNewAssetsOrg);
            AppendContent(content, "createSafetyEntitlements", createSafetyEntitlements);
            const string action = "LinkNewSafetyAccount";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public void LinkExistingWorkforceOrg(string orgId, Guid existingWorkforceOrgId)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "existingWorkforceOrgId", existingWorkforceOrgId);
            const string action = "LinkExistingWorkforceOrg";
            this.SendRequest(action,content);
        }

        [Obsolete]
        public LinkNewWorkforceOrgResult LinkNewWorkforceOrg(string orgId, string orgName, string adminEmail, string adminUsername, string adminPassword, string adminFirstName, string adminLastName)
        {
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "orgName", orgName);
            AppendContent(content, "adminEmail", adminEmail);
            AppendContent(content, "adminUsername", adminUsername);
            AppendContent(content, "adminPassword", adminPassword);
            AppendContent(content, "adminFirstName", adminFirstName);
            AppendContent(content, "adminLastName", adminLastName);
            const string action = "LinkNewWorkforceOrg";
            var response = this.SendRequest<LinkNewWorkforceOrgResult>(action,content);
            return response;
        }
    }
}
