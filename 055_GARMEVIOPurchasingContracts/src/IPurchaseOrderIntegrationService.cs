/*
 * Declares storage for PurchaseOrderIntegration records: save one, get or delete one by an orgId
 * plus a Guid, list them by vendor or by org, and list org strings.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public interface IPurchaseOrderIntegrationService
    {
        void Save(PurchaseOrderIntegration integration);

        PurchaseOrderIntegration Get(string orgId, Guid integrationId);

        void Delete(string orgId, Guid integrationId);

        IEnumerable<PurchaseOrderIntegration> GetByVendor(string orgId, Guid vendorId);

        IEnumerable<PurchaseOrderIntegration> GetAllByOrg(string orgId);

        IEnumerable<string> GetOrgs();
    }
}
