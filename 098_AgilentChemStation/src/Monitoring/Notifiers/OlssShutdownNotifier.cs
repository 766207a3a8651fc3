/*
 * Passes the incoming message through unchanged under the fixed title "Shutdown", using the base
 * notifier's priority-0 path.
 */
using System;

using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssShutdownNotifier : OlssNotifier
    {
        public OlssShutdownNotifier(IServiceProvider services)
            : base(services)
        {
        }

        public override void Execute(string title, string message)
        {
            title = "Shutdown";
            base.Execute(title, message);
        }
    }
}
