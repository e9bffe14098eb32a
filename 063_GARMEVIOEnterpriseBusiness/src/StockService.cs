using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Utilities;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Business
{
	public class StockService
	{
        /// <summary>
        /// Each call either creates a stock record or raises exactly one of the counters and
        /// returns. Only masters of itemType "M" or "Q" are stocked.
        /// </summary>
        public static void Stock(Guid masterId, Guid stockPointId, ref int numAlreadyCreated, ref int numNotQtyTracked, ref int numNoItem, bool ownerIsRootForQuantityToolsFlag)
        {
			Masters masters = new Masters();
			masters.GetMaster(masterId);
			if (masters.DataTable[0].itemType != "Q" && masters.DataTable[0].itemType != "M")
			{
				numNotQtyTracked++;
				return;
			}

			StockUtil stockUtil = new StockUtil();

			bool isStocked = stockUtil.IsStocked(masterId, stockPointId);
			if (isStocked)
			{
				numAlreadyCreated++;
				return;
			}

			Items items = new Items();
			items.GetItemsByMaster(masterId);
			if (items.DataTable.Count == 0)
			{
				numNoItem++;
				return;
			}			

			// The first item of the master is the one that gets stocked.
			InventoryKey ik = new InventoryKey();
			ik.EntityId = stockPointId;
			ik.ItemId = items.DataTable[0].ItemId;
			ik.PersonalIssue = false;			

			// "M" masters are always owned by the root stockpoint. "Q" masters are owned by the
			// root only when the flag is set, and otherwise by the current stockpoint.
			if (masters.DataTable[0].itemType == "M" || (masters.DataTable[0].itemType == "Q" && ownerIsRootForQuantityToolsFlag))
			{
				ik.OwnerId = TWUser.Instance.RootStockpointId;
			}
			else
			{
				ik.OwnerId = TWUser.Instance.CurrentStockpointId;
			}
			InventoryTransaction it = new InventoryTransaction();
			// A receipt of quantity 0 creates the stock record under the key. new Guid() passes
			// Guid.Empty as the transaction id.
			it.CreateInventoryTransaction(InventoryKeys.LazyLookupKey(ik), 0, new Guid(), InventoryTransactionType.InitialFill);
		}

		/// <summary>
		/// Sets the key's quantity to zero under a freshly generated transaction id.
		/// </summary>
		public static void UnStock(InventoryKey quantityTrackedAsset)
		{
			Guid transactionId = Guid.NewGuid();
			Guid inventoryKeyId = InventoryKeys.LazyLookupKey(quantityTrackedAsset);
			InventoryTransaction invTrans = new InventoryTransaction();
			invTrans.CreateInventoryTransaction(inventoryKeyId, 0, transactionId, InventoryTransactionType.Unstock);
		}

		/// <summary>
        ///	This method returns a list of all qty items associated with a given model
        //	and the quantity they carry. It is used to populate a grid in the qty merge interface.
        /// </summary>
        public static List<QuantityMergeItem> ListQuantityItemsToMerge(Guid modelId)
        {
            StockUtil stockUtil = new StockUtil();          
            return stockUtil.ListQuantityItemsToMerge(modelId);
		}

		/// <summary>
		///	This method takes a modelId and consolidates all of its qty items into 1.
		///	If survivingItemId is null then the item which currently carries the most
		///	inventory will be chosen as the surviving item.
		/// </summary>
		public static Guid BeginMergeQuantityItems(Guid modelId, Guid? survivingItemId = null)
		{
			StockUtil stockUtil = new StockUtil();
			return stockUtil.BeginMergeQuantityItems(modelId, survivingItemId);
		}
    }
}
