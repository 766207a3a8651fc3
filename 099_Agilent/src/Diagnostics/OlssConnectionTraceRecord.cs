/*
 * Writes an Olss connection's state as an XML trace record: whether it is connected, and, when
 * connected, the server URL and current user name. The state is read when the record is written,
 * not when it is created.
 */
using System;
using System.Globalization;
using Agilent.ClientServices.Olss;

namespace Agilent.Diagnostics
{
    internal class OlssConnectionTraceRecord : TraceRecord
    {
        private IOlssApi olssApi;

        public OlssConnectionTraceRecord(IOlssApi olssApi)
        {
            this.olssApi = olssApi;
        }

        #region TraceRecord Members

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.Diagnostics/2010/08/OlssConnectionTraceRecord"); }
        }

        protected override void WriteTo(System.Xml.XmlWriter writer)
        {
            if (writer != null)
            {
                // Server and Connection Info
                writer.WriteStartElement(GetType().Name, EventId.ToString());

                // The value is read once, so the IsConnected element and the choice to write
                // server and user agree even if the connection changes meanwhile.
                bool isConnected = olssApi.IsConnected;

                writer.WriteElementString("IsConnected", isConnected.ToString(CultureInfo.InvariantCulture));
                if (isConnected)
                {
                    writer.WriteElementString("ServerUrl", olssApi.HostUrl.AbsoluteUri);
                    writer.WriteElementString("User", olssApi.Connection.CurrentUser.UserName);
                }

                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
