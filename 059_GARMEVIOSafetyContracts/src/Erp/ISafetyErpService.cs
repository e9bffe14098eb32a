/*
 * Declares reads of Salesforce subscriptions, for all accounts or for one account, and of all
 * Salesforce products.
 */
using System.Collections.Generic;
using GARMEVIO.Erp.Salesforce;

namespace GARMEVIO.Safety.Contracts.Erp
{
    public interface ISafetyErpService
    {
        List<SforceSubscription> GetAllSubscriptions();

        List<SforceSubscription> GetSubscriptions(int accountId);

        List<SforceProduct> GetAllProducts();
    }
}
