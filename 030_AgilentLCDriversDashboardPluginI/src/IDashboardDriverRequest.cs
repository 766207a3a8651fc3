/*
 * Describes one driver request by its identifier and outcome code.
 */
namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDashboardDriverRequest
    {
        string Identifier { get; }

        DashboardDriverRequestReturnValue Result { get; }
    }
}
