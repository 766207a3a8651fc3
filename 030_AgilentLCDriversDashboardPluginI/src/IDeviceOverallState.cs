/*
 * Pairs an overall-state value with a WPF brush and texts; IComparable leaves the ordering rule to
 * each implementation.
 */
using System;
using System.Windows.Media;

namespace Agilent.LCDrivers.Dashboard.PluginInterfaces
{
    public interface IDeviceOverallState : IComparable<IDeviceOverallState>
    {
        DeviceOverallStateEnum StateEnum { get; }
        Brush StatusColor { get; }
        string StatusText { get; }
        string StatusDescription { get; }
    }
}
