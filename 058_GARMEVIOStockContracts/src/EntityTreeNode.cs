namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// A node of an org's entity tree (IEntityTreeService.Get).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class EntityTreeNode
    {
    }
}
