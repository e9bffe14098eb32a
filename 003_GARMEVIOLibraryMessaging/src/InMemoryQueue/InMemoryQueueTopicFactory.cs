/*
 * Creates and caches one reader and one writer per topic string over a single shared
 * InMemoryQueue. The topic is used as both name and URL, so writers enqueue under the same key
 * that readers subscribe to. The wait method only forwards to the queue, so flushing through the
 * factory delivers pending messages for every topic on that queue, not only the topics it created.
 */
using System.Collections.Generic;

namespace GARMEVIO.Library.Messaging.InMemoryQueue
{
    public class InMemoryQueueTopicFactory : ITopicFactory
    {
        private readonly InMemoryQueue _queue;
        private readonly Dictionary<string, ITopicReader> _readers = new Dictionary<string, ITopicReader>();
        private readonly Dictionary<string, ITopicWriter> _writers = new Dictionary<string, ITopicWriter>();

        public InMemoryQueueTopicFactory(InMemoryQueue queue)
        {
            _queue = queue;
        }

        public ITopicReader GetReader(string topic)
        {
            if (_readers.ContainsKey(topic))
            {
                return _readers[topic];
            }

            var reader = new InMemoryQueueReader(topic, topic, _queue);
            _readers.Add(topic, reader);
            return reader;
        }

        public ITopicWriter GetWriter(string topic)
        {
            if (_writers.ContainsKey(topic))
            {
                return _writers[topic];
            }

            var writer = new InMemoryQueueWriter(topic, topic, _queue);
            _writers.Add(topic, writer);
            return writer;
        }

        public void WaitForAllMessagesToBeDelivered()
        {
            _queue.WaitForAllMessagesToBeDelivered();
        }
    }
}
