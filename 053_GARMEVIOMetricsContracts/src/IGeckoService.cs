/*
 * Eleven parameterless metrics, each returned as a plain object. The interface fixes no shape for
 * the returned values.
 */
namespace GARMEVIO.Metrics.Contracts
{
    public interface IGeckoService
    {
        object AsyncJobsToComplete();
        object BatchRequestsPerSecond();
        object BillingQueue();
        object Signatures();
        object StockViewQueue();
        object TransactionsToInsertQueue();
        object UniqueInstalls();
        object UniqueOrgs();
        object AssetsTracked();
        object UniqueUsers();
        object NotificationMinutesBehind();
    }
}
