/*
 * Holds one priced line of an import, tied to it by PriceImportId; ModelId and PriceCategoryId are
 * nullable, so a line may have no matched model or category.
 */
using System;

namespace GARMEVIO.VendorPricing.Contracts.Dto
{
   public class PriceImportItemDto
   {
      public Guid PriceImportItemId { get; set; }
      public string OrgId { get; set; }
      public Guid PriceImportId { get; set; }
      public Guid? ModelId { get; set; }
      public string VendorNumber { get; set; }
      public string ShortDescription { get; set; }
      public string LongDescription { get; set; }
      public int UomQuantity { get; set; }
      public string UomName { get; set; }
      /// <summary>
      /// Price as a whole count of mills, thousandths of a currency unit, so 12.345 is stored as
      /// 12345.
      /// </summary>
      public Int64 PriceInMills { get; set; }
      public string ManufacturerName { get; set; }
      public string ManufacturerModel { get; set; }
      public string ImageUrl { get; set; }
      public string ImageFilename { get; set; }
      public Guid? PriceCategoryId { get; set; }
   }
}
