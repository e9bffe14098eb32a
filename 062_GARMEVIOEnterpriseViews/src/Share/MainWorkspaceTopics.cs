/*
 * The one topic name used to ask the main workspace to show the new password screen.
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public static class MainWorkspaceTopics
    {
        public const string ShowNewPassword = "ShowNewPasswordEvent";
    }
}
