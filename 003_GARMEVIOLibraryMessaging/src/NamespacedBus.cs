/*
 * Wraps another bus and prefixes every topic with a fixed prefix and a dot before forwarding; the
 * prefix "orders" and the topic "created" become "orders.created".
 */
using System;

namespace GARMEVIO.Library.Messaging
{
     public class NamespacedBus : IMessageBus
	{
		private readonly IMessageBus _inner;
		private readonly string _prefix;

		public NamespacedBus(IMessageBus inner, string prefix)
		{
			if (inner == null)
			{
				throw new ArgumentNullException(nameof(inner));
			}

			// A null, empty or whitespace-only prefix is rejected before any field is set.
			if (string.IsNullOrWhiteSpace(prefix))
			{
				throw new ArgumentOutOfRangeException();
			}

			_inner = inner;
			_prefix = prefix;
		}

		public void Pub(string topic, string data)
		{
			_inner.Pub(_Topic(topic), data);
		}

		public void Sub(string topic, IMessageSubscriber subscriber)
		{
			_inner.Sub(_Topic(topic), subscriber);
		}

		public void Unsub(string topic, IMessageSubscriber subscriber)
		{
			_inner.Unsub(_Topic(topic), subscriber);
		}

		private string _Topic(string topic)
		{
			return _prefix + "." + topic;
		}
	}
}
