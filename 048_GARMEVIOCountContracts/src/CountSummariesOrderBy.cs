/*
 * Sort keys for count summary queries; Category, value zero, is the default.
 */
namespace GARMEVIO.Count.Contracts
{
    public enum CountSummariesOrderBy
    {
        Category,
        Description,
        ItemNumber,
        Location
    }
}
