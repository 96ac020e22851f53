// Stand-in for Prism's event aggregator (Prism.Core): only the members the dock calls.
// Handlers run in the order they subscribed, on the publishing thread.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>Hands out one event object per event type.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (_events)
            {
                if (!_events.TryGetValue(typeof(TEventType), out var existing))
                {
                    existing = new TEventType();
                    _events.Add(typeof(TEventType), existing);
                }
                return (TEventType)existing;
            }
        }
    }

    public abstract class EventBase
    {
        private readonly List<Delegate> _handlers = new List<Delegate>();

        protected void Add(Delegate handler)
        {
            lock (_handlers) _handlers.Add(handler);
        }

        protected void Remove(Delegate handler)
        {
            lock (_handlers) _handlers.Remove(handler);
        }

        protected Delegate[] Handlers()
        {
            lock (_handlers) return _handlers.ToArray();
        }
    }

    public class PubSubEvent : EventBase
    {
        /// <summary>
        /// Prism's Subscribe returns a SubscriptionToken and by default keeps only a weak reference
        /// to the handler. This stub returns nothing and holds the delegate strongly until
        /// Unsubscribe.
        /// </summary>
        public void Subscribe(Action action) => Add(action);

        public void Unsubscribe(Action action) => Remove(action);

        public void Publish()
        {
            foreach (var handler in Handlers()) ((Action)handler)();
        }
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        public void Subscribe(Action<TPayload> action) => Add(action);

        public void Unsubscribe(Action<TPayload> action) => Remove(action);

        public void Publish(TPayload payload)
        {
            foreach (var handler in Handlers()) ((Action<TPayload>)handler)(payload);
        }
    }
}
