/*
 * Two sync operations toward an ERP system. Each returns the ids it processed and the ids it did
 * not.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public interface IClusterMetricsToErp
    {
        ErpSyncResult SyncOrgs();

        ErpSyncResult SyncLatestUsage();
    }
}
