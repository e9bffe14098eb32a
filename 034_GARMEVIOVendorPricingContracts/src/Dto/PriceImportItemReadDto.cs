/*
 * Extends the stored import item with four display fields for reading; the copying constructor
 * fills every inherited field from an existing item and leaves the four extra strings null for the
 * caller to set.
 */
namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  public class PriceImportItemReadDto : PriceImportItemDto
  {
    /// <summary>
    /// Leaves every field at its default value.
    /// </summary>
    public PriceImportItemReadDto()
    {
    }

    /// <summary>
    /// Copies field by field; item must not be null, since each line dereferences it.
    /// </summary>
    public PriceImportItemReadDto(PriceImportItemDto item)
    {
      PriceImportId = item.PriceImportId;
      ImageFilename = item.ImageFilename;
      ImageUrl = item.ImageUrl;
      LongDescription = item.LongDescription;
      ManufacturerModel = item.ManufacturerModel;
      ModelId = item.ModelId;
      ManufacturerName = item.ManufacturerName;
      OrgId = item.OrgId;
      PriceCategoryId = item.PriceCategoryId;
      PriceImportId = item.PriceImportId;
      PriceImportItemId = item.PriceImportItemId;
      PriceInMills = item.PriceInMills;
      ShortDescription = item.ShortDescription;
      VendorNumber = item.VendorNumber;
      UomName = item.UomName;
      UomQuantity = item.UomQuantity;
    }

    public string CategoryDescription { get; set; }
    public string TwModelNumber { get; set; }
    public string TwManufacturer { get; set; }
    public string TwManufacturerModel { get; set; }
  }
}
