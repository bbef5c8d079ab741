// Stand-in for Prism.Events.EventAggregator (Prism library): keeps one instance of each event type.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, PubSubEvent> _events = new Dictionary<Type, PubSubEvent>();

        public TEventType GetEvent<TEventType>() where TEventType : PubSubEvent, new()
        {
            // Unlike Prism, this stub neither locks nor sets synchronization contexts.
            if (!_events.TryGetValue(typeof(TEventType), out var ev))
            {
                ev = new TEventType();
                _events[typeof(TEventType)] = ev;
            }
            return (TEventType)ev;
        }
    }
}
