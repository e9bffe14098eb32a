/*
 * Queues published strings per topic and delivers them only when WaitForAllMessagesToBeDelivered
 * is called, so callers choose when subscribers run. Pub, Sub and Unsub only edit two dictionaries
 * under one shared lock. The wait method, under that same lock, walks every topic, hands each
 * queued message to every current subscriber, and removes what it delivered.
 */
using System.Collections.Generic;
using System.Linq;

namespace GARMEVIO.Library.Messaging.InMemoryQueue
{
    public class InMemoryQueue : IMessageBus
    {
        private readonly Dictionary<string, List<IMessageSubscriber>> _topicSubscribers;
        private readonly Dictionary<string, List<string>> _topicMessages;
        private readonly object _lock = new object();

        public InMemoryQueue()
        {
            _topicSubscribers = new Dictionary<string, List<IMessageSubscriber>>();
            _topicMessages = new Dictionary<string, List<string>>();
        }

        public void Pub(string topic, string data)
        {
            lock (_lock)
            {
                if (!_topicMessages.ContainsKey(topic))
                {
                    _topicMessages.Add(topic, new List<string>());
                }
            
                _topicMessages[topic].Add(data);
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

        public void WaitForAllMessagesToBeDelivered()
        {
            lock (_lock)
            {
                // Keys are copied first because a subscriber publishing to a new topic would
                // otherwise change the dictionary during enumeration.
                var topics = _topicMessages
                       .Keys
                       .ToArray();
                foreach (var topic in topics)
                {
                    // Messages on a topic that has never had a subscriber stay queued, and a later
                    // call delivers them once someone subscribes.
                    if (!_topicSubscribers.ContainsKey(topic))
                    {
                        continue;
                    }

                    var subscribers = _topicSubscribers[topic].ToArray();
                    var queuedMessages = _topicMessages[topic];
                    var pendingMessages = queuedMessages.ToArray();

                    // Delivery goes message by message: with messages A and B and subscribers S1
                    // and S2, the calls run S1(A), S2(A), S1(B), S2(B).
                    foreach (var message in pendingMessages)
                    {
                        foreach (var subscriber in subscribers)
                        {
                            subscriber.OnMessage(topic, message);
                        }
                    }

                    // Only the snapshot's count is removed from the front. The lock is re-entrant
                    // on the same thread, so a subscriber that calls Pub here appends to this
                    // list, and its message stays queued for the next call.
                    queuedMessages.RemoveRange(0, pendingMessages.Length);
                }
            }
        }
    }
}
