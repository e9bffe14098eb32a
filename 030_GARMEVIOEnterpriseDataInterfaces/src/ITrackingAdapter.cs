/*
 * Returns one item's scan history as ItemScanView entries, with a scansOnly flag passed in to
 * select which entries come back.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface ITrackingAdapter
	{
		List<ItemScanView> GetItemScanHistory(Guid itemId, bool scansOnly);
	}
}
