/*
 * Kinds of folder change, implicitly numbered 0 to 6 in declared order.
 */
namespace GARMEVIO.Files.Contracts.Enums {
    public enum FolderRevisionType {
        Created,
        Updated,
        Renamed,
        Recycled,
        Restored,
        Deleted,
        Moved
    }
}
