/*
 * Sampler status that extends the LC status. It covers current sample and pretreatment information
 * parts, injection mode and state, overlap state, thermostat switches and temperature, and tray
 * definitions. It also covers valve position, tray illumination, Flexcube auto-clean and prime
 * activity, park position and the working loop.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerStatus : ILCStatus
    {
        ISampleInformation SampleInformation { get; }
        InjectionModeStatusEnum InjectionMode { get; set; }
        /// <summary>
        /// Read-only string form of the injection mode, kept beside the settable enum.
        /// </summary>
        string InjectionModeString { get; }
        InjectionStateEnum InjectionState { get; set; }
        IPretreatmentInformation PretreatmentInformation { get; }
        OverlapStateEnum OverlapState { get; set; }
        bool ThermostatControlOn { get; set; }
        bool ThermostatPowerOn { get; set; }
        double ThermostatTemperature { get; set; }
        string ThermostatTemperature_FormatString { get; }
        string ThermostatTemperature_InputMask { get; }
        
        string ThermostatTemperature_Unit { get; }
        /// <summary>
        /// Tray definitions are exposed as a read-only binding list, so the collection is watched,
        /// not edited, through this interface.
        /// </summary>
        IReadOnlyBindingList<ITrayDefinition> TrayDefinition { get; }
        ValvePositionEnum ValvePosition { get; set; }
        bool IsTrayIlluminationOn { get; set; }
        bool IsTrayIlluminationOnSpecified { get; }
        bool FlexcubeAutoCleanRunning { get; set; }
        bool FlexcubeAutoCleanRunningSpecified { get; }
        bool FlexcubePrimeRunning { get; set; }
        bool FlexcubePrimeRunningSpecified { get; }
        FlexcubeAutocleanStateEnum FlexcubeAutocleanState { get; set; }
        string FlexCubeAutocleanStateDisplayValue { get; }
        bool FlexcubeAutocleanStateSpecified { get; }
        /// <summary>
        /// Park position is read-only along with its Specified flag, unlike the settable
        /// illumination and Flexcube flags.
        /// </summary>
        bool IsInParkPositionSpecified { get; }
        bool IsInParkPosition { get; }
        bool WorkingLoopSpecified { get; }
        WorkingLoopEnum WorkingLoop { get; set; }
    }
}
