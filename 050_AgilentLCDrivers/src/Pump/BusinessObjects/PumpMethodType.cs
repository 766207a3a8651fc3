/*
 * Holds string constants that spell out property names, with the nested parts of a path joined by
 * underscores, under two nested static classes, so callers write
 * PumpMethodType.Constants.StringConstants.FLOW. Nothing here runs: there are no methods, fields
 * or instances, only compile-time literals. Because they are const, C# copies each value into
 * every assembly that references it, so a changed value only takes effect in callers after they
 * are rebuilt.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Names of the pump method's properties, as validation errors and report entries name them
    /// (property path parts joined by underscores).
    /// </summary>
    public static class PumpMethodType
    {
        /// <summary>
        /// Constants and StringConstants are static, so they can never be instantiated; they serve
        /// only as a naming path to the literals.
        /// </summary>
        public static class Constants
        {
            public static class StringConstants
            {
                /// <summary>
                /// Each identifier is its value upper-cased with the underscores kept, so
                /// AUTOMATICPURGE maps to AutomaticPurge; keeping this pairing for new entries lets
                /// the identifier alone tell the exact string.
                /// </summary>
                public const string AUTOMATICPURGE = "AutomaticPurge";
                public const string AUTOMATICSTROKECALCULATION = "AutomaticStrokeCalculation";
                public const string COLUMNFLOWREADYCONDITION = "ColumnFlowReadyCondition";
                public const string CUSTOMMIXERTYPE = "CustomMixerType";
                /// <summary>
                /// A four-part path made of EmulationMode, ISETV1Parameter, SourceSamplerParams and
                /// SeatCapVolume, joined by underscores.
                /// </summary>
                public const string EMULATIONMODE_ISETV1PARAMETER_SOURCESAMPLERPARAMS_SEATCAPVOLUME = "EmulationMode_ISETV1Parameter_SourceSamplerParams_SeatCapVolume";
                /// <summary>
                /// Single-part names like Enabled have no parent part, so nothing in the value
                /// tells which object the property belongs to.
                /// </summary>
                public const string ENABLED = "Enabled";
                public const string EXPECTEDMIXERTYPE = "ExpectedMixerType";
                public const string FASTCOMPOSITIONCHANGE = "FastCompositionChange";
                public const string FLOW = "Flow";
                /// <summary>
                /// Flow and Flow_DisplayValue are separate strings: the second is the DisplayValue
                /// part beneath Flow, so an equality test against one never matches the other.
                /// </summary>
                public const string FLOW_DISPLAYVALUE = "Flow_DisplayValue";
                public const string HIGHPRESSURELIMIT_DISPLAYVALUE = "HighPressureLimit_DisplayValue";
                public const string LOWPRESSURELIMIT_DISPLAYVALUE = "LowPressureLimit_DisplayValue";
                public const string MANUALSELECTSOLVENTMODEL = "ManualSelectSolventModel";
                public const string MIXERSELECTION_SELECTEDMIXER = "MixerSelection_SelectedMixer";
                public const string OPERATIONMODE = "OperationMode";
                public const string PERCENT = "Percent";
                /// <summary>
                /// Percent and Percentage differ only by their ending, and they are distinct
                /// values.
                /// </summary>
                public const string PERCENTAGE = "Percentage";
                public const string PERCENTB = "PercentB";
                public const string PERCENTC = "PercentC";
                public const string PERCENTD = "PercentD";
                public const string PRIMARYCHANNEL = "PrimaryChannel";
                public const string PRIMARYFLOWRATE = "PrimaryFlowRate";
                /// <summary>
                /// Both QuickMix paths share the prefix
                /// QuickMix_Setup_VirtualChannels_ExtendedSolventType and end in either Parameter
                /// or SolventDescription_Percent.
                /// </summary>
                public const string QUICKMIX_SETUP_VIRTUALCHANNELS_EXTENDEDSOLVENTTYPE_PARAMETER = "QuickMix_Setup_VirtualChannels_ExtendedSolventType_Parameter";
                public const string QUICKMIX_SETUP_VIRTUALCHANNELS_EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT = "QuickMix_Setup_VirtualChannels_ExtendedSolventType_SolventDescription_Percent";
                public const string SELECTEDMIXER = "SelectedMixer";
                public const string SELECTEDPRIMARYFLOWVOLUMEIDENTIFIER = "SelectedPrimaryFlowVolumeIdentifier";
                /// <summary>
                /// The Channel1 and Channel2 paths mirror each other: the same
                /// SolventDescription_Percent, CompressValues, SolventTypeID and ThermalExpansion
                /// FDEL, FDR and FRO endings follow each channel's solvent type part.
                /// </summary>
                public const string SOLVENTCOMPOSITION_CHANNEL1EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT = "SolventComposition_Channel1ExtendedSolventType_SolventDescription_Percent";
                public const string SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_COMPRESSVALUES = "SolventComposition_Channel1SolventType_CompressValues";
                public const string SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_SOLVENTTYPEID = "SolventComposition_Channel1SolventType_SolventTypeID";
                public const string SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FDEL = "SolventComposition_Channel1SolventType_ThermalExpansion_FDEL";
                public const string SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FDR = "SolventComposition_Channel1SolventType_ThermalExpansion_FDR";
                public const string SOLVENTCOMPOSITION_CHANNEL1SOLVENTTYPE_THERMALEXPANSION_FRO = "SolventComposition_Channel1SolventType_ThermalExpansion_FRO";
                public const string SOLVENTCOMPOSITION_CHANNEL2EXTENDEDSOLVENTTYPE_SOLVENTDESCRIPTION_PERCENT = "SolventComposition_Channel2ExtendedSolventType_SolventDescription_Percent";
                /// <summary>
                /// This value is also the leading part of the Channel2SolventType paths that
                /// follow, so a prefix test on it would match them as well.
                /// </summary>
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE = "SolventComposition_Channel2SolventType";
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_COMPRESSVALUES = "SolventComposition_Channel2SolventType_CompressValues";
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_SOLVENTTYPEID = "SolventComposition_Channel2SolventType_SolventTypeID";
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FDEL = "SolventComposition_Channel2SolventType_ThermalExpansion_FDEL";
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FDR = "SolventComposition_Channel2SolventType_ThermalExpansion_FDR";
                public const string SOLVENTCOMPOSITION_CHANNEL2SOLVENTTYPE_THERMALEXPANSION_FRO = "SolventComposition_Channel2SolventType_ThermalExpansion_FRO";
                public const string SOLVENTCOMPOSITION_CHANNEL2USERNAME = "SolventComposition_Channel2UserName";
                public const string SOLVENTCOMPOSITION_SELECTEDSOLVENTCHANNEL = "SolventComposition_SelectedSolventChannel";
                public const string STROKEMODE = "StrokeMode";
                public const string TIMETABLE_TIMETABLEENTRY_FUNCTION = "Timetable_TimetableEntry_Function";
                public const string USED = "Used";
                public const string USESOLVENTTYPES = "UseSolventTypes";
            }
        }
    }
}
