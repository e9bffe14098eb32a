using System.Collections.Generic;
using GARMEVIO.Library.Messaging;
using GARMEVIO.Library.Messaging.InMemoryBus;
using Xunit;

namespace Libraries.Tests
{
    public class MessagingTests
    {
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

            bus.Pub("tools", "saved");
            bus.Unsub("tools", tools);
            bus.Pub("tools", "again");

            Assert.Equal(new[] { "tools:saved" }, tools.Received);
            Assert.Empty(kits.Received);
        }
    }
}
