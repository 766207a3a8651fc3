namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    /// <summary>
    /// Provides a contract to allow for a class to expose itself as a string Value-Pair
    /// </summary>
    public interface IStringKeyValue
    {
        /// <summary>
        /// Key and Value are both strings.
        /// </summary>
        string Key { get; }
        string Value { get; }
    }
}
