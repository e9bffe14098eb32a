// Stand-in for the Composite UI Application Block: the event broker's attributes and options
// (Microsoft.Practices.CompositeUI.EventBroker): [EventPublication] on an event makes each raise go to every
// [EventSubscription] method of that topic in the WorkItem tree.
using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>Every publication reaches the whole WorkItem tree.</summary>
    public enum PublicationScope
    {
        Global
    }

    public enum ThreadOption
    {
        /// <summary>The subscriber runs on the thread that raised the event.</summary>
        Publisher,
        /// <summary>The subscriber runs on the thread that built the user interface.</summary>
        UserInterface
    }

    [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
    public sealed class EventPublicationAttribute : Attribute
    {
        public EventPublicationAttribute(string topic)
        {
            Topic = topic;
        }

        /// <param name="scope">Global, the only scope, is also what the one-argument form gives.</param>
        public EventPublicationAttribute(string topic, PublicationScope scope)
            : this(topic)
        {
        }

        public string Topic { get; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class EventSubscriptionAttribute : Attribute
    {
        public EventSubscriptionAttribute(string topic)
        {
            Topic = topic;
        }

        public EventSubscriptionAttribute(string topic, ThreadOption thread)
            : this(topic)
        {
            Thread = thread;
        }

        public string Topic { get; }

        public ThreadOption Thread { get; set; }
    }
}
