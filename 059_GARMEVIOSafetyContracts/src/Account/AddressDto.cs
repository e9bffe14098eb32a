namespace GARMEVIO.Safety.Contracts.Account
{
    /// <summary>
    /// An account's address (IAccountDashboardService.SaveAddress, GetAddress).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class AddressDto
    {
    }
}
