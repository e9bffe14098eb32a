namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// The latest count adjustment transaction of an inventory key (IInventoryTransactionService.GetLatestCountAdjTransactions).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class InvAdjTransactionDto
    {
    }
}
