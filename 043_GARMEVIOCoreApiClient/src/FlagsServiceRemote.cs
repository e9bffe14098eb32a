/*
 * Gives callers an IFlagsService whose methods run as requests to a remote service rather than
 * locally. The constructor sets ServiceName. Each method then takes the same three steps: it gets
 * a contents object from GetContents, adds each argument under a literal key with AppendContent,
 * and passes it with a fixed action name to SendRequest. SendRequest returns the reply typed as
 * the method's result, or nothing for the void methods. No argument is checked or changed here.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;

using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// Most members are marked Obsolete. The attribute does not change what they send, so those
	/// calls still reach the remote service like the others.
	/// </summary>
	public class FlagsServiceRemote : ApiClientBase, IFlagsService {
		public FlagsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			// Assigned in the constructor so it is in place before any method builds a request.
			// The methods themselves never set it.
			ServiceName = "FlagsService";
		}

		public Dictionary<string, string> GetFlagValues(string orgId) {
			// Each call starts its own contents from GetContents before appending. The keys added
			// below are literal strings, so renaming a C# parameter leaves them unchanged, while
			// editing a key string changes what the request carries.
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);

			const string action = "GetFlagValues";
			// The dictionary from SendRequest is returned as given, with no filtering or null
			// check in this method.
			var result = SendRequest<Dictionary<string, string>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public Dictionary<string, bool> GetFlags(string orgId, LicenseSources sourceType) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "sourceType", sourceType);

			const string action = "GetFlags";
			var result = SendRequest<Dictionary<string, bool>>(action, contents, true);
			return result;
		}

		/// <summary>
		/// dfault is only sent under the dfault key. This method does not fall back to it itself,
		/// so whether it is used depends on the remote action.
		/// </summary>
		public bool GetFlagBool(Principal p, string flagName, LicenseSources sourceId, bool dfault) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "flagName", flagName);
			AppendContent(contents, "sourceId", sourceId);
			AppendContent(contents, "dfault", dfault);

			const string action = "GetFlagBool";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		/// <summary>
		/// Unlike GetFlagBool, which identifies the caller with a Principal, this sends an orgId
		/// string and appends sourceId before flagName.
		/// </summary>
		public bool GetFlag(string orgId, LicenseSources sourceId, string flagName, bool dfault) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "sourceId", sourceId);
			AppendContent(contents, "flagName", flagName);
			AppendContent(contents, "dfault", dfault);

			const string action = "GetFlag";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		/// <summary>
		/// The value comes back as the raw string from the reply. No parsing to bool or any other
		/// type is done here.
		/// </summary>
		public string GetFlagValue(string orgId, LicenseSources sourceId, string flagName) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "sourceId", sourceId);
			AppendContent(contents, "flagName", flagName);

			const string action = "GetFlagValue";
			var result = SendRequest<string>(action, contents, true);
			return result;
		}

		/// <summary>
		/// A void action: SendRequest is called without a type argument and nothing is read back
		/// from the reply.
		/// </summary>
		[System.Obsolete]
		public void SetFlag(string orgId, LicenseSources sourceId, string flagName, string flagDescription, bool flagDefaultValue, bool orgFlagValue) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "sourceId", sourceId);
			AppendContent(contents, "flagName", flagName);
			AppendContent(contents, "flagDescription", flagDescription);
			AppendContent(contents, "flagDefaultValue", flagDefaultValue);
			AppendContent(contents, "orgFlagValue", orgFlagValue);

            const string action = "SetFlag";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public List<FlagView> FindFlagViews(bool includeRemoved, byte? categoryId) {
			var contents = GetContents();
			AppendContent(contents, "includeRemoved", includeRemoved);
			// categoryId is nullable and is appended even when null. This method neither skips the
			// key nor replaces null with a value.
			AppendContent(contents, "categoryId", categoryId);

			const string action = "FindFlagViews";
			var result = SendRequest<List<FlagView>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public List<FlagView> FindRemovedFlagViews() {
			// No arguments are appended, so the request carries only what GetContents starts with.
			var contents = GetContents();


			const string action = "FindRemovedFlagViews";
			var result = SendRequest<List<FlagView>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public List<OrgFlagView> FindOrgFlags(Guid? flagId) {
			var contents = GetContents();
			AppendContent(contents, "flagId", flagId);

			const string action = "FindOrgFlags";
			var result = SendRequest<List<OrgFlagView>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public void CreateOrgFlag(Guid flagId, string orgId, string val) {
			var contents = GetContents();
			AppendContent(contents, "flagId", flagId);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "val", val);

            const string action = "CreateOrgFlag";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public void DeleteOrgFlag(Guid orgFlagId) {
			var contents = GetContents();
			AppendContent(contents, "orgFlagId", orgFlagId);

            const string action = "DeleteOrgFlag";
			SendRequest(action, contents, true);
		}

		/// <summary>
		/// ArchiveFlag sends its version text under removedInCodeVersion, while UpdateFlag uses the
		/// separate keys removedInVersion and removedInCode. Each key string belongs to its own
		/// action, and they are not interchangeable.
		/// </summary>
		[System.Obsolete]
		public void ArchiveFlag(Guid flagId, string removedInCodeVersion) {
			var contents = GetContents();
			AppendContent(contents, "flagId", flagId);
			AppendContent(contents, "removedInCodeVersion", removedInCodeVersion);

            const string action = "ArchiveFlag";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public void ReactivateFlag(Guid flagId) {
			var contents = GetContents();
			AppendContent(contents, "flagId", flagId);

            const string action = "ReactivateFlag";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public void UpdateFlag(Guid flagId, string removedInVersion, string removedInCode) {
			var contents = GetContents();
			AppendContent(contents, "flagId", flagId);
			AppendContent(contents, "removedInVersion", removedInVersion);
			AppendContent(contents, "removedInCode", removedInCode);

            const string action = "UpdateFlag";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public Dictionary<string, bool> GetEntitlementFlags() {
			// Like FindRemovedFlagViews, this request has no appended arguments.
			var contents = GetContents();


			const string action = "GetEntitlementFlags";
			var result = SendRequest<Dictionary<string, bool>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public OrgFlagView GetOrgFlag(string orgId, Guid flagId) {
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "flagId", flagId);

			const string action = "GetOrgFlag";
			var result = SendRequest<OrgFlagView>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public bool GetUserFlagDefaultValueNoOrg(string flagName, bool dfault) {
			var contents = GetContents();
			AppendContent(contents, "flagName", flagName);
			AppendContent(contents, "dfault", dfault);

			const string action = "GetUserFlagDefaultValueNoOrg";
			var result = SendRequest<bool>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public void UpdateUserFlagDefaultValueNoOrg(string flagName, bool dfault) {
			var contents = GetContents();
			AppendContent(contents, "flagName", flagName);
			AppendContent(contents, "dfault", dfault);

            const string action = "UpdateUserFlagDefaultValueNoOrg";
			SendRequest(action, contents, true);
		}

		[System.Obsolete]
		public List<OrgFlagView> GetAllOrgFlagValues(string flagName) {
			var contents = GetContents();
			AppendContent(contents, "flagName", flagName);


			const string action = "GetAllOrgFlagValues";
			var result = SendRequest<List<OrgFlagView>>(action, contents, true);
			return result;
		}

		[System.Obsolete]
		public Dictionary<string, bool> GetFlagByOrgs(string flagName, List<string> orgList) {
			var contents = GetContents();
			AppendContent(contents, "flagName", flagName);
			// The whole orgList is appended as one value under a single key, not one entry per
			// org. An empty or null list is passed on as is.
			AppendContent(contents, "orgList", orgList);


			const string action = "GetFlagByOrgs";
			var result = SendRequest<Dictionary<string, bool>>(action, contents, true);
			return result;
		}

		/// <summary>
		/// One of five members not marked Obsolete. It identifies the caller by a Principal rather
		/// than by an orgId string.
		/// </summary>
		public List<OrgFlagOverride> GetOrgFlagOverrides(Principal p) {
			var contents = GetContents();
			AppendContent(contents, "p", p);

			const string action = "GetOrgFlagOverrides";
			var result = SendRequest<List<OrgFlagOverride>>(action, contents, true);
			return result;
		}
	}
}
