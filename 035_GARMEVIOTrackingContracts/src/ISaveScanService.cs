/*
 * Records one scan of an item with its time and source type; scanner, place, transaction and
 * coordinates are optional and default to null.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Tracking.Contracts
{
    public interface ISaveScanService
    {
        void SaveScanHistory(string orgId, Guid itemId, DateTimeOffset scannedOn, TrackingSourceType sourceType,
            Guid? scannedBy = null, Guid? scannedAt = null, Guid? transactionReference = null, double? scannedAtLatitude = null, double? scannedAtLongitude = null);
    }
}
