/*
 * Sends the minutes elapsed since SequenceLineMonitor.SequenceStartTime at priority 10 under the
 * sequence total time title. Nothing is sent while that start time is still DateTime.MinValue.
 */
using System;
using System.Globalization;
using Agilent.ChemStation.Monitoring.Monitors;
using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssSequenceElapsedTimeNotifier : OlssNotifier
    {
        public OlssSequenceElapsedTimeNotifier(IServiceProvider services)
            : base(services)
        {
        }
        public override void Execute(string title, string message)
        {
            title = Resources.OlssServiceAttributeSequenceTotalTime;
            if (SequenceLineMonitor.SequenceStartTime != DateTime.MinValue)
            {
                // A sequence started 2 hours 30 minutes ago gives "150.00" in current-culture
                // format, followed by the minutes suffix.
                message = (DateTime.Now - SequenceLineMonitor.SequenceStartTime).TotalMinutes.ToString("F02", CultureInfo.CurrentCulture) + Resources.String_min;
                base.Execute(title, message, 10);
            }
        }
    }
}
