/*
 * Delivers published strings synchronously, on the calling thread, to every subscriber registered
 * for a topic at the moment of publishing. One dictionary maps each topic to its subscriber list,
 * and one lock object guards it across Pub, Sub and Unsub, so delivery and registration never
 * interleave between threads. Nothing is stored: a publish to a topic with no subscribers is
 * dropped.
 */
using System.Collections.Generic;

namespace GARMEVIO.Library.Messaging.InMemoryBus
{
    public class InMemoryMessageBus : IMessageBus
    {
        private readonly Dictionary<string, List<IMessageSubscriber>> _topicSubscribers;
        private readonly object _lock = new object();

        public InMemoryMessageBus()
        {
            _topicSubscribers = new Dictionary<string, List<IMessageSubscriber>>();
        }

        public void Pub(string topic, string data)
        {
            lock (_lock)
            {
                // No subscriber was ever registered for this topic, so the data is discarded
                // rather than kept.
                if (!_topicSubscribers.ContainsKey(topic))
                {
                    return;
                }

                var subscribers = _topicSubscribers[topic].ToArray();
                // Subscribers run inside the lock; a copy of the list is enumerated so a subscriber
                // that calls Sub or Unsub on this bus does not disturb delivery.
                foreach (var subscriber in subscribers)
                {
                    subscriber.OnMessage(topic, data);
                }
            }
        }

        public void Sub(string topic, IMessageSubscriber subscriber)
        {
            lock (_lock)
            {
                if (!_topicSubscribers.ContainsKey(topic))
                {
                    _topicSubscribers.Add(topic, new List<IMessageSubscriber>());
                }

                // A subscriber added twice is stored twice and receives each message twice; Unsub
                // removes one occurrence per call.
                _topicSubscribers[topic].Add(subscriber);
            }
        }

        public void Unsub(string topic, IMessageSubscriber subscriber)
        {
            lock (_lock)
            {
                if (_topicSubscribers.ContainsKey(topic))
                {
                    _topicSubscribers[topic].Remove(subscriber);
                }
            }
        }
    }
}
