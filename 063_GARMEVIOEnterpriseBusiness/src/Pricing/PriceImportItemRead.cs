/*
 * Read shape of a price import item: the same fields as PriceImportItem plus CategoryDescription,
 * TwModelNumber, TwManufacturer and TwManufacturerModel. It has only settable properties, with no
 * logic or checks, so nothing here keeps these extra fields in step with the ids they sit beside.
 */
using System;



namespace GARMEVIO.Enterprise.Business.Pricing
{
    public class PriceImportItemRead
    {
        #region Properties (19) 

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

        public string CategoryDescription { get; set; }

        public string TwModelNumber { get; set; }

        public string TwManufacturer { get; set; }

        public string TwManufacturerModel { get; set; }

        #endregion Properties 

    }
}
