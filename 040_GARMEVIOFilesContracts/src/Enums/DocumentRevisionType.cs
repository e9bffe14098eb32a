/*
 * Kinds of document change; members take implicit values 0 to 8 in declared order.
 */
namespace GARMEVIO.Files.Contracts.Enums {
    public enum DocumentRevisionType {
        Uploaded,
        Updated,
        Renamed,
        Copied,
        Replaced,
        Recycled,
        Restored,
        Deleted,
        Moved
    }
}
