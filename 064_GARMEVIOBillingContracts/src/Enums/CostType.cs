namespace GARMEVIO.Billing.Contracts.Enums
{
    /// <summary>
    /// Kinds of cost applied for a cost center and item group (CostCenterItemGroup.CostTypes).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public enum CostType
    {
    }
}
