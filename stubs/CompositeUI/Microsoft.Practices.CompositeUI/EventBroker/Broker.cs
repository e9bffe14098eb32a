// Stand-in for the Composite UI Application Block's event broker (Microsoft.Practices.CompositeUI.EventBroker): one
// per WorkItem tree; it hooks the [EventPublication] events of each object a WorkItem builds and, when one is raised,
// calls every live [EventSubscription] method of its topic.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Microsoft.Practices.CompositeUI.Commands;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
    /// <summary>
    /// Hooks each [EventPublication] event of a registered object, and of its base types, with a
    /// Publication whose Raise passes the topic to Fire, and keeps each [EventSubscription] method
    /// as a weakly held SubscriberCommand listed under its topic. Unregister undoes both. Fire
    /// copies a topic's live subscribers under the lock, then calls them outside it.
    /// </summary>
    internal sealed class Broker
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static readonly MethodInfo RaiseMethod = typeof(Publication).GetMethod(nameof(Publication.Raise));

        private readonly Dictionary<string, List<SubscriberCommand>> _subscribers = new Dictionary<string, List<SubscriberCommand>>();
        private readonly ConditionalWeakTable<object, List<Publication>> _publications = new ConditionalWeakTable<object, List<Publication>>();

        /// <summary>Hooks the object's publications and records its subscriptions; an object is registered once.</summary>
        public void Register(object item)
        {
            if (_publications.TryGetValue(item, out _))
                return;
            var publications = new List<Publication>();
            _publications.Add(item, publications);

            for (var type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (var ev in type.GetEvents(Declared))
                {
                    foreach (EventPublicationAttribute attribute in ev.GetCustomAttributes(typeof(EventPublicationAttribute), false))
                    {
                        var publication = new Publication(this, attribute.Topic, ev);
                        publication.Handler = Delegate.CreateDelegate(ev.EventHandlerType, publication, RaiseMethod);
                        ev.GetAddMethod(true).Invoke(item, new object[] { publication.Handler });
                        publications.Add(publication);
                    }
                }
                foreach (var method in type.GetMethods(Declared))
                {
                    foreach (EventSubscriptionAttribute attribute in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), false))
                    {
                        var subscriber = new SubscriberCommand(item, method, attribute.Thread == ThreadOption.UserInterface);
                        lock (_subscribers)
                        {
                            if (!_subscribers.TryGetValue(attribute.Topic, out var list))
                                _subscribers.Add(attribute.Topic, list = new List<SubscriberCommand>());
                            list.Add(subscriber);
                        }
                    }
                }
            }
        }

        /// <summary>Unhooks the object's publications and drops its subscriptions.</summary>
        public void Unregister(object item)
        {
            if (!_publications.TryGetValue(item, out var publications))
                return;
            _publications.Remove(item);
            foreach (var publication in publications)
                publication.Event.GetRemoveMethod(true).Invoke(item, new object[] { publication.Handler });
            lock (_subscribers)
            {
                foreach (var list in _subscribers.Values)
                    list.RemoveAll(s => s.IsFor(item));
            }
        }

        /// <summary>
        /// Calls each subscriber of the topic in the order they were registered (from any thread); subscribers already
        /// collected are dropped. All are called even when one throws; the first exception is then thrown on.
        /// </summary>
        public void Fire(string topic, object sender, EventArgs e)
        {
            SubscriberCommand[] subscribers;
            lock (_subscribers)
            {
                if (!_subscribers.TryGetValue(topic, out var list))
                    return;
                list.RemoveAll(s => !s.IsAlive);
                subscribers = list.ToArray();
            }
            Exception first = null;
            foreach (var subscriber in subscribers)
            {
                try
                {
                    subscriber.Execute(sender, e);
                }
                catch (Exception ex)
                {
                    // Only the first exception is thrown on here; the library's event topic
                    // instead throws an EventTopicException carrying every subscriber's exception.
                    first = first ?? ex;
                }
            }
            if (first != null)
                ExceptionDispatchInfo.Capture(first).Throw();
        }

        private sealed class Publication
        {
            private readonly Broker _broker;
            private readonly string _topic;

            public Publication(Broker broker, string topic, EventInfo ev)
            {
                _broker = broker;
                _topic = topic;
                Event = ev;
            }

            public EventInfo Event { get; }

            public Delegate Handler { get; set; }

            public void Raise(object sender, EventArgs e)
            {
                _broker.Fire(_topic, sender, e);
            }
        }
    }
}
