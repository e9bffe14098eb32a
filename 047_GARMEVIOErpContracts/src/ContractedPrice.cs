namespace GARMEVIO.Erp.Contracts
{
    /// <summary>
    /// The price a customer has contracted for one sku, in whole cents like ContractLine.
    /// </summary>
    public class ContractedPrice
    {
        public string Sku { get; set; }
        public int PriceEachCents { get; set; }
    }
}
