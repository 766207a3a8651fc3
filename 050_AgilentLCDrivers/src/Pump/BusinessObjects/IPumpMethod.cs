using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Interface for the Pump business object
    /// </summary>
    public interface IPumpMethod : ILCMethod
    {
        /// <summary>
        /// Provides details and limits of the compressibility A info
        /// </summary>
        ICompressibility CompressA { get; }
        /// <summary>
        /// Provides details and limits of the compressibility B info
        /// <remarks>Can be a Dual head pump either primarily or secondary can be dual head</remarks>
        /// </summary>
        ICompressibility CompressB { get; }
        /// <summary>
        /// Indicates whether the Pump is Dual head pump or single head pump
        /// </summary>
        bool CompressBSpecified { get; }

        /// <summary>
        /// Property to get access to flow value. User configurable value.
        /// </summary>
        double Flow { get; set; }

        /// <summary>
        /// Property to get access to maximum flow ramp value. User configurable value.
        /// Applicable for Flexpump lc pumps.
        /// </summary>
        double MaximumFlowRamp { get; set; }

        ///<summary>
        ///Property to get access to flow ramp down value. 
        /// User configurable value.
        /// Applicable for Flexpump lc pumps.
        ///</summary>
        double FlowRampDown { get; set; }

        ///<summary>
        ///flg to indicate Flow ramp Down is specified
        ///</summary>
        bool FlowRampDownSpecified { get; }

        ///<summary>
        ///Property to get and configure information, which pump channel will be primary (the combined flow is the Flow setting)
        ///</summary>
        PrimaryChannelEnum PrimaryChannel { get; set; }
        ///<summary>
        ///flg to indicate Primary Channel is specified
        ///</summary>
        bool PrimaryChannelSpecified { get; }

        /// <summary>
        /// Property to get acces to solvent elements (individual solvent settings.
        /// </summary>
        IReadOnlyBindingList<IMethodSolventElement> SolventComposition { get; }
        /// <summary>
        /// Property to flg. indicate solvent is specified
        /// </summary>
        bool SolventCompositionSpecified { get; }

        ///<summary>
        /// Property to indicate should stroke value to be user selectable or automatically calculated according to Flow settings inside the GUI and the pump driver.
        ///</summary>
        StrokeModeEnum StrokeMode { get; set; }
        /// <summary>
        /// Tells whether StrokeMode carries a value; read it before using StrokeMode.
        /// </summary>
        bool StrokeModeSpecified { get; }

        /// <summary>
        /// Provides details on Stroke A setting
        /// </summary>
        IMinimumStroke StrokeA { get; }
        /// <summary>
        /// Provides details on Stroke B settings.
        /// </summary>
        IMinimumStroke StrokeB { get; }
        /// <summary>
        /// Provides details on Stroke A settings (Specified or not).
        /// </summary>
        bool StrokeASpecified { get; }
        /// <summary>
        /// Provides details on Stroke B settings (Specified or not).
        /// </summary>
        bool StrokeBSpecified { get; }
        /// <summary>
        /// Property to access the solvent type info.
        /// </summary>
        bool UseSolventTypes { get; set; }

        ///<summary>
        ///Property to access the Mixer details.
        ///only if OBO is off.
        ///</summary> 
        MixerTypeEnum ExpectedMixerType { get; set; }
        ///<summary>
        /// specificed as true if Mixertype is specified
        ///</summary>
        bool ExpectedMixerTypeSpecified { get; }

        /// <summary>
        /// Free-text mixer name next to ExpectedMixerType; CustomMixerTypeSpecified tells whether
        /// it is present.
        /// </summary>
        string CustomMixerType { get; set; }
        bool CustomMixerTypeSpecified { get; }

        /// <summary>
        /// Property to to access the Pump Emulation mode Settings.
        /// </summary> 
        IEmulationModeType EmulationMode { get; }
        /// <summary>
        /// specificed as true if Mode is specified
        /// </summary>
        bool EmulationModeSpecified { get; }

        /// <summary>
        /// Property to set/get the flow Operation Mode.
        /// </summary> 
        OperationModeEnum OperationMode { get; set; }

        /// <summary>
        /// flg to indicate operation mode is Specified
        /// </summary>
        bool OperationModeSpecified { get; }

        ///<summary>
        ///Property to access Column Flow ready condition configuration.
        ///</summary> 
        ColumnFlowReadyConditionType ColumnFlowReadyCondition { get; }
        ///<summary>
        /// Flg to specified column Flow ready condition. true if specified
        ///</summary>
        bool ColumnFlowReadyConditionSpecified { get; }
         /// <summary>
        /// Property to check if the column flow ready condition can be changed
        ///</summary> 
        bool IsColumnFlowReadyConditionChangePossible { get; }

        ///<summary>
        ///Property to access and set the primary flow rate of the pump.
        ///</summary> 
        double PrimaryFlowRate { get; set; }

        /// <summary>
        /// Display value of PrimaryFlowRate; it goes with PrimaryFlowRate_Unit and can be set on
        /// its own.
        /// </summary>
        double PrimaryFlowRate_DisplayValue { get; set; }
        ///<summary>
        ///Flg to indicate Primary flow rate is specified or not
        ///</summary> 
        bool PrimaryFlowRateSpecified { get; }

        /// <summary>
        /// Format string, input mask and unit for showing and entering PrimaryFlowRate.
        /// </summary>
        string PrimaryFlowRate_FormatString { get; }

        string PrimaryFlowRate_InputMask { get; }

        string PrimaryFlowRate_Unit { get; }

        ///<summary>
        ///Property to access PrimaryFlowRate is possible
        ///</summary> 
        bool IsPrimaryFlowRateChangePossible { get; }

        /// <summary>
        /// Check IsFastCompositionChangePossible before setting FastCompositionChange.
        /// </summary>
        FastCompositionChangeEnum FastCompositionChange { get; set; }

        bool FastCompositionChangeSpecified { get; }

        bool IsFastCompositionChangePossible { get; }

        /// <summary>
        /// Read-only hint text shown next to the fast composition change setting.
        /// </summary>
        string FastCompositionChangeHint_DisplayValue { get; }

        ///<summary>
        ///Property to access Selected Primary Flow Volume Identifier.
        ///</summary> 
        string SelectedPrimaryFlowVolumeIdentifier { get; }
        ///<summary>
        ///flg to indicate Selected Primary Flow Volume Identifier is specified
        ///</summary> 
        bool SelectedPrimaryFlowVolumeIdentifierSpecified { get; }

        /// <summary>
        /// Read-only; check FlowSensorSolventCalibrationSpecified before using it.
        /// </summary>
        MethodFlowSensorSolventCalibrationDefinitionType FlowSensorSolventCalibration { get; }

        bool FlowSensorSolventCalibrationSpecified { get; }

        /// <summary>
        /// Each pressure limit has a raw value and a settable _DisplayValue; the display value goes
        /// with its _Unit string.
        /// </summary>
        double HighPressureLimit { get; set; }

        double HighPressureLimit_DisplayValue { get; set; }

        double LowPressureLimit { get; set; }

        double LowPressureLimit_DisplayValue { get; set; }

        /// <summary>
        /// Display value of Flow; it is shown with Flow_FormatString and Flow_Unit.
        /// </summary>
        double Flow_DisplayValue { get; set; }
        string Flow_FormatString { get; }
        string Flow_InputMask { get; }
        string Flow_Unit { get; }
        string HighPressureLimit_FormatString { get; }
        string HighPressureLimit_InputMask { get; }
        string HighPressureLimit_Unit { get; }
        string LowPressureLimit_FormatString { get; }
        string LowPressureLimit_InputMask { get; }
        string LowPressureLimit_Unit { get; }
        /// <summary>
        /// Format string, input mask and unit for the two flow ramp values.
        /// </summary>
        string MaximumFlowRamp_FormatString { get; }
        string MaximumFlowRamp_InputMask { get; }
        string MaximumFlowRamp_Unit { get; }
        string FlowRampDown_FormatString { get; }
        string FlowRampDown_InputMask { get; }
        string FlowRampDown_Unit { get; }

        //This is Pump Flex specific.
        IAutomaticPurge AutomaticPurge { get; }
        /// <summary>
        /// Tells whether AutomaticPurge carries data; read it before using AutomaticPurge.
        /// </summary>
        bool AutomaticPurgeSpecified { get; }

        //This is Pump Flex specific.
        IMixerSelection MixerSelection { get; }
        /// <summary>
        /// Tells whether MixerSelection carries data; read it before using MixerSelection.
        /// </summary>
        bool MixerSelectionSpecified { get; }

        //This is Pump Flex specific.
        IQuickMix QuickMix { get; }
        /// <summary>
        /// Tells whether QuickMix carries data; read it before using QuickMix.
        /// </summary>
        bool QuickMixSpecified { get; } 
    }
}
