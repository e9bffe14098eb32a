/*
 * Declares parameterless sync operations; only SyncUsage takes an option, which says whether to
 * insert history.
 */
namespace GARMEVIO.Erp.Contracts
{
  public interface ISyncService
  {
    void SyncSalesforceCustomers();
    void SyncSalesforceProducts();
    void SyncSalesforceSubscriptions();
    void SyncSforceProducts();
    void SyncTwOrgs();
    void SyncUsage(bool insertHistory = false);
  }
}
