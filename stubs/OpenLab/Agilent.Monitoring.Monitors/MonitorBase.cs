// Stand-in for the monitoring framework's monitor base: a monitor runs at its frequency and notifies through the manager.
using System;
using System.Drawing;

namespace Agilent.Monitoring.Monitors
{
    public abstract class MonitorBase
    {
        protected MonitorBase()
        {
            RunFrequency = TimeSpan.FromMinutes(1);
        }

        public abstract string Description { get; }

        public abstract Icon Icon { get; }

        public abstract MonitorType MonitorType { get; }

        public TimeSpan RunFrequency { get; set; }

        public virtual void Execute()
        {
        }

        protected void Notify(string title, string message)
        {
            MonitoringManager.Publish(this, title, message);
        }
    }
}
