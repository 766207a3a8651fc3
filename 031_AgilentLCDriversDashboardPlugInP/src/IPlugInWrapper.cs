using IDashboardPlugIn = Agilent.LCDrivers.Dashboard.PluginInterfaces.IDashboardPlugIn;

namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    /// <summary>
    /// One configured module's dashboard plug-in, as the provider and the status aggregation see it.
    /// </summary>
    internal interface IPlugInWrapper
    {
        IDashboardPlugIn PlugIn { get; }
    }
}
