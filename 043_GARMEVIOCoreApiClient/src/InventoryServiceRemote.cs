/*
 * Remote client for "InventoryService" that reads, saves and reclassifies inventory items. Reads
 * return InventoryDto values through SendRequest<T>, while writes use the non-generic SendRequest
 * and return nothing. Some operations identify the caller by Principal and others by a bare orgId
 * string; in this class every argument travels under its own parameter name.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client {

	public class InventoryServiceRemote : ApiClientBase, IInventoryService {
		
		public InventoryServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
			: base(apiUrl, authToken) {
		
			ServiceName = "InventoryService";
		}
		
		public InventoryDto GetItemById(Principal p, Guid itemId)
		{
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "itemId", itemId);
			return SendRequest<InventoryDto>("GetItemById", contents);
		}
		
		/// <summary>
		/// The orgId-scoped counterpart of GetItemById; both send the id under the same "itemId"
		/// key.
		/// </summary>
		public InventoryDto GetItem(string orgId, Guid itemId)
		{
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemId", itemId);
			return SendRequest<InventoryDto>("GetItem", contents);
		}
		
		[Obsolete]
		public List<InventoryDto> GetItems(string orgId, List<Guid> itemIds)
		{
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemIds", itemIds);
			return SendRequest<List<InventoryDto>>("GetItems", contents);
		}
		
		public void Save(string orgId, InventoryDto[] items)
		{
			var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			// The whole array goes into one "items" entry, so every item in a call shares the
			// single orgId.
			AppendContent(contents, "items", items);
			SendRequest("Save", contents);
			return;
		}
		
		public void UpdateDepartments(List<Guid> changeIds, Guid? newDepartmentId, string orgId)
		{
			var contents = GetContents();
			AppendContent(contents, "changeIds", changeIds);
			// newDepartmentId is nullable and is appended whether or not it has a value; orgId
			// comes after the ids here.
			AppendContent(contents, "newDepartmentId", newDepartmentId);
			AppendContent(contents, "orgId", orgId);
			SendRequest("UpdateDepartments", contents);
			return;
		}
		
		public void UpdateItemClass(List<Guid> changeIds, Guid? newItemClassId, string orgId)
		{
			var contents = GetContents();
			AppendContent(contents, "changeIds", changeIds);
			// Same shape as UpdateDepartments, with the nullable class id appended even when it
			// has no value.
			AppendContent(contents, "newItemClassId", newItemClassId);
			AppendContent(contents, "orgId", orgId);
			SendRequest("UpdateItemClass", contents);
			return;
		}
		
		public void SaveItemPurchaseInfo(Principal p, ToolInfoItemPurchaseRequestDto itemPurchaseRequest)
		{
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "itemPurchaseRequest", itemPurchaseRequest);
			SendRequest("SaveItemPurchaseInfo", contents);
			return;
		}
	}
}
