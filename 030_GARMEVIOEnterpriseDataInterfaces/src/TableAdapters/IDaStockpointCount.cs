/*
 * Stock figures for one master: the received and on-order counts are ints keyed by stockpoint, and
 * the last and average purchase prices are decimals keyed by destination entity.
 */
using System;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaStockpointCount
    {
        int TotalQuantityReceived(Guid stockpointId, Guid masterId);

        int NetQuantityOnOrder(Guid stockpointId, Guid masterId);

        decimal LastPurchasePrice(Guid destinationEntityId, Guid masterId);

        decimal AveragePurchasePrice(Guid destinationEntityId, Guid masterId);
    }
}
