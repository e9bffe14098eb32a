/*
 * Defines how often a schedule repeats and which weekdays or months it covers. Each weekday and
 * month value is a single bit, so several of them can be packed into one int.
 */
using System.ComponentModel;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public enum FrequencyType
    {
        [Description("N/A")]
        None = 0,

        [Description("Daily")]
        Daily = 1,

        [Description("Weekly")]
        Weekly = 2,

        [Description("Monthly")]
        Monthly = 3,

        [Description("Yearly")]
        Yearly = 4
    }

    public enum FrequencyDaysOfWeek
    {
        /// <summary>
        /// Mon, Wed and Fri combine as 2 | 8 | 32 = 42. There is no zero member.
        /// </summary>
        Sun = 1,
        Mon = 2,
        Tue = 4,
        Wed = 8,
        Thu = 16,
        Fri = 32,
        Sat = 64
    }

    public enum FrequencyMonthsOfYear
    {
        /// <summary>
        /// All twelve months together give 4095, and None is 0.
        /// </summary>
        None = 0,
        Jan = 1,
        Feb = 2,
        Mar = 4,
        Apr = 8,
        May = 16,
        Jun = 32,
        Jul = 64,
        Aug = 128,
        Sep = 256,
        Oct = 512,
        Nov = 1024,
        Dec = 2048
    }
}
