// Stand-in for the messaging framework's hub: each message published goes to the subscribers of its type, on the publisher's thread.
using System;
using System.Collections.Generic;

namespace Agilent.Messaging
{
    public class MessengerHub : IMessengerHub
    {
        private readonly List<KeyValuePair<Type, Action<MessageBase>>> subscriptions = new List<KeyValuePair<Type, Action<MessageBase>>>();

        /// <summary>The stand-in keeps every subscriber strongly referenced.</summary>
        public void Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences) where TMessage : MessageBase
        {
            lock (subscriptions)
            {
                subscriptions.Add(new KeyValuePair<Type, Action<MessageBase>>(typeof(TMessage), m => deliveryAction((TMessage)m)));
            }
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MessageBase
        {
            List<Action<MessageBase>> receivers = new List<Action<MessageBase>>();
            lock (subscriptions)
            {
                foreach (var subscription in subscriptions)
                {
                    if (subscription.Key.IsInstanceOfType(message))
                    {
                        receivers.Add(subscription.Value);
                    }
                }
            }
            receivers.ForEach(r => r(message));
        }
    }
}
