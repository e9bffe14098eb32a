/*
 * Declares one operation that sets up entitlements for an account id.
 */
namespace GARMEVIO.Safety.Contracts.DataReplication
{
    public interface ILocalErpService
    {
        void SetupEntitlements(int accountId);
    }
}
