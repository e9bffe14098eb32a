/*
 * Declares account queries: a free check, active-account lookups, a detail fetch, a multi-filter
 * search, and CheckAccountForPrecipAlert, whose int? result can be null.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Account
{
    public interface IAccountService
    {
        bool IsFree(int accountId);

        List<ActiveAccountDto> GetActiveAccounts();

        ActiveAccountDto GetActiveAccount(int accountId);

        AccountDetailDto GetDetails(int accountId);

        /// <summary>
        /// isFree, accountID and salesforceSor are nullable, so callers may pass null, while
        /// legacyOnly and tieredOnly are plain bools that always carry a value.
        /// </summary>
        List<AccountDetailDto> SearchAccounts(
            string accountName,
            string status,
            bool? isFree,
            int? accountID,
            string state,
            string abbreviation,
            bool legacyOnly,
            bool tieredOnly,
            string specificTierProduct,
            bool? salesforceSor);

        int? CheckAccountForPrecipAlert(int accountid);
    }
}
