/*
 * Checks two in-memory messaging paths. A bus delivers a published topic straight to the
 * subscribers registered for it. A queue holds messages until a flush runs after the reader has
 * started listening. The private Recorder subscriber keeps each delivery, so the tests can assert
 * which messages arrived and in what order.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Messaging;
using GARMEVIO.Library.Messaging.InMemoryBus;
using GARMEVIO.Library.Messaging.InMemoryQueue;
using Xunit;

namespace Libraries.Tests
{
    public class MessagingTests
    {
        /// <summary>
        /// Collects every delivery in arrival order as topic, colon, data; for example Pub("tools",
        /// "saved") is recorded as "tools:saved".
        /// </summary>
        private class Recorder : IMessageSubscriber
        {
            public readonly List<string> Received = new List<string>();
            public void OnMessage(string topic, string data) => Received.Add(topic + ":" + data);
        }

        [Fact]
        public void PublishedMessageReachesOnlyTheTopicsSubscribers()
        {
            var bus = new InMemoryMessageBus();
            var tools = new Recorder();
            var kits = new Recorder();
            bus.Sub("tools", tools);
            bus.Sub("kits", kits);

            // Only the first publish reaches tools, because the second follows Unsub; kits is
            // subscribed to a different topic and must receive neither.
            bus.Pub("tools", "saved");
            bus.Unsub("tools", tools);
            bus.Pub("tools", "again");

            Assert.Equal(new[] { "tools:saved" }, tools.Received);
            Assert.Empty(kits.Received);
        }

        [Fact]
        public void QueuedMessagesWaitForAFlushAndForAListener()
        {
            var factory = new InMemoryQueueTopicFactory(new InMemoryQueue());
            var bodies = new List<string>();
            var reader = factory.GetReader("orders");
            reader.MessageReceivedHandler = m => { bodies.Add(m.Body); return MessageResult.Success; };

            // The first flush runs before StartListening, so the handler is not yet called and
            // bodies stays empty.
            factory.GetWriter("orders").Publish(new Message { Body = "first" });
            factory.WaitForAllMessagesToBeDelivered();
            reader.StartListening();
            Assert.Empty(bodies);

            // The message published earlier is still held, so this flush, now with a listener,
            // delivers "first" exactly once.
            factory.WaitForAllMessagesToBeDelivered();
            Assert.Equal(new[] { "first" }, bodies);
        }
    }
}
