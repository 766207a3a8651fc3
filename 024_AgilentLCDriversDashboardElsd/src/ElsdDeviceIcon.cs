namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// This class is for replacing driver's default device icon, 
    /// since Elsd device icon is complex.
    /// </summary>
    public class ElsdDeviceIcon
    {
    }
}
