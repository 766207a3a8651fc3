using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Asks the host for the values of the driver requests with the given identifiers.
    /// </summary>
    public delegate IRCDriverRequest[] DriverRequestDelegate(string[] identifiers);
}
