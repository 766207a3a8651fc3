/*
 * Writes an Olss server's culture, host name, installation type and version as child elements of
 * one XML element. That element is named after the class and uses the event URI as its namespace.
 * The constructor rejects a null server info, so WriteTo can read it without a check.
 */
using System;
using Agilent.OpenLab.SharedServices;

namespace Agilent.Diagnostics
{
    internal class OlssServerInfoTraceRecord : TraceRecord
    {
        private ServerInfo serverInfo;

        public OlssServerInfoTraceRecord(ServerInfo serverInfo)
        {
            if (serverInfo == null)
            {
                throw new ArgumentNullException("serverInfo", "serverInfo is null.");
            }

            this.serverInfo = serverInfo;
        }

        #region TraceRecord Members

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.Diagnostics/2010/08/OlssServerInfoTraceRecord"); }
        }

        protected override void WriteTo(System.Xml.XmlWriter writer)
        {
            // A null writer produces no output rather than an exception.
            if (writer != null)
            {
                // Server and Connection Info
                writer.WriteStartElement(GetType().Name, EventId.ToString());

                writer.WriteElementString("CultureName", serverInfo.CultureName);
                writer.WriteElementString("HostName", serverInfo.HostName);
                writer.WriteElementString("InstallationType", serverInfo.InstallationType.ToString());
                writer.WriteElementString("Version", serverInfo.Version);

                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
