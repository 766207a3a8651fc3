/*
 * Two empty classes, returned by the sampler status view as device icons.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class AlsDeviceIcon
    {
        
    }

    public class WpsDeviceIcon
    {
        
    }
}
