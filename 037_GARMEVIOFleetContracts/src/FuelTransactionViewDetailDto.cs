/*
 * Holds the detail view of one fuel transaction: date, card, item, quantity and costs, merchant
 * brand, location, driver and product.
 */
using System;

namespace GARMEVIO.Fleet.Contracts
{
    public class FuelTransactionViewDetailDto
    {
        /// <summary>
        /// TransactionDate is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string CardNumber { get; set; }
        public string ItemNumber { get; set; }
        public Guid ? FuelTransactionId { get; set; }
        /// <summary>
        /// Quantity and costs are decimals here, while the CSV row type keeps them as strings.
        /// </summary>
        public Decimal Quantity { get; set; }
        public Decimal EachCost { get; set; }
        public Decimal TotalFuelCost { get; set; }
        public string Brand { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string Zip { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// These coordinates default to 0 when unset, because they cannot be null in this type.
        /// </summary>
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Product { get; set; }
        public string Address { get; set; }
    }
}
