/*
 * Declares two plain data holders with no methods or checks: BrowserRequestedFields, a set of
 * boolean flags, and BrowserView, a flat row of item, assignment, owner, category, cost and audit
 * values. Neither type refers to the other, and neither has a constructor, so every property
 * starts at its type's default until a caller sets it.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Every property is a bool, so a new instance has all flags false until the caller turns the
    /// wanted ones on. None of these flag names appears exactly among BrowserView's properties, so
    /// the two types are not paired by name here.
    /// </summary>
    public class BrowserRequestedFields
    {
        public bool LastCountDate { get; set; }
        public bool LastScannedOn { get; set; }
        public bool LastScannedLocation { get; set; }
        public bool LastScannedArea { get; set; }
        public bool BleTagId { get; set; }
        public bool BleTagType { get; set; }
        public bool HasBleTag { get; set; }
        public bool IsBleTagActive { get; set; }
        public bool ResponsibleParty { get; set; }
        public bool ResponsiblePartyId { get; set; }
        public bool BinId { get; set; }
        public bool LastTransferDate { get; set; }
        public bool LastTransferNumber { get; set; }
        public bool LastTransferDeliveredBy { get; set; }
        public bool ReturnDate { get; set; }
        public bool NeedsVerificationScore { get; set; }
        public bool Notes { get; set; }
        public bool Vin { get; set; }
        public bool LicensePlateNumber { get; set; }
        public bool LicensePlateState { get; set; }
        public bool PickedQuantity { get; set; }
    }
    /// <summary>
    /// Its property names start with a lowercase letter, unlike the other types in these files, and
    /// it mixes nullable and non-nullable types.
    /// </summary>
    public class BrowserView
    {
        public Guid assignedToId { get; set; }
        public Guid itemId { get; set; }
        public bool personalIssue { get; set; }
        /// <summary>
        /// Guid? properties such as this one can hold null, while plain Guid ones like itemId and
        /// ownerId always hold some Guid value.
        /// </summary>
        public Guid? itemStatusId { get; set; }
        public Guid? kitId { get; set; }
        public Guid ownerId { get; set; }
        public Guid masterId { get; set; }
        public bool statusNoTransfer { get; set; }
        public string model { get; set; }
        public string itemType { get; set; }
        public string itemSubType { get; set; }
        public string itemStatus { get; set; }
        public string description { get; set; }
        public string itemNumber { get; set; }
        public string meterLevel { get; set; }
        public string assignedTo { get; set; }
        public Guid? lostFoundId { get; set; }
        public string statusCodeNumber { get; set; }
        /// <summary>
        /// As a plain int, quantity can never be null, so an unset value reads as 0.
        /// </summary>
        public int quantity { get; set; }
        public string owner { get; set; }
        public string supervisor { get; set; }
        public Guid? supervisorEntityId { get; set; }
        public string manager { get; set; }
        public Guid managerId { get; set; }
        public string kitNumber { get; set; }
        public bool deleted { get; set; }
        public Guid? lostAtId { get; set; }
        public Guid descriptionId { get; set; }
        /// <summary>
        /// organizationId is a string, unlike the Guid-typed identifiers around it, so it accepts
        /// any text or null.
        /// </summary>
        public string organizationId { get; set; }
        public string assetHash { get; set; }
        public string manufacturer { get; set; }
        public Guid? manufacturerId { get; set; }
        public string barcode { get; set; }
        public string category { get; set; }
        public Guid masterCategoryId { get; set; }
        public string rfid { get; set; }
        public Guid? lastTransferLineId { get; set; }
        public Guid? lastCountAdjustmentId { get; set; }
        public string masterNumber { get; set; }
        public bool enclosure { get; set; }
        public bool assignmentIsStockpoint { get; set; }
        public Guid? meterUomId { get; set; }
        public string serialNumber { get; set; }
        /// <summary>
        /// Typed as byte, so itemTypeId only holds values from 0 to 255.
        /// </summary>
        public byte itemTypeId { get; set; }
        public string upc { get; set; }
        public Guid? uomId { get; set; }
        public string uom { get; set; }
        /// <summary>
        /// A char holds exactly one UTF-16 code unit, so entitytype cannot carry a longer code.
        /// </summary>
        public char entitytype { get; set; }
        public Guid? classId { get; set; }
        public Guid? departmentId { get; set; }
        public string className { get; set; }
        public string department { get; set; }
        public string assetId { get; set; }
        /// <summary>
        /// ageDays and the properties after it are nullable, so a missing value shows as null
        /// rather than as zero or an empty date.
        /// </summary>
        public int? ageDays { get; set; }
        public decimal? replacementCost { get; set; }
        public string createdBy { get; set; }
        public DateTime? createdOn { get; set; }
        public int? modelYear { get; set; }
    }
}
