using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
using InventoryKey = GARMEVIO.Enterprise.Models.Common.InventoryKey;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// Item records (one per tool, kit or material) of the current org: the Get calls fill
    /// DataTable and Update writes its changes back. Deleting, meter readings and the responsible
    /// party go straight to their services.
    /// </summary>
    public class Items
    {
        private readonly IItemsAdapter _adapter;
        private readonly DSItem _data;

        public Items()
        {
            _adapter = Ioc.Resolve<IItemsAdapter>();
            _data = new DSItem();
        }

        public DSItem.ItemsDataTable DataTable
        {
            get { return _data.Items; }
        }

        public void GetItemsByMaster(Guid masterId)
        {
            _adapter.FillByMasterId(DataTable, masterId);
        }

        public void GetItemsByItem(Guid itemId)
        {
            _adapter.FillByItemId(DataTable, itemId);
        }

        /// <summary>
        /// How many items the master has.
        /// </summary>
        public static int GetCount(Guid masterId)
        {
            return Ioc.Resolve<IItemsAdapter>().GetCount(masterId);
        }

        public string GetItemNumber(Guid itemId)
        {
            return _adapter.GetItemNumber(itemId);
        }

        public void ChangeMaster(Guid[] itemIds, Guid masterId)
        {
            _adapter.ChangeMaster(itemIds, masterId);
        }

        public void Update()
        {
            _adapter.Update(_data);
        }

        /// <summary>
        /// Records the reading as a meter transaction of the first item in DataTable; without a
        /// date the reading counts from now.
        /// </summary>
        public void InsertMeterTransaction(string meterLevel, DateTime? createdOn = null)
        {
            _adapter.SetMeterLevel(DataTable[0].ItemId, meterLevel, createdOn: createdOn);
        }

        public void Delete(InventoryKey key)
        {
            Delete(new List<InventoryKey> { key }, null);
        }

        /// <summary>
        /// Deletes the items held under the keys, and the lost-and-found records of quantity
        /// items given by id; either list may be empty.
        /// </summary>
        public void Delete(List<InventoryKey> inventoryKeys, List<Guid> lostFoundIds)
        {
            if (inventoryKeys != null && inventoryKeys.Count > 0)
            {
                Ioc.Resolve<IItemDeletionService>().Delete(MakePrincipal(), inventoryKeys.Select(InventoryKeyConverter.Convert).ToList());
            }

            if (lostFoundIds != null && lostFoundIds.Count > 0)
            {
                Ioc.Resolve<ILostFoundService>().DeleteLostFoundItems(TWUser.Instance.OrgId, lostFoundIds);
            }
        }

        public bool CheckResponsibleParty(Guid itemId)
        {
            return Ioc.Resolve<IResponsibilityAdapter>().CheckResponsibility(TWUser.Instance.OrgId, itemId);
        }

        public Dictionary<Guid, string> CheckResponsibleParties(List<Guid> itemIds)
        {
            return Ioc.Resolve<IResponsibilityAdapter>().CheckResponsibility(TWUser.Instance.OrgId, itemIds);
        }

        public Guid? GetResponsibleParty(Guid itemId)
        {
            return Ioc.Resolve<IResponsibilityAdapter>().GetResponsibleParty(TWUser.Instance.OrgId, itemId);
        }

        public void SetResponsibleParty(Guid itemId, Guid? responsiblePartyId, Guid assignedById)
        {
            Ioc.Resolve<IResponsibilityAdapter>().AssignResponsibleParty(TWUser.Instance.OrgId, itemId, responsiblePartyId, assignedById);
        }

        public void SetResponsibleParties(List<ResponsibilityDto> items)
        {
            Ioc.Resolve<IResponsibilityAdapter>().AssignResponsibleParties(TWUser.Instance.OrgId, items);
        }

        /// <summary>
        /// The description of the item's meter unit; null when the item has none.
        /// </summary>
        public string GetUnitAbbreviation(Guid itemId)
        {
            GetItemsByItem(itemId);
            var item = DataTable.FirstOrDefault(i => i.ItemId == itemId);
            if (item == null || item.IsMeterUomIdNull())
            {
                return null;
            }

            return Ioc.Resolve<IDaUom>().GetById(item.MeterUomId)?.Description;
        }

        private static Principal MakePrincipal()
        {
            var user = new AuthenticatedUser
            {
                OrgId = TWUser.Instance.OrgId,
                CurrentStockpointId = TWUser.Instance.CurrentStockpointId,
                EmployeeId = TWUser.Instance.EntityId
            };

            return new Principal { ActingAs = user, LoggedInAs = user };
        }
    }
}
