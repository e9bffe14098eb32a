/*
 * Groups the notification and user preference objects; either reference may be null.
 */
namespace GARMEVIO.Enterprise.Models.Preferences
{
    public class Preferences
    {
        public NotificationPreferences Notification { get; set; }

        public UserPreferences User { get; set; }
    }
}
