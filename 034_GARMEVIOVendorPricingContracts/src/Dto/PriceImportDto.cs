/*
 * Describes one loaded vendor price file, tied by PriceIntegrationId to the integration it came
 * through.
 */
using System;

namespace GARMEVIO.VendorPricing.Contracts.Dto
{
  /// <summary>
  /// Contains data about a price import.
  /// </summary>
  public class PriceImportDto
  {
    public Guid PriceImportId { get; set; }
    public string OrgId { get; set; }
    public Guid ImportedByEntityId { get; set; }
    public DateTimeOffset ImportedOn { get; set; }
    /// <summary>
    /// Nullable, so an import may have no effective time at all.
    /// </summary>
    public DateTimeOffset? EffectiveOn { get; set; }
    public Guid PriceIntegrationId { get; set; }
    public string Filename { get; set; }
    public bool IsDeleted { get; set; }
    /// <summary>
    /// Deleted and inactive are separate flags and may be set independently.
    /// </summary>
    public bool IsInactive { get; set; }
  }
}
