/*
 * Shared string constants named for partition values.
 */
namespace GARMEVIO.Library.Database
{
    public static class DatabasePartition
    {
        public const string None = "NoPartitionId";
        public const string Fixme = "Fixme";
    }
}
