/*
 * Receives queued deliveries from an InMemoryQueue for TopicUrl and turns each JSON payload into a
 * Message for MessageReceivedHandler. Nothing arrives until the queue's
 * WaitForAllMessagesToBeDelivered runs, and delivery then happens on that caller's thread.
 */
using GARMEVIO.Library.Serialization;

namespace GARMEVIO.Library.Messaging.InMemoryQueue
{
    public class InMemoryQueueReader : ITopicReader, IMessageSubscriber
    {
        private readonly InMemoryQueue _queue;
        private readonly object _lock = new object();

        public InMemoryQueueReader(string topicName, string topicUrl, InMemoryQueue queue)
        {
            TopicName = topicName;
            TopicUrl = topicUrl;
            _queue = queue;
        }

        public string TopicName { get; private set; }
        public string TopicUrl { get; private set; }

        public MessageReceived MessageReceivedHandler { get; set; }

        public bool Listening { get; private set; }

        public void StartListening()
        {
            lock (_lock)
            {
                Listening = true;
                _queue.Sub(TopicUrl, this);
            }
        }

        public void StopListening()
        {
            lock (_lock)
            {
                Listening = false;
                _queue.Unsub(TopicUrl, this);
            }
        }

        public void OnMessage(string topic, string data)
        {
            // A delivery loop can still hold this reader in a subscriber snapshot taken before
            // StopListening; this flag drops those calls.
            if (!Listening)
            {
                return;
            }

            if (topic != TopicUrl)
            {
                return;
            }

            // The handler is read once into a local; with no handler, the payload is skipped
            // without being deserialized.
            var handler = MessageReceivedHandler;
            if (handler != null)
            {
                var message = Json.Deserialize<Message>(data);
                var result = handler(message);
            }
        }
    }
}
