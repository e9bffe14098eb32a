/*
 * Serializes a Message to JSON and enqueues it under TopicName. Publish returns before any
 * subscriber sees the message, because delivery waits for the queue's flush method.
 */
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Messaging.InMemoryQueue
{
    public class InMemoryQueueWriter : ITopicWriter
    {
        private readonly InMemoryQueue _queue;

        public InMemoryQueueWriter(
            string topicName,
            string topicUrl,
            InMemoryQueue queue)
        {
            TopicName = topicName;
            TopicUrl = topicUrl;
            _queue = queue;
        }

        public string TopicName { get; private set; }
        public string TopicUrl { get; private set; }

        public void Publish(Message message)
        {
            var data = Json.Serialize(message);
            _queue.Pub(TopicName, data);
        }
    }
}
