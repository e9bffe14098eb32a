/*
 * Flat pricing row with a string ModelId, manufacturer, model and vendor fields, a decimal Price
 * and a unit of measure with quantity; unlike PriceImportItem it holds no org or import ids.
 */
namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PricingItem
    {
        #region Properties (11) 

        public string ModelId { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string VendorNumber { get; set; }

        public string Category { get; set; }

        public string VenderManufacturer { get; set; }
        public string VendorModel { get; set; }
        public string Description { get; set; }

        public decimal Price { get; set; }

        public string UOM { get; set; }

        public int UOMQty { get; set; }
        #endregion Properties 
    }
}
