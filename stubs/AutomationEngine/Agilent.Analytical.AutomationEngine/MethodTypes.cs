// Stand-in for the kinds of method the automation engine asks its host to pick.
namespace Agilent.Analytical.AutomationEngine
{
    public enum MethodTypes
    {
        Acquisition
    }
}
