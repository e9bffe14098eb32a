namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// One inventory adjustment sent to IInventoryAdjustmentService.ProcessAdjustments.
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class InventoryAdjustmentDto
    {
    }
}
