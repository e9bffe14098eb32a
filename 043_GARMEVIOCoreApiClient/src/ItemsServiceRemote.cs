/*
 * Remote client for IItemsService in which every method follows one pattern. It takes the
 * dictionary from GetContents, adds each argument under a key that is a literal copy of the
 * parameter name, and calls SendRequest with an operation name. The operation name usually equals
 * the method name, but the two GetItemNumber overloads send GetItemNumberById and
 * GetItemNumbersById. DataTable and DataSet arguments go through AppendDataTable and AppendDataSet
 * instead of AppendContent, and the two Extend methods read their reply through
 * SendRequestReturnDataTable. The class declares no fields of its own; ServiceName, set in the
 * constructor, is the only value it assigns outside method locals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ItemsServiceRemote : ApiClientBase, IItemsService
	{
			
		public ItemsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
				ServiceName = "ItemsService";
		}

			/// <summary>
			/// Takes no arguments, so the request carries only what GetContents already put into
			/// the dictionary; OrgAssets below works the same way.
			/// </summary>
			[Obsolete]
			public List<LicenseState> GetLicenseStates()

			{
				Dictionary<string, string> content = GetContents();


				return SendRequest<List<LicenseState>>("GetLicenseStates", content, true);
			}

			/// <summary>
			/// The single search string goes under the key numberOrbarcode, with a lowercase b, and
			/// the reply is read as a list of Guid, so a caller must handle zero or several ids.
			/// </summary>
			public List<Guid> Find(string orgId,string numberOrbarcode )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "numberOrbarcode", numberOrbarcode);


				return SendRequest<List<Guid>>("Find", content, true);
			}

			/// <summary>
			/// itemId is added before orgId here, but a dictionary identifies values by key, so the
			/// order of the AppendContent calls does not change which argument goes under which
			/// key.
			/// </summary>
			public ItemDto GetItem(Guid itemId,string orgId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "itemId", itemId);
AppendContent(content, "orgId", orgId);


				return SendRequest<ItemDto>("GetItem", content, true);
			}

			/// <summary>
			/// The whole bulk request travels as one entry under bulkItemRequest; as a void method
			/// it uses the non-generic SendRequest and hands the caller nothing back.
			/// </summary>
			public void SaveBulkItemInfo(string orgId,BulkItemRequestDto bulkItemRequest)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "bulkItemRequest", bulkItemRequest);


				SendRequest("SaveBulkItemInfo", content, true);
			}

			/// <summary>
			/// The reply is read as a dictionary keyed by Guid, so it holds at most one meter level
			/// string per item, even if itemIds lists the same Guid twice.
			/// </summary>
			public Dictionary<Guid, string> GetMeterLevels(string orgId,List<Guid> itemIds)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);


				return SendRequest<Dictionary<Guid, string>>("GetMeterLevels", content, true);
			}

			/// <summary>
			/// GetItems and the obsolete FindItems below send the same two keys and read the same
			/// reply type; only the operation name passed to SendRequest differs.
			/// </summary>
			public List<ItemDto> GetItems(string orgId,List<Guid> itemIds)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);


				return SendRequest<List<ItemDto>>("GetItems", content, true);
			}

			[Obsolete]
			public List<ItemDto> FindItems(string orgId,List<Guid> itemIds )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);


				return SendRequest<List<ItemDto>>("FindItems", content, true);
			}

			/// <summary>
			/// type is a nullable ItemType passed to AppendContent like any other argument; how an
			/// absent value is written is left entirely to AppendContent.
			/// </summary>
			[Obsolete]
			public List<ItemDto> FindItemsByType(string orgId,List<Guid> itemIds,ItemType? type )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);
AppendContent(content, "type", type);


				return SendRequest<List<ItemDto>>("FindItemsByType", content, true);
			}

			/// <summary>
			/// This overload sends GetItemNumberById and reads one string. The list overload below
			/// sends GetItemNumbersById and reads a map from id to string. C# picks between them by
			/// the type of the second argument, Guid or List&lt;Guid&gt;.
			/// </summary>
			public string GetItemNumber(string orgId,Guid itemId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemId", itemId);


				return SendRequest<string>("GetItemNumberById", content, true);
			}

			public Dictionary<Guid, string> GetItemNumber(string orgId,List<Guid> itemIds)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);


				return SendRequest<Dictionary<Guid, string>>("GetItemNumbersById", content, true);
			}

			/// <summary>
			/// Same keys and reply shape as the list overload of GetItemNumber; only the operation
			/// name GetSerialNumbers differs.
			/// </summary>
			[Obsolete]
			public Dictionary<Guid, string> GetSerialNumbers(string orgId,List<Guid> itemIds)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);


				return SendRequest<Dictionary<Guid, string>>("GetSerialNumbers", content, true);
			}

			[Obsolete]
			public bool IsItemNumberAllocated(string orgId,string itemNumber)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemNumber", itemNumber);


				return SendRequest<bool>("IsItemNumberAllocated", content, true);
			}

			/// <summary>
			/// Each of the eleven arguments becomes its own entry, including the nullable
			/// meterUomId and createdOn; the id comes from the caller, and the call returns nothing
			/// to confirm the insert.
			/// </summary>
			[Obsolete]
			public void InsertItem(Guid id,Guid productId,Guid createdById,string orgId,string createdBy,string number,string barcode,Guid? meterUomId,string serialNumber,DateTime? createdOn,bool allowEmptyBarCode)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "id", id);
AppendContent(content, "productId", productId);
AppendContent(content, "createdById", createdById);
AppendContent(content, "orgId", orgId);
AppendContent(content, "createdBy", createdBy);
AppendContent(content, "number", number);
AppendContent(content, "barcode", barcode);
AppendContent(content, "meterUomId", meterUomId);
AppendContent(content, "serialNumber", serialNumber);
AppendContent(content, "createdOn", createdOn);
// The key is allowEmptyBarCode with a capital C, while Save below sends allowEmptyBarcode; keys
// are literal strings, so each keeps its own spelling.
AppendContent(content, "allowEmptyBarCode", allowEmptyBarCode);


				SendRequest("InsertItem", content, true);
			}

			/// <summary>
			/// SetItemBarcode, SetItemItemNumber and SetItemSerialNumber each add the new value
			/// first, then itemId and orgId, and send an operation named after the method.
			/// </summary>
			[Obsolete]
			public void SetItemBarcode(string barcode,Guid itemId,string orgId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "barcode", barcode);
AppendContent(content, "itemId", itemId);
AppendContent(content, "orgId", orgId);


				SendRequest("SetItemBarcode", content, true);
			}

			[Obsolete]
			public void SetItemItemNumber(string itemNumber,Guid itemId,string orgId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "itemNumber", itemNumber);
AppendContent(content, "itemId", itemId);
AppendContent(content, "orgId", orgId);


				SendRequest("SetItemItemNumber", content, true);
			}

			[Obsolete]
			public void SetItemSerialNumber(string serialNumber,Guid itemId,string orgId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "serialNumber", serialNumber);
AppendContent(content, "itemId", itemId);
AppendContent(content, "orgId", orgId);


				SendRequest("SetItemSerialNumber", content, true);
			}

			/// <summary>
			/// asOf is a non-nullable DateTime, so a date is always added; the reply is read as an
			/// int.
			/// </summary>
			[Obsolete]
			public int GetTurns(string orgId,Guid itemId,DateTime asOf)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemId", itemId);
AppendContent(content, "asOf", asOf);


				return SendRequest<int>("GetTurns", content, true);
			}

			/// <summary>
			/// The reply is a list of ItemDto, so a master with no items yields an empty list
			/// rather than a single value.
			/// </summary>
			public List<ItemDto> GetByMasterId(string orgId,Guid masterId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "masterId", masterId);


				return SendRequest<List<ItemDto>>("GetByMasterId", content, true);
			}

			/// <summary>
			/// Beside the table this sends four include flags, four column names and itemIdKey,
			/// eleven entries in all; the table goes through AppendDataTable and the answer comes
			/// back through SendRequestReturnDataTable rather than SendRequest&lt;T&gt;.
			/// </summary>
			[Obsolete]
			public DataTable Extend(string orgId,DataTable table,bool includeItemNumber,bool includeMeterLevel,bool includeMasterId,bool includeNotes,string itemNumberColumnName,string meterLevelColumnName,string masterIdColumnName,string notesColumnName,string itemIdKey)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendDataTable(content, "table", table);
AppendContent(content, "includeItemNumber", includeItemNumber);
AppendContent(content, "includeMeterLevel", includeMeterLevel);
AppendContent(content, "includeMasterId", includeMasterId);
AppendContent(content, "includeNotes", includeNotes);
AppendContent(content, "itemNumberColumnName", itemNumberColumnName);
AppendContent(content, "meterLevelColumnName", meterLevelColumnName);
AppendContent(content, "masterIdColumnName", masterIdColumnName);
AppendContent(content, "notesColumnName", notesColumnName);
AppendContent(content, "itemIdKey", itemIdKey);


				return SendRequestReturnDataTable("Extend", content, true);
			}

			/// <summary>
			/// Sends exactly the same eleven entries as Extend; only the operation name
			/// ExtendWithToolNumber differs.
			/// </summary>
			[Obsolete]
			public DataTable ExtendWithToolNumber(string orgId,DataTable table,bool includeItemNumber,bool includeMeterLevel,bool includeMasterId,bool includeNotes,string itemNumberColumnName,string meterLevelColumnName,string masterIdColumnName,string notesColumnName,string itemIdKey)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendDataTable(content, "table", table);
AppendContent(content, "includeItemNumber", includeItemNumber);
AppendContent(content, "includeMeterLevel", includeMeterLevel);
AppendContent(content, "includeMasterId", includeMasterId);
AppendContent(content, "includeNotes", includeNotes);
AppendContent(content, "itemNumberColumnName", itemNumberColumnName);
AppendContent(content, "meterLevelColumnName", meterLevelColumnName);
AppendContent(content, "masterIdColumnName", masterIdColumnName);
AppendContent(content, "notesColumnName", notesColumnName);
AppendContent(content, "itemIdKey", itemIdKey);


				return SendRequestReturnDataTable("ExtendWithToolNumber", content, true);
			}

			/// <summary>
			/// itemIds is any IEnumerable, and all listed items go in one request together with the
			/// single target masterId.
			/// </summary>
			public void ChangeMasters(string orgId,IEnumerable<Guid> itemIds,Guid masterId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemIds", itemIds);
AppendContent(content, "masterId", masterId);


				SendRequest("ChangeMasters", content, true);
			}

			public bool ItemAddendumExists(string orgId,Guid itemId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemId", itemId);


				return SendRequest<bool>("ItemAddendumExists", content, true);
			}

			/// <summary>
			/// SaveItems and Update send a Principal under the key p in place of an orgId string,
			/// as the browser and deletion clients do.
			/// </summary>
			public void SaveItems(Principal p,List<ItemDto> items)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "p", p);
AppendContent(content, "items", items);


				SendRequest("SaveItems", content, true);
			}

			/// <summary>
			/// Shares the operation name Save with no other method in this class, and sends the
			/// whole ItemDto as one entry next to the barcode flag.
			/// </summary>
			[Obsolete]
			public void Save(string orgId,ItemDto item,bool allowEmptyBarcode)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "item", item);
AppendContent(content, "allowEmptyBarcode", allowEmptyBarcode);


				SendRequest("Save", content, true);
			}

			[Obsolete]
			public void SaveItemAddendum(ItemAddendumDto dto)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "dto", dto);


				SendRequest("SaveItemAddendum", content, true);
			}

			public ItemAddendumDto GetItemAddendumData(string orgId,Guid itemId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemId", itemId);


				return SendRequest<ItemAddendumDto>("GetItemAddendumData", content, true);
			}

			/// <summary>
			/// itemId is a HashSet, so duplicate ids are already gone before it is added; the key
			/// stays itemId, singular, as in GetItemAddendumData.
			/// </summary>
			public List<ItemAddendumDto> GetItemAddendumDataList(string orgId,HashSet<Guid> itemId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemId", itemId);


				return SendRequest<List<ItemAddendumDto>>("GetItemAddendumDataList", content, true);
			}

			/// <summary>
			/// InsertItemAddendumData and UpdateItemAddendumData send the same orgId and addendum
			/// keys; the operation name alone separates them, so the caller chooses which one
			/// applies.
			/// </summary>
			public void InsertItemAddendumData(string orgId,ItemAddendumDto addendum)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "addendum", addendum);


				SendRequest("InsertItemAddendumData", content, true);
			}

			public void UpdateItemAddendumData(string orgId,ItemAddendumDto addendum)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "addendum", addendum);


				SendRequest("UpdateItemAddendumData", content, true);
			}

			[Obsolete]
			public List<AssetCountBreakdown> OrgAssets()

			{
				Dictionary<string, string> content = GetContents();


				return SendRequest<List<AssetCountBreakdown>>("OrgAssets", content, true);
			}

			public int GetMasterDependencyCount(string orgId,Guid masterId )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "masterId", masterId);


				return SendRequest<int>("GetMasterDependencyCount", content, true);
			}

			/// <summary>
			/// The DataSet is added through AppendDataSet rather than AppendContent, next to the
			/// Principal under p, and the call returns nothing.
			/// </summary>
			public void Update(Principal p,DataSet ds )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "p", p);
AppendDataSet(content, "ds", ds);


				SendRequest("Update", content, true);
			}

			/// <summary>
			/// Sends the same orgId and itemNumber keys as IsItemNumberAllocated and reads a bool
			/// too, under a different operation name.
			/// </summary>
			[Obsolete]
			public bool IsUniqueItemNumber(string orgId,string itemNumber )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemNumber", itemNumber);


				return SendRequest<bool>("IsUniqueItemNumber", content, true);
			}

			/// <summary>
			/// The reply is read as a non-nullable Guid, so the method always yields a Guid value
			/// rather than null.
			/// </summary>
			[Obsolete]
			public Guid GetDistinctItemIdByNumber(string orgId,string itemNumber )

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "itemNumber", itemNumber);


				return SendRequest<Guid>("GetDistinctItemIdByNumber", content, true);
			}

			/// <summary>
			/// Sends itemId alone and reads the org id back as a string, the reverse of the calls
			/// that take orgId plus itemId.
			/// </summary>
			[Obsolete]
			public string GetOrgIdFromItemId(Guid itemId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "itemId", itemId);


				return SendRequest<string>("GetOrgIdFromItemId", content, true);
			}

			public Dictionary<Guid, (bool HasNumber, bool HasSerial)> CheckForExistingItems(List<Guid> entityIds,string orgId)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "entityIds", entityIds);
AppendContent(content, "orgId", orgId);


				// The reply is read with tuple names hadItemNumber and itemWasAdded, but the
				// method returns HasNumber and HasSerial. Tuple element names are not part of the
				// runtime type, so the match is by position: the first bool becomes HasNumber and
				// the second HasSerial.
				return SendRequest<Dictionary<Guid, (bool hadItemNumber, bool itemWasAdded)>>("CheckForExistingItems", content, true);
			}

			/// <summary>
			/// Reads a single ItemDto for one vin string, sent under the keys orgId and vin.
			/// </summary>
			[Obsolete]
			public ItemDto FindItemByVin(string orgId,string vin)

			{
				Dictionary<string, string> content = GetContents();

				AppendContent(content, "orgId", orgId);
AppendContent(content, "vin", vin);


				return SendRequest<ItemDto>("FindItemByVin", content, true);
			}

		
	}
}
