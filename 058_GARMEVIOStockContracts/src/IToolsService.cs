/*
 * Declares the operations for changing an item's status, owner and kit membership, and for
 * creating and stocking items. Every method except AddItem takes the org id as its first argument.
 * AddItem instead takes a Principal and a NewToolDto. Most methods accept an optional createdOn
 * that defaults to null. AddItem is the only member carrying its own TWExport mark.
 */
using System;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Entities;
using GARMEVIO.Library.Export;
using GARMEVIO.Metrics.Contracts;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Service handles the computated attributes for a
    /// Based of new functionality introduced in v6
    /// </summary>
    [TWExport]
    public interface IToolsService
    {
        /// <summary>
        /// statusCodeId is nullable, so a caller can pass null in place of a status.
        /// </summary>
        void ChangeStatus(string orgId, Guid uniqueItemId, Guid? statusCodeId, DateTime? createdOn = null);
        void ChangeOwner(string orgId, Guid uniqueItemId, Guid ownerId, DateTime? createdOn = null);
        void FromKit(string orgId, Guid uniqueItemId, DateTime? createdOn = null);
        /// <summary>
        /// Unlike FromKit, which takes no kit id, ToKit names the target kit through toKitId.
        /// </summary>
        void ToKit(string orgId, Guid uniqueItemId, Guid toKitId, DateTime? createdOn = null);
        /// <summary>
        /// Only the first seven parameters are required. Strings and Guids default to null,
        /// personalIssue, isReceiving and allowEmptyBarcode to false, and stockItem to true.
        /// Callers therefore usually pass the later ones by name.
        /// </summary>
        void CreateNew(string orgId, Guid createdById, Source source, Guid masterId, Guid assignedToId, Guid ownerId, int quantity, string itemNumber = null, string barcode = null, string serialNumber = null, string meterLevel = null, Guid? uomId = null, Guid? classId = null, Guid? statusId = null, bool personalIssue = false, DateTime? createdOn = null, Guid? itemId = null, bool stockItem = true, string licenseNumber = null, int? licenseState = null, DateTime? licenseExp = null, string fuelcard = null, bool isReceiving = false, bool allowEmptyBarcode = false, Guid? departmentId = null, decimal? purchaseCost = null, DateTime? purchaseDate = null, string vin = null);
        /// <summary>
        /// Takes the item type, master number, category and description, so masterId becomes
        /// optional here.
        /// </summary>
        void CreateNewWithModel(string orgId, Guid createdById, Source source, string itemType,  string masterNumber, Guid categoryId, Guid descriptionId, Guid assignedToId, Guid ownerId, int quantity, Guid? masterId = null, string model = null, Guid? manufacturerId = null, string upc = null, string bin = null, string itemNumber = null, string barcode = null, string serialNumber = null, string meterLevel = null, Guid? uomId = null, Guid? classId = null, Guid? statusId = null, bool personalIssue = false, DateTime? createdOn = null, Guid? itemId = null, bool stockItem = true, string vin = null);
        /// <summary>
        /// createdOn has no default and comes second, so callers must always supply it, even as
        /// null; only isReceiving is optional.
        /// </summary>
        void StockItem(string orgId, DateTime? createdOn, Guid assignedToId, Guid itemId, Guid? statusId, bool personalIssue, Guid ownerId, int quantity, bool isReceiving = false);

        /// <summary>
        /// Add a new item
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="newTool">New tool data to save</param>
        /// <param name="itemId">item ID if we are creating it. If null, new one will be created</param>
        [TWExport]
        void AddItem(Principal p, NewToolDto newTool, Guid? itemId = null);
    }
}
