using System;
using System.Xml;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// A trace record holding one message, used as the heading of the records that follow it.
    /// </summary>
    public class MessageTraceRecord : TraceRecord
    {
        private readonly string message;

        public MessageTraceRecord(string message)
        {
            this.message = message;
        }

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.Diagnostics/2009/01/MessageTraceRecord"); }
        }

        protected override void WriteTo(XmlWriter writer)
        {
            writer.WriteElementString(GetType().Name, EventId.ToString(), message);
        }
    }
}
