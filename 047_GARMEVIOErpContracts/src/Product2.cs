namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// A product record of the CRM product list.
    /// </summary>
    public class Product2
    {
        public string ProductCode { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public bool IsActive { get; set; }
    }
}
