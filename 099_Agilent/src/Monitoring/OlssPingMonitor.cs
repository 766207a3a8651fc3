/*
 * Pings the shared-services host every 30 seconds as a custom monitor. The host name is taken from
 * HostUrl at construction and again before each ping, and a run does nothing while the API is
 * disconnected or has no URL.
 */
using System;
using System.Drawing;
using Agilent.ClientServices.Olss;
using Agilent.ClientServices.Olss.Properties;
using Agilent.Monitoring.Monitors;

namespace Agilent.Monitoring
{
    /// <summary>
    /// A monitor that tests if the host of OlssApi is reachable.
    /// </summary>
    /// <remarks>
    /// The Host is updated to reflect the current Host of OlssApi.
    /// </remarks>
    public class OlssPingMonitor : PingMonitor
    {
        private readonly IOlssApi olss;

        public OlssPingMonitor(IOlssApi olss)
        {
            if(olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            this.olss = olss;

            // Without a URL the host stays unset until an Execute call made while connected fills
            // it in.
            if(this.olss.HostUrl != null)
            {
                Host = this.olss.HostUrl.Host;
            }

            RunFrequency = new TimeSpan(0, 0, 30);
        }

        public override Icon Icon
        {
            get { return Resources.OlssIcon; }
        }

        public override MonitorType MonitorType
        {
            get
            {
                return MonitorType.Custom;
            }
        }

        public override void Execute()
        {
            // Skipping the base call here means no ping is attempted, and no result is produced,
            // while disconnected.
            if (olss.IsConnected && olss.HostUrl != null)
            {
                Host = olss.HostUrl.Host;
                base.Execute();
            }
        }
    }
}
