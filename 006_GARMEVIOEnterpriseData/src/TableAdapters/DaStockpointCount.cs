/*
 * Answers quantity and price questions about one item master at a stockpoint or destination by
 * forwarding each call to IPurchasingService, scoped by UserInfo.OrgId.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Purchasing.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaStockpointCount : IDaStockpointCount
    {
        private readonly IPurchasingService _purchasing;

        public DaStockpointCount(IPurchasingService purchasing)
        {
            _purchasing = purchasing;
        }

        public int TotalQuantityReceived(Guid stockpointId, Guid masterId)
        {
            return _purchasing.TotalQuantityReceived(UserInfo.OrgId, stockpointId, masterId);
        }

        public int NetQuantityOnOrder(Guid stockpointId, Guid masterId)
        {
            return _purchasing.GetQuantityOnOrder(UserInfo.OrgId, stockpointId, masterId);
        }

        public decimal LastPurchasePrice(Guid destinationEntityId, Guid masterId)
        {
            // GetLastPurchaseCost takes masterId before destinationEntityId, the reverse of this
            // method's parameters.
            var result = _purchasing.GetLastPurchaseCost(UserInfo.OrgId, masterId, destinationEntityId);
            // A missing cost reads as zero: a null result returns 0.0M, while a value of 12.50
            // returns 12.50.
            return result.HasValue ? result.Value : 0.0M;
        }

        public decimal AveragePurchasePrice(Guid destinationEntityId, Guid masterId)
        {
            return _purchasing.AveragePurchasePrice(UserInfo.OrgId, destinationEntityId, masterId);
        }
    }
}
