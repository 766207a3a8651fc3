using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Status information of the pump
    /// </summary>
    public interface IPumpStatus : ILCStatus
    {
        /// <summary>
        /// Read-only list of all bottle fillings; GetBottleFillings picks one entry by pump channel
        /// and valve position.
        /// </summary>
        IReadOnlyBindingList<IBottleFillings> BottleFillings { get; }

        /// <summary>
        /// Method to access access the bottles projected fill state for bottle x in given valve position.
        /// </summary>
        /// <param name="pumpChannel">Pump Channel Index, typically 0 or 1.</param>
        /// <param name="ssvPosition">Solvent Selection(Rotary) Valve position, typically an integer between 1-9.</param>
        /// <returns>Returns the bottle x solvent details.</returns>
        IBottleFillings GetBottleFillings(int pumpChannel, int ssvPosition);

        /// <summary>
        /// Current flow. Flow_DisplayValue holds the same reading for display with Flow_Unit.
        /// </summary>
        double Flow { get; set; }

        double Flow_DisplayValue { get; set; }

        ///<summary>
        ///Property to get access to current pressure value
        ///</summary>
        double Pressure { get; set; }

        /// <summary>
        /// The method pressure limit sits next to the system limit; MaxPressureLimitedBy names what
        /// limits the pressure.
        /// </summary>
        double MaxPressureMethodLimit { get; set; }

        ///<summary>
        ///Property to get access to the maximum system pressure limit
        ///</summary>
        double MaxPressureSystemLimit { get; set; }

        ///<summary>
        ///Property to get access to current power values on LC Systems.
        ///</summary>
        PumpPowerEnum PumpPower { get; set; }

        ///<summary>
        ///Property to get access to ripple value calculated by the PMP module
        ///</summary>
        double Ripple { get; set; }

        ///<summary>
        ///Flag to indicate Ripple Value is Specified
        ///</summary>
        bool RippleSpecified { get; }

        ///<summary>
        ///Property to access the Solvent Composition
        ///</summary>
        IReadOnlyBindingList<IStatusSolventElement> SolventComposition { get; }

        ///<summary>
        ///Property to access the waste volume in solvent waste bottle.
        ///</summary>
        IWasteBottleFilling WasteBottleFilling { get; }

        ///<summary>
        ///Flag to indicate property above is Specified or not
        ///</summary>
        bool WasteBottleFillingSpecified { get; }

        ///<summary>
        ///Property to indicate whether an extended purge is executing.
        ///</summary>
        bool IsExtendedPurgingExecuting { get; set; }

        ///<summary>
        ///Flag to indicate the above mentioned parameter is specified.
        ///</summary>
        bool IsExtendedPurgingExecutingSpecified { get; }

        ///<summary>
        ///Property to indicate whether column flow needs to be primed
        ///</summary>
        bool IsPrimingExecuting { get; set; }

        ///<summary>
        ///Flag to indicate IsPrimingExecuting is specified
        ///</summary>
        bool IsPrimingExecutingSpecified { get; }

        ///<summary>
        ///Property to access logical variable that indicates if pump is conditionning
        ///</summary>
        bool IsConditioningExecuting { get; set; }

        ///<summary>
        ///Flag to indicate IsConditioningExecuting is specified
        ///</summary>
        bool IsConditioningExecutingSpecified { get; }

        ///<summary>
        /// Logical variable that indicates if Active Backflash wash is on 
        ///</summary>
        bool IsFilterBackFlushExecuting { get; set; }

        ///<summary>
        ///Flag to indicate IsFilterBackFlushExecuting is specified
        ///</summary>
        bool IsFilterBackFlushExecutingSpecified { get; }

        ///<summary>
        ///Property to Get  Mixer Type.
        ///</summary>
        MixerTypeEnum MixerType { get; set; }

        ///<summary>
        ///Flag to indicate Mixer Type is Specified
        ///</summary>
        bool MixerTypeSpecified { get; }

        ///<summary>
        ///Property to get mixer model if the type is custom.
        ///</summary>
        string MixerName { get; set; }

        ///<summary>
        ///Flag to indicate Mixer Name property above is Specified or not
        ///</summary>
        bool MixerNameSpecified { get; set; }

        ///<summary>
        ///Property to check if Operating Pressure Flow Reduction is ON.
        ///</summary>
        bool IsOperatingPressureFlowReductionOn { get; set; }

        ///<summary>
        ///Flag to indicate Operating Pressure Flow Reduction is Specified or Not.
        ///</summary>
        bool IsOperatingPressureFlowReductionOnSpecified { get; }

        ///<summary>
        ///Property to Get Max Pressure Limited By.
        ///</summary>
        string MaxPressureLimitedBy { get; set; }

        ///<summary>
        ///Flag to indicate Max Pressure Limited By is Specified or not.
        ///</summary>
        bool MaxPressureLimitedBySpecified { get; }

        ///<summary>
        ///Property to Get  Cap Nano Purge Status.
        ///</summary>
        ICapNanoPurgeStatus CapNanoPurgeStatus { get; }

        ///<summary>
        ///Flag to indicate Cap Nano Purge Status is Specified
        ///</summary>
        bool CapNanoPurgeStatusSpecified { get; }

        ///<summary>
        ///Property to get prep purge valve status parameters
        ///</summary>
        IPrepPurgeValveStatus PrepPurgeValveStatus { get; }

        ///<summary>
        ///Flag to indicate EMPV Status is Specified
        ///</summary>
        bool PrepPurgeValveStatusSpecified { get; } //EMPV

        /// <summary>
        /// Tells whether a fast composition change is running now; check its Specified flag first.
        /// </summary>
        bool FastCompositionChangeExecuting { get; set; }

        bool FastCompositionChangeExecutingSpecified { get; }

        ///<summary>
        ///Property to access the emulation status parameter
        ///</summary>
        IStatusEmulationType Emulation { get; }

        ///<summary>
        ///Flag to indicate Emulation Status is specified or not
        ///</summary>
        bool EmulationSpecified { get; set; }

        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        string Flow_Unit { get; }
        /// <summary>
        /// Every numeric status value has a _DisplayValue with its own format string, input mask
        /// and unit for the user interface.
        /// </summary>
        double Pressure_DisplayValue { get; set; }
        string Pressure_FormatString { get; }
        string Pressure_InputMask { get; }
        string Pressure_Unit { get; }
        double MaxPressureSystemLimit_DisplayValue { get; set; }
        string MaxPressureSystemLimit_FormatString { get; }
        string MaxPressureSystemLimit_InputMask { get; }
        string MaxPressureSystemLimit_Unit { get; }
        double MaxPressureMethodLimit_DisplayValue { get; set; }
        string MaxPressureMethodLimit_FormatString { get; }
        string MaxPressureMethodLimit_InputMask { get; }
        string MaxPressureMethodLimit_Unit { get; }
        string Ripple_FormatString { get; }
        string Ripple_InputMask { get; }
        string Ripple_Unit { get; }
        double PrimaryFlow { get; set; }
        double PrimaryFlow_DisplayValue { get; set; }
        bool PrimaryFlowSpecified { get; }
        string PrimaryFlow_FormatString { get; }
        string PrimaryFlow_InputMask { get; }
        string PrimaryFlow_Unit { get; }
        /// <summary>
        /// Read only when EMPVDutyCycleSpecified is true.
        /// </summary>
        double EMPVDutyCycle { get; set; }
        bool EMPVDutyCycleSpecified { get; }
        string EMPVDutyCycle_FormatString { get; }

        string EMPVDutyCycle_InputMask { get; }
        string EMPVDutyCycle_Unit { get; }
        StatusOperationModeEnum OperationMode { get; set; }

        bool OperationModeSpecified { get; }

        /// <summary>
        /// Read only when PrepPumpClusterFlowSpecified is true.
        /// </summary>
        double PrepPumpClusterFlow { get; set; }

        string PrepPumpClusterFlow_FormatString { get; }
        string PrepPumpClusterFlow_InputMask { get; }
        string PrepPumpClusterFlow_Unit { get; }
        bool PrepPumpClusterFlowSpecified { get; }
        IQuickMixStatusType QuickMixStatus { get; }
        bool QuickMixStatusSpecified { get; }
        /// <summary>
        /// Valve position is kept as a string, not a number.
        /// </summary>
        string ValvePosition { get; set; }
        bool ValvePositionSpecified { get; set; }
        /// <summary>
        /// Health and HealthB are separate values, each with its own Specified flag that can be
        /// set.
        /// </summary>
        double Health { get; set; }
        bool HealthSpecified { get; set; }
        double HealthB { get; set; }
        bool HealthBSpecified { get; set; }
        string Health_FormatString { get; }
        string Health_InputMask { get; }
        string Health_Unit { get; }
        string HealthB_FormatString { get; }
        string HealthB_InputMask { get; }
        string HealthB_Unit { get; }    
    }
}
