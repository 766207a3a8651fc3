// Stand-in for the host's settings of the automation engine's easy sequences (sample sets).
namespace Agilent.Analytical.AutomationEngine
{
    public interface IEasySequenceConfiguration
    {
        bool UseEasySequenceQueue { get; }

        EasySequenceUserInterfaceStyle EasySequenceUserInterfaceStyle { get; }
    }
}
