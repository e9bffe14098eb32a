using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Service.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    /// <summary>
    /// Adapter for items. This is a gateway to the iStock
    /// WCF service.
    /// </summary>
    public class ItemsAdapter : IItemsAdapter
    {
        private readonly IItemsService _items;
        private readonly IMetersService _meters;

        public ItemsAdapter(IItemsService items, IMetersService meters)
        {
            _items = items;
            _meters = meters;
        }

        /// <summary>
        /// Find a list of items by the item number or the barcode.
        /// </summary>
        /// <param name="orgId">The org id.</param>
        /// <param name="numberOrBarcode">The item number or the barcode of the item.</param>
        /// <returns>
        /// Search results in a list of guids IDs for matching search criteria, or an empty list.
        /// </returns>
        public List<Guid> Find(string orgId, string numberOrBarcode)
        {
            var idList = _items.Find(orgId, numberOrBarcode);
            return idList;
        }

        /// <summary>
        /// Does nothing for an item the service does not return. A transaction type is only sent
        /// when a transaction id is given, and any type other than TransferLine maps to None.
        /// </summary>
        public void SetMeterLevel(Guid itemId, string meterLevel, Guid? transactionId = null, E.MeterTransactionType type = E.MeterTransactionType.None, DateTime? createdOn = null)
        {
            // make sure the adapter will only set the meter level if the item is not new
            var item = _items.GetItem(itemId, UserInfo.OrgId);
            if(item == null)
                return;

            MeterTransactionType? metersType = null;
            if(transactionId != null)
            {
                switch(type)
                {
                    case E.MeterTransactionType.TransferLine:
                        metersType = MeterTransactionType.TransferLine;
                        break;
                    default:
                        metersType = MeterTransactionType.None;
                        break;
                }
            }

            // When no createdOn is given, local time is used, not UTC.
            _meters.SetMeter(meterLevel, itemId, UserInfo.OrgId, Metrics.Contracts.Source.Desktop, createdOn ?? DateTime.Now, UserInfo.EntityId, transactionId, metersType);
        }
        /// <summary>
        /// Same as SetMeterLevel, but leaves the timestamp to the service's SetMeterNoCreatedOn
        /// call.
        /// </summary>
        public void SetMeterLevelNoCreatedOn(Guid itemId, string meterLevel, Guid? transactionId = null, E.MeterTransactionType type = E.MeterTransactionType.None)
        {
            // make sure the adapter will only set the meter level if the item is not new
            var item = _items.GetItem(itemId, UserInfo.OrgId);
            if(item == null)
                return;

            MeterTransactionType? metersType = null;
            if(transactionId != null)
            {
                switch(type)
                {
                    case E.MeterTransactionType.TransferLine:
                        metersType = MeterTransactionType.TransferLine;
                        break;
                    default:
                        metersType = MeterTransactionType.None;
                        break;
                }
            }

            _meters.SetMeterNoCreatedOn(meterLevel, itemId, UserInfo.OrgId, GARMEVIO.Metrics.Contracts.Source.Desktop, UserInfo.EntityId, transactionId, metersType);
        }

        public int GetCount(Guid masterId)
        {
            var items = _items.GetByMasterId(UserInfo.OrgId, masterId);
            return items.Count;
        }

        public string GetItemNumber(Guid itemId)
        {
            return _items.GetItemNumber(UserInfo.OrgId, itemId);
        }

        public Guid GetProductId(Guid itemId)
        {
            // Throws if the item is not found, because GetItem returns null in that case, as the
            // null checks in the other methods show.
            return _items.GetItem(itemId, UserInfo.OrgId).MasterId;
        }

        public void ChangeMaster(Guid[] itemIds, Guid masterId)
        {
            var list = new List<Guid>();
            foreach(var itemId in itemIds)
            {
                list.Add(itemId);
            }
            _items.ChangeMasters(UserInfo.OrgId, list, masterId);
        }

        /// <summary>
        /// Clears the table before loading. A missing item leaves the table empty, and
        /// AcceptChanges is then skipped.
        /// </summary>
        public void FillByItemId(DSItem.ItemsDataTable dataTable, object itemId)
        {
            var item = _items.GetItem((Guid)itemId, UserInfo.OrgId);
            dataTable.Clear();

            if(item != null)
            {
                dataTable.AddItemsRow(Convert(item, dataTable.NewItemsRow()));
                // Marking the rows unchanged keeps freshly loaded rows from being sent back as
                // inserts on Update.
                dataTable.AcceptChanges();
            }
        }

        public DSItem.ItemsDataTable GetByItemIds(List<Guid> itemIds)
        {
            var dataSetItem = new DSItem();
            FillByItemIds(dataSetItem.Items, itemIds);
            return dataSetItem.Items;
        }

        public void FillByItemIds(DSItem.ItemsDataTable dataTable, List<Guid> itemIds)
        {
            var items = _items.GetItems(UserInfo.OrgId, itemIds);

            dataTable.Clear();

            foreach(var item in items)
            {
                dataTable.AddItemsRow(Convert(item, dataTable.NewItemsRow()));
            }
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Fill a data table with products based on a mapping (master) ID.
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        /// <param name="masterId">The master (product) ID.</param>
        public void FillByMasterId(DSItem.ItemsDataTable dataTable, object masterId)
        {
            var items = _items.GetByMasterId(UserInfo.OrgId, (Guid)masterId);

            dataTable.Clear();

            foreach(var item in items)
            {
                dataTable.AddItemsRow(Convert(item, dataTable.NewItemsRow()));
            }
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Persist modified data records to the database.
        /// </summary>
        /// <param name="data">The data.</param>
        public void Update(DataSet data)
        {
            _items.Update(MakePrincipal(), data);
        }

        /// <summary>
        /// Make a simple user principal with only the org ID.
        /// </summary>
        /// <returns>The user principal.</returns>
        private Principal MakePrincipal()
        {
            var user = new AuthenticatedUser
            {
                OrgId = UserInfo.OrgId,
                CurrentStockpointId = UserInfo.CurrentStockpointId,
                EmployeeId = UserInfo.EntityId
            };

            return new Principal
            {
                ActingAs = user,
                LoggedInAs = user
            };
        }

        /// <summary>
        /// Convert from <see cref="ItemDto"/>
        /// to data record.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="row">The row.</param>
        /// <returns>Same row, filled with data from the item.</returns>
        private DSItem.ItemsRow Convert(ItemDto item, DSItem.ItemsRow row)
        {
            row.ItemId = item.Id;
            row.OrganizationId = item.OrgId;
            row.ProductId = item.MasterId;
            row.ItemNumber = item.Number;
            row.BarCode = item.Barcode;
            row.SerialNumber = item.SerialNumber;
            row.Notes = item.Notes;
            // A null cost code or meter unit is written as DBNull through the typed row's
            // Set...Null method.
            item.CostCodeId.SetNullable(value => row.CostCodeId = value, row.SetcostCodeIdNull);
            // The row stores the inverse of the DTO flag, so a billable item has NoBill set to
            // false.
            row.NoBill = !item.IsBillable;
            row.MeterLevel = item.MeterLevel;
            item.MeterUomId.SetNullable(value => row.MeterUomId = value, row.SetmeterUomIdNull);
            row.Enclosure = item.Enclosure;
            // CreatedById - DAItem doesn't have logic to handle a null mapping, so we will just live with a 00000000-0000-0000-0000-000000000000 mapping here
            //               if an item is created offline... worst case it will show no createdBy on the web
            row.CreatedById = item.CreatedById;
            row.CreatedBy = item.CreatedBy;
            row.CreatedOn = item.CreatedOn;
            row.ModifiedById = item.ModifiedById;
            row.ModifiedBy = item.ModifiedBy;
            row.ModifiedOn = item.ModifiedOn;
            row.Deleted = item.IsDeleted;
            row.Inactive = item.IsInactive;
            return row;
        }
    }
}
