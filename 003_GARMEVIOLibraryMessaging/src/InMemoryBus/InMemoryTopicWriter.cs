/*
 * Serializes each Message to JSON and publishes the string on the bus under TopicName. When the
 * bus is an InMemoryMessageBus, delivery happens synchronously inside Publish.
 */
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Messaging.InMemoryBus
{
    public class InMemoryTopicWriter : ITopicWriter
    {
        private readonly IMessageBus _messageBus;

        public InMemoryTopicWriter(
            string topicName,
            string topicUrl,
            IMessageBus messageBus)
        {
            TopicName = topicName;
            TopicUrl = topicUrl;
            _messageBus = messageBus;
        }

        public string TopicName { get; private set; }
        public string TopicUrl { get; private set; }

        public void Publish(Message message)
        {
            var data = Json.Serialize(message);
            _messageBus.Pub(TopicName, data);
        }
    }
}
