/*
 * Units a dashboard value can be expressed in, with explicit values starting at 1.
 */
namespace GARMEVIO.Enterprise.Business.Dashboards
{
    public enum DashboardUnitOfMeasure
    {
        ReplacementCost = 1,
        PurchaseCost = 2,
        AverageCost = 3,
        Quantity = 4,
        Percentage = 5,
        Currency = 6
    }
}
