/*
 * Declares data access for item records: lookups by organization and number or barcode, meter
 * level writes, per-master counts and reassignment, and filling or saving typed item tables. The
 * Fill methods take a single DSItem.ItemsDataTable, while Update takes a whole DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IItemsAdapter
    {
        /// <summary>
        /// Returns a list of ids rather than one, so a number or barcode can match several items or
        /// none.
        /// </summary>
        List<Guid> Find(string orgId, string numberOrBarcode);
        /// <summary>
        /// Omitted arguments fall back to no transaction type, no transaction id and no explicit
        /// creation time.
        /// </summary>
        void SetMeterLevel(Guid itemId, string meterLevel, Guid? transactionId = null, MeterTransactionType type = MeterTransactionType.None, DateTime? createdOn = null);
        /// <summary>
        /// Takes the same arguments as SetMeterLevel except createdOn, which it cannot receive.
        /// </summary>
        void SetMeterLevelNoCreatedOn(Guid itemId, string meterLevel, Guid? transactionId = null, MeterTransactionType type = MeterTransactionType.None);
        int GetCount(Guid masterId);
        string GetItemNumber(Guid itemId);

        Guid GetProductId(Guid itemId);
        /// <summary>
        /// Takes an array, so one call moves many items to the same master.
        /// </summary>
        void ChangeMaster(Guid[] itemIds, Guid masterId);
        /// <summary>
        /// itemId is typed object, not Guid, so the compiler does not check what is passed.
        /// </summary>
        void FillByItemId(DSItem.ItemsDataTable dataTable, object itemId);
        DSItem.ItemsDataTable GetByItemIds(List<Guid> itemIds);
        void FillByItemIds(DSItem.ItemsDataTable dataTable, List<Guid> itemIds);
        void FillByMasterId(DSItem.ItemsDataTable dataTable, object masterId);
        void Update(DataSet data);
    }
}
