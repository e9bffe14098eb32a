using System;

namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// One contract line of a customer as GetContractLines lists it: sku, quantity, price in whole
    /// cents and the term.
    /// </summary>
    public class ContractItem
    {
        public string Sku { get; set; }
        public int Quantity { get; set; }
        public int PriceEachCents { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
