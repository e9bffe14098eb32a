/*
 * Manages the record for one stockpoint and master pair: Exists and Insert handle the record
 * itself, setters write single fields such as vendor, bin, last cost, low, high and target levels
 * and count dates, and two getters read the vendor and target level. Every Guid member addresses
 * its field by the same stockpoint and master pair, and most setters accept nullable values.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    // Interface for each Data Table Adapter
    public interface IDaStockpointData
    {
        bool Exists(Guid stockpointId, Guid masterId);

        void SetVendorId(Guid stockpointId, Guid masterId, Guid? vendorId);

        Guid? GetVendorId(Guid stockpointId, Guid masterId);

        int? GetTargetLevel(Guid stockpointId, Guid masterId);

        /// <summary>
        /// Unlike the other members, Insert also needs the org id and the creator's id and name,
        /// not just the key pair.
        /// </summary>
        void Insert(string orgId, Guid createdById, string createdBy, Guid stockpointId, Guid masterId);

        void SetBinId(Guid stockpointId, Guid masterId, string binId);

        void SetLastCost(Guid stockpointId, Guid masterId, decimal? lastCost);

        void SetLowLevel(Guid stockpointId, Guid masterId, int? lowLevel);
        void SetHighLevel(Guid stockpointId, Guid masterId, int? highLevel);
        void SetTargetLevel(Guid stockpointId, Guid masterId, int? targetLevel);
        void SetLastCount(Guid stockpointId, Guid masterId, DateTime? lastCount);

        void SetNextCount(Guid stockpointId, Guid masterId, DateTime? nextCount);

        void SetLastCostDate(Guid stockpointId, Guid masterId, DateTime? lastCostDate);

        // Make this method for each table in the Data Table Adapter
        void Fill(dsStockpointData.StockpointDataDataTable dataTable, object stockpointId, object masterId);

        /// <summary>
        /// Unlike the Guid-keyed members, this takes both keys as object and returns an int.
        /// </summary>
        int DeleteStockpointDataByMasterId(object StockpointId, object MasterId);
    }
}
