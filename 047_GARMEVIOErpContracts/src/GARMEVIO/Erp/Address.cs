namespace GARMEVIO.Erp
{
    /// <summary>
    /// A postal address of an ERP customer or order (bill-to or ship-to). Like ContractLine it sits
    /// in GARMEVIO.Erp.
    /// </summary>
    public class Address
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
    }
}
