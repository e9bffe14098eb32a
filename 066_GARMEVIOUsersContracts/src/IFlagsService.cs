/*
 * Contract for flags held per org and license source, with default values, per-org overrides,
 * archiving and reactivation. Reads return a single string or bool, or dictionaries keyed by
 * string. Each bool getter takes a dfault argument that is false when omitted.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts.Enums;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface IFlagsService
	{
		[TWExport]
		Dictionary<string, string> GetFlagValues(string orgId);
		Dictionary<string, bool> GetFlags(string orgId, LicenseSources sourceType);
		[TWExport]
		bool GetFlagBool(Principal p, string flagName, LicenseSources sourceId = LicenseSources.Desktop, bool dfault = false);
		[TWExport]
		bool GetFlag(string orgId, LicenseSources sourceId, string flagName, bool dfault = false);
		[TWExport]
		string GetFlagValue(string orgId, LicenseSources sourceId, string flagName);
		void SetFlag(string orgId, LicenseSources sourceId, string flagName, string flagDescription, bool flagDefaultValue, bool orgFlagValue);

		/// <summary>
		/// categoryId is a nullable byte, the same type that backs FlagCategory; includeRemoved is
		/// false by default.
		/// </summary>
		List<FlagView> FindFlagViews(bool includeRemoved = false, byte? categoryId = null);

		List<FlagView> FindRemovedFlagViews();

		List<OrgFlagView> FindOrgFlags(Guid? flagId);

		void CreateOrgFlag(Guid flagId, string orgId, string val);

		void DeleteOrgFlag(Guid orgFlagId);

		/// <summary>
		/// removedInCodeVersion is optional, while ReactivateFlag takes only the flag id.
		/// </summary>
		void ArchiveFlag(Guid flagId, string removedInCodeVersion = null);

		void ReactivateFlag(Guid flagId);

		void UpdateFlag(Guid flagId, string removedInVersion, string removedInCode);
		Dictionary<string, bool> GetEntitlementFlags();

		OrgFlagView GetOrgFlag(string orgId, Guid flagId);

		/// <summary>
		/// These two take only a flag name, with no org or source.
		/// </summary>
		bool GetUserFlagDefaultValueNoOrg(string flagName, bool dfault = false);

		void UpdateUserFlagDefaultValueNoOrg(string flagName, bool dfault);
		List<OrgFlagView> GetAllOrgFlagValues(string flagName);

		Dictionary<string, bool> GetFlagByOrgs(string flagName, List<string> orgList);
		[TWExport]
		List<OrgFlagOverride> GetOrgFlagOverrides(Principal p);
	}
}
