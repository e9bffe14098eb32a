/*
 * Numbered message-source kinds starting at 1, so zero matches no member.
 */
namespace GARMEVIO.MessageCenter.Contracts
{
    public class MessageCenterEnum
    {
        public enum MessageType
        {
            Tasks=1,
            Collaborate=2,
            CustomReport=3,
            WorkOrder=4,
            AsyncJob=5
        }
    }
}
