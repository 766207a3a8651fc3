/*
 * Sampler method that extends the LC method with nested parts for auxiliary, injection, high
 * throughput, thermostat, rinse valve, dual loop rinse, valve switching, plug mode, NSBF settings
 * and plug filling. It also has flags for complete loop filling and NSBF. Every part except
 * auxiliary, injection and high throughput comes with a read-only Specified flag. All part
 * properties are get-only, so callers change settings on the returned parts instead of replacing
 * them.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerMethod : ILCMethod
    {
        IAuxiliary Auxiliary { get; }
        IInjection Injection { get; }
        IHighThroughput HighThroughput { get; }
        /// <summary>
        /// The obsolete flag is false, so code that uses this property still compiles and only gets
        /// a warning.
        /// </summary>
        [Obsolete("Usage of ThermostatControl is deprecated. Please use Thermostat instead.", false)]
        IThermostatControl Thermostat { get; }
        bool ThermostatSpecified { get; }
        IRinseValve RinseValve { get; }
        bool RinseValveSpecified { get; }
        IDualLoopRinse DualLoopRinse { get; }
        bool DualLoopRinseSpecified { get; }
        IValveSwitch ValveSwitching { get; }
        bool ValveSwitchingSpecified { get; }

        /// <summary>
        /// Enable complete loop filling
        /// </summary>
        bool CompleteLoopFillingEnabled { get; set; }
        bool CompleteLoopFillingEnabledSpecified { get; }

        /// <summary>
        /// Plug mode settings
        /// </summary>
        IPlugMode PlugMode { get; }
        bool PlugModeSpecified { get; }

        /// <summary>
        /// Enable NSBF
        /// </summary>
        bool EnableNSBF { get; set; }
        bool EnableNSBFSpecified { get; }

        INSBFSettings NSBFSettings { get; }
        bool NSBFSettingsSpecified { get; }

        /// <summary>
        /// Working loop is a settable int with display strings. The capacity display value and the
        /// selection-enabled flag below are read-only, and each has a Specified flag.
        /// </summary>
        int WorkingLoop { get; set; }
        bool WorkingLoopSpecified { get; }
        string WorkingLoop_Unit { get; }
        string WorkingLoop_FormatString { get; }
        string WorkingLoop_InputMask { get; }

        /// <summary>
        /// Plug filling settings
        /// </summary>
        IPlugFilling PlugFilling { get; }
        bool PlugFillingSpecified { get; }

        string WorkingLoopCapacityDisplayValue { get; }
        bool WorkingLoopCapacityDisplayValueSpecified { get; }
        bool WorkingLoopSelectionEnabled { get; }
        bool WorkingLoopSelectionEnabledSpecified { get; }
    }
}
