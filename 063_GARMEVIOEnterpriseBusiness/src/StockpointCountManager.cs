/*
 * Static pass-throughs that resolve IDaStockpointCount on every call and return its purchase
 * quantities and prices for one destination entity and master.
 */
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using System;

namespace GARMEVIO.Enterprise.Business
{
    public class StockpointCountManager
    {
        public static int TotalQuantityPurchased(Guid destinationEntityId, Guid masterId)
        {
            // The figure returned is the adapter's total received quantity.
            return Ioc.Resolve<IDaStockpointCount>().TotalQuantityReceived(destinationEntityId, masterId);
        }
        
        /// <summary>
        /// This net quantity presumes incoming and outgoing transfers
        /// </summary>        
        public static int NetQuantityOnOrder(Guid destinationEntityId, Guid masterId)
        {
            return Ioc.Resolve<IDaStockpointCount>().NetQuantityOnOrder(destinationEntityId, masterId);
        }

        public static decimal LastPurchasePrice(Guid destinationEntityId, Guid masterId)
        {
            return Ioc.Resolve<IDaStockpointCount>().LastPurchasePrice(destinationEntityId, masterId);
        }

        public static decimal AveragePurchasePrice(Guid destinationEntityId, Guid masterId)
        {
            return Ioc.Resolve<IDaStockpointCount>().AveragePurchasePrice(destinationEntityId, masterId);
        }
    }
}
