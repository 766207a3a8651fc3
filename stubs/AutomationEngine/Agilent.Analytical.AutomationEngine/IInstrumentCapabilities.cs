// Stand-in for what the host's instrument can do, as the automation engine asks it.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IInstrumentCapabilities
    {
        bool IsVialSourceShared { get; }
    }
}
