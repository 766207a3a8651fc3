// Stand-in for the messaging framework's hub: messages published go to the subscribers of their type.
using System;

namespace Agilent.Messaging
{
    public interface IMessengerHub
    {
        void Subscribe<TMessage>(Action<TMessage> deliveryAction, bool useStrongReferences) where TMessage : MessageBase;

        void Publish<TMessage>(TMessage message) where TMessage : MessageBase;
    }
}
