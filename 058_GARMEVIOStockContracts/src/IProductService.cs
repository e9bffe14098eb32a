/*
 * Declares per-model stock, cost and purchase reads for the caller's Principal at a current
 * stockpoint. Stock info and cost info have matching save methods that take the same DTO types
 * back.
 */
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;
using System;
using System.Collections.Generic;

namespace GARMEVIO.Stock.Contracts
{
    [TWExport]
    public interface IProductService
    {
        [TWExport]
        List<StockInfo> GetStockInfoList(Principal principal, Guid masterId, Guid currentStockpointId);

        [TWExport]
        void SaveStockInfoList(Principal principal, List<StockInfo> stockInfoList);

        [TWExport]
        CostInfo GetCostInfo(Principal principal, Guid masterId, Guid currentStockpointId);

        [TWExport]
        void SaveCostInfo(Principal principal, CostInfo costInfo);

        [TWExport]
        List<PurchaseInfo> GetPurchaseInfoList(Principal principal, Guid masterId, Guid currentStockpointId);

        /// <summary>
        /// The dictionary maps a stockpoint id to a vendor id; its nullable value lets an entry
        /// carry no vendor.
        /// </summary>
        [TWExport]
        void SaveStockpointVendors(Principal principal, Guid masterId, Dictionary<Guid, Guid?> stockpointVendors);
    }
}
