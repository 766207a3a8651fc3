// Stand-in for what a template printout of the automation engine holds.
namespace Agilent.Analytical.AutomationEngine
{
    public enum PrintingOption
    {
        Both
    }
}
