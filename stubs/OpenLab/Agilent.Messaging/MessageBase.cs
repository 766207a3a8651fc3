// Stand-in for the messaging framework's message base.
namespace Agilent.Messaging
{
    public abstract class MessageBase
    {
        protected MessageBase(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; private set; }
    }
}
