/*
 * Declares change-notifying valve tag data: its visibility, identifier, serial number, port and
 * position counts, and maximum pressure already formatted with its unit.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public interface IValveTagViewModel : INotifyPropertyChanged
    {
        bool IsValveTagVisible { get; set; }
        string Id { get; set; }
        string SerialNumber { get; set; }
        int NumberOfPorts { get; set; }
        int NumberOfPositions { get; set; }
        string MaximumPressureWithUnit { get; set; }
    }
}
