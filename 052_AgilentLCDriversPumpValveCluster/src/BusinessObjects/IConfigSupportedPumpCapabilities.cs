/*
 * Read-only snapshot of what the attached pump supports: its device type, a long set of
 * IsXSupported feature flags, channel, drive, compressibility and stroke setting counts, bottle
 * numbering and solvent type support, plus lists of supported mixers and of high pressure flow
 * limit pairs. No member has a setter, and CopyFromCapabilities, taking an
 * ISupportedPumpCapabilities, is the interface's only way to fill them. The two lists hold
 * IConfigSupportedMixerType and IConfigSupportedHighPressureFlowLimit parts.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigSupportedPumpCapabilities : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        DeviceTypeEnum DeviceType
        {
            get;
        }

        bool IsDegasserSupported
        {
            get;
        }

        bool IsExternalContactsBoardSupported
        {
            get;
        }

        bool IsFastCompositionChangeSupported
        {
            get;
        }

        bool IsFlowRampDownSettingSupported
        {
            get;
        }

        bool IsFlowSensorSupported
        {
            get;
        }

        bool IsOperatingPressureControlSupported
        {
            get;
        }

        bool IsSealWashSupported
        {
            get;
        }

        bool IsSolventSelectionValveSupported
        {
            get;
        }

        SolventTypeSupport SolventTypeDefinitionSupported
        {
            get;
        }

        int NumberOfDriveAssemblies
        {
            get;
        }

        int NumberOfPumpChannels
        {
            get;
        }

        bool IsWasteBottleFillingSupported
        {
            get;
        }

        bool IsStrokeSynchronizationSupported
        {
            get;
        }

        bool IsExtendedNotReadyFWSupported
        {
            get;
        }

        bool IsExtendedPurgingSupported
        {
            get;
        }

        bool IsPrimingSupported
        {
            get;
        }

        bool IsConditioningSupported
        {
            get;
        }

        bool IsFilterBackFlushSupported
        {
            get;
        }

        bool IsSolventSelectionValveMandatory
        {
            get;
        }

        bool IsMixerTagCheckSupported
        {
            get;
        }

        bool IsMixerSelectionSupported
        {
            get;
        }

        FWBottleNaming FWBottleNumberingSchema
        {
            get;
        }

        /// <summary>
        /// Marked SubscriptionBindingList like the other lists in the configuration, and exposed as
        /// read-only so callers can observe the supported mixers but not edit them.
        /// </summary>
        [SubscriptionBindingList]
        IReadOnlyBindingList<IConfigSupportedMixerType> SupportedMixerTypes
        {
            get;
        }

        bool IsPrimaryChannelSupported
        {
            get;
        }

        int NumberOfCompressibilitySettingsSupported
        {
            get;
        }
        
        int NumberOfStrokeSettingsSupported
        {
            get;
        }

        [SubscriptionBindingList]
        IReadOnlyBindingList<IConfigSupportedHighPressureFlowLimit> HighPressureFlowLimitPlausibilityTypes
        {
            get;
        }

        bool IsSealWashRunModeSupported
        {
            get;
        }

        bool IsMixerTagSupported
        {
            get;
        }

        bool IsEmulationSupported
        {
            get;
        }

        /// <summary>
        /// The list elements have their own CopyFromCapabilities methods, taking
        /// ISupportedMixerType and IHighPressureFlowLimitPlausibilityType, which are the per-item
        /// counterparts of this copy.
        /// </summary>
        void CopyFromCapabilities(ISupportedPumpCapabilities src);
    }
}
