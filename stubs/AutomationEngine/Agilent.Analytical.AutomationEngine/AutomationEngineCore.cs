// Stand-in for the automation engine started for a host: its queue runs through the host.
using Agilent.ChemStation.Automation.Interfaces;

namespace Agilent.Analytical.AutomationEngine
{
    internal sealed class AutomationEngineCore : IAutomationEngineCore
    {
        private readonly AutomationEngineQueue queue;

        public AutomationEngineCore(IAutomationEngineHost host)
        {
            Host = host;
            UserInterfaces = new AutomationEngineUserInterfaces();
            queue = new AutomationEngineQueue(host);
        }

        public IAutomationEngineHost Host { get; private set; }

        public IAutomationEngineQueue Queue
        {
            get { return queue; }
        }

        public AutomationEngineUserInterfaces UserInterfaces { get; private set; }

        public void Dispose()
        {
            queue.Dispose();
        }
    }
}
