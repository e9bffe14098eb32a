/*
 * Pairs a customer id and two reference numbers with bill-to and ship-to addresses, each kept both
 * as an Address and as a string.
 */
using System;
using GARMEVIO.Erp;

namespace GARMEVIO.Erp.Contracts
{
    public class CustomerInfo
    {
        public Guid CustomerId { get; set; }
        public string SFNum { get; set; }
        public string NSNum { get; set; }
        public Address BillToAddress { get; set; }
        public string BillTo { get; set; }
        public Address ShipToAddress { get; set; }
        public string ShipTo { get; set; }
    }
}
