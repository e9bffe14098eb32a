/*
 * Wraps a remote account, user, document and session service. Every request method builds a fresh
 * contents object, appends each parameter under a key spelled like the parameter, and sends it
 * with a method-name literal equal to its own name. Results come back through SendRequest<T>, and
 * void methods use the non-generic SendRequest. All members except CreateSafetySession and
 * DeleteSafetySession carry [Obsolete], so calls to them compile with a warning. The only state
 * set here is ServiceName, assigned once in the constructor.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Users.Client;
using GARMEVIO.Integration.Contracts.SafetyReports;

namespace GARMEVIO.CoreApi.Client
{
    public class SafetyReportsInstanceRemote : ApiClientBase, ISafetyReportsInstance
    {
        public SafetyReportsInstanceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // Set in the constructor, so it already has this value before any request method below
            // can run.
            ServiceName = "SafetyReportsInstance";
        }

        /// <summary>
        /// A bare [Obsolete] only raises a compiler warning at call sites; the method still builds
        /// and sends the request.
        /// </summary>
        [Obsolete]
        public CreateUsersResponse CreateUsers(int accountId, string firstName, string lastName, string email, string username, string cellphone, bool createAdminUserAsActive, bool createInspectionUserAsActive, bool createJSAUserAsActive, bool createObservationUserAsActive, bool createIncidentUserAsActive, bool createSafetyScanUserAsActive, bool createFormsUserAsActive, bool createTrainingUserAsActive, bool isReplicated, Guid replicationId, DateTimeOffset lastChangedOn)
        {
            // Seventeen values go out in parameter order, one key each; the eight
            // create...AsActive flags are sent as separate booleans, not packed into one value.
            var contents = GetContents();
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "firstName", firstName);
            AppendContent(contents, "lastName", lastName);
            AppendContent(contents, "email", email);
            AppendContent(contents, "username", username);
            AppendContent(contents, "cellphone", cellphone);
            AppendContent(contents, "createAdminUserAsActive", createAdminUserAsActive);
            AppendContent(contents, "createInspectionUserAsActive", createInspectionUserAsActive);
            AppendContent(contents, "createJSAUserAsActive", createJSAUserAsActive);
            AppendContent(contents, "createObservationUserAsActive", createObservationUserAsActive);
            AppendContent(contents, "createIncidentUserAsActive", createIncidentUserAsActive);
            AppendContent(contents, "createSafetyScanUserAsActive", createSafetyScanUserAsActive);
            AppendContent(contents, "createFormsUserAsActive", createFormsUserAsActive);
            AppendContent(contents, "createTrainingUserAsActive", createTrainingUserAsActive);
            AppendContent(contents, "isReplicated", isReplicated);
            // replicationId is a non-nullable Guid, so a value is always appended even when
            // isReplicated is false.
            AppendContent(contents, "replicationId", replicationId);
            AppendContent(contents, "lastChangedOn", lastChangedOn);
            const string method = "CreateUsers";
            var response = SendRequest<CreateUsersResponse>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Each of the eight per-application ids is nullable and appended whether or not it has a
        /// value, so the request always carries nine keys counting the principal.
        /// </summary>
        [Obsolete]
        public GetPlatformUserDetailsResponse GetPlatformUserDetails(Principal p, int? inspectionUserId, int? formsUserId, int? incidentUserId, int? jsaUserId, int? observationsUserId, int? safetyScanUserId, int? adminUserId, int? trainingUserId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "inspectionUserId", inspectionUserId);
            AppendContent(contents, "formsUserId", formsUserId);
            AppendContent(contents, "incidentUserId", incidentUserId);
            AppendContent(contents, "jsaUserId", jsaUserId);
            AppendContent(contents, "observationsUserId", observationsUserId);
            AppendContent(contents, "safetyScanUserId", safetyScanUserId);
            AppendContent(contents, "adminUserId", adminUserId);
            AppendContent(contents, "trainingUserId", trainingUserId);
            const string method = "GetPlatformUserDetails";
            var response = SendRequest<GetPlatformUserDetailsResponse>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Unlike most methods here, it takes no Principal; the application, username and password
        /// are the whole request, and the nullable int is returned unchanged.
        /// </summary>
        [Obsolete]
        public int? GetUserId(Applications application, string username, string password)
        {
            var contents = GetContents();
            AppendContent(contents, "application", application);
            AppendContent(contents, "username", username);
            AppendContent(contents, "password", password);
            const string method = "GetUserId";
            var response = SendRequest<int?>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Sends no Principal; the eight account fields are appended in parameter order and the
        /// int? from SendRequest&lt;int?&gt; is returned as is.
        /// </summary>
        [Obsolete]
        public int? CreateAccount(string accountName, string address, string city, string state, string zip, int totalUsers, int totalSubUsers, bool createSafetyEntitlements)
        {
            var contents = GetContents();
            AppendContent(contents, "accountName", accountName);
            AppendContent(contents, "address", address);
            AppendContent(contents, "city", city);
            AppendContent(contents, "state", state);
            AppendContent(contents, "zip", zip);
            AppendContent(contents, "totalUsers", totalUsers);
            AppendContent(contents, "totalSubUsers", totalSubUsers);
            AppendContent(contents, "createSafetyEntitlements", createSafetyEntitlements);
            const string method = "CreateAccount";
            var response = SendRequest<int?>(method, contents, true);

            return response;
        }

        /// <summary>
        /// No values are appended; the contents object is still created and passed to SendRequest
        /// with no entries.
        /// </summary>
        [Obsolete]
        public List<ActiveAccountDto> GetActiveAccounts()
        {
            var contents = GetContents();
            const string method = "GetActiveAccounts";
            var response = SendRequest<List<ActiveAccountDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Single-account counterpart of GetActiveAccounts, keyed only by the int account id.
        /// </summary>
        [Obsolete]
        public ActiveAccountDto GetActiveAccount(int accountId)
        {
            var contents = GetContents();
            AppendContent(contents, "accountId", accountId);
            const string method = "GetActiveAccount";
            var response = SendRequest<ActiveAccountDto>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Ids and statuses go out in per-application pairs, eight pairs after the principal and 17
        /// keys in all; for example formsUserId is followed by formsUserStatus.
        /// </summary>
        [Obsolete]
        public void UpdatePlatformUserStatuses(Principal p, int? inspectionUserId, string inspectionUserStatus, int? formsUserId, string formsUserStatus, int? incidentUserId, string incidentUserStatus, int? jsaUserId, string jsaUserStatus, int? observationsUserId, string observationsUserStatus, int? safetyScanUserId, string safetyScanUserStatus, int? adminUserId, string adminUserStatus, int? trainingUserId, string trainingUserStatus)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "inspectionUserId", inspectionUserId);
            AppendContent(contents, "inspectionUserStatus", inspectionUserStatus);
            AppendContent(contents, "formsUserId", formsUserId);
            AppendContent(contents, "formsUserStatus", formsUserStatus);
            AppendContent(contents, "incidentUserId", incidentUserId);
            AppendContent(contents, "incidentUserStatus", incidentUserStatus);
            AppendContent(contents, "jsaUserId", jsaUserId);
            AppendContent(contents, "jsaUserStatus", jsaUserStatus);
            AppendContent(contents, "observationsUserId", observationsUserId);
            AppendContent(contents, "observationsUserStatus", observationsUserStatus);
            AppendContent(contents, "safetyScanUserId", safetyScanUserId);
            AppendContent(contents, "safetyScanUserStatus", safetyScanUserStatus);
            AppendContent(contents, "adminUserId", adminUserId);
            AppendContent(contents, "adminUserStatus", adminUserStatus);
            AppendContent(contents, "trainingUserId", trainingUserId);
            AppendContent(contents, "trainingUserStatus", trainingUserStatus);
            const string method = "UpdatePlatformUserStatuses";
            // The non-generic SendRequest is used, so no result is read back.
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The userId is sent together with an Applications value; the int alone does not carry the
        /// application.
        /// </summary>
        [Obsolete]
        public void DeleteUser(Principal p, Applications application, int userId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "application", application);
            AppendContent(contents, "userId", userId);
            const string method = "DeleteUser";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The file's bytes travel in the same contents object as the metadata under "fileBytes",
        /// so the whole array is part of one request.
        /// </summary>
        [Obsolete]
        public int? CreateSafetyDocDocument(Principal p, int accountId, int ownerDocId, string name, string filename, byte[] fileBytes)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "ownerDocId", ownerDocId);
            AppendContent(contents, "name", name);
            AppendContent(contents, "filename", filename);
            AppendContent(contents, "fileBytes", fileBytes);
            const string method = "CreateSafetyDocDocument";
            var response = SendRequest<int?>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Sends the same keys as CreateSafetyDocDocument minus fileBytes; the filename is still
        /// sent.
        /// </summary>
        [Obsolete]
        public int? CreateSafetyDocFolder(Principal p, int accountId, int ownerDocId, string name, string filename)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "ownerDocId", ownerDocId);
            AppendContent(contents, "name", name);
            AppendContent(contents, "filename", filename);
            const string method = "CreateSafetyDocFolder";
            var response = SendRequest<int?>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Sends both safetyDocId and accountId along with the new name.
        /// </summary>
        [Obsolete]
        public void UpdateSafetyDocDisplayName(Principal p, int safetyDocId, int accountId, string name)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyDocId", safetyDocId);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "name", name);
            const string method = "UpdateSafetyDocDisplayName";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The status is a single char appended as is; which characters are accepted is not checked
        /// here.
        /// </summary>
        [Obsolete]
        public void SetSafetyDocStatus(Principal p, int safetyDocId, int accountId, char status)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyDocId", safetyDocId);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "status", status);
            const string method = "SetSafetyDocStatus";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// The new owner goes under "newOwnerDocId", a different key from the "ownerDocId" the
        /// create methods send.
        /// </summary>
        [Obsolete]
        public void ChangeSafetyDocsOwner(Principal p, int safetyDocId, int accountId, int newOwnerDocId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "safetyDocId", safetyDocId);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "newOwnerDocId", newOwnerDocId);
            const string method = "ChangeSafetyDocsOwner";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// Returns the list for one account; GetSafetyDoc below fetches one file's bytes instead.
        /// </summary>
        [Obsolete]
        public List<SafetyDocDto> GetSafetyDocs(Principal p, int accountId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "accountId", accountId);
            const string method = "GetSafetyDocs";
            var response = SendRequest<List<SafetyDocDto>>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Looks a file up by owner doc id and filename, the same ownerDocId and filename keys
        /// CreateSafetyDocDocument sends, rather than by safetyDocId.
        /// </summary>
        [Obsolete]
        public byte[] GetSafetyDoc(Principal p, int accountId, int ownerDocId, string filename)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "accountId", accountId);
            AppendContent(contents, "ownerDocId", ownerDocId);
            AppendContent(contents, "filename", filename);
            const string method = "GetSafetyDoc";
            var response = SendRequest<byte[]>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Not obsolete; takes only a JWT string, no Principal, and returns the
        /// CreateSessionResponse from the remote call.
        /// </summary>
        public CreateSessionResponse CreateSafetySession(string jwt)
        {
            var contents = GetContents();
            AppendContent(contents, "jwt", jwt);
            const string method = "CreateSafetySession";
            var response = SendRequest<CreateSessionResponse>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Not obsolete; sends only the token string and reads nothing back.
        /// </summary>
        public void DeleteSafetySession(string token)
        {
            var contents = GetContents();
            AppendContent(contents, "token", token);
            const string method = "DeleteSafetySession";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// Takes just an account id and reads nothing back.
        /// </summary>
        [Obsolete]
        public void EnableDataReplication(int accountId)
        {
            var contents = GetContents();
            AppendContent(contents, "accountId", accountId);
            const string method = "EnableDataReplication";
            SendRequest(method, contents, true);
        }

        /// <summary>
        /// Returns the same response type as GetPlatformUserDetails, but selects by one Guid
        /// instead of eight per-application ids.
        /// </summary>
        [Obsolete]
        public GetPlatformUserDetailsResponse GetPlatformUserDetailsByReplicationId(Guid replicationId)
        {
            var contents = GetContents();
            AppendContent(contents, "replicationId", replicationId);
            const string method = "GetPlatformUserDetailsByReplicationId";
            var response = SendRequest<GetPlatformUserDetailsResponse>(method, contents, true);

            return response;
        }

        /// <summary>
        /// Sends an empty contents object and returns the string result unchanged.
        /// </summary>
        [Obsolete]
        public string GetAdminUrl()
        {
            var contents = GetContents();
            const string method = "GetAdminUrl";
            var response = SendRequest<string>(method, contents, true);

            return response;
        }
    }
}
