// A stand-in for Prism 4's event aggregator, which NuGet does not serve.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// I keep one event instance per event type, so that every publisher and
    /// subscriber of a type meet.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, object> _events = new Dictionary<Type, object>();

        /// <summary>
        /// I get the event of the type, and create it when first asked.
        /// </summary>
        public TEventType GetEvent<TEventType>() where TEventType : new()
        {
            object found;
            if (!_events.TryGetValue(typeof(TEventType), out found))
            {
                found = new TEventType();
                _events.Add(typeof(TEventType), found);
            }
            return (TEventType)found;
        }
    }
}
