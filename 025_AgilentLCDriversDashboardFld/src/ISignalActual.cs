/*
 * Read-only string values for one signal row: name, short name, excitation and emission
 * wavelengths, value, and a unit for each.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Fld
{
    public interface ISignalActual : IActual, INotifyPropertyChanged
    {
        string SignalName { get; }
        string SignalShortName { get; }
        string ExWavelength { get; }
        string ExWavelengthUnit { get; }
        string EmWavelength { get; }
        string EmWavelengthUnit { get; }
        string Value { get; }
        string ValueUnit { get; }
        /// <summary>
        /// The row is shown or hidden through this Visibility rather than a bool.
        /// </summary>
        Visibility IsSignalUsed { get; }
    }
}
