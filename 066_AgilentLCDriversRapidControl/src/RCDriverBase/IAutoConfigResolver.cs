namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Turns the auto-configuration results of a module into the module's configuration XML.
    /// </summary>
    public interface IAutoConfigResolver
    {
        string GetConfigXml(string autoConfigXml);
    }
}
