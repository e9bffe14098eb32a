/*
 * Declares account dashboard operations: saving and reading an account's address, and resolving
 * the account's logo as a string.
 */
namespace GARMEVIO.Safety.Contracts.Account
{
    public interface IAccountDashboardService
    {
        int SaveAddress(AddressDto address);

        AddressDto GetAddress(int accountId);

        string GetAccountLogo(int accountId, string basePath = "", bool isAdminAccountLogoEnabled = true);
    }
}
