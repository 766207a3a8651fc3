/*
 * Sends the names of the samples being run at priority 90, one for each injector flagged in
 * _MethodInjectors, joined by commas. Nothing is sent when the incoming message equals
 * SequenceLineMonitor.CurrentCultureZero.
 */
using System;
using System.Globalization;
using Agilent.ChemStation.Monitoring.Monitors;
using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssSampleNameNotifier : OlssNotifier
    {
        public OlssSampleNameNotifier(IServiceProvider services)
            : base(services)
        {
        }

        public override void Execute(string title, string message)
        {
            if (message != SequenceLineMonitor.CurrentCultureZero)
            {
                message = string.Empty;
                var sources = (InjectionSource)GetCPProxyNumber("_MethodInjectors");
                var currentSourceNumber = 0;
                var values = Enum.GetValues(typeof(InjectionSource));
                foreach (InjectionSource source in values)
                {
                    currentSourceNumber++;
                    if ((sources & source) == 0) continue;

                    // The 1-based counter selects the variable, so positions 1 and 2 read
                    // _dataname1$ and _dataname2$. Empty names are skipped and add no separator,
                    // so names "A" and "B" give "A, B".
                    var sampleName = GetCPProxyString("_dataname" + currentSourceNumber.ToString(CultureInfo.InvariantCulture) + "$");
                    if (string.IsNullOrEmpty(sampleName)) continue;

                    if (!string.IsNullOrEmpty(message))
                    {
                        message += ", ";
                    }
                    message += sampleName;
                }

                title = Resources.OlssServiceAttributeSampleName;
                base.Execute(title, message, 90);
            }
        }
    }
}
