/*
 * Outcome that a MessageReceived handler returns for one message.
 */
namespace GARMEVIO.Library.Messaging
{
    public enum MessageResult
    {
        Success = 0,
        Failed = 1
    }
}
