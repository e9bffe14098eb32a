/*
 * Adapts the string-based bus to typed messages. The reader subscribes itself to the bus under
 * TopicUrl, and each payload it receives is deserialized from JSON into a Message and handed to
 * MessageReceivedHandler.
 */
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Messaging.InMemoryBus
{
    public class InMemoryTopicReader : ITopicReader, IMessageSubscriber
    {
        private readonly IMessageBus _messageBus;
        private readonly object _lock = new object();

        public InMemoryTopicReader(string topicName, string topicUrl, IMessageBus messageBus)
        {
            TopicName = topicName;
            TopicUrl = topicUrl;
            _messageBus = messageBus;
        }

        public string TopicName { get; private set; }
        public string TopicUrl { get; private set; }

        public MessageReceived MessageReceivedHandler { get; set; }

        public bool Listening { get; private set; }

        public void StartListening()
        {
            lock (_lock)
            {
                // Returning early here means repeated starts never register this reader twice on
                // the bus.
                if (Listening)
                {
                    return;
                }

                Listening = true;
                _messageBus.Sub(TopicUrl, this);
            }
        }

        public void StopListening()
        {
            lock (_lock)
            {
                Listening = false;
                _messageBus.Unsub(TopicUrl, this);
            }
        }

        public void OnMessage(string topic, string data)
        {
            // A Pub already iterating its subscriber copy can still call in after StopListening
            // has cleared the flag; this check drops those deliveries.
            if (!Listening)
            {
                return;
            }

            if (topic != TopicUrl)
            {
                return;
            }

            // The handler is copied once so a concurrent reassignment cannot change it between the
            // check and the call; with no handler, nothing is deserialized.
            var handler = MessageReceivedHandler;
            if (handler != null)
            {
                var message = Json.Deserialize<Message>(data);
                var result = handler(message);
            }
        }
    }
}
