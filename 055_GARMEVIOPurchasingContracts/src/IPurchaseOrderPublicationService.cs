/*
 * Declares storage for PurchaseOrderPublication records: save one, get or delete one by an orgId
 * plus a Guid, and list all of them for an orgId.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Purchasing.Contracts
{
    public interface IPurchaseOrderPublicationService
    {
        void Save(PurchaseOrderPublication publication);

        PurchaseOrderPublication Get(string orgId, Guid publicationId);

        void Delete(string orgId, Guid publicationId);

        IEnumerable<PurchaseOrderPublication> GetAll(string orgId);
    }
}
