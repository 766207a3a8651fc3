// Stand-in for the monitoring framework's ping monitor: it pings its host and notifies when the host stops or starts answering.
using System;
using System.Net.NetworkInformation;

namespace Agilent.Monitoring.Monitors
{
    public abstract class PingMonitor : MonitorBase
    {
        private bool? previouslyReached;

        public string Host { get; set; }

        public override string Description
        {
            get { return "Tests if the host answers."; }
        }

        public override void Execute()
        {
            bool reached;
            try
            {
                using (var ping = new Ping())
                {
                    reached = ping.Send(Host, 5000).Status == IPStatus.Success;
                }
            }
            catch (Exception)
            {
                reached = false;
            }

            if (previouslyReached.HasValue && previouslyReached.Value != reached)
            {
                Notify(Host, reached ? "Host answers again." : "Host does not answer.");
            }
            previouslyReached = reached;
        }
    }
}
