/*
 * Describes one billing export row, giving each property two expression strings: one through
 * Source and one through MiscSource, under the class-level UseSource marker. The Source text reads
 * BillingEntries together with its header, hour details, rate sheets, cost codes and centers,
 * items, masters, transfer and entity tables. The MiscSource text reads the same property from the
 * alias bmc, from the same shared tables named directly, or from a fixed literal. Every property
 * carries both attributes, so the two expression sets line up property by property.
 */
using System;
using GARMEVIO.Enterprise.Models.Common.Attributes;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    [UseSource]
    public class BillingExportDto
    {
        /// <summary>
        /// Where MiscSource is the literal NULL, the bmc side has no value for the property. The
        /// calculation method name and id, rate sheet id, hour details, inbound transaction fields
        /// and related record fields are all in this group.
        /// </summary>
        [Source("BillingCalculationMethods.description")]
        [MiscSource("NULL")]
        public string BillingCalculationMethod { get; set; }
        /// <summary>
        /// On the bmc side the record id comes from miscRecordId rather than a recordId column.
        /// Likewise, the cost code id comes from costCode rather than costCodeId.
        /// </summary>
        [Source("BillingEntries.recordId")]
        [MiscSource("bmc.miscRecordId")]
        public Guid recordId { get; set; }
        [Source("BillingEntries.orgId")]
        [MiscSource("bmc.orgId")]
        public string orgId { get; set; }
        [Source("BillingEntries.costCodeId")]
        [MiscSource("bmc.costCode")]
        public Guid costCodeId { get; set; }
        [Source("BillingEntries.rateSheetId")]
        [MiscSource("NULL")]
        public Guid RateSheetId { get; set; }
        /// <summary>
        /// Both startTime and endTime read bmc.createdOn on the MiscSource side, so such rows
        /// report the same instant for start and end.
        /// </summary>
        [Source("BillingEntries.startTime")]
        [MiscSource("bmc.createdOn")]
        public DateTime startTime { get; set; }
        [Source("BillingEntries.endTime")]
        [MiscSource("bmc.createdOn")]
        public DateTime endTime { get; set; }
        [Source("BillingEntries.chargeEach")]
        [MiscSource("bmc.charge")]
        public decimal chargeEach { get; set; }
        [Source("BillingEntries.rateSheetEntryType")]
        [MiscSource("bmc.rateSheetEntryType")]
        public byte rateSheetEntryTypeId { get; set; }
        [Source("BillingEntries.billingCalcMethod")]
        [MiscSource("NULL")]
        public int billingCalculationMethodsId { get; set; }
        [Source("BillingEntries.entryType")]
        [MiscSource("bmc.entryType")]
        public byte billingEntryTypeId { get; set; }
        [Source("BillingEntries.billingEntryHeaderId")]
        [MiscSource("bmc.postingHeaderId")]
        public Guid billingEntryHeaderId { get; set; }
        [Source("BillingEntries.glChargeNumber")]
        [MiscSource("bmc.glCharge")]
        public string glChargeNumber { get; set; }
        [Source("BillingEntries.glCreditNumber")]
        [MiscSource("bmc.glCredit")]
        public string glCreditNumber { get; set; }
        [Source("BillingEntries.hourDetailsId")]
        [MiscSource("NULL")]
        public Guid hourDetailsId { get; set; }
        [Source("BillingEntries.itemId")]
        [MiscSource("bmc.itemId")]
        public Guid itemId { get; set; }
        [Source("BillingEntries.transactionId")]
        [MiscSource("bmc.transactionId")]
        public Guid transactionId { get; set; }
        [Source("BillingEntries.transactionTypeId")]
        [MiscSource("bmc.transactionType")]
        public byte transactionTypeId { get; set; }
        [Source("BillingEntries.transactionIdIn")]
        [MiscSource("NULL")]
        public Guid transactionIdIn { get; set; }
        [Source("BillingEntries.transactionTypeIdIn")]
        [MiscSource("NULL")]
        public byte transactionTypeIdIn { get; set; }
        [Source("BillingEntries.transactionRowId")]
        [MiscSource("NULL")]
        public Guid transactionRowId { get; set; }
        [Source("BillingEntries.transactionRowIdIn")]
        [MiscSource("NULL")]
        public Guid transactionRowIdIn { get; set; }
        /// <summary>
        /// The MiscSource literal 1 fixes quantity at one, which keeps extended equal to chargeEach
        /// for those rows.
        /// </summary>
        [Source("BillingEntries.quantity")]
        [MiscSource("1")]
        public int quantity { get; set; }
        [Source("BillingEntries.relatedChargeDescription")]
        [MiscSource("NULL")]
        public string relatedChargeDescription { get; set; }
        [Source("BillingEntries.relatedRecordId")]
        [MiscSource("NULL")]
        public Guid relatedRecordId { get; set; }
        /// <summary>
        /// On the MiscSource side, closed and hold take the fixed literals 1 and 0 instead of
        /// per-row values.
        /// </summary>
        [Source("BillingEntries.closed")]
        [MiscSource("1")]
        public int closed { get; set; }
        [Source("BillingEntries.hold")]
        [MiscSource("0")]
        public int hold { get; set; }
        [Source("BillingEntries.message")]
        [MiscSource("NULL")]
        public string message { get; set; }
        [Source("BillingEntryType.description")]
        [MiscSource("NULL")]
        public string billingEntryType { get; set; }
        /// <summary>
        /// From here the header fields use identical text in both attributes and name
        /// BillingEntryHeader directly rather than going through bmc.
        /// </summary>
        [Source("BillingEntryHeader.postingNumber")]
        [MiscSource("BillingEntryHeader.postingNumber")]
        public int postingNumber { get; set; }
        [Source("BillingEntryHeader.postedById")]
        [MiscSource("BillingEntryHeader.postedById")]
        public Guid postedById { get; set; }
        [Source("BillingEntryHeader.postedOn")]
        [MiscSource("BillingEntryHeader.postedOn")]
        public DateTime postedOn { get; set; }
        [Source("BillingEntryHeader.costCenterId")]
        [MiscSource("BillingEntryHeader.costCenterId")]
        public Guid costCenterId { get; set; }
        [Source("BillingEntryHeader.temp")]
        [MiscSource("BillingEntryHeader.temp")]
        public bool temp { get; set; }
        [Source("BillingEntryHeader.cutOffDate")]
        [MiscSource("BillingEntryHeader.cutOffDate")]
        public DateTime cutOffDate { get; set; }
        /// <summary>
        /// calculatedOn is filled from the header's createdOn column, not from a column of its own
        /// name.
        /// </summary>
        [Source("BillingEntryHeader.createdOn")]
        [MiscSource("BillingEntryHeader.createdOn")]
        public DateTime calculatedOn { get; set; }
        /// <summary>
        /// Hour breakdowns, potential, hours, rate id and rate per hour exist only on the Source
        /// side, and MiscSource gives NULL for each.
        /// </summary>
        [Source("BillingHourDetails.breakdownHours")]
        [MiscSource("NULL")]
        public decimal breakdownHours { get; set; }
        [Source("BillingHourDetails.breakdownDays")]
        [MiscSource("NULL")]
        public decimal breakdownDays { get; set; }
        [Source("BillingHourDetails.breakdownWeeks")]
        [MiscSource("NULL")]
        public decimal breakdownWeeks { get; set; }
        [Source("BillingHourDetails.breakdownMonths")]
        [MiscSource("NULL")]
        public decimal breakdownMonths { get; set; }
        [Source("BillingHourDetails.potential")]
        [MiscSource("NULL")]
        public decimal potential { get; set; }
        [Source("BillingHourDetails.hours")]
        [MiscSource("NULL")]
        public decimal hours { get; set; }
        [Source("BillingHourDetails.rateId")]
        [MiscSource("NULL")]
        public byte rateId { get; set; }
        [Source("BillingHourDetails.ratePerHour")]
        [MiscSource("NULL")]
        public decimal ratePerHour { get; set; }
        [Source("BillingRateTypes.description")]
        [MiscSource("NULL")]
        public string rate { get; set; }
        /// <summary>
        /// The cost code, cost center, description, item, master, rate sheet entry type, entity and
        /// unit fields likewise share one text across both attributes.
        /// </summary>
        [Source("CostCodes.costCodeNumber")]
        [MiscSource("CostCodes.costCodeNumber")]
        public string costCodeNumber { get; set; }
        [Source("CostCodes.description")]
        [MiscSource("CostCodes.description")]
        public string costCode { get; set; }
        [Source("CostCenters.costCenterNumber")]
        [MiscSource("CostCenters.costCenterNumber")]
        public string costCenterNumber { get; set; }
        [Source("CostCenters.description")]
        [MiscSource("CostCenters.description")]
        public string costCenter { get; set; }
        [Source("CostCenters.suffix")]
        [MiscSource("CostCenters.suffix")]
        public string costCenterSuffix { get; set; }
        [Source("Descriptions.description")]
        [MiscSource("Descriptions.description")]
        public string masterDescription { get; set; }


        /// <summary>
        /// COALESCE takes its first non-null argument, so a non-null relatedChargeDescription wins
        /// over the master description. For example, a null related description with a master
        /// description of 'Drill' yields 'Drill'. MiscSource reads bmc.description instead.
        /// </summary>
        [Source("COALESCE(BillingEntries.relatedChargeDescription,Descriptions.description)")]
        [MiscSource("bmc.description")]
        public string billingEntryDescription { get; set; }
        [Source("InventoryTransactionType.transactionType")]
        [MiscSource("NULL")]
        public string transactionType { get; set; }
        [Source("Items.itemNumber")]
        [MiscSource("Items.itemNumber")]
        public string itemNumber { get; set; }
        [Source("Masters.masterId")]
        [MiscSource("Masters.masterId")]
        public Guid masterId { get; set; }
        [Source("Masters.descriptionId")]
        [MiscSource("Masters.descriptionId")]
        public Guid descriptionId { get; set; }
        [Source("Masters.uomId")]
        [MiscSource("Masters.uomId")]
        public Guid masterUomId { get; set; }
        [Source("Masters.itemType")]
        [MiscSource("Masters.itemType")]
        public string itemType { get; set; }
        [Source("RateSheetEntryType.rateSheetEntryType")]
        [MiscSource("RateSheetEntryType.rateSheetEntryType")]
        public string rateSheetEntryType { get; set; }
        [Source("RateSheetLines.baseCost")]
        [MiscSource("NULL")]
        public decimal baseCost { get; set; }
        [Source("RateSheetTypes.description")]
        [MiscSource("NULL")]
        public string rateSheetType { get; set; }
        [Source("RateSheets.rateSheetTypeId")]
        [MiscSource("NULL")]
        public byte rateSheetTypeId { get; set; }
        [Source("TransferHeader.transferNumber")]
        [MiscSource("NULL")]
        public string transferNumber { get; set; }
        [Source("TransferHeader.assignmentDate")]
        [MiscSource("NULL")]
        public DateTime assignmentDate { get; set; }
        [Source("TransferHeader.notes")]
        [MiscSource("NULL")]
        public string TransferNotes { get; set; }
        /// <summary>
        /// The posting creator's name and number come from TWEntities, which both attributes name
        /// directly.
        /// </summary>
        [Source("TWEntities.entityNumber")]
        [MiscSource("TWEntities.entityNumber")]
        public string postingCreatedByNumber { get; set; }
        [Source("TWEntities.description")]
        [MiscSource("TWEntities.description")]
        public string postingCreatedBy { get; set; }
        [Source("Uom.uomNumber")]
        [MiscSource("Uom.uomNumber")]
        public string masterUomNumber { get; set; }

        /// <summary>
        /// On the Source side, coalesce turns a missing xferTo description into an empty string,
        /// and MiscSource is always ''. Either way, assignment is empty rather than NULL when
        /// xferTo has no description.
        /// </summary>
        [Source("coalesce(xferTo.description,'')")]
        [MiscSource("''")]
        public string assignment { get; set; }

        /// <summary>
        /// extended is computed rather than read from a column: chargeEach times quantity, so 12.50
        /// each with quantity 4 gives 50.00. MiscSource reads bmc.charge directly, which matches
        /// chargeEach there because quantity is 1.
        /// </summary>
        [Source("BillingEntries.chargeEach * BillingEntries.quantity")]
        [MiscSource("bmc.charge")]
        public decimal extended { get; set; }
    }
}
