// Stand-in for the look of the automation engine's sample-set editor.
namespace Agilent.Analytical.AutomationEngine
{
    public enum EasySequenceUserInterfaceStyle
    {
        Standard,
        Workbench
    }
}
