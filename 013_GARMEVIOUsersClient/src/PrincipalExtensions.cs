/*
 * Lets code holding a Principal run the same guards as on AuthenticatedUser, always against
 * ActingAs, so when ActingAs and LoggedInAs differ only ActingAs's sets count. Each guard runs
 * AssertNotNull on the Principal and on ActingAs before delegating. UserNow builds the current
 * time in the Principal's own offset.
 */
using System;
using GARMEVIO.Library.Share;

namespace GARMEVIO.Users.Client
{
    public static class PrincipalExtensions
    {
        public static bool AssertCan(this Principal user, string permission)
        {
            user.AssertNotNull();
            user.ActingAs.AssertNotNull();

            return user.ActingAs.AssertCan(permission);
        }

        public static bool AssertCanAny(this Principal user, string[] permissions)
        {
            user.AssertNotNull();
            user.ActingAs.AssertNotNull();

            return user.ActingAs.AssertCanAny(permissions);
        }

        public static bool AssertEntitledTo(this Principal user, string entitlement)
        {
            user.AssertNotNull();
            user.ActingAs.AssertNotNull();

            return user.ActingAs.AssertEntitledTo(entitlement);
        }

        public static DateTimeOffset UserNow(this Principal user)
        {
            // If Timeoffset not set, do not assume its UTC
            if (user.TimeOffset == null) throw new ArgumentNullException(nameof(user.TimeOffset));

            var dt = DateTime.UtcNow;
            var customTime = dt.AddHours(user.TimeOffset.Value);
            // The offset is in hours and may be fractional: at 23:30 UTC with -5.5, customTime is
            // 18:00 and the result is 18:00 -05:30. Sub-millisecond ticks are dropped, and
            // DateTimeOffset rejects offsets that are not whole minutes or that exceed 14 hours.
            return new DateTimeOffset(customTime.Year, customTime.Month, customTime.Day, customTime.Hour, customTime.Minute, customTime.Second, customTime.Millisecond, TimeSpan.FromHours(user.TimeOffset.Value));
        }
    }
}
