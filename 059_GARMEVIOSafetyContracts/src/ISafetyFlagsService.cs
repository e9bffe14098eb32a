/*
 * Declares flag reads and writes at two scopes. Account flags are keyed by an int account id and a
 * flag name; organisation flags are keyed by Guid flag ids and string org ids.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.Flag;

namespace GARMEVIO.Safety.Contracts
{
    public interface ISafetyFlagsService
    {
        /// <summary>
        /// Returns a bool, unlike GetFlagValue, which returns the raw string for the same account
        /// and flag name.
        /// </summary>
        bool GetFlag(int accountId, string name, bool defaultValue = false);

        /// <summary>
        /// The return type is written Flag.Flag because, inside this namespace, the bare name Flag
        /// resolves to the imported Flag namespace.
        /// </summary>
        Flag.Flag GetFlagDto(string flagName);

        bool GetDefaultFlagValue(string name, bool defaultValue = false);

        string GetFlagValue(int accountId, string flagName);

        List<AccountFlagView> GetAllAccountFlagValues(string name);

        void SetFlag(int accountId, string name, string description, bool defaultValue, bool accountFlagValue);

        List<OrgFlagView> GetOrgFlags(Guid flagId);

        List<FlagView> GetAllSafetyActiveOrgFlags();

        FlagView GetSafetyOrgFlagByFlagId(Guid flagId);

        void AddOrgToFlag(Guid flagId, string orgId, string flagValue);

        void DeleteOrgFromFlag(Guid orgFlagId);

        List<OrgFlagView> GetAllGuidOrgFlags(string flagName);
    }
}
