namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Mode is passed on every request, store and unlock call, so the same value should accompany
    /// one cookie.
    /// </summary>
    public enum DashboardDriverDataMode
    {
        Read,
        ReadWrite,
        Data = Read, Method = ReadWrite, Bypass = Read, Active = ReadWrite, // the names the plug-in bases map
    }
}
