/*
 * Turns an item's tracking history from the tracking service into ItemScanView models.
 * GetItemScanHistory passes null, the item id, the value 100 and the scansOnly flag, then maps
 * each result through ModelFromCore into a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Library.Share;
using GARMEVIO.Tracking.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	public class TrackingAdapter : ITrackingAdapter
	{
		private readonly ITrackingService _tracking;

		public TrackingAdapter(ITrackingService tracking)
		{
			_tracking = tracking;
		}

		public List<ItemScanView> GetItemScanHistory(Guid itemId, bool scansOnly)
		{
			return _tracking
				.GetItemScanHistory(null, itemId, 100, scansOnly)
				.Select<ItemTrackingHistoryView, ItemScanView>(ModelFromCore)
				.ToList();
		}

		/// <summary>
		/// ScannedOn and EarliestScan are converted with LocalDateTime to the local time zone of
		/// the machine running this code. A missing EarliestScan stays null through the ?.
		/// operator, and the source type becomes text through
		/// EnumUtil.GetDescriptionAttributeValue.
		/// </summary>
		private ItemScanView ModelFromCore(ItemTrackingHistoryView view)
		{
			return new ItemScanView
			{
				Source = EnumUtil.GetDescriptionAttributeValue(view.SourceType),
				ScannedOn = view.ScannedOn.LocalDateTime,
				ScannedBy = view.ScannedByDescription,
				ScannedAt = view.ScannedAtDescription,
				ScannedAtLatitude = view.ScannedAtLatitude,
				ScannedAtLongitude = view.ScannedAtLongitude,
				ConsecutiveScans = view.ConsecutiveScans,
				EarliestScan = view.EarliestScan?.LocalDateTime,
				ScannedAtArea = view.ScannedAtArea
			};
		}

	}
}
