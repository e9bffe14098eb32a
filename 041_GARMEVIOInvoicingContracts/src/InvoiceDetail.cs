/*
 * Row type returned by IInvoiceReport and IInvoiceReportWithRates. Each instance holds
 * invoice-wide values next to the values of a single item. The invoice-wide values cover
 * organization, remittance, invoice, customer, cost center manager and assignment. Most property
 * names are camelCase, but RateSheetEntryType and the rate-data region use PascalCase. Renaming
 * any of them changes the member name that callers bind to.
 */
using System;

namespace GARMEVIO.Invoicing.Contracts
{
    public class InvoiceDetail
    {
        public string placeholder { get; set; }

        #region Organization
        public string organization { get; set; }
        #endregion Organization

        #region Remittance
        public string remittanceInstructions { get; set; }
        public string remittanceAttention { get; set; }
        public string remittanceName { get; set; }
        public string remittanceStreet1 { get; set; }
        public string remittanceStreet2 { get; set; }
        public string remittanceCity { get; set; }
        public string remittanceState { get; set; }
        public string remittancePostalCode { get; set; }
        /// <summary>
        /// A combined city, state and postal code value, held in addition to the three separate
        /// fields above.
        /// </summary>
        public string remittanceCityStateZip { get; set; }
        public string remittanceFederalIdNumber { get; set; }
        public string remittanceDunningMessage { get; set; }
        #endregion Remittance

        public string remittanceSpecialInstructions { get; set; }

        #region InvoiceInformation
        public string orgId { get; set; }
        public string invoiceNumber { get; set; }
        public DateTime invoiceDate { get; set; }
        /// <summary>
        /// A single string, whereas InvoiceBrowserDto holds the billing period as separate start
        /// and end DateTimes.
        /// </summary>
        public string billingPeriod { get; set; }
        public DateTime paymentdue { get; set; }
        public string terms { get; set; }
        /// <summary>
        /// Non-nullable, unlike InvoiceOptionsDto.SalesTax, so an unset value reads as 0 rather
        /// than null.
        /// </summary>
        public decimal salesTax { get; set; }
        public DateTime createdOn { get; set; }
        #endregion InvoiceInfomration

        #region BusinessUnit
        public string businessUnit { get; set; }
        #endregion BusinessUnit Info

        #region CustomerInformation
        public string customerName { get; set; }
        public string customerContact { get; set; }
        public string customerAddress { get; set; }
        public string customerAddress2 { get; set; }
        public string custCityStateZip { get; set; }
        public string customerPhone { get; set; }
        #endregion CustomerInformation

        #region ItemInformation
        /// <summary>
        /// Same types as InvoiceLineDto.Quantity and ChargeEach: int and decimal.
        /// </summary>
        public int quantity { get; set; }
        public decimal chargeEach { get; set; }
        public string itemSerialNumber { get; set; }
        public decimal itemHours { get; set; }
        public string itemTransType { get; set; }
        public DateTime itemTransStartDate { get; set; }
        /// <summary>
        /// Only the end date is nullable. An unset start date reads as DateTime.MinValue.
        /// </summary>
        public DateTime? itemTransEndDate { get; set; }
        #endregion ItemInformation

        #region CostCenterManager
        public string costCenterManagerName { get; set; }
        public string costCenterManagerPhone { get; set; }
        #endregion CostCenterManager

        #region BusinessUnitDescription
        public string businessUnitDescription { get; set; }
        #endregion BusinessUnitDescription

        #region ItemInventory
        public string itemNumber { get; set; }
        public string model { get; set; }
        public string manufacturerDescription { get; set; }
        #endregion ItemInventory

        #region ItemMisc
        public string itemDescription { get; set; }
        #endregion Item Misc

        #region Assignment
        public string assignment { get; set; }
        public string assignmentStreet { get; set; }
        public string assignmentCityStateZip { get; set; }
        public string transferComment { get; set; }
        #endregion Assignment

        public string itemType { get; set; }

        #region InvoiceOptions
        /// <summary>
        /// Shares its name and bool type with InvoiceBrowserCriteria.showInvoiceComments.
        /// </summary>
        public bool showInvoiceComments { get; set; }
        #endregion InvoiceOptions

        #region BillingEntry
        public string itemBillingEntryType { get; set; }
        #endregion BillingEntry

        #region Rates Nullable

        /// <summary>
        /// The only rate held as a number here; the rate-data fields below are strings. It stays
        /// null unless it is set.
        /// </summary>
        public decimal? itemRatePerHour { get; set; }

        #endregion Rates Nullable

        /// <summary>
        /// Can be null, so true, false and unknown are all possible.
        /// </summary>
        public bool? isMiscCharge { get; set; }

        #region InvoiceBrowserCriteria Output
        /// <summary>
        /// Counterparts of InvoiceBrowserDto's RateSheetEntryType, IsPosted, IsRetiredIncluded and
        /// PostingType, with matching types.
        /// </summary>
        public string RateSheetEntryType { get; set; }
        public bool? isPosted { get; set; }
        public bool? isRetiredIncluded { get; set; }
        public string postingType { get; set; }
        #endregion InvoiceBrowserCriteria Output

        #region ItemDescription Rate Data
        /// <summary>
        /// Hours and rates here are strings, while InvoiceLineDto holds DailyRate, WeeklyRate and
        /// MonthlyRate as decimal?. Any conversion between the two happens outside this class.
        /// </summary>
        public string HoursInDay { get; set; }
        public string HoursInWeek { get; set; }
        public string HoursInMonth { get; set; }
        public string DailyRate { get; set; }
        public string WeeklyRate { get; set; }
        public string MonthlyRate { get; set; }
        public bool IsCalendar { get; set; }
        public string MaxChargeUsed { get; set; }
        #endregion ItemDescription Rate Data
    }
}
