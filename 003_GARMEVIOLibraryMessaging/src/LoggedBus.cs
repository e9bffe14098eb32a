/*
 * Decorator that writes a trace line for each Pub, Sub and Unsub, then forwards the same arguments
 * unchanged to the wrapped bus. Logging comes first, so a trace is written even when the inner
 * call then throws.
 */
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Library.Messaging
{
    public class LoggedBus : IMessageBus
    {
        private readonly IMessageBus _inner;
        private readonly ILog _log;

        public LoggedBus(
            IMessageBus inner,
            ILog log)
        {
            _inner = inner;
            _log = log;
        }

        public void Pub(string topic, string data)
        {
            // The whole payload goes into the log; subscribers appear through their ToString.
            _log.Trace($"Bus: pub topic={topic} data={data}");
            _inner.Pub(topic, data);
        }

        public void Sub(string topic, IMessageSubscriber subscriber)
        {
            _log.Trace($"Bus: sub topic={topic} subscriber={subscriber}");
            _inner.Sub(topic, subscriber);
        }

        public void Unsub(string topic, IMessageSubscriber subscriber)
        {
            _log.Trace($"Bus unsubscribing: sub topic={topic} subscriber={subscriber}");
            _inner.Unsub(topic, subscriber);
        }
    }
}
