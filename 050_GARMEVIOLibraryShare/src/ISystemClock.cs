/*
 * Supplies the current local, offset and UTC time plus a time zone through one interface.
 */
using System;

namespace GARMEVIO.Library.Share
{
  public interface ISystemClock
  {
    DateTime Now { get; }
    DateTimeOffset NowOffset { get; }
    DateTime UtcNow { get; }
    TimeZoneInfo TimeZoneInfo { get; }
  }
}
