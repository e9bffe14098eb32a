/*
 * Links one organization to one vendor's price feed, with its integration type and delete and
 * inactive flags.
 */
using System;
using GARMEVIO.VendorPricing.Contracts.Enums;

namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  public class PriceIntegrationDto
  {
    public Guid PriceIntegrationId { get; set; }
    public string OrgId { get; set; }
    public Guid VendorId { get; set; }
    /// <summary>
    /// Only Grainger (1) is named, so an unset default of 0 maps to no named value.
    /// </summary>
    public PriceIntegrationType PriceIntegrationType { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsInactive { get; set; }
    public int CategoryDepth { get; set; }
  }
}
