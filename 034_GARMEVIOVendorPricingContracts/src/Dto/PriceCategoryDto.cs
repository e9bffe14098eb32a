/*
 * Carries one price category of one import; the nullable ParentPriceCategoryId lets categories
 * nest under one another.
 */
using System;

namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  public class PriceCategoryDto
  {
    public Guid PriceCategoryId { get; set; }
    public string OrgId { get; set; }
    public string Name { get; set; }
    public Guid? ParentPriceCategoryId { get; set; }
    public Guid PriceImportId { get; set; }
  }
}
