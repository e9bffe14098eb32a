/*
 * Declares browser queries that return BrowserView rows for criteria or for given assets. It also
 * declares a stock check for one model at a stockpoint, a search for models in stock, and a
 * conversion of views into BrowserData.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IBrowserService
	{
		[TWExport]
		List<BrowserView> Get(BrowserCriteria c, string orgId);

		[TWExport]
		bool IsInStock(Guid masterId, Guid stockPointId, string orgId);

		[TWExport]
		List<BrowserView> GetAssets(string orgId, List<Asset> assets, Guid? category = default, AssetType? type = default);

		BrowserData ToBrowserData(List<BrowserView> from);

		/// <summary>
		/// userId is nullable, so callers may leave it unset.
		/// </summary>
		List<Guid> FindModelsInStock(Guid categoryId, Guid stockpointId, string orgId, Guid? userId);
	}
}
