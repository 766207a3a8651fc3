/*
 * Sends the minutes elapsed since InjectionMonitor.InjectionStartTime at priority 8 under the
 * injection total time title. Nothing is sent while that start time is still DateTime.MinValue.
 */
using System;
using System.Globalization;
using Agilent.ChemStation.Monitoring.Monitors;
using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssInjectionElapsedTimeNotifier : OlssNotifier
    {
        public OlssInjectionElapsedTimeNotifier(IServiceProvider services)
            : base(services)
        {
        }
        public override void Execute(string title, string message)
        {
            title = Resources.OlssServiceAttributeInjectionTotalTime;
            if (InjectionMonitor.InjectionStartTime != DateTime.MinValue)
            {
                // A gap of 95 seconds gives 1.5833 minutes, shown as "1.58" in the current
                // culture's format, followed by the minutes suffix.
                message = (DateTime.Now - InjectionMonitor.InjectionStartTime).TotalMinutes.ToString("F02", CultureInfo.CurrentCulture) + Resources.String_min;
                base.Execute(title, message, 8);
            }
        }
    }
}
