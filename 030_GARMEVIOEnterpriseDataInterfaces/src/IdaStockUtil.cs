/*
 * Stock helpers around the Asset model: a nullable return date, a nullable last transfer line id,
 * and a stocked check per master, stockpoint and org. It also converts to the Stock contracts
 * Asset and lists quantity items to merge per model.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface IdaStockUtil
    {
        DateTime? GetReturnDate(Asset asset);
        Guid? GetLastTransferLineId(Asset asset);
        bool IsStocked(Guid masterId, Guid stockpointId, string orgId);
        global::GARMEVIO.Stock.Contracts.Asset ToCore(Asset asset);
        List<QuantityMergeItem> ListQuantityItemsToMerge(Guid modelId);
        /// <summary>
        /// survivingItemId is optional and nullable. The call returns a Guid rather than a merge
        /// result.
        /// </summary>
        Guid BeginMergeQuantityItems(Guid modelId, Guid? survivingItemId = null);
    }
}
