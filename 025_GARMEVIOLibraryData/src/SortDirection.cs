/*
 * Names the two sort orders, ascending and descending.
 */
namespace GARMEVIO.Library.Data {
    public enum SortDirection { ASC, DESC }
}
