/*
 * Empty type; StatusViewModel returns a new instance of it as the device icon.
 */
namespace Agilent.LCDrivers.Dashboard.Fld
{
    public class FldDeviceIcon
    {
        public FldDeviceIcon()
        {
        }
    }
}
