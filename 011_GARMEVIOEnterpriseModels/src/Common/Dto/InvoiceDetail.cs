/*
 * A flat row of invoice detail data. It holds remittance and organization details, invoice header
 * values, customer, business unit and cost center manager fields. It also holds one item's charge,
 * hours, transaction dates, rates and assignment.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class InvoiceDetail
    {
        public string placeholder { get; set; }
        public string organization { get; set; }
        public string remittanceInstructions { get; set; }
        public string remittanceAttention { get; set; }
        public string remittanceName { get; set; }
        public string remittanceStreet1 { get; set; }
        public string remittanceStreet2 { get; set; }
        public string remittanceCity { get; set; }
        public string remittanceState { get; set; }
        public string remittancePostalCode { get; set; }
        public string remittanceCityStateZip { get; set; }
        public string remittanceFederalIdNumber { get; set; }
        public string remittanceDunningMessage { get; set; }
        public string remittanceSpecialInstructions { get; set; }
        public string orgId { get; set; }
        public string invoiceNumber { get; set; }
        public DateTime invoiceDate { get; set; }
        /// <summary>
        /// billingPeriod is a single string, unlike the separate start and end dates in
        /// InvoiceBrowserDto.
        /// </summary>
        public string billingPeriod { get; set; }
        public DateTime paymentdue { get; set; }
        public string terms { get; set; }
        public decimal salesTax { get; set; }
        public DateTime createdOn { get; set; }
        public string businessUnit { get; set; }
        public string customerName { get; set; }
        public string customerContact { get; set; }
        public string customerAddress { get; set; }
        public string customerAddress2 { get; set; }
        public string custCityStateZip { get; set; }
        public string customerPhone { get; set; }
        public int quantity { get; set; }
        public decimal chargeEach { get; set; }
        public string itemSerialNumber { get; set; }
        public decimal itemHours { get; set; }
        public string itemTransType { get; set; }
        public DateTime itemTransStartDate { get; set; }
        /// <summary>
        /// The end date is nullable while the start date is not, so a transaction can lack an end
        /// date.
        /// </summary>
        public DateTime? itemTransEndDate { get; set; }
        public string costCenterManagerName { get; set; }
        public string costCenterManagerPhone { get; set; }
        public string businessUnitDescription { get; set; }
        public string itemNumber { get; set; }
        public string model { get; set; }
        public string manufacturerDescription { get; set; }
        public string itemDescription { get; set; }
        public string assignment { get; set; }
        public string assignmentStreet { get; set; }
        public string assignmentCityStateZip { get; set; }
        public string itemBillingEntryType { get; set; }
        /// <summary>
        /// itemRatePerHour, isMiscCharge, isPosted and isRetiredIncluded are nullable, which keeps
        /// an absent value apart from zero or false.
        /// </summary>
        public decimal? itemRatePerHour { get; set; }
        public bool? isMiscCharge { get; set; }
        /// <summary>
        /// RateSheetEntryType, isPosted, isRetiredIncluded and postingType have the same types as
        /// the InvoiceBrowserDto fields of matching names.
        /// </summary>
        public string RateSheetEntryType { get; set; }
        public bool? isPosted { get; set; }
        public bool? isRetiredIncluded { get; set; }
        public string postingType { get; set; }
        /// <summary>
        /// These hour and rate values are strings, so their format is whatever the caller writes;
        /// nothing in this class parses or checks them.
        /// </summary>
        public string HoursInDay { get; set; }
        public string HoursInWeek { get; set; }
        public string HoursInMonth { get; set; }
        public string DailyRate { get; set; }
        public string WeeklyRate { get; set; }
        public string MonthlyRate { get; set; }
        /// <summary>
        /// IsCalendar is a plain bool, false when unset, unlike the nullable flags above.
        /// </summary>
        public bool IsCalendar { get; set; }
        public string MaxChargeUsed { get; set; }
    }
}
