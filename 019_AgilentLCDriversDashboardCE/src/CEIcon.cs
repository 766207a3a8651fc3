/*
 * Empty type that StatusViewModel.GetDeviceIcon returns as the CE device icon.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    public class CEIcon
    {
          
    }
}
