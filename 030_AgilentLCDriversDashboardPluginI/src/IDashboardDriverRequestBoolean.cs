/*
 * Adds a boolean answer, meaningful only when Result reports Succeeded.
 */
namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDashboardDriverRequestBoolean : IDashboardDriverRequest
    {
        bool Value { get; }
    }
}
