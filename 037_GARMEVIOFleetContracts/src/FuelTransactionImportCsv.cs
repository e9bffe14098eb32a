/*
 * Holds one fuel transaction row as read from CSV, together with the identifiers, audit fields and
 * row status that go with it. It is the row type inside FuelTransactionCsvValidationResult.Data,
 * and IFuelTransactionService takes it for import and returns it from GetFuelTransactions. Most
 * values are plain strings, so raw text can be held before it is checked.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Fleet.Contracts
{
    public class FuelTransactionImportCsv
    {
        public string CardNumber { get; set; }
        public string CardNumber2 { get; set; }
        public string ItemNumber { get; set; }
        public Guid? FuelTransactionId { get; set; }
        /// <summary>
        /// Both transaction dates are strings, unlike the DateTime audit fields below, so any text
        /// in the file can be held as is.
        /// </summary>
        public string TransactionCreated { get; set; }
        public string TransactionPosted { get; set; }
        public string OrgId { get; set; }
        public string PurchaseTransactionId { get; set; }
        public Guid? FuelCardId { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// Quantity, cost and odometer values are strings, so a value that is not a valid number
        /// can still be stored here along with a message about it.
        /// </summary>
        public string Qty { get; set; }
        public string UOM { get; set; }
        public string CostEach { get; set; }
        public string TotalFuelCost { get; set; }
        public string ServiceCost { get; set; }
        public string OtherCost { get; set; }
        public string TotalNonFuelCost { get; set; }
        public string NetCost { get; set; }
        public string MerchantBrand { get; set; }
        public string MerchantName { get; set; }
        public string CurrentOdometer { get; set; }
        public string AdjOdometer { get; set; }
        public string PrevOdometer { get; set; }
        public Guid? EntityId { get; set; }
        public string Department { get; set; }
        public string VendorTransNumber { get; set; }
        /// <summary>
        /// These audit fields are typed values, not strings; Deleted is a nullable bool, so a row
        /// can leave it unset.
        /// </summary>
        public DateTime? CreatedOn { get; set; }
        public Guid? CreatedById { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public Guid? ModifiedById { get; set; }
        public bool? Deleted { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable here, while FuelTransactionViewDetailDto uses
        /// non-nullable decimals that default to 0.
        /// </summary>
        public decimal? Latitude { get; set; }    
        public decimal? Longitude { get; set; }    
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string DriverMiddleName { get; set; }
        public string EmployeeNumber { get; set; }
        public string ImportStatus { get; set; }
        public string Type { get; set; }
        public Guid? ItemId { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// Starts ValidationMessages as an empty list, so messages can be added to each new row
        /// without a null check.
        /// </summary>
        public FuelTransactionImportCsv()
        {
            ValidationMessages = new List<string>();
        }
        public List<string> ValidationMessages { get; set; }
    }
}
