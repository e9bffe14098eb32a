using System;

namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// Access the system clock
    /// </summary>
    public class SystemClock : ISystemClock
    {
        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <value>The now.</value>
        public DateTime Now { get { return DateTime.Now; } }
        /// <summary>
        /// Gets the now offset.
        /// </summary>
        /// <value>The now offset.</value>
        public DateTimeOffset NowOffset { get { return DateTimeOffset.Now; } }
        /// <summary>
        /// Gets the UTC now.
        /// </summary>
        /// <value>The UTC now.</value>
        public DateTime UtcNow { get { return DateTime.UtcNow; } }

        /// <summary>
        /// Gets the time zone information.
        /// </summary>
        /// <value>
        /// The time zone information.
        /// </value>
        public TimeZoneInfo TimeZoneInfo => TimeZoneInfo.Local;
    }
}
