/*
 * Remote IToolsService client for item operations such as status and owner changes, moves into and
 * out of kits, item creation and stocking. Each method gets a request from GetContents and appends
 * every argument under a key equal to its parameter name, in parameter order. It then calls
 * SendRequest with an operation name equal to the method name, and no method returns a value.
 * Every member except AddItem is Obsolete and identifies the organisation by an orgId string.
 * AddItem instead takes a Principal and bundles the item's fields into one NewToolDto.
 */
using System.Drawing.Imaging;

using GARMEVIO.Dto;
using GARMEVIO.Files.Contracts;
using GARMEVIO.Metrics.Contracts;
using GARMEVIO.Reporting.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class ToolsServiceRemote : ApiClientBase, IToolsService
	{
		public ToolsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken): base(apiUrl, authToken)
		{
			// ServiceName is fixed here and never reassigned by any method in this class.
			ServiceName = "ToolsService";
		}

		#region 4-8 Tools

		/// <summary>
		/// statusCodeId and createdOn are nullable and are appended even when null; this method
		/// does not leave them out of the request.
		/// </summary>
		[System.Obsolete]
		public void  ChangeStatus(string orgId, System.Guid uniqueItemId, System.Guid? statusCodeId, System.DateTime? createdOn)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "uniqueItemId", uniqueItemId);
			AppendContent(req, "statusCodeId", statusCodeId);
			AppendContent(req, "createdOn", createdOn);
			SendRequest("ChangeStatus", req);
		}

		/// <summary>
		/// Unlike ChangeStatus, the new owner is a required Guid, so an owner value is always
		/// present in the request.
		/// </summary>
		[System.Obsolete]
		public void ChangeOwner(string orgId, System.Guid uniqueItemId, System.Guid ownerId, System.DateTime? createdOn)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "uniqueItemId", uniqueItemId);
			AppendContent(req, "ownerId", ownerId);
			AppendContent(req, "createdOn", createdOn);
			SendRequest("ChangeOwner", req);
		}

		/// <summary>
		/// FromKit sends only the item and time, with no kit id; ToKit below adds the target kit
		/// under "toKitId".
		/// </summary>
		[System.Obsolete]
		public void FromKit(string orgId, System.Guid uniqueItemId, System.DateTime? createdOn)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "uniqueItemId", uniqueItemId);
			AppendContent(req, "createdOn", createdOn);
			SendRequest("FromKit", req);
		}

		[System.Obsolete]
		public void ToKit(string orgId, System.Guid uniqueItemId, System.Guid toKitId, System.DateTime? createdOn)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "uniqueItemId", uniqueItemId);
			AppendContent(req, "toKitId", toKitId);
			AppendContent(req, "createdOn", createdOn);
			SendRequest("ToKit", req);
		}

		/// <summary>
		/// All 28 parameters are appended one by one in declaration order, so adding or renaming a
		/// parameter means editing the matching key string too. Value types such as quantity,
		/// personalIssue and isReceiving always carry a value, while the nullable Guids, dates,
		/// licenseState and purchaseCost may be sent as null.
		/// </summary>
		[System.Obsolete]
		public void CreateNew(string orgId, System.Guid createdById, Source source, System.Guid masterId, System.Guid assignedToId, System.Guid ownerId, int quantity, string itemNumber, string barcode, string serialNumber, string meterLevel, System.Guid? uomId, System.Guid? classId, System.Guid? statusId, bool personalIssue, System.DateTime? createdOn, System.Guid? itemId, bool stockItem, string licenseNumber, int? licenseState, System.DateTime? licenseExp, string fuelcard, bool isReceiving, bool allowEmptyBarcode, System.Guid? departmentId, decimal? purchaseCost, System.DateTime? purchaseDate, string vin)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "createdById", createdById);
			AppendContent(req, "source", source);
			AppendContent(req, "masterId", masterId);
			AppendContent(req, "assignedToId", assignedToId);
			AppendContent(req, "ownerId", ownerId);
			AppendContent(req, "quantity", quantity);
			AppendContent(req, "itemNumber", itemNumber);
			AppendContent(req, "barcode", barcode);
			AppendContent(req, "serialNumber", serialNumber);
			AppendContent(req, "meterLevel", meterLevel);
			AppendContent(req, "uomId", uomId);
			AppendContent(req, "classId", classId);
			AppendContent(req, "statusId", statusId);
			AppendContent(req, "personalIssue", personalIssue);
			AppendContent(req, "createdOn", createdOn);
			AppendContent(req, "itemId", itemId);
			AppendContent(req, "stockItem", stockItem);
			AppendContent(req, "licenseNumber", licenseNumber);
			AppendContent(req, "licenseState", licenseState);
			AppendContent(req, "licenseExp", licenseExp);
			AppendContent(req, "fuelcard", fuelcard);
			AppendContent(req, "isReceiving", isReceiving);
			AppendContent(req, "allowEmptyBarcode", allowEmptyBarcode);
			AppendContent(req, "departmentId", departmentId);
			AppendContent(req, "purchaseCost", purchaseCost);
			AppendContent(req, "purchaseDate", purchaseDate);
			AppendContent(req, "vin", vin);
			SendRequest("CreateNew", req);
		}

		/// <summary>
		/// Compared with CreateNew, this 27-parameter variant adds item type, master number,
		/// category, description, model, manufacturer, upc and bin. It drops the license, fuel
		/// card, receiving, empty-barcode, department and purchase fields, and takes masterId as
		/// nullable instead of required.
		/// </summary>
		[System.Obsolete]
		public void CreateNewWithModel(string orgId, System.Guid createdById, Source source, string itemType, string masterNumber, System.Guid categoryId, System.Guid descriptionId, System.Guid assignedToId, System.Guid ownerId, int quantity, System.Guid? masterId, string model, System.Guid? manufacturerId, string upc, string bin, string itemNumber, string barcode, string serialNumber, string meterLevel, System.Guid? uomId, System.Guid? classId, System.Guid? statusId, bool personalIssue, System.DateTime? createdOn, System.Guid? itemId, bool stockItem, string vin)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "createdById", createdById);
			AppendContent(req, "source", source);
			AppendContent(req, "itemType", itemType);
			AppendContent(req, "masterNumber", masterNumber);
			AppendContent(req, "categoryId", categoryId);
			AppendContent(req, "descriptionId", descriptionId);
			AppendContent(req, "assignedToId", assignedToId);
			AppendContent(req, "ownerId", ownerId);
			AppendContent(req, "quantity", quantity);
			AppendContent(req, "masterId", masterId);
			AppendContent(req, "model", model);
			AppendContent(req, "manufacturerId", manufacturerId);
			AppendContent(req, "upc", upc);
			AppendContent(req, "bin", bin);
			AppendContent(req, "itemNumber", itemNumber);
			AppendContent(req, "barcode", barcode);
			AppendContent(req, "serialNumber", serialNumber);
			AppendContent(req, "meterLevel", meterLevel);
			AppendContent(req, "uomId", uomId);
			AppendContent(req, "classId", classId);
			AppendContent(req, "statusId", statusId);
			AppendContent(req, "personalIssue", personalIssue);
			AppendContent(req, "createdOn", createdOn);
			AppendContent(req, "itemId", itemId);
			AppendContent(req, "stockItem", stockItem);
			AppendContent(req, "vin", vin);
			SendRequest("CreateNewWithModel", req);
		}

		/// <summary>
		/// The argument order differs from CreateNew, with createdOn second, but the keys still
		/// match the parameter names one to one.
		/// </summary>
		[System.Obsolete]
		public void StockItem(string orgId, System.DateTime? createdOn, System.Guid assignedToId, System.Guid itemId, System.Guid? statusId, bool personalIssue, System.Guid ownerId, int quantity, bool isReceiving)
		{
			var req = GetContents();
			AppendContent(req, "orgId", orgId);
			AppendContent(req, "createdOn", createdOn);
			AppendContent(req, "assignedToId", assignedToId);
			AppendContent(req, "itemId", itemId);
			AppendContent(req, "statusId", statusId);
			AppendContent(req, "personalIssue", personalIssue);
			AppendContent(req, "ownerId", ownerId);
			AppendContent(req, "quantity", quantity);
			AppendContent(req, "isReceiving", isReceiving);
			SendRequest("StockItem", req);
		}

		/// <summary>
		/// AddItem is the only member here that is not Obsolete; the item fields travel inside
		/// newTool, with the optional itemId sent beside it even when null.
		/// </summary>
		public void AddItem(Principal p, NewToolDto newTool, System.Guid? itemId)
		{
			var req = GetContents();
			AppendContent(req, "p", p);
			AppendContent(req, "newTool", newTool);
			AppendContent(req, "itemId", itemId);
			SendRequest("AddItem", req);
		}

		#endregion

	}
}
