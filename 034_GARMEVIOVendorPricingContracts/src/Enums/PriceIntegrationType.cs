/*
 * Supported integration types; Grainger is 1, leaving 0 unnamed.
 */
namespace GARMEVIO.VendorPricing.Contracts.Enums
{
  public enum PriceIntegrationType
  {
    Grainger = 1
  }
}
