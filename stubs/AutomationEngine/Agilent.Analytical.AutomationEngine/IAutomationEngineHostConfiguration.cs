// Stand-in for the host's configuration as the automation engine reads it.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineHostConfiguration
    {
        IEasySequenceConfiguration EasySequenceConfiguration { get; }

        IPlatformCapabilities PlatformCapabilities { get; }

        IInstrumentCapabilities InstrumentCapabilities { get; }
    }
}
