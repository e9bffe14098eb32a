using System;
using System.Globalization;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// Filter values are stored as ISO 8601 text, so they read back the same in any culture.
    /// </summary>
    public static class DateTimeExtensions
    {
        public static string ToIso8601(this DateTime value, bool dateOnly)
        {
            return dateOnly
                ? value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                : value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
