// Stand-in for a running automation engine: its queue, the user interfaces it offers and the host it serves.
using System;
using Agilent.ChemStation.Automation.Interfaces;

namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineCore : IDisposable
    {
        IAutomationEngineHost Host { get; }

        IAutomationEngineQueue Queue { get; }

        AutomationEngineUserInterfaces UserInterfaces { get; }
    }
}
