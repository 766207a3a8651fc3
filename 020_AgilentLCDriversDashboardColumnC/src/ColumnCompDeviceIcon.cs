/*
 * Declares an empty public type for the column compartment's device icon.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    public class ColumnCompDeviceIcon
    {
    }
}
