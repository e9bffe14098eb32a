/*
 * Enumerates price integrations; Grainger is 1, leaving default 0 unnamed.
 */
namespace GARMEVIO.Enterprise.Business.Pricing
{
    public enum PriceIntegrationType
    {
        Grainger = 1
    }
}
