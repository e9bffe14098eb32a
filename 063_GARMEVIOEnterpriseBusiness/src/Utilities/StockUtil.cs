using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Business.Utilities
{
	/// <summary>
	/// Contains logic related to stocking information.
	/// </summary>
	public class StockUtil
	{
		/// <summary>
		/// The data access object corresponding to the class.
		/// </summary>
		private readonly IdaStockUtil _adapter = Ioc.Resolve<IdaStockUtil>();

		/// <summary>
		/// Gets the return date of the given asset.
		/// </summary>
		/// <param name="asset">The asset to lookup the return date for.</param>
		/// <returns>The return date of the asset.  Null if the asset is not checked out, or already returned.</returns>
		public DateTime? GetReturnDate(Asset asset)
		{
			return _adapter.GetReturnDate(asset);
		}

		///<summary>
		/// Gets the Id of the last asset transfer that involved the given asset.
		/// </summary>
		/// <param name="key">The asset in question.</param>
		/// <returns>The nullable guid of the asset transfer.</returns> 
		public Guid? GetLastTransferId(InventoryKey key)
		{
			// AssetFactory builds an asset from the key, so the lookup works from an inventory key
			// as well as an asset.
			var lineId = _adapter.GetLastTransferLineId(AssetFactory.Create(key));
			// No transfer line was recorded for the asset, so there is no transfer to report.
			if (lineId == null) return null;
			var transfers = Ioc.Resolve<IDaTransferLines>();
			// The line id can point to a line the transfer lines adapter does not hold; in that
			// case null is returned instead of asking for its transfer.
			if (!transfers.Contains(lineId.Value)) return null;
			return transfers.GetTransferId(lineId.Value);
		}


		/// <summary>
		/// Returns a bool indicating whether the master is stocked at the given stock point.
		/// </summary>
		/// <param name="masterId">The master id.</param>
		/// <param name="stockPointId">The stock point id.</param>
		/// <returns>True if stocked.</returns>
		public bool IsStocked(Guid masterId, Guid stockPointId)
		{
			// Stocking is checked within the current user's organization only, so the same master
			// and stock point can give a different answer for another organization.
			return _adapter.IsStocked(masterId,stockPointId,TWUser.Instance.OrgId);
		}

		/// <summary>
		/// Returns a list of bulk items which might be merged to the given model id
		/// </summary>
		/// <param name="modelId">The bulk item master id.</param>
		/// <returns>Returns a list of bulk items which might be merged.</returns>
		public List<QuantityMergeItem> ListQuantityItemsToMerge(Guid modelId)
		{
			return _adapter.ListQuantityItemsToMerge(modelId);
		}

		/// <summary>
		/// Returns the id for a transaction that will require approval at a later point.
		/// </summary>
		/// <param name="modelId">The bulk item master id.</param>
		/// <param name="survivingItemId">The surviving item id. Null is allowed and default to a new record for the master.</param>
		/// <returns>Returns transfer id to be used by a subsequent approval process.</returns>
		public Guid BeginMergeQuantityItems(Guid modelId, Guid? survivingItemId = null)
		{
			// The merge is only begun here; the returned id must be kept and handed to the later
			// approval step.
			return _adapter.BeginMergeQuantityItems(modelId, survivingItemId);
		}
	}
}
