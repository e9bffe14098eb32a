/*
 * Names four schedule states, each with a matching description. Numbering starts at 1, so the
 * default value 0 matches no member.
 */
using System.ComponentModel;

namespace GARMEVIO.Scheduling.Contracts
{
    public enum SchedulingStatus
    {
        [Description("Requested")]
        Requested = 1,
        [Description("Submitted")]
        Submitted = 2,
        [Description("Open")]
        Open = 3,
        [Description("Closed")]
        Closed = 4
    }
}
