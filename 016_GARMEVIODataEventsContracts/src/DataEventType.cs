/*
 * Two related enums share numeric codes: Delete is 1 and Insert is 2 in both, but Update 3 lines
 * up only with UpdateBefore.
 */
namespace GARMEVIO.DataEvents.Contracts
{
    public enum DataEventOperation
    {
        Delete = 1,
        Insert = 2,
        UpdateBefore = 3,
        UpdateAfter = 4
    }

    /// <summary>
    /// Because this enum is byte-backed, Undefined (0) is the value of any unset field.
    /// </summary>
    public enum DataEventType : byte
    {
        Undefined = 0,
        Delete = 1,
        Insert = 2,
        Update = 3
    }
}
