/*
 * Read-only contract for one detector signal row: its name, its current value, and its sample and
 * reference wavelength and bandwidth, each a display string beside its own unit string. Because it
 * extends INotifyPropertyChanged, implementers must announce changes.
 */
using System.ComponentModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    #region SignalActual

    public interface ISignalActual : IActual, INotifyPropertyChanged
    {
        string SignalName { get; }
        string SignalShortName { get; }
        string Value { get; }
        string ValueUnit { get; }
        string RefWavelength { get; }
        string RefWavelengthUnit { get; }
        string Wavelength { get; }
        string WavelengthUnit { get; }
        string Bandwidth { get; }
        string BandwidthUnit { get; }
        string RefBandwidth { get; }
        string RefBandwidthUnit { get; }
        /// <summary>
        /// This is a Visibility rather than a bool, so it can be bound to an element's Visibility
        /// without a converter.
        /// </summary>
        Visibility IsSignalUsed { get; }
    }
    #endregion SignalActual
}
