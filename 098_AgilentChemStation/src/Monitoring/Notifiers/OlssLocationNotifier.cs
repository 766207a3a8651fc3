/*
 * Builds a comma-separated list of sample locations and sends it at priority 80 under the location
 * title. The list has one entry for each injector flagged in the CP variable _MethodInjectors.
 * Injectors are walked in the order Enum.GetValues returns them, and a 1-based counter picks the
 * matching _ALSBOTTLE variable for each. Each variable's number is turned into text by the native
 * plate-position call.
 */
using System;
using System.Globalization;
using System.Text;
using Agilent.ChemStation.Monitoring.Monitors;
using Agilent.ChemStation.Monitoring.Properties;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    public class OlssLocationNotifier : OlssNotifier
    {
        public OlssLocationNotifier(IServiceProvider services)
            : base(services)
        {
        }

        public override void Execute(string title, string message)
        {
            // When the incoming message equals SequenceLineMonitor.CurrentCultureZero nothing is
            // sent; otherwise the message is replaced by the list.
            if (message != SequenceLineMonitor.CurrentCultureZero)
            {
                message = string.Empty;
                var sources = (InjectionSource)GetCPProxyNumber("_MethodInjectors");
                var currentSourceNumber = 0;
                var values = Enum.GetValues(typeof(InjectionSource));
                foreach (InjectionSource source in values)
                {
                    // The counter moves before the flag test so it tracks enum position even for
                    // skipped injectors; the second value always reads _ALSBOTTLE2.
                    currentSourceNumber++;
                    if ((sources & source) == 0) continue;

                    var location = GetLocation("_ALSBOTTLE" + currentSourceNumber.ToString(CultureInfo.InvariantCulture));
                    if (string.IsNullOrEmpty(location)) continue;

                    if (!string.IsNullOrEmpty(message))
                    {
                        message += ", ";
                    }
                    message += location;
                }

                title = Resources.OlssServiceAttributeLocation;
                base.Execute(title, message, 80);
            }
        }

        private string GetLocation(string locationSource)
        {
            var plateType = GetCPProxyNumber(locationSource);
            var location = new StringBuilder(200);

            var plate = NativeMethods.PlatePosUIGetString(plateType, location, 200, false);
            if (plate)
            {
                return location.ToString();
            }
            // If the native call returns false, the raw number itself is sent as the location.
            return plateType.ToString(CultureInfo.InvariantCulture);
        }
    }
}
