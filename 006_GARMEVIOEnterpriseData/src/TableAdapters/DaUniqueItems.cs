/*
 * Maps uniquely tracked inventory items between the inventory service's InventoryDto and the
 * UniqueItem model, for the current organization. Get reads one item for an asset. Save writes any
 * number of items back, filling location fields from UserInfo. Two bulk calls move listed items to
 * a new department or item class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Stock.Contracts;
using Asset = GARMEVIO.Enterprise.Models.Common.Asset;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class DaUniqueItems : IDaUniqueItems, IDisposable
    {
        private readonly IInventoryService _inventory;

        public DaUniqueItems(IInventoryService inventory)
        {
            _inventory = inventory;
        }

        public void Dispose()
        {
            
        }

        /// <summary>
        /// A null asset throws ArgumentNullException, and an asset that is not uniquely tracked
        /// throws AssetTypeException, both before the service is called. Returns null when the
        /// service finds no item for the asset's item id.
        /// </summary>
        public UniqueItem Get(Asset asset)
        {
            if (asset == null)
            {
                throw new ArgumentNullException();
            }
            if (!asset.Info.IsUniquelyTracked)
            {
                throw new AssetTypeException();
            }
            var dto = _inventory.GetItem(UserInfo.OrgId, asset.Key.ItemId);
            if (dto != null)
            {
                return Convert(dto);
            }
            return null;
        }

        public void Save(params UniqueItem[] data)
        {
            // Converts every item first, then sends all of them in one call. An empty argument
            // list still calls the service, with an empty array.
            var converted = data.Select(Convert).ToArray();
            _inventory.Save(UserInfo.OrgId, converted);
        }

        public void UpdateDepartments(List<Guid> changes, Guid? newDepartmentId)
        {
            _inventory.UpdateDepartments(changes, newDepartmentId, UserInfo.OrgId);
        }        
        
        /// <summary>
        /// Copies only the fields UniqueItem carries; the DTO's entity, owner, quantity and status
        /// are not read.
        /// </summary>
        private UniqueItem Convert(InventoryDto dto)
        {
            return new UniqueItem
            {
                ItemId = dto.ItemId,
                DepartmentId = dto.DepartmentId,
                ClassId = dto.ClassId,
                PurchaseCost = dto.PurchaseCost,
                PurchaseDate = dto.PurchaseDate,
                WarrantyDate = dto.WarrantyDate,
                PurchaseOrderNumber = dto.PurchaseOrderNumber,
                CreatedOn = dto.CreatedOn,
                LastModified = dto.LastModified
            };            
        }
        private InventoryDto Convert(UniqueItem item)
        {

            var createdOn = item.CreatedOn;
            // A missing or DateTime.MinValue creation date becomes the current local time. An item
            // built without CreatedOn gets DateTime.Now, while one loaded through Get keeps its
            // stored date.
            if (createdOn == null || createdOn.Value == DateTime.MinValue)
            {
                createdOn = DateTime.Now;
            }

            // Each saved item is one unit at the root stockpoint, which is both its entity and
            // owner, and it returns to the current stockpoint. It has no status or kit.
            // LastModified takes the current time on every save, and the purchase order number
            // passes through StringUtility.Limit with 50.
            return new InventoryDto
                       {
                           OrgId = UserInfo.OrgId,
                           ItemId = item.ItemId,
                           EntityId = UserInfo.RootStockpointId,
                           OwnerId = UserInfo.RootStockpointId,
                           ReturnToId = UserInfo.CurrentStockpointId,
                           Quantity = 1,
                           PersonalIssue = false,
                           LastModified = DateTime.Now,
                           ItemStatusId = null,
                           DepartmentId = item.DepartmentId,
                           ClassId = item.ClassId,
                           PurchaseCost = item.PurchaseCost,
                           PurchaseDate = item.PurchaseDate,
                           WarrantyDate = item.WarrantyDate,
                           KitId = null,
                           CreatedOn = createdOn,
                           PurchaseOrderNumber = StringUtility.Limit(item.PurchaseOrderNumber, 50)
                       };

        }

        public void UpdateItemClass(List<Guid> changes, Guid? newItemClassId)
        {
            _inventory.UpdateItemClass(changes, newItemClassId, UserInfo.OrgId);
        }
    }
}
