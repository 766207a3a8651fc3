// Stand-in for the Composite Application Library event with a payload: subscribers, each with an optional filter, are called in order on the publishing thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Composite.Events;

namespace Microsoft.Practices.Composite.Presentation.Events
{
    public class CompositePresentationEvent<TPayload> : EventBase
    {
        private readonly List<KeyValuePair<Action<TPayload>, Predicate<TPayload>>> subscriptions = new List<KeyValuePair<Action<TPayload>, Predicate<TPayload>>>();

        /// <summary>Subscribes; the stand-in always keeps the subscriber alive until it unsubscribes.</summary>
        public void Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public void Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            lock (subscriptions)
            {
                subscriptions.Add(new KeyValuePair<Action<TPayload>, Predicate<TPayload>>(action, filter));
            }
        }

        public void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Key == subscriber);
            }
        }

        public void Publish(TPayload payload)
        {
            KeyValuePair<Action<TPayload>, Predicate<TPayload>>[] current;
            lock (subscriptions)
            {
                current = subscriptions.ToArray();
            }
            foreach (var subscription in current.Where(s => s.Value == null || s.Value(payload)))
            {
                subscription.Key(payload);
            }
        }
    }
}
