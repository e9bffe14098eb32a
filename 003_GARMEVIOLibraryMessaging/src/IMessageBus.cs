/*
 * Contract for topic-keyed publish and subscribe of string payloads to registered subscribers.
 */
namespace GARMEVIO.Library.Messaging
{
    public interface IMessageBus
    {
        void Pub(string topic, string data);
        void Sub(string topic, IMessageSubscriber subscriber);
        void Unsub(string topic, IMessageSubscriber subscriber);
    }
}
