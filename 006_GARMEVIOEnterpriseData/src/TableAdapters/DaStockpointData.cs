/*
 * Reads and writes the per-stockpoint settings of one item master through IStockpointDataService,
 * scoped by UserInfo.OrgId. Each Set method is a read-modify-write: it fetches the current
 * StockpointData, changes one field and saves the whole record back with UserInfo.EntityId as the
 * saving entity. Fill maps a fetched record into the typed dsStockpointData table through Convert,
 * while Exists, Insert and DeleteStockpointDataByMasterId call the service directly. The service's
 * Get takes masterId before stockpointId, while Exists and Delete take stockpointId first, so keep
 * that order when adding calls.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaStockpointData : IDaStockpointData
    {
        private readonly IStockpointDataService _service;

        public DaStockpointData(IStockpointDataService service)
        {
            _service = service;
        }

        public bool Exists(Guid stockpointId, Guid masterId)
        {
            return _service.Exists(UserInfo.OrgId, stockpointId, masterId);
        }

        /// <summary>
        /// Passing null assigns null to VendorId before the record is saved.
        /// </summary>
        public void SetVendorId(Guid stockpointId, Guid masterId, Guid? vendorId)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.VendorId = vendorId;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        /// <summary>
        /// Reads only one field but still fetches the whole record; GetTargetLevel works the same
        /// way.
        /// </summary>
        public Guid? GetVendorId(Guid stockpointId, Guid masterId)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            return data.VendorId;
        }

        public int? GetTargetLevel(Guid stockpointId, Guid masterId)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            return data.TargetLevel;
        }

        /// <summary>
        /// Saves a new record with only StockpointId and ModelId set, under UserInfo.OrgId,
        /// crediting createdById as the saving entity rather than UserInfo.EntityId; this call sets
        /// no other field.
        /// </summary>
        public void Insert(string orgId, Guid createdById, string createdBy, Guid stockpointId, Guid masterId)
        {
            _service.Save(UserInfo.OrgId, new StockpointData { StockpointId = stockpointId, ModelId = masterId }, createdById);
        }

        public void SetBinId(Guid stockpointId, Guid masterId, string binId)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.Bin = binId;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        /// <summary>
        /// SetLastCost and SetLastCostDate each do their own Get and Save, so updating both fields
        /// takes two fetch-and-save pairs of the full record.
        /// </summary>
        public void SetLastCost(Guid stockpointId, Guid masterId, decimal? lastCost)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.LastCost = lastCost;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetLowLevel(Guid stockpointId, Guid masterId, int? lowLevel)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.LowLevel = lowLevel;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetHighLevel(Guid stockpointId, Guid masterId, int? highLevel)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.HighLevel = highLevel;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetTargetLevel(Guid stockpointId, Guid masterId, int? targetLevel)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.TargetLevel = targetLevel;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetLastCount(Guid stockpointId, Guid masterId, DateTime? lastCount)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.LastCount = lastCount;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetNextCount(Guid stockpointId, Guid masterId, DateTime? nextCount)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.NextCount = nextCount;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        public void SetLastCostDate(Guid stockpointId, Guid masterId, DateTime? lastCostDate)
        {
            var data = _service.Get(UserInfo.OrgId, masterId, stockpointId, false);
            data.LastCostDate = lastCostDate;
            _service.Save(UserInfo.OrgId, data, UserInfo.EntityId);
        }

        /// <summary>
        /// Does not clear dataTable first, so rows from an earlier fill stay and the new row is
        /// appended after them.
        /// </summary>
        public void Fill(dsStockpointData.StockpointDataDataTable dataTable, object stockpointId, object masterId)
        {
            var data = _service.Get(UserInfo.OrgId, (Guid)masterId, (Guid)stockpointId, false);

            // A record whose OrgId is null is treated as not found and adds no row.
            if (data.OrgId == null)
            {
                return;
            }

            dataTable.AddStockpointDataRow(Convert(data, dataTable.NewStockpointDataRow()));
            // Sets the added row to Unchanged so it is not seen as a new row awaiting insert.
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Returns the service's integer result as is; the ids go to the service in stockpointId,
        /// masterId order.
        /// </summary>
        public int DeleteStockpointDataByMasterId(object StockpointId, object MasterId)
        {
            return _service.Delete(UserInfo.OrgId, (Guid)StockpointId, (Guid)MasterId);
        }

        /// <summary>
        /// Copies the fields of a record onto a new row. Nullable values go through
        /// DataRowUtility.SetNullable, which is given a lambda that assigns a present value and the
        /// row's matching Set…Null method; fields such as binId and partNumber are assigned
        /// directly.
        /// </summary>
        private dsStockpointData.StockpointDataRow Convert(StockpointData data, dsStockpointData.StockpointDataRow row) 
        {
            row.recordId = data.RecordId;
            row.stockpointId = data.StockpointId;
            row.organizationId = data.OrgId;
            row.masterId = data.ModelId;
            DataRowUtility.SetNullable(data.LowLevel, value => row.lowLevel = value, row.SetlowLevelNull);
            DataRowUtility.SetNullable(data.TargetLevel, value => row.targetLevel = value, row.SettargetLevelNull);
            DataRowUtility.SetNullable(data.HighLevel, value => row.highLevel = value, row.SethighLevelNull);
            DataRowUtility.SetNullable(data.CurrentLevel, value => row.currentLevel = value, row.SetcurrentLevelNull);
            row.binId = data.Bin;
            DataRowUtility.SetNullable(data.LastCount, value => row.lastCount = value, row.SetlastCountNull);
            DataRowUtility.SetNullable(data.NextCount, value => row.nextCount = value, row.SetnextCountNull);
            DataRowUtility.SetNullable(data.ClassId, value => row.classId = value, row.SetclassIdNull);
            DataRowUtility.SetNullable(data.CertificationId, value => row.certificationId = value, row.SetcertificationIdNull);
            DataRowUtility.SetNullable(data.CycleCount, value => row.cycleCount = value, row.SetcycleCountNull);
            DataRowUtility.SetNullable(data.VendorId, value => row.vendorId = value, row.SetvendorIdNull);
            DataRowUtility.SetNullable(data.Msrp, value => row.msrp = value, row.SetmsrpNull);
            DataRowUtility.SetNullable(data.MsrpDate, value => row.msrpDate = value, row.SetmsrpDateNull);
            DataRowUtility.SetNullable(data.LastCost, value => row.lastCost = value, row.SetlastCostNull);
            DataRowUtility.SetNullable(data.LastCostDate, value => row.lastCostDate = value, row.SetlastCostDateNull);
            // The record's AverageCost lands in the row's avgCost column.
            DataRowUtility.SetNullable(data.AverageCost, value => row.avgCost = value, row.SetavgCostNull);
            row.partNumber = data.PartNumber;
            row.createdById = data.CreatedById;
            row.createdBy = data.CreatedBy;
            row.createdOn = data.CreatedOn;
            row.modifiedById = data.ModifiedById;
            row.modifiedBy = data.ModifiedBy;
            row.modifiedOn = data.ModifiedOn;

            return row;
        }
    }
}
