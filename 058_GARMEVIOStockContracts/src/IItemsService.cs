/*
 * Declares the item catalogue: finding items by number or barcode, and reading and saving item
 * records and addendums. It also covers setting numbers, barcodes and serial numbers, changing
 * masters, and extending DataTables with item columns. Lookups by a single id and by a list of ids
 * are offered side by side, often as overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IItemsService
	{
		List<LicenseState> GetLicenseStates();

		/// <summary>
		/// Returns a list of ids for one number-or-barcode string, so callers must handle an empty
		/// result or several matches.
		/// </summary>
		[TWExport]
		List<Guid> Find(string orgId, string numberOrbarcode);

		[TWExport]
		ItemDto GetItem(Guid itemId, string orgId);

		[TWExport]
		void SaveBulkItemInfo(string orgId, BulkItemRequestDto bulkItemRequest);

		[TWExport]
		Dictionary<Guid, string> GetMeterLevels(string orgId, 
			List<Guid> itemIds);

		[TWExport]
		List<ItemDto> GetItems(string orgId, List<Guid> itemIds);

		/// <summary>
		/// itemIds defaults to null in both finders; FindItemsByType also takes an optional
		/// nullable ItemType.
		/// </summary>
		List<ItemDto> FindItems(string orgId, List<Guid> itemIds = null);
		List<ItemDto> FindItemsByType(string orgId, List<Guid> itemIds = null, ItemType? type = null);

		[TWExport("GetItemNumberById")]
		string GetItemNumber(string orgId, Guid itemId);

		[TWExport("GetItemNumbersById")]
		Dictionary<Guid, string> GetItemNumber(string orgId, List<Guid> itemIds);

		Dictionary<Guid, string> GetSerialNumbers(string orgId, List<Guid> itemIds);

		bool IsItemNumberAllocated(string orgId, string itemNumber);

		/// <summary>
		/// Only id, productId, createdById and orgId are required. The number, barcode, meter unit,
		/// serial number and creation time are optional, and allowEmptyBarCode defaults to false.
		/// </summary>
		void InsertItem(
			Guid id,
			Guid productId,
			Guid createdById,
			string orgId,			
			string createdBy = null,
			string number = null,
			string barcode = null,
			Guid? meterUomId = null,
			string serialNumber = null,
			DateTime? createdOn = null,
			bool allowEmptyBarCode = false);

		void SetItemBarcode(string barcode, Guid itemId, string orgId);
		void SetItemItemNumber(string itemNumber, Guid itemId, string orgId);

		void SetItemSerialNumber(string serialNumber, Guid itemId, string orgId);

		int GetTurns(string orgId, Guid itemId, DateTime asOf);

		[TWExport]
		List<ItemDto> GetByMasterId(string orgId, Guid masterId);

		/// <summary>
		/// Each include flag defaults to false. Each added column name, and the item id key column,
		/// can be overridden.
		/// </summary>
		DataTable Extend(string orgId,
								DataTable table,
								bool includeItemNumber = false,
								bool includeMeterLevel = false,
								bool includeMasterId = false,
								bool includeNotes = false,
								string itemNumberColumnName = "itemNumber",
								string meterLevelColumnName = "meterLevel",
								string masterIdColumnName = "masterId",
								string notesColumnName = "notes",
								string itemIdKey = "itemId");

		/// <summary>
		/// Same parameters as Extend; only the default item number column name differs, ToolNumber
		/// instead of itemNumber.
		/// </summary>
		DataTable ExtendWithToolNumber(string orgId,
								DataTable table,
								bool includeItemNumber = false,
								bool includeMeterLevel = false,
								bool includeMasterId = false,
								bool includeNotes = false,
								string itemNumberColumnName = "ToolNumber",
								string meterLevelColumnName = "meterLevel",
								string masterIdColumnName = "masterId",
								string notesColumnName = "notes",
								string itemIdKey = "itemId");

		[TWExport]
		void ChangeMasters(string orgId, IEnumerable<Guid> itemIds, Guid masterId);

		[TWExport]
		bool ItemAddendumExists(string orgId, Guid itemId);

		[TWExport]
		void SaveItems(Principal p, List<ItemDto> items);

		/// <summary>
		/// allowEmptyBarcode defaults to false here, as it does in InsertItem.
		/// </summary>
		void Save(string orgId, ItemDto item, bool allowEmptyBarcode = false);

		void SaveItemAddendum(ItemAddendumDto dto);

		[TWExport]
		ItemAddendumDto GetItemAddendumData(string orgId, Guid itemId);

		/// <summary>
		/// Takes a HashSet, so the ids are distinct by construction.
		/// </summary>
		[TWExport]
		List<ItemAddendumDto> GetItemAddendumDataList(string orgId, HashSet<Guid> itemId);

		[TWExport]
		void InsertItemAddendumData(string orgId, ItemAddendumDto addendum);

		[TWExport]
		void UpdateItemAddendumData(string orgId, ItemAddendumDto addendum);

		List<AssetCountBreakdown> OrgAssets();

		[TWExport]
		int GetMasterDependencyCount(string orgId, Guid masterId);

		[TWExport]
		void Update(Principal p, DataSet ds);
		bool IsUniqueItemNumber(string orgId, string itemNumber);

		Guid GetDistinctItemIdByNumber(string orgId, string itemNumber);

		string GetOrgIdFromItemId(Guid itemId);

		/// <summary>
		/// Returns, for each entity id, a named tuple of two flags, HasNumber and HasSerial.
		/// </summary>
		[TWExport]
		Dictionary<Guid, (bool HasNumber, bool HasSerial)> CheckForExistingItems(List<Guid> entityIds, string orgId);
		ItemDto FindItemByVin(string orgId, string vin);
	}
}
