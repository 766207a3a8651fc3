// Stand-in for what one injector took in a run: its sample location, sample (data file) and method.
using Agilent.Analytical.AutomationEngine;

namespace Agilent.Analytical.PluginServices.Data
{
    public class SequenceRunInfo
    {
        public SequenceRunInfo(ActiveInjectors injector, string location, string sample, string method)
        {
            Injector = injector;
            Location = location;
            Sample = sample;
            Method = method;
        }

        public ActiveInjectors Injector { get; private set; }

        public string Location { get; private set; }

        public string Sample { get; private set; }

        public string Method { get; private set; }
    }
}
