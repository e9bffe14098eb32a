/*
 * Creates readers and writers over one shared InMemoryMessageBus and caches them per topic string,
 * so repeated requests for a topic return the same instance. The topic string serves as both name
 * and URL, which keeps a writer's publish topic and a reader's subscription topic identical.
 */
using System.Collections.Generic;

namespace GARMEVIO.Library.Messaging.InMemoryBus
{
    public class InMemoryTopicFactory : ITopicFactory
    {
        private readonly InMemoryMessageBus _bus;
        private readonly Dictionary<string, ITopicReader> _readers = new Dictionary<string, ITopicReader>();
        private readonly Dictionary<string, ITopicWriter> _writers = new Dictionary<string, ITopicWriter>();

        public InMemoryTopicFactory(InMemoryMessageBus bus)
        {
            _bus = bus;
        }

        public ITopicReader GetReader(string topic)
        {
            // The cached reader is shared by every caller, so starting or stopping it affects all
            // of them.
            if (_readers.ContainsKey(topic))
            {
                return _readers[topic];
            }

            var reader = new InMemoryTopicReader(topic, topic, _bus);
            _readers.Add(topic, reader);
            return reader;
        }

        public ITopicWriter GetWriter(string topic)
        {
            if (_writers.ContainsKey(topic))
            {
                return _writers[topic];
            }

            var writer = new InMemoryTopicWriter(topic, topic, _bus);
            _writers.Add(topic, writer);
            return writer;
        }
    }
}
