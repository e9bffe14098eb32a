/*
 * Plain data for one imported price line of a price import: vendor number, short and long
 * descriptions, unit of measure name and quantity, a whole-number price, manufacturer data, an
 * image, and optional links to a model and a price category.
 */
using System;



namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PriceImportItem
    {
        #region Properties (15) 

        public Guid PriceImportItemId { get; set; }

        public string OrgId { get; set; }

        public Guid PriceImportId { get; set; }

        public Guid? ModelId { get; set; }

        public string VendorNumber { get; set; }

        public string ShortDescription { get; set; }

        public string LongDescription { get; set; }

        public int UomQuantity { get; set; }

        public string UomName { get; set; }

        public long PriceInMills { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerModel { get; set; }

        public string ImageUrl { get; set; }

        public string ImageFilename { get; set; }

        public Guid? PriceCategoryId { get; set; }

        #endregion Properties 

    }
}
