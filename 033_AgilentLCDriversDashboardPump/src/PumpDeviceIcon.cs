/*
 * Declares PumpDeviceIcon, a class with only an empty parameterless constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class PumpDeviceIcon
    {
        public PumpDeviceIcon()
        {
        }
    }
}
