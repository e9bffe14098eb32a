/*
 * Declares reading and saving inventory records. It covers lookups by principal or by
 * organisation, a bulk save, bulk department and item-class changes, and saving purchase info.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Dto;
using GARMEVIO.Entities;
using GARMEVIO.Library.Export;
using GARMEVIO.Users;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[GARMEVIO.Library.Export.TWExport]
	public interface IInventoryService
	{
		[TWExport]
		InventoryDto GetItemById(Principal p, Guid itemId);

		[TWExport]
		InventoryDto GetItem(string orgId, Guid itemId);

		List<InventoryDto> GetItems(string orgId, List<Guid> itemIds);

		/// <summary>
		/// items is a params array, so one or more records can be passed without building an array
		/// first.
		/// </summary>
		[TWExport]
		void Save(string orgId, params InventoryDto[] items);

		/// <summary>
		/// newDepartmentId is nullable, as is newItemClassId in UpdateItemClass, so null is a legal
		/// new value.
		/// </summary>
		[TWExport]
		void UpdateDepartments(List<Guid> changeIds, Guid? newDepartmentId, string orgId);

		[TWExport]
		void UpdateItemClass(List<Guid> changeIds, Guid? newItemClassId, string orgId);

		[TWExport]
		void SaveItemPurchaseInfo(Principal p, ToolInfoItemPurchaseRequestDto itemPurchaseRequest);
	}
}
