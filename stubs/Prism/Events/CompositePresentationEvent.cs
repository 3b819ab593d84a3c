// A stand-in for Prism 4's composite presentation event, which NuGet does not serve.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// I carry a payload from a publisher to my subscribers.
    /// </summary>
    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();

        /// <summary>
        /// I add a subscriber; subscribers are called in the order they subscribed.
        /// </summary>
        public void Subscribe(Action<TPayload> action)
        {
            _subscribers.Add(action);
        }

        /// <summary>
        /// I call every subscriber with the payload, on the publisher's thread.
        /// </summary>
        public void Publish(TPayload payload)
        {
            foreach (Action<TPayload> subscriber in _subscribers.ToArray())
            {
                subscriber(payload);
            }
        }
    }
}
