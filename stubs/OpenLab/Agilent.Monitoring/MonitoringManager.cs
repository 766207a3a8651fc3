// Stand-in for the monitoring framework's manager: while enabled, it hands each monitor notification to the registered notifiers.
using System.Collections.Generic;

namespace Agilent.Monitoring
{
    public static partial class MonitoringManager
    {
        private static readonly List<INotifier> notifiers = new List<INotifier>();

        static MonitoringManager()
        {
            Enabled = true;
        }

        public static bool Enabled { get; set; }

        public static void Register(INotifier notifier)
        {
            lock (notifiers)
            {
                notifiers.Add(notifier);
            }
        }

        internal static void Publish(string title, string message)
        {
            if (!Enabled)
            {
                return;
            }

            INotifier[] current;
            lock (notifiers)
            {
                current = notifiers.ToArray();
            }

            foreach (var notifier in current)
            {
                notifier.Execute(title, message);
            }
        }
    }
}
