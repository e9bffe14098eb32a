/*
 * Holds an asset's stocked quantity with its unstock time, last transfer line and count adjustment
 * ids, and latest transaction time. The parameterless constructor leaves every property at its
 * default, while the other sets all six.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;

namespace GARMEVIO.Enterprise.Models
{
	public class StockViewData
	{
		public StockViewData()
		{
		}

		public StockViewData(Asset asset, int quantity, DateTime? unstockOn, Guid? lastTransferLineId, Guid? lastCountAdjustmentId, DateTime maxTransactionOn)
		{
			Asset = asset;
			Quantity = quantity;
			UnstockOn = unstockOn;
			LastTransferLineId = lastTransferLineId;
			LastCountAdjustmentId = lastCountAdjustmentId;
			MaxTransactionOn = maxTransactionOn;
		}

		public Asset Asset { get; set; }
		public int Quantity { get; set; }

		public DateTime? UnstockOn { get; set; }

		public Guid? LastTransferLineId { get; set; }

		public Guid? LastCountAdjustmentId { get; set; }

		public DateTime MaxTransactionOn { get; set; }
	}
}
