using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// Contract for the tier entitlements of each account and their synchronisation from the ERP.
    /// </summary>
    public interface IEntitlementsService
    {
        AccountTierEntitlementsDto GetAccountEntitlements(int accountId);

        List<AccountTierEntitlementsDto> GetAllAccountsEntitlements();

        /// <summary>
        /// Returns a distinct list of all tier product names, that is, the names of every product for which IsTier is set to true.
        /// </summary>
        /// <returns>A List of strings with each tier product name.</returns>
        List<string> GetTierProductNames();

        /// <summary>
        /// The admin count is passed as a string, while the legacy admin count is passed as an int.
        /// </summary>
        void UpdateTierEntitlements(int accountId, int numCustomChecklists, int numLegacyCustomChecklists, string numAddminAccounts, int numLegacyAdminAccounts);

        /// <summary>
        /// Pulls subscription data from the ERP and overwrites the local entitlements with it.
        /// </summary>
        void SyncErpToEntitlements();

        int GetPlatformAdminCount(int accountId);
    }
}
