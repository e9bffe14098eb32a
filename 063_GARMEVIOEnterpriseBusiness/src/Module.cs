/*
 * Application modules with explicit ids from 1 to 9, so reordering the members keeps each value.
 */
namespace GARMEVIO.Enterprise.Business
{
    public enum Module
    {
        System = 1,
        ToolsAndEquipment = 2,
        MaterialsAndConsumables = 3,
        PickTicketsAndTransfers = 4,
        ServiceAndCalibration = 5,
        PurchasingAndReceiving = 6,
        BillingAndJobCosting = 7,
        ReportsAndGraphs = 8,
        ListMaintenance = 9
    }
}
