/*
 * Callback a bus invokes with each delivered topic and string payload.
 */
namespace GARMEVIO.Library.Messaging
{
    public interface IMessageSubscriber
    {
        void OnMessage(string topic, string data);
    }
}
