/*
 * Stock helpers built on the browser, transfer and stock services. GetReturnDate uses
 * GetLastTransferLineId, which uses ToCore: it converts the UI asset, looks up its last transfer
 * line, and then reads that line's return date. The quantity-merge methods pass a null first
 * argument to the stock service and map its BrowserView results to UI items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using common = GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Stock.Contracts;
using UiQuantityMergeItem = GARMEVIO.Enterprise.Models.QuantityMergeItem;

namespace GARMEVIO.Enterprise.Data
{
    public class daStockUtil : IdaStockUtil
    {
        private readonly IBrowserService _browser;
        private readonly ITransfersService _transfers;
        private readonly IStockService _stock;

        public daStockUtil(IBrowserService browser, 
            ITransfersService transfers,
            IStockService stock )
        {
            _browser = browser;
            _transfers = transfers;
            _stock = stock;
        }

        public DateTime? GetReturnDate(common.Asset asset)
        {
            // With no last transfer line there is no return date, so null is returned before the
            // transfers service is called.
            var lastTransferLineId = this.GetLastTransferLineId(asset);
            if (!lastTransferLineId.HasValue) { return null; }

            // The ?. guards only against a null result; an empty list makes First throw
            // InvalidOperationException.
            var returnDate = _transfers.GetTransferReturnDates(UserInfo.OrgId, new List<Guid> { lastTransferLineId.Value })?.First()?.ReturnDate;
            
            return returnDate;
        }

        public Guid? GetLastTransferLineId(common.Asset asset)
        {
            // Looks up the single converted asset; a null service result or a null
            // lastTransferLineId gives null.
            var lastTransferLineId = _browser.GetAssets(UserInfo.OrgId, new List<Asset> { this.ToCore(asset) })?.First()?.lastTransferLineId;
            return lastTransferLineId;
        }

        public Asset ToCore(common.Asset asset)
        {
            // The InventoryKey is built from six key parts in this order: entity, item, personal
            // issue, status code, kit and owner.
            var coreKey = new InventoryKey(asset.Key.EntityId, asset.Key.ItemId, asset.Key.PersonalIssue, asset.Key.StatusCodeId,
                asset.Key.KitId, asset.Key.OwnerId);

            var coreInfo = new AssetInfo(asset.Info.ItemTypeId);
            return new Asset(coreKey, coreInfo);
        }

        public bool IsStocked(Guid masterId, Guid stockPointId, string orgId)
        {
            return _browser.IsInStock(masterId, stockPointId, orgId);
        }

        public List<UiQuantityMergeItem> ListQuantityItemsToMerge(Guid modelId)
        {
            return _stock.ListQuantityItemsToMerge(null, modelId).Select(QuantityMergeItem).ToList();
        }

        public Guid BeginMergeQuantityItems(Guid modelId, Guid? survivingItemId = null)
        {
            return _stock.BeginMergeQuantityItems(null, modelId, survivingItemId);
        }

        /// <summary>
        /// Keeps only item id, number, barcode and quantity from each browser view.
        /// </summary>
        private UiQuantityMergeItem QuantityMergeItem(BrowserView item)
        {
            return new UiQuantityMergeItem
            {
                ItemId = item.itemId,
                ItemNumber = item.itemNumber,
                Barcode = item.barcode,
                Quantity = item.quantity,
            };
        }
    }
}
