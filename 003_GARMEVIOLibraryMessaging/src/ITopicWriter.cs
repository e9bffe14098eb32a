/*
 * Publishes Message objects to one topic and exposes its name and URL.
 */
namespace GARMEVIO.Library.Messaging
{
    public interface ITopicWriter
    {
        string TopicName { get; }
        string TopicUrl { get; }

        void Publish(Message message);
    }
}
