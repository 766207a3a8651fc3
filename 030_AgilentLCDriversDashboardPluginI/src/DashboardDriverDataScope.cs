/*
 * Defines three driver-data scopes; every other name is an alias sharing one of their values, so
 * Never equals Global.
 */
namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public enum DashboardDriverDataScope
    {
        Global,
        InstrumentLocal,
        UserLocal,
        Never = Global, Single = InstrumentLocal, Continuously = UserLocal, // the names the plug-in bases map
        LAS = Global, LC = InstrumentLocal, System = UserLocal,
    }
}
