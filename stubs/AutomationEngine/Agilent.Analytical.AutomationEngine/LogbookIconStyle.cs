// Stand-in for the icons the automation engine shows in logbook entries.
namespace Agilent.Analytical.AutomationEngine
{
    public enum LogbookIconStyle
    {
        Both
    }
}
