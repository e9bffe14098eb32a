/*
 * Client-side implementation of IUserEntitlementsService in which every method follows one
 * pattern. It takes a fresh contents object from GetContents, adds each argument under a key equal
 * to its parameter name, then passes the contents to the inherited SendRequest with an operation
 * name equal to the method name. Methods with a return value call SendRequest<T> and return its
 * result unchanged; void methods call the non-generic overload and read nothing back. The class
 * sets no state of its own beyond ServiceName in the constructor, so calls need no particular
 * order. Members marked [Obsolete] raise compiler warnings for callers but build their requests
 * the same way.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;

namespace GARMEVIO.CoreApi.Client
{
    public class UserEntitlementsServiceRemote : ApiClientBase, IUserEntitlementsService
    {
        public UserEntitlementsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Assigned after the base constructor has run, because C# always runs base(apiUrl,
            // authToken) first; no method below sets a service name, so this is the only place it
            // is given.
            ServiceName = "UserEntitlementsService";
        }

        /// <summary>
        /// Sends orgId, userId and licenseSource as three separate keys; the Guid and the enum are
        /// appended as typed values, and this method does no conversion of its own.
        /// </summary>
        public List<UserEntitlementDto> GetEntitlements(string orgId, Guid userId, LicenseSources licenseSource)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "licenseSource", licenseSource);
            // The operation name is a constant written out by hand; renaming the method leaves it
            // unchanged, so the method name and this string must be edited together.
            const string target = "GetEntitlements";
            var response = SendRequest<List<UserEntitlementDto>>(target, contents);
            return response;
        }

        /// <summary>
        /// Unlike GetEntitlements, this identifies the caller with a whole Principal under key p
        /// instead of separate orgId and userId keys.
        /// </summary>
        public UserEntitlementsViewDto GetEntitlementsView(Principal p, LicenseSources licenseSource)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "licenseSource", licenseSource);
            const string target = "GetEntitlementsView";
            var response = SendRequest<UserEntitlementsViewDto>(target, contents);
            return response;
        }

        /// <summary>
        /// Returns the bool from SendRequest&lt;bool&gt; as it is; the client adds no check or
        /// default of its own.
        /// </summary>
        [Obsolete]
        public bool IsEntitledTo(string orgId, LicenseSources licenseSource, string featureKey)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "licenseSource", licenseSource);
            AppendContent(contents, "featureKey", featureKey);
            const string target = "IsEntitledTo";
            var response = SendRequest<bool>(target, contents);
            return response;
        }

        /// <summary>
        /// Void: it calls the non-generic SendRequest and keeps no response, so the caller gets no
        /// result value from this method.
        /// </summary>
        [Obsolete]
        public void ValidateEntitlement(string orgId, LicenseSources licenseSource, string featureKey)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "licenseSource", licenseSource);
            AppendContent(contents, "featureKey", featureKey);
            const string target = "ValidateEntitlement";
            SendRequest(target, contents);
        }

        [Obsolete]
        public HashSet<string> GetEntitled(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            const string target = "GetEntitled";
            var response = SendRequest<HashSet<string>>(target, contents);
            return response;
        }

        /// <summary>
        /// The whole list goes in one request under a single key; the client does not split it, and
        /// it returns the List&lt;string&gt; from SendRequest unchanged.
        /// </summary>
        [Obsolete]
        public List<string> UpdateEntitlements(List<Erp.Contracts.OrgSubscriptionDto> erpSubscriptions)
        {
            var contents = GetContents();
            AppendContent(contents, "erpSubscriptions", erpSubscriptions);
            const string target = "UpdateEntitlements";
            var response = SendRequest<List<string>>(target, contents);
            return response;
        }

        [Obsolete]
        public UserEntitlementsViewDto GetView(string orgId, LicenseSources licenseSource)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "licenseSource", licenseSource);
            const string target = "GetView";
            var response = SendRequest<UserEntitlementsViewDto>(target, contents);
            return response;
        }

        /// <summary>
        /// Builds the same request as GetView except that only orgId is sent, with no licenseSource
        /// key.
        /// </summary>
        [Obsolete]
        public UserEntitlementsViewDto GetViewWithoutCheckingFlag(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            const string target = "GetViewWithoutCheckingFlag";
            var response = SendRequest<UserEntitlementsViewDto>(target, contents);
            return response;
        }

        [Obsolete]
        public List<string> GetAllOrgsEntitledTo(string featureKey)
        {
            var contents = GetContents();
            AppendContent(contents, "featureKey", featureKey);
            const string target = "GetAllOrgsEntitledTo";
            var response = SendRequest<List<string>>(target, contents);
            return response;
        }

        /// <summary>
        /// Appends the four lists in the order erpSubscriptions, inserts, updates, deletes, each
        /// under its own parameter name, and returns nothing.
        /// </summary>
        [Obsolete]
        public void LoadSubscriptionUpdateLists(List<Erp.Contracts.OrgSubscriptionDto> erpSubscriptions, List<Erp.Contracts.OrgSubscriptionDto> inserts, List<Erp.Contracts.OrgSubscriptionDto> updates, List<Erp.Contracts.OrgSubscriptionDto> deletes)
        {
            var contents = GetContents();
            AppendContent(contents, "erpSubscriptions", erpSubscriptions);
            AppendContent(contents, "inserts", inserts);
            AppendContent(contents, "updates", updates);
            AppendContent(contents, "deletes", deletes);
            const string target = "LoadSubscriptionUpdateLists";
            SendRequest(target, contents);
        }
    }
}
