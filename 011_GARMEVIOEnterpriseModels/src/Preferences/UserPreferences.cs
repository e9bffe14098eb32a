/*
 * One user's general preferences; ModifiedOn is a DateTimeOffset, so the time keeps its UTC
 * offset.
 */
namespace GARMEVIO.Enterprise.Models.Preferences
{
    using System;

    public class UserPreferences
    {
        public string OrgId { get; set; }

        public Guid UserId { get; set; }

        public DateTimeOffset ModifiedOn { get; set; }

        public Guid ModifiedById { get; set; }

        public bool AutoCheckExpressCheckInLines { get; set; }
    }
}
