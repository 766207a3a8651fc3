/*
 * Holds a pump module's editable configuration as a business object. Device capabilities are
 * copied into private support flags, and those flags drive the public ...Specified flags that
 * decide which settings apply, get written out and get validated. Every change notification passes
 * through the OnPropertyChanged override, which recomputes dependent values such as the maximum
 * flow-sensor volume and the predefined mixer and filter volumes. Instances come from the nested
 * configuration-capability factory, which calls the private constructor; that constructor must set
 * the support flags before deriving anything from them. The copy and serializer overrides move
 * data in and out, and OnCheckConfigConsistency collects range and selection errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.LCBaseBO;
using LCConfig = Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// BusinessObject for PumpConfig
    /// </summary>
    public sealed partial class PumpConfig : LCConfigBaseType, Agilent.LCDrivers.Pump.BusinessObjects.IPumpConfig
    {
        #region DataBinding helper

        /// <summary>
        /// Get the collection of available flow sensor types, for populating dropdown lists.
        /// </summary>
        /// <remarks>
        /// The collection is read from the driver capabilities.
        /// </remarks>
        /// <returns>Collection of flow sensor types.</returns>
        public List<EnumerationValue> GetFlowSensorVersionEnumStringList()
        {
            // Builds one entry per flow sensor type listed in the pump capabilities, in capability
            // order. The display text is looked up by the resource key named in each entry, and
            // the enum value is the entry's FlowSensorType. If a key is missing from the
            // resources, ResourceManager.GetString yields null, so that entry gets no text.
            List<EnumerationValue> retVal = new List<EnumerationValue>();
            foreach (SupportedFlowSensorType type in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
            {
                retVal.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(type.FlowSensorTypeResourceString), type.FlowSensorType));
            }

            // An empty capability list is treated as a configuration error and not as an empty
            // dropdown. Callers get a plain Exception, not an empty list, so binding code must be
            // ready for it.
            if (retVal.Count == 0)
            {
                throw new Exception("No supported flow sensors available in capabilities!");
            }

            return retVal;
        }

        /// <summary>
        /// Gets the collection of available pressure units for populating dropdown lists.
        /// </summary>
        /// <remarks>
        /// These are fixed and not extractable from the configuration.
        /// </remarks>
        /// <returns></returns>
        public static List<EnumerationValue> GetPressureUnitEnumStringList()
        {

            //  after adding new enumeration value, corresponding calls here need to be added too
            List<EnumerationValue> retVal = new List<EnumerationValue>()
            {   new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_Bar, PumpConfigPressureUnit.Unit_Bar), 
                new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_Psi, PumpConfigPressureUnit.Unit_Psi),
                new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_MPa, PumpConfigPressureUnit.Unit_MPa)};
            // The list is static and always holds exactly three entries, Bar, Psi and MPa, in that
            // order. It does not consult the capabilities, so every pump offers the same pressure
            // units. A new PumpConfigPressureUnit value also needs a case in both MapPressureUnit
            // overloads.
            return retVal;

        }

        /// <summary>
        /// Get the collection of available mixer types, for populating dropdown lists.
        /// </summary>
        /// <remarks>
        /// The collection is read from the driver capabilities.
        /// </remarks>
        /// <returns>Collection of mixer types.</returns>
        public List<EnumerationValue> GetPredefinedMixerVolumeTypeStringList()
        {
            // Mirrors the flow sensor list but reads the predefined mixer volume types. The value
            // of each entry is the string PredefinedVolumeIdentifier, which is later assigned to
            // SelectedMixerVolumeIdentifier and then resolved to a volume in OnPropertyChanged.
            List<EnumerationValue> retVal = new List<EnumerationValue>();
            foreach (PredefinedVolumeType predefVolType in DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes)
            {
                retVal.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(predefVolType.PredefinedVolumeIdentifierResourceString), predefVolType.PredefinedVolumeIdentifier));
            }

            // As with the flow sensor list, having no predefined mixer volume types throws instead
            // of returning an empty list.
            if (retVal.Count == 0)
            {
                throw new Exception("No predefined mixer volume types available in capabilities!");
            }

            return retVal;
        }

        /// <summary>
        /// Get the collection of available filter types, for populating dropdown lists.
        /// </summary>
        /// <remarks>
        /// The collection is read from the driver capabilities.
        /// </remarks>
        /// <returns>Collection of filter types.</returns>
        public List<EnumerationValue> GetPredefinedFilterVolumeTypeStringList()
        {
            // Same construction as the mixer list, over PredefinedFilterVolumeTypes. The
            // identifiers it yields feed SelectedFilterVolumeIdentifier.
            List<EnumerationValue> retVal = new List<EnumerationValue>();
            foreach (PredefinedVolumeType predefVolType in DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes)
            {
                retVal.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(predefVolType.PredefinedVolumeIdentifierResourceString), predefVolType.PredefinedVolumeIdentifier));
            }

            // Throws when the capabilities define no predefined filter volume types.
            if (retVal.Count == 0)
            {
                throw new Exception("No predefined Filter volume types available in capabilities!");
            }

            return retVal;

        }

        /// <summary>
        /// Gets the collection of available supported mixer types for populating dropdown lists.
        /// </summary>
        /// <returns></returns>
        public List<EnumerationValue> GetSupportedMixerTypesStringList()
        {

            // Unlike the other lists, this one never ends up empty and never throws. The
            // capability entries are filtered, and two fixed entries are always appended after
            // them.
            List<EnumerationValue> retVal = new List<EnumerationValue>();

            foreach (SupportedMixerType type in DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                // Skips None, UseNoMixer and AnyMixer. The resource key is built from the enum
                // name. For example, capabilities [None, AnyMixer, M] produce a single entry for
                // M, looked up under "Enum_MixerTypeEnum_M".
                if (MixerTypeEnum.None != type.MixerType && type.MixerType != MixerTypeEnum.UseNoMixer && type.MixerType != MixerTypeEnum.AnyMixer)
                    retVal.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(String.Format("Enum_MixerTypeEnum_{0}", type.MixerType)), type.MixerType));
            }

            // Add Custom Mixer
            retVal.Add(new EnumerationValue(PumpConfigResources.Enum_MixerTypeEnum_CustomMixer, MixerTypeEnum.CustomMixer));

            // Add No Mixer
            retVal.Add(new EnumerationValue(PumpConfigResources.Enum_MixerTypeEnum_NoMixerInstalled, MixerTypeEnum.NoMixerInstalled));

            // The result is the filtered capability mixers, followed by CustomMixer and then
            // NoMixerInstalled. With no usable capability mixers the list holds just those two
            // entries.
            return retVal;
        }

       
        #endregion DataBinding helper

        /// <summary>
        /// Entry point for creating the capability object that builds PumpConfig instances.
        /// MyConfigurationCapability.CreateConfig is where the private constructor below is called.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(
                IServiceProvider serviceprovider,
                IBOService service,
                ITemporaryConfigBOAccess boAccess,
                string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }
        /// <summary>
        /// Runs in a fixed order. It builds and registers the nested objects, copies the capability
        /// flags, derives every ...Specified flag, and only then creates the volume value helpers.
        /// Reordering these steps can make later steps read values that have not been set yet.
        /// </summary>
        private PumpConfig(IConfigurationCapability configCapability, bool isInfrastructure, PumpDeviceCapabilityType deviceCapability, PumpConfig defaultdata)
            : base(configCapability, isInfrastructure, deviceCapability, defaultdata)
        {
            // Each nested object takes the matching child of the default configuration as its
            // defaults, or null when no default configuration is given.
            m_linkedSampler = new LCDeviceType(isInfrastructure, this, defaultdata != null ? defaultdata.LinkedSampler : null);
            m_fastCompositionChange = new FastCompositionChangeType(isInfrastructure, this, defaultdata != null ? defaultdata.FastCompositionChange : null);
            m_installedMixer = new InstalledMixerType(isInfrastructure, this, defaultdata != null ? defaultdata.InstalledMixer : null);
            m_emulationTargetSampler = new EmulationTargetSampler(isInfrastructure, this, defaultdata != null ? defaultdata.EmulationTargetSampler : null);

            // The nested objects and the sampler-partner list are registered with the base class
            // before anything reads them. UpdateLinkedSamplerSpecified below, for instance, reads
            // LinkedSampler.ModuleIdentifier.
            RegisterNestedObject(m_linkedSampler);
            RegisterNestedObject(m_fastCompositionChange);
            RegisterNestedObject(m_installedMixer);
            RegisterNestedObject(m_emulationTargetSampler);
            RegisterNestedScalarList(m_availableSamplerPartners);

            // The support flags come first: every Update...Specified call below reads them.
            UpdateCapabilitiesBackingFields();

            // Each update is called explicitly here because the support-flag setters only react to
            // a change. A capability value of false equals the field's default, so its setter does
            // nothing, and the matching ...Specified flag would otherwise never be evaluated.
            UpdateIsSealWashInstalledSpecified();
            UpdateIsSolventSelectionValveInstalledSpecified();
            // The mandatory-valve setter only forces the valve on when the flag changes. Repeating
            // the check here makes the forced value hold on construction regardless of how the
            // flag was reached.
            if (IsSolventSelcetionValveMandatory)
            {
                IsSolventSelectionValveInstalled = true;
            }
            UpdateIsFlowSensorInstalledSpecified();
            UpdateFlowSensorVersionSpecified();
            UpdateNumberOfSolventChannels();
            UpdateMixerVolumeSpecified();
            UpdateFilterVolumeSpecified();
            UpdateFastCompositionChangeSpecified();
            UpdateLinkedSamplerSpecified();
            UpdateSelectedMixerVolumeIdentifierSpecified();
            UpdateSelectedFilterVolumeIdentifierSpecified();
            UpdateIsEmulationModeEnabledSpecified();
            UpdateInstalledMixerSpecified();

            // Any property change on the linked sampler re-evaluates LinkedSamplerSpecified. This
            // keeps the flag in step when the module identifier is edited later.
            m_linkedSampler.PropertyChanged += new PropertyChangedEventHandler(m_linkedSampler_PropertyChanged);

            // The helpers are created last. Change notifications raised earlier in the constructor
            // reach OnPropertyChanged while these fields are still null, which is why that method
            // checks them for null before calling NotifyConfigChanged.
            m_maxFlowSensorVolumeHelper = new MaxFlowSensorVolumeValueHelperMl(this, this, "MaxFlowSensorVolume");
            m_mixerVolumeValueHelper = new MixerVolumeValueHelper(this, this, "MixerVolume");
            m_filterVolumeValueHelper = new FilterVolumeValueHelper(this, this, "FilterVolume");
            m_maxFlowSensorVolumeHelper.Init(this.OnPropertyChanged);
            m_mixerVolumeValueHelper.Init(this.OnPropertyChanged);
            m_filterVolumeValueHelper.Init(this.OnPropertyChanged);
        }

        /// <summary>
        /// do your stuff here if something must be done after loading capability definitions
        /// </summary>
        protected override void OnCapabilityChange()
        {
            // The base processing runs first, then the support flags are refreshed from the newly
            // loaded capabilities. Through their setters, this re-derives the ...Specified flags
            // that depend on them.
            base.OnCapabilityChange();

            UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        /// Updates fields initialized from DeviceCapability after FirmwareRevision update (until more flexible system is implemented).
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            // Each assignment goes through a private property setter. When the value differs from
            // the stored one, the setter recomputes the related ...Specified flag or the channel
            // count, so one call cascades into every dependent public flag.
            IsSealWashSupported = DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported;
            IsSolventSelectionValveSupported = DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported;
            IsSolventSelcetionValveMandatory = DeviceCapability.SupportedPumpCapabilities.IsSolventSelcetionValveMandatory;
            IsFlowSensorSupported = DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported;
            // has to be set before IsSolventSelectionValveInstalled, because used in UpdateNumberOfSolventChannels to calculate NumberOfSolventChannels
            NumberOfPumpChannels = DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            IsMixerVolumeSupported = DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported;
            IsFilterVolumeSupported = DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported;
            IsLinkedSamplerSupported = DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported;
            IsFastCompositionChangeSupported = DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported;
            IsEmulationModeEnabledSupported = DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported;
            // Installed-mixer settings apply when the pump supports either mixer tag checking or
            // mixer selection.
            InstalledMixerSupported = DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported || DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported;
            // The emulation target sampler shares its support flag with emulation mode, so both
            // follow the same capability.
            EmulationTargetSamplerSupported = DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported;
        }

        private bool m_isSealWashInstalled;

        private bool m_isSolventSelectionValveInstalled;

        private bool m_isFlowSensorInstalled;

        private FlowSensorEnum m_flowSensorVersion;

        private PumpConfigPressureUnit m_pressureUnit;

        private readonly LCDeviceType m_linkedSampler;
        /// <summary>
        /// One list instance backs two views. AvailableSamplerPartner exposes the inner BindingList
        /// for editing, and the IPumpConfig interface exposes the read-only wrapper. Both views see
        /// the same entries.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType> m_availableSamplerPartners = new BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType>();
        private readonly FastCompositionChangeType m_fastCompositionChange;
        private bool m_fastCompositionChangeValid;

        private string m_selectedMixerVolumeIdentifier;
        private bool m_selectedMixerVolumeTypeAllowsUserdefinedVolume;

        private string m_selectedFilterVolumeIdentifier;
        private bool m_selectedFilterVolumeTypeAllowsUserdefinedVolume;
        private bool m_isEmulationModeEnabled;
        private readonly InstalledMixerType m_installedMixer;
        private readonly EmulationTargetSampler m_emulationTargetSampler;

        /// <summary>
        /// Filled on first access to ISET1SystemDescriptions and reused afterwards.
        /// </summary>
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;
        private readonly MaxFlowSensorVolumeValueHelperMl m_maxFlowSensorVolumeHelper;
        private readonly MixerVolumeValueHelper m_mixerVolumeValueHelper;
        private readonly FilterVolumeValueHelper m_filterVolumeValueHelper;

        /// <summary>
        /// Every private support flag below follows the same pattern. The value comes from the
        /// capabilities, is excluded from reports and limit checks, and on a real change updates
        /// the public flag derived from it.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsSealWashSupported
        {
            get { return m_isSealWashSupported; }
            set
            {
                if (m_isSealWashSupported != value)
                {
                    m_isSealWashSupported = value;
                    UpdateIsSealWashInstalledSpecified();
                }
            }
        }
        private bool m_isSealWashSupported;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsSolventSelectionValveSupported
        {
            get { return m_isSolventSelectionValveSupported; }
            set
            {
                if (m_isSolventSelectionValveSupported != value)
                {
                    m_isSolventSelectionValveSupported = value;
                    UpdateIsSolventSelectionValveInstalledSpecified();
                }
            }
        }
        private bool m_isSolventSelectionValveSupported;

        /// <summary>
        /// When this flag turns true, the valve is forced to installed. Turning it back to false
        /// leaves the installed value as it is.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool IsSolventSelcetionValveMandatory
        {
            get { return m_isSolventSelcetionValveMandatory; }
            set
            {
                if (m_isSolventSelcetionValveMandatory != value)
                {
                    m_isSolventSelcetionValveMandatory = value;
                    if (IsSolventSelcetionValveMandatory)
                        IsSolventSelectionValveInstalled = true;
                }
            }
        }
        private bool m_isSolventSelcetionValveMandatory;

        /// <summary>
        /// Flow sensor support feeds two flags. FlowSensorVersionSpecified reads
        /// IsFlowSensorInstalledSpecified, so IsFlowSensorInstalledSpecified must be refreshed
        /// first.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsFlowSensorSupported
        {
            get { return m_isFlowSensorSupported; }
            set
            {
                if (m_isFlowSensorSupported != value)
                {
                    m_isFlowSensorSupported = value;
                    UpdateIsFlowSensorInstalledSpecified();
                    UpdateFlowSensorVersionSpecified();
                }
            }
        }
        private bool m_isFlowSensorSupported;

        /// <summary>
        /// Changing the pump channel count immediately recomputes NumberOfSolventChannels.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    UpdateNumberOfSolventChannels();
                }
            }
        }
        private int m_numberOfPumpChannels;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsMixerVolumeSupported
        {
            get { return m_mixerVolumeSupported; }
            set
            {
                if (m_mixerVolumeSupported != value)
                {
                    m_mixerVolumeSupported = value;
                    UpdateMixerVolumeSpecified();
                }
            }
        }
        private bool m_mixerVolumeSupported;


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsFilterVolumeSupported
        {
            get { return m_filterVolumeSupported; }
            set
            {
                if (m_filterVolumeSupported != value)
                {
                    m_filterVolumeSupported = value;
                    UpdateFilterVolumeSpecified();
                }
            }
        }
        private bool m_filterVolumeSupported;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsLinkedSamplerSupported
        {
            get { return m_linkedSamplerSupported; }
            set
            {
                if (m_linkedSamplerSupported != value)
                {
                    m_linkedSamplerSupported = value;
                    UpdateLinkedSamplerSpecified();
                }
            }
        }
        private bool m_linkedSamplerSupported;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool IsFastCompositionChangeSupported
        {
            get { return m_fastCompositionChangeSupported; }
            set
            {
                if (m_fastCompositionChangeSupported != value)
                {
                    m_fastCompositionChangeSupported = value;
                    UpdateFastCompositionChangeSpecified();
                }
            }
        }
        private bool m_fastCompositionChangeSupported;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsEmulationModeEnabledSupported
        {
            get { return m_isEmulationModeEnabledSupported; }
            set
            {
                if (m_isEmulationModeEnabledSupported != value)
                {
                    m_isEmulationModeEnabledSupported = value;
                    UpdateIsEmulationModeEnabledSpecified();
                }
            }
        }
        private bool m_isEmulationModeEnabledSupported;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool InstalledMixerSupported
        {
            get { return m_installedMixerSupported; }
            set
            {
                if (m_installedMixerSupported != value)
                {
                    m_installedMixerSupported = value;
                    UpdateInstalledMixerSpecified();
                }
            }
        }
        private bool m_installedMixerSupported;

        /// <summary>
        /// EmulationTargetSamplerSpecified is computed from this flag, so the setter compares the
        /// visible value before and after the change. It raises a notification only when that
        /// visible value actually flips. Example: with the stored flag true, turning support off
        /// changes the visible value from true to false and notifies.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool EmulationTargetSamplerSupported
        {
            get { return m_emulationTargetSamplerSupported; }
            set
            {
                if (m_emulationTargetSamplerSupported != value)
                {
                    bool prevVal = EmulationTargetSamplerSpecified;
                    m_emulationTargetSamplerSupported = value;
                    if (prevVal != EmulationTargetSamplerSpecified)
                        OnPropertyChanged("EmulationTargetSamplerSpecified");
                }
            }
        }
        private bool m_emulationTargetSamplerSupported;

        /// <summary>
        /// Converts the serializer's pressure unit enum to the business-object enum one value at a
        /// time, not by numeric cast. A value with no case throws ArgumentException, so adding an
        /// enum member on one side without a case here fails on load.
        /// </summary>
        private static PumpConfigPressureUnit MapPressureUnit(Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Psi:
                    return PumpConfigPressureUnit.Unit_Psi;
                case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Bar:
                    return PumpConfigPressureUnit.Unit_Bar;
                    case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_MPa:
                    return PumpConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }

        }

        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer. It throws
        /// ArgumentException for any unmapped value.
        /// </summary>
        private static Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit MapPressureUnit(PumpConfigPressureUnit src)
        {
            switch (src)
            {
                case PumpConfigPressureUnit.Unit_Psi:
                    return Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Psi;
                case PumpConfigPressureUnit.Unit_Bar:
                    return Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Bar;
                   case PumpConfigPressureUnit.Unit_MPa:
                    return Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Flow sensor counterpart of the pressure unit mapping. Only the three listed sensor
        /// values are accepted; anything else throws.
        /// </summary>
        private static FlowSensorEnum MapFlowSensor(Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS1_20microl:
                    return FlowSensorEnum.FS1_20microl;
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS2_100microl:
                    return FlowSensorEnum.FS2_100microl;
                case Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS3_4microl:
                    return FlowSensorEnum.FS3_4microl;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }

        }

        /// <summary>
        /// Business-object to serializer flow sensor mapping, used by OnCopyToSerializer. Unlisted
        /// values throw ArgumentException.
        /// </summary>
        private static Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum MapFlowSensor(FlowSensorEnum src)
        {
            switch (src)
            {
                case FlowSensorEnum.FS1_20microl:
                    return Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS1_20microl;
                case FlowSensorEnum.FS2_100microl:
                    return Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS2_100microl;
                case FlowSensorEnum.FS3_4microl:
                    return Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS3_4microl;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Adds the given sampler partner to the available sampler partners
        /// </summary>
        /// <param name="moduleIdentifier"></param>
        public void AddAvailableSamplerPartner(string moduleIdentifier)
        {
            // A null or empty identifier is ignored without error.
            if (!string.IsNullOrEmpty(moduleIdentifier))
            {
                // Duplicates are detected by comparing module identifiers with default string
                // equality, which is case-sensitive. An identifier that is already present leaves
                // the list unchanged.
                List<string> available = new List<LCDeviceType>(AvailableSamplerPartner).ConvertAll((LCDeviceType deviceType) => deviceType.ModuleIdentifier);
                if (available.Contains(moduleIdentifier))
                {
                    return;
                }
                // The new partner takes the default configuration's LinkedSampler as its defaults,
                // or null when there is no default. Its identifier is set before it is added, so
                // list listeners see the entry complete.
                LCDeviceType newSamplerPartner = CreateLCDeviceType((Default == null) ? null : ((PumpConfig)Default).LinkedSampler);
                newSamplerPartner.ModuleIdentifier = moduleIdentifier;
                AvailableSamplerPartner.Add(newSamplerPartner);
            }
        }

        /// <summary>
        /// New device entries are tied to the configuration root and share this object's
        /// infrastructure setting.
        /// </summary>
        private LCDeviceType CreateLCDeviceType(LCDeviceType defaultata)
        {
            return new LCDeviceType(ContainsInfrastructureData, (LCConfigBaseType)Root, defaultata);
        }

        /// <summary>
        /// Takes the first supported sensor type whose FlowSensorType equals the current version
        /// and copies its MaxColumnFlowRate. If nothing matches, MaxFlowSensorVolume keeps its
        /// previous value.
        /// </summary>
        private void UpdateMaxFlowSensorVolume()
        {
            foreach (SupportedFlowSensorType type in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
            {
                if (FlowSensorVersion == type.FlowSensorType)
                {
                    MaxFlowSensorVolume = type.MaxColumnFlowRate;
                    break;
                }
            }
        }

        /// <summary>
        /// True if Seal Wash Installed
        /// </summary>
        public bool IsSealWashInstalled
        {
            get
            {
                return m_isSealWashInstalled;
            }
            set
            {
                // This change-only pattern repeats across the public properties. Assigning an
                // equal value raises no notification and triggers none of the dependent updates in
                // OnPropertyChanged.
                if (m_isSealWashInstalled != value)
                {
                    m_isSealWashInstalled = value;
                    OnPropertyChanged("IsSealWashInstalled");
                }
            }
        }

        /// <summary>
        /// Seal wash applies exactly when the capabilities support it. The installed value itself
        /// is kept even when it is not specified.
        /// </summary>
        private void UpdateIsSealWashInstalledSpecified()
        {
            IsSealWashInstalledSpecified = IsSealWashSupported;
        }

        /// <summary>
        /// True if IsSealWashInstalled is Specified
        /// </summary>
        public bool IsSealWashInstalledSpecified
        {
            get
            {
                return m_isSealWashInstalledSpecified;
            }

            // Private setter: the value can only be derived from the capabilities, never set from
            // outside.
            private set
            {
                if (m_isSealWashInstalledSpecified != value)
                {
                    m_isSealWashInstalledSpecified = value;
                    OnPropertyChanged("IsSealWashInstalledSpecified");
                }
            }
        }

        private bool m_isSealWashInstalledSpecified;

        /// <summary>
        /// True if Solvent Selection Valve Installed
        /// </summary>
        public bool IsSolventSelectionValveInstalled
        {
            get
            {
                return m_isSolventSelectionValveInstalled;
            }
            set
            {
                // When the valve is mandatory, any assigned value is replaced with true. Assigning
                // false to a mandatory valve is therefore a silent no-op once the valve is already
                // installed.
                if (IsSolventSelcetionValveMandatory == true)
                    value = true;
                {
                    if (m_isSolventSelectionValveInstalled != value)
                    {
                        m_isSolventSelectionValveInstalled = value;
                        OnPropertyChanged("IsSolventSelectionValveInstalled");
                        // Installing or removing the valve changes the solvent channel count, for
                        // example from 4 to 8 on a four-channel pump.
                        UpdateNumberOfSolventChannels();
                    }
                }
            }
        }

        private void UpdateIsSolventSelectionValveInstalledSpecified()
        {
            IsSolventSelectionValveInstalledSpecified = IsSolventSelectionValveSupported;
        }

        /// <summary>
        /// True if IsSolventSelectionValveInstalled is Specified
        /// </summary>
        public bool IsSolventSelectionValveInstalledSpecified
        {
            get
            {
                return m_isSolventSelectionValveInstalledSpecified;
            }

            private set
            {
                if (m_isSolventSelectionValveInstalledSpecified != value)
                {
                    m_isSolventSelectionValveInstalledSpecified = value;
                    OnPropertyChanged("IsSolventSelectionValveInstalledSpecified");
                    // Support for the valve also enters the channel count. An installed valve that
                    // is not specified counts as absent.
                    UpdateNumberOfSolventChannels();
                }
            }
        }

        private bool m_isSolventSelectionValveInstalledSpecified;

        /// <summary>
        /// True if Flow Sensor Installed
        /// </summary>
        public bool IsFlowSensorInstalled
        {
            get
            {
                return m_isFlowSensorInstalled;
            }
            set
            {
                if (m_isFlowSensorInstalled != value)
                {
                    m_isFlowSensorInstalled = value;
                    OnPropertyChanged("IsFlowSensorInstalled");
                    // Whether a flow sensor version applies depends on the installed flag, so that
                    // flag is refreshed on every change.
                    UpdateFlowSensorVersionSpecified();
                }
            }
        }

        private void UpdateIsFlowSensorInstalledSpecified()
        {
            IsFlowSensorInstalledSpecified = IsFlowSensorSupported;
        }

        /// <summary>
        /// True if IsFlowSensorInstalled is Specified
        /// </summary>
        public bool IsFlowSensorInstalledSpecified
        {
            get
            {
                return m_isFlowSensorInstalledSpecified;
            }

            private set
            {
                if (m_isFlowSensorInstalledSpecified != value)
                {
                    m_isFlowSensorInstalledSpecified = value;
                    OnPropertyChanged("IsFlowSensorInstalledSpecified");
                }
            }
        }

        private bool m_isFlowSensorInstalledSpecified;

        /// <summary>
        /// FlowSensorVersion
        /// </summary>
        public FlowSensorEnum FlowSensorVersion
        {
            get
            {
                return m_flowSensorVersion;
            }
            set
            {
                if (m_flowSensorVersion != value)
                {
                    m_flowSensorVersion = value;
                    OnPropertyChanged("FlowSensorVersion");
                }
            }
        }

        private void UpdateFlowSensorVersionSpecified()
        {
            // The version only applies when the sensor is both supported and installed. For
            // example, if it is supported but IsFlowSensorInstalled is false, the flag is false.
            FlowSensorVersionSpecified = IsFlowSensorInstalledSpecified && IsFlowSensorInstalled;
        }

        /// <summary>
        /// True if FlowSensorVersion is Specified
        /// </summary>
        public bool FlowSensorVersionSpecified
        {
            get
            {
                return m_flowSensorVersionSpecified;
            }

            private set
            {
                if (m_flowSensorVersionSpecified != value)
                {
                    m_flowSensorVersionSpecified = value;
                    OnPropertyChanged("FlowSensorVersionSpecified");
                }
            }
        }

        private bool m_flowSensorVersionSpecified;

        /// <summary>
        /// PressureUnit
        /// </summary>
        public PumpConfigPressureUnit PressureUnit
        {
            get
            {
                return m_pressureUnit;
            }
            set
            {
                if (m_pressureUnit != value)
                {
                    m_pressureUnit = value;
                    OnPropertyChanged("PressureUnit");
                }
            }
        }

        /// <summary>
        /// Recalculated NumberOfSolventChannels field
        /// </summary>
        private void UpdateNumberOfSolventChannels()
        {
            // Example: with 4 pump channels and a specified, installed valve, the factor is 2 and
            // the result is 8. Without the valve it is 4. With 0 pump channels the result is 0
            // either way.
            int valveFactor = (IsSolventSelectionValveInstalledSpecified && IsSolventSelectionValveInstalled) ? 2 : 1;

            NumberOfSolventChannels = valveFactor * NumberOfPumpChannels;
        }

        /// <summary>
        /// NumberOfSolventChannels
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int NumberOfSolventChannels
        {
            get
            {
                return m_numberOfSolventChannels;
            }

            // Private setter: the count is always derived by UpdateNumberOfSolventChannels and
            // never stored directly.
            private set
            {
                if (m_numberOfSolventChannels != value)
                {
                    m_numberOfSolventChannels = value;
                    OnPropertyChanged("NumberOfSolventChannels");
                }
            }
        }

        private int m_numberOfSolventChannels;

        /// <summary>
        /// MaxFlowSensorVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxFlowSensorVolume
        {
            // The value lives in the helper, not in a field. The helper was initialised with this
            // object's OnPropertyChanged as its callback and the property name
            // "MaxFlowSensorVolume".
            get
            {
                return m_maxFlowSensorVolumeHelper.Value;
            }
            set
            {
                m_maxFlowSensorVolumeHelper.Value = value;
            }
        }

        /// <summary>
        /// Unit for MaxFlowSensorVolume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxFlowSensorVolume_Unit
        {
            get
            {
                return m_maxFlowSensorVolumeHelper.Unit;
            }
            // Setter ignores the assigned value. The unit always comes from the helper.
            set
            {
                //do nothing
            }
        }

        /// <summary>
        /// Format string for MaxFlowSensorVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxFlowSensorVolume_FormatString
        {
            get
            {
                return m_maxFlowSensorVolumeHelper.FormatString;
            }
            set
            {
                //do noth
            }
        }


        /// <summary>
        /// Input mask for MaxFlowSensorVolume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxFlowSensorVolume_InputMask
        {
            get
            {
                return m_maxFlowSensorVolumeHelper.InputMask;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// MaxFlowSensorVolume_DisplayValue
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxFlowSensorVolume_DisplayValue
        {
            get
            {
                // Display-side counterpart of MaxFlowSensorVolume, read from and written to the
                // same helper.
                return m_maxFlowSensorVolumeHelper.DisplayValue;
            }
            set
            {
                m_maxFlowSensorVolumeHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// MixerVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double MixerVolume
        {
            get
            {
                return m_mixerVolumeValueHelper.Value;
            }
            set
            {
                // Values pass through Helper.NormalizeDoubleValue with 5 before reaching the
                // helper, so a read-back value need not be bit-identical to the assigned one. The
                // display setter applies the same step.
                m_mixerVolumeValueHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// MixerVolume_DisplayValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double MixerVolume_DisplayValue
        {
            get
            {
                return m_mixerVolumeValueHelper.DisplayValue;
            }
            set
            {
                m_mixerVolumeValueHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// Mixer volume applies exactly when it is supported. OnPropertyChanged also calls this
        /// whenever "MixerVolume" changes, so a flag set from outside is reset to the support
        /// value.
        /// </summary>
        private void UpdateMixerVolumeSpecified()
        {
            MixerVolumeSpecified = IsMixerVolumeSupported;
        }

        /// <summary>
        /// True if MixerVolume is Specified
        /// </summary>
        public bool MixerVolumeSpecified
        {
            get
            {
                return m_mixerVolumeSpecified;
            }

            // Unlike most ...Specified flags, this setter is public. OnCopyFrom and
            // deserialization can still leave it as the capabilities dictate because
            // UpdateMixerVolumeSpecified re-derives it.
            set
            {
                if (m_mixerVolumeSpecified != value)
                {
                    m_mixerVolumeSpecified = value;
                    OnPropertyChanged("MixerVolumeSpecified");
                }
            }
        }

        private bool m_mixerVolumeSpecified;

        /// <summary>
        /// Unit for MixerVolume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MixerVolume_Unit
        {
            get
            {
                // Unit, format string and input mask all come from the same helper. Their setters
                // discard the assigned value.
                return m_mixerVolumeValueHelper.Unit;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// FormatString for MixerVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MixerVolume_FormatString
        {
            get
            {
                return m_mixerVolumeValueHelper.FormatString;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// Input mask for MixerVolume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MixerVolume_InputMask
        {
            get
            {
                return m_mixerVolumeValueHelper.InputMask;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// FilterVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double FilterVolume
        {
            get
            {
                return m_filterVolumeValueHelper.Value;
            }
            set
            {
                // Same normalization as MixerVolume, applied before the filter volume helper
                // stores the value.
                m_filterVolumeValueHelper.Value = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// FilterVolume_DisplayValue
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double FilterVolume_DisplayValue
        {
            get
            {
                return m_filterVolumeValueHelper.DisplayValue;
            }
            set
            {
                m_filterVolumeValueHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5);
            }
        }

        /// <summary>
        /// Filter volume applies exactly when supported. It is re-derived on every "FilterVolume"
        /// change notification.
        /// </summary>
        private void UpdateFilterVolumeSpecified()
        {
            FilterVolumeSpecified = IsFilterVolumeSupported;
        }

        /// <summary>
        /// True if FilterVolume is Specified
        /// </summary>
        public bool FilterVolumeSpecified
        {
            get
            {
                return m_filterVolumeSpecified;
            }

            set
            {
                if (m_filterVolumeSpecified != value)
                {
                    m_filterVolumeSpecified = value;
                    OnPropertyChanged("FilterVolumeSpecified");
                }
            }
        }

        private bool m_filterVolumeSpecified;

        /// <summary>
        /// Get the unit for FilterVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FilterVolume_Unit
        {
            get
            {
                return m_filterVolumeValueHelper.Unit;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// Get the format string for FilterVolume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FilterVolume_FormatString
        {
            get
            {
                return m_filterVolumeValueHelper.FormatString;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// Input mask for FilterVolume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FilterVolume_InputMask
        {
            get
            {
                return m_filterVolumeValueHelper.InputMask;
            }
            set
            {
                //do noth
            }
        }

        /// <summary>
        /// The sampler linked to this pump
        /// </summary>
        public LCDeviceType LinkedSampler
        {
            get
            {
                // The linked sampler is one fixed nested instance created in the constructor.
                // Callers change its contents, never the reference.
                return m_linkedSampler;
            }
        }

        /// <summary>
        /// The interface exposes the same instance typed as ILCDeviceType.
        /// </summary>
        ILCDeviceType IPumpConfig.LinkedSampler
        {
            get
            {
                return LinkedSampler;
            }
        }

        /// <summary>
        /// True if LinkedSampler is Specified
        /// </summary>
        public bool LinkedSamplerSpecified
        {
            get
            {
                return m_linkedSamplerSpecified;
            }

            private set
            {
                if (m_linkedSamplerSpecified != value)
                {
                    m_linkedSamplerSpecified = value;
                    OnPropertyChanged("LinkedSamplerSpecified");
                }
            }
        }

        private bool m_linkedSamplerSpecified;

        private void UpdateLinkedSamplerSpecified()
        {
            // Both conditions are needed. For example, a supported sampler link with an empty
            // ModuleIdentifier gives false, and so does a set identifier on a pump without
            // sampler-link support.
            if (IsLinkedSamplerSupported && !string.IsNullOrEmpty(LinkedSampler.ModuleIdentifier))
            {
                LinkedSamplerSpecified = true;
                return;
            }
            LinkedSamplerSpecified = false;
        }

        /// <summary>
        /// Samplers available as partners of this pump
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public BindingList<LCDeviceType> AvailableSamplerPartner
        {
            get
            {
                // Returns the live inner list, so additions made here are visible through the
                // read-only interface view.
                return m_availableSamplerPartners.InnerList;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IReadOnlyBindingList<ILCDeviceType> IPumpConfig.AvailableSamplerPartners
        {
            get
            {
                // Read-only view over the same list used by AvailableSamplerPartner.
                return m_availableSamplerPartners;
            }
        }

        /// <summary>
        /// Fast composition change settings
        /// </summary>
        public FastCompositionChangeType FastCompositionChange
        {
            get
            {
                return m_fastCompositionChange;
            }
        }

        private void UpdateFastCompositionChangeSpecified()
        {
            // Fast composition change applies exactly when supported. The public setter lets copy
            // code change the flag, but it is re-derived here from support.
            FastCompositionChangeSpecified = IsFastCompositionChangeSupported;
        }

        /// <summary>
        /// True if FastCompositionChange is Specified
        /// </summary>
        public bool FastCompositionChangeSpecified
        {
            get
            {
                return m_fastCompositionChangeSpecified;
            }

            set
            {
                if (m_fastCompositionChangeSpecified != value)
                {
                    m_fastCompositionChangeSpecified = value;
                    OnPropertyChanged("FastCompositionChangeSpecified");
                }
            }
        }

        private bool m_fastCompositionChangeSpecified;

        /// <summary>
        /// Identifier of the selected predefined mixer volume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(true)]
        public string SelectedMixerVolumeIdentifier
        {
            get
            {
                return m_selectedMixerVolumeIdentifier;
            }
            set
            {
                // A change raises the notification that makes OnPropertyChanged refresh the
                // Specified flag, possibly overwrite MixerVolume with the matching predefined
                // volume, and update SelectedMixerVolumeTypeAllowsUserdefinedVolume.
                if (m_selectedMixerVolumeIdentifier != value)
                {
                    m_selectedMixerVolumeIdentifier = value;
                    OnPropertyChanged("SelectedMixerVolumeIdentifier");
                }
            }
        }

        private void UpdateSelectedMixerVolumeIdentifierSpecified()
        {
            // Specified means non-null and non-empty. An empty string counts as no selection.
            SelectedMixerVolumeIdentifierSpecified = !string.IsNullOrEmpty(SelectedMixerVolumeIdentifier);
        }

        /// <summary>
        /// True if SelectedMixerVolumeIdentifier is Specified
        /// </summary>
        public bool SelectedMixerVolumeIdentifierSpecified
        {
            get
            {
                return m_selectedMixerVolumeIdentifierSpecified;
            }

            set
            {
                if (m_selectedMixerVolumeIdentifierSpecified != value)
                {
                    m_selectedMixerVolumeIdentifierSpecified = value;
                    OnPropertyChanged("SelectedMixerVolumeIdentifierSpecified");
                }
            }
        }

        private bool m_selectedMixerVolumeIdentifierSpecified;

        /// <summary>
        /// True if the selected mixer volume type allows a user defined volume
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SelectedMixerVolumeTypeAllowsUserdefinedVolume
        {
            get
            {
                return m_selectedMixerVolumeTypeAllowsUserdefinedVolume;
            }
            // Set by OnPropertyChanged after every identifier change, from the capabilities entry
            // matching the selected identifier.
            set
            {
                if (m_selectedMixerVolumeTypeAllowsUserdefinedVolume != value)
                {
                    m_selectedMixerVolumeTypeAllowsUserdefinedVolume = value;
                    OnPropertyChanged("SelectedMixerVolumeTypeAllowsUserdefinedVolume");
                }
            }
        }

        /// <summary>
        /// Identifier of the selected predefined filter volume
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(true)]
        public string SelectedFilterVolumeIdentifier
        {
            get
            {
                return m_selectedFilterVolumeIdentifier;
            }
            set
            {
                // Filter counterpart of SelectedMixerVolumeIdentifier. Changes resolve the
                // predefined filter volume in OnPropertyChanged.
                if (m_selectedFilterVolumeIdentifier != value)
                {
                    m_selectedFilterVolumeIdentifier = value;
                    OnPropertyChanged("SelectedFilterVolumeIdentifier");
                }
            }
        }

        private void UpdateSelectedFilterVolumeIdentifierSpecified()
        {
            // An empty or null filter identifier leaves the selection unspecified.
            SelectedFilterVolumeIdentifierSpecified = !string.IsNullOrEmpty(SelectedFilterVolumeIdentifier);
        }

        /// <summary>
        /// True if SelectedFilterVolumeIdentifier is Specified
        /// </summary>
        public bool SelectedFilterVolumeIdentifierSpecified
        {
            get
            {
                return m_selectedFilterVolumeIdentifierSpecified;
            }

            set
            {
                if (m_selectedFilterVolumeIdentifierSpecified != value)
                {
                    m_selectedFilterVolumeIdentifierSpecified = value;
                    OnPropertyChanged("SelectedFilterVolumeIdentifierSpecified");
                }
            }
        }

        private bool m_selectedFilterVolumeIdentifierSpecified;

        /// <summary>
        /// True if the selected filter volume type allows a user defined volume
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SelectedFilterVolumeTypeAllowsUserdefinedVolume
        {
            get
            {
                return m_selectedFilterVolumeTypeAllowsUserdefinedVolume;
            }
            set
            {
                // Updated together with SelectedFilterVolumeIdentifier from the predefined filter
                // volume types.
                if (m_selectedFilterVolumeTypeAllowsUserdefinedVolume != value)
                {
                    m_selectedFilterVolumeTypeAllowsUserdefinedVolume = value;
                    OnPropertyChanged("SelectedFilterVolumeTypeAllowsUserdefinedVolume");
                }
            }
        }

        /// <summary>
        /// True if emulation mode is enabled
        /// </summary>
        public bool IsEmulationModeEnabled
        {
            get
            {
                return m_isEmulationModeEnabled;
            }
            set
            {
                if (m_isEmulationModeEnabled != value)
                {
                    m_isEmulationModeEnabled = value;
                    OnPropertyChanged("IsEmulationModeEnabled");
                }
            }
        }

        private void UpdateIsEmulationModeEnabledSpecified()
        {
            // Derived from emulation support, but OnCopyFrom later assigns the source's value
            // directly through the public setter.
            IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSupported;
        }

        /// <summary>
        /// True if IsEmulationModeEnabled is Specified
        /// </summary>
        public bool IsEmulationModeEnabledSpecified
        {
            get
            {
                return m_isEmulationModeEnabledSpecified;
            }

            set
            {
                if (m_isEmulationModeEnabledSpecified != value)
                {
                    m_isEmulationModeEnabledSpecified = value;
                    OnPropertyChanged("IsEmulationModeEnabledSpecified");
                }
            }
        }

        private bool m_isEmulationModeEnabledSpecified;

        /// <summary>
        /// The installed mixer
        /// </summary>
        public InstalledMixerType InstalledMixer
        {
            get
            {
                return m_installedMixer;
            }
        }

        IInstalledMixerType IPumpConfig.InstalledMixer
        {
            get
            {
                return m_installedMixer;
            }
        }

        private void UpdateInstalledMixerSpecified()
        {
            // Installed mixer settings apply whenever either mixer capability is supported.
            InstalledMixerSpecified = InstalledMixerSupported;
        }

        /// <summary>
        /// True if InstalledMixer is Specified
        /// </summary>
        public bool InstalledMixerSpecified
        {
            get
            {
                return m_installedMixerSpecified;
            }

            set
            {
                if (m_installedMixerSpecified != value)
                {
                    m_installedMixerSpecified = value;
                    OnPropertyChanged("InstalledMixerSpecified");
                }
            }
        }

        private bool m_installedMixerSpecified;

        /// <summary>
        /// The sampler emulated by this pump
        /// </summary>
        public EmulationTargetSampler EmulationTargetSampler
        {
            get
            {
                return m_emulationTargetSampler;
            }
        }

        IEmulationTargetSampler IPumpConfig.EmulationTargetSampler
        {
            get
            {
                return m_emulationTargetSampler;
            }
        }

        /// <summary>
        /// True if EmulationTargetSampler is Specified
        /// </summary>
        public bool EmulationTargetSamplerSpecified
        {
            get
            {
                // The visible value is the stored flag ANDed with support. Example: stored true
                // with support false reads false, and the same stored value reads true again once
                // support returns.
                return m_emulationTargetSamplerSpecified && EmulationTargetSamplerSupported;
            }

            set
            {
                // The setter compares and stores the raw field, so it can raise a notification
                // even when the visible value does not change because support is off.
                if (m_emulationTargetSamplerSpecified != value)
                {
                    m_emulationTargetSamplerSpecified = value;
                    OnPropertyChanged("EmulationTargetSamplerSpecified");
                }
            }
        }

        private bool m_emulationTargetSamplerSpecified;

        /// <summary>
        /// System descriptions provided by the corresponding service
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                // The service is resolved from the service provider on first access and cached. If
                // the lookup returns null, the field stays null and the lookup is repeated on the
                // next access.
                if (m_iSET1SystemDescriptionsService == null)
                {
                    m_iSET1SystemDescriptionsService = (IISET1SystemDescriptionsService)ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService));
                }
                return m_iSET1SystemDescriptionsService.ISET1SystemDescriptions;
            }
        }

        /// <summary>
        /// After firmware update the fields initialized from the capabilities are updated
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Base processing runs before the dependent updates below, so listeners see the
            // original change before any follow-up changes it causes.
            base.OnPropertyChanged(propertyName);
            // Shared out variable for both predefined-volume lookups below. Its value only counts
            // when the lookup returns true.
            double volume = 0.0;
            switch (propertyName)
            {
                case "FirmwareRevision":
                    // A firmware revision change reloads the configuration capabilities, and with
                    // them the trace lists and flow sensor data handled in
                    // OnUpdateConfigCapabilities.
                    UpdateConfigCapabilities();
                    break;
                // A new sensor version updates MaxFlowSensorVolume from the matching capability
                // entry. The helper is then told the configuration changed; the null check covers
                // notifications raised before the constructor creates it.
                case "FlowSensorVersion":
                    {
                        //update maximum eluent flow
                        UpdateMaxFlowSensorVolume();
                        if (m_maxFlowSensorVolumeHelper != null) m_maxFlowSensorVolumeHelper.NotifyConfigChanged();
                        break;
                    }
                // A volume change re-derives its Specified flag from support, which keeps
                // externally set Specified values in line with the capabilities.
                case "FilterVolume":
                    {
                        UpdateFilterVolumeSpecified();
                        break;
                    }
                case "MixerVolume":
                    {
                        UpdateMixerVolumeSpecified();
                        break;
                    }
                // Order matters here. The Specified flag is updated first because both helper
                // calls receive it and rely on its current value.
                case "SelectedMixerVolumeIdentifier":
                    {
                        UpdateSelectedMixerVolumeIdentifierSpecified();
                        if (Helper.GetCorrespondingPredefinedVolume(SelectedMixerVolumeIdentifierSpecified, SelectedMixerVolumeIdentifier,
                                           DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out volume))
                        {
                            // The predefined volume is applied only when the lookup finds one. A
                            // selection without a matching entry leaves MixerVolume unchanged.
                            MixerVolume = volume;
                        }
                        // Decides from the selected entry whether the user may type a custom
                        // volume. This flag is what the consistency check uses to decide whether
                        // to range-check the volume.
                        SelectedMixerVolumeTypeAllowsUserdefinedVolume =
                                Helper.AllowsSelectedVolumeTypeUserdefinedVolumes(SelectedMixerVolumeIdentifierSpecified,
                                            SelectedMixerVolumeIdentifier,
                                            DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes);

                        if (m_mixerVolumeValueHelper != null)
                            m_mixerVolumeValueHelper.NotifyConfigChanged();
                        break;
                    }
                // Filter counterpart of the mixer case: refresh the Specified flag, apply any
                // predefined filter volume, recompute the user-defined flag, and notify the
                // helper.
                case "SelectedFilterVolumeIdentifier":
                    {
                        UpdateSelectedFilterVolumeIdentifierSpecified();
                        if (Helper.GetCorrespondingPredefinedVolume(SelectedFilterVolumeIdentifierSpecified, SelectedFilterVolumeIdentifier,
                                          DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out volume))
                        {
                            FilterVolume = volume;
                        }
                        SelectedFilterVolumeTypeAllowsUserdefinedVolume =
                                Helper.AllowsSelectedVolumeTypeUserdefinedVolumes(SelectedFilterVolumeIdentifierSpecified,
                                            SelectedFilterVolumeIdentifier,
                                            DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes);

                        if (m_filterVolumeValueHelper != null)
                            m_filterVolumeValueHelper.NotifyConfigChanged();
                        break;
                    }
                default:
                    break;
            }
        }

        private void m_linkedSampler_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The handler ignores which property changed. Any change on the linked sampler
            // re-evaluates whether the link is specified.
            UpdateLinkedSamplerSpecified();
        }

        /// <summary>
        /// Returns true if the configured number of solvent channels is at least <param name="numFillings"/>.
        /// </summary>
        /// <param name="numFillings">
        /// The number of fillings to be checked against the configuration seetings.
        /// </param>
        /// <returns>
        /// true if the number of fillings is less or equal to the number of solvent channels, otherwise false.
        /// </returns>
        public bool HasAtLeastNumSolventChannels(int numFillings)
        {
            // Example: with NumberOfSolventChannels 8, asking for 3 fillings returns true and
            // asking for 9 returns false. Zero or negative counts always return true.
            return numFillings <= NumberOfSolventChannels;
        }
        /// <summary>
        /// Returns true if the capabilities of the current pump base are sufficient to realize
        /// <param name="numElts"/> eluent components.
        /// </summary>
        /// <param name="numElements">
        /// The number of eluent components to be checked against the pump version.
        /// </param>
        /// <returns>
        /// true if the capabilities of the pump are sufficient to realize the configured number of eluent elements,
        /// otherwise false.
        /// </returns>
        public bool HasAtLeastNumPumpChannels(int numElements)
        {
            // Reads the capability value directly rather than the private NumberOfPumpChannels
            // copy. The two are the same once UpdateCapabilitiesBackingFields has run.
            return numElements <= DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
        }
        /// <summary>
        /// Returns true if the capabilities of the current pump base are sufficient to realize
        /// <paramref name="numDrives"/> drives.
        /// </summary>
        /// <param name="numDrives">
        /// The number of pump drives to be checked against the pump version.
        /// </param>
        /// <returns>
        /// true if the capabilities of the pump are sufficient to realize the configured number of pump drives,
        /// otherwise false.
        /// </returns>
        public bool HasAtLeastNumDriveAssembles(int numDrives)
        {
            // Example: a pump with 2 drive assemblies returns true for 1 or 2 and false for 3.
            // OnUpdateConfigCapabilities uses this to decide whether a second health channel
            // exists.
            return numDrives <= DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies;
        }
        /// <summary>
        /// Returns true if the is eluent type definition used by the pump.
        /// </summary>
        /// <returns>
        /// true if the is eluent type definition used by the pump, otherwise false.
        /// </returns>
        public bool SupportsSolventType()
        {
            // True for every solvent type support level except None, including Standard, Extended
            // and ExtendedWithoutGeneric.
            return !(DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None);
        }
        /// <summary>
        /// Returns true if the pump uses the standard eluent type definition.
        /// </summary>
        /// <returns>
        /// true if the pump uses the standard eluent type definition, otherwise false.
        /// </returns>
        public bool SupportsStandardSolventType()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard;
        }
        /// <summary>
        /// Returns true if the pump uses the extended eluent type definition.
        /// </summary>
        /// <returns>
        /// true if the pump uses the extended eluent type definition, otherwise false.
        /// </returns>
        public bool SupportsExtendedSolventType()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended;
        }
        /// <summary>
        /// Returns true if the pump uses the extended eluent type definition while D.10.20 [0004] dose not support the generic
        /// types.
        /// </summary>
        /// <returns>
        /// true if the pump uses the extended eluent type definition while D.10.20 [0004] dose not support the generic types,
        /// otherwise false.
        /// </returns>
        public bool SupportsExtendedSolventTypeWithoutGeneric()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }
        /// <summary>
        /// Returns true if the pump uses the extended eluent type definition (IPA, heptane).
        /// </summary>
        /// <returns>
        /// true if the pump uses the extended eluent type definition, otherwise false.
        /// </returns>
        public bool SupportsOveralExtendedSolventType()
        {
            // Broader than SupportsExtendedSolventType: true for Extended and also for
            // ExtendedWithoutGeneric.
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended || DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }
        /// <summary>
        /// Returns true if the pump uses the stroke includes the stroke.
        /// </summary>
        /// <returns>
        /// true if the pump uses the stroke includes the stroke, otherwise false.
        /// </returns>
        public bool SupportsStroke()
        {
            // Both conditions must hold. A capability flag set on a pump with zero drive
            // assemblies still returns false.
            return DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported && DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies > 0;
        }
        /// <summary>
        /// true if this pump supports eluent health in the current firmware
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SupportsHealthActualWithCurrentFW
        {
            get
            {
                // The firmware version is parsed anew on every read, so the result follows
                // FirmwareRevision without caching. The capability flag must be set, and Check
                // against the fixed reference version, with false as the second argument, must
                // pass.
                FirmwareVersionType currVersion = new FirmwareVersionType(FirmwareRevision);
                bool res = DeviceCapability.SupportedPumpCapabilities.IsHealthActualSupported
                     && currVersion.Check(new FirmwareVersionType("B.06.50 [000]"), false);
                return res;
            }
        }
        #region serializer

        /// <summary>
        /// create a serializer type
        /// </summary>
        /// <returns>object to binary save or export</returns>
        protected override object CreateSerializerObject()
        {
            // The serializer object is a fresh, empty serializer PumpConfig, later filled by
            // OnCopyToSerializer.
            return new Agilent.LCDrivers.Pump.Serializer.PumpConfig();
        }

        private LCDeviceType CreateSamplePartnerType(LCConfig.LCDeviceType source, int index)
        {
            // Factory for deserialized sampler partners. Every new entry takes the default
            // configuration's LinkedSampler as its defaults and is attached to the root.
            return new LCDeviceType(ContainsInfrastructureData, (LCConfigBaseType)Root, ((PumpConfig)Default).LinkedSampler);
        }

        /// <summary>
        /// copy data from a stand alone BO to the configuration
        /// </summary>
        /// <param name="src"></param>
        /// <remarks>Will be called as part of CopyFrom</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The source must be a PumpConfig; the cast throws InvalidCastException otherwise.
            // Base data is copied first.
            base.OnCopyFrom(src);
            PumpConfig srcConfig = (PumpConfig)src;
            IsExternalContactsBoardInstalled = srcConfig.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = srcConfig.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = srcConfig.IsSolventSelectionValveInstalled;
            IsFlowSensorInstalled = srcConfig.IsFlowSensorInstalled;
            FlowSensorVersion = srcConfig.FlowSensorVersion;
            PressureUnit = srcConfig.PressureUnit;
            // Volumes are copied only when the source marks them specified. Otherwise this object
            // keeps its own volume.
            if (srcConfig.MixerVolumeSpecified)
                MixerVolume = srcConfig.MixerVolume;
            if (srcConfig.FilterVolumeSpecified)
                FilterVolume = srcConfig.FilterVolume;
            // The linked sampler is copied only when the source supports a sampler link. The
            // partner list is always replaced with a copy of the source list.
            if (srcConfig.IsLinkedSamplerSupported)
                LinkedSampler.CopyFrom(srcConfig.LinkedSampler);
            ListHelper.Copy<LCDeviceType>(AvailableSamplerPartner, (IEnumerable<LCDeviceType>)srcConfig.AvailableSamplerPartner);
            if (srcConfig.IsFastCompositionChangeSupported)
            {
                m_fastCompositionChangeValid = srcConfig.m_fastCompositionChangeValid;
                FastCompositionChange.CopyFrom(srcConfig.FastCompositionChange);
            }
            // Identifiers are assigned after the volumes. Their change notification can overwrite
            // MixerVolume and FilterVolume with the predefined volume of the copied identifier.
            SelectedMixerVolumeIdentifier = srcConfig.SelectedMixerVolumeIdentifier;
            SelectedFilterVolumeIdentifier = srcConfig.SelectedFilterVolumeIdentifier;
            IsEmulationModeEnabled = srcConfig.IsEmulationModeEnabled;
            // The Specified flag is taken directly from the source rather than re-derived from
            // this object's support flag.
            IsEmulationModeEnabledSpecified = srcConfig.IsEmulationModeEnabledSpecified;
            if (srcConfig.InstalledMixerSupported)
                InstalledMixer.CopyFrom(srcConfig.InstalledMixer);
            // The emulation target sampler and its flag are copied unconditionally. Through the
            // getter, the copied flag still only reads true where emulation is supported.
            EmulationTargetSamplerSpecified = srcConfig.EmulationTargetSamplerSpecified;
            EmulationTargetSampler.CopyFrom(srcConfig.EmulationTargetSampler);
        }

        /// <summary>
        /// copy data from toolkit xml serialized object into BO
        /// </summary>
        /// <param name="serObj">toolkit serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base fields are loaded first. The serializer cast throws InvalidCastException for
            // any other object type.
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.PumpConfig srcConfig = (Agilent.LCDrivers.Pump.Serializer.PumpConfig)serObj;
            IsExternalContactsBoardInstalled = FromSerBool(srcConfig.IsExternalContactsBoardInstalled);
            IsSealWashInstalled = FromSerBool(srcConfig.IsSealWashInstalled);
            IsSolventSelectionValveInstalled = FromSerBool(srcConfig.IsSolventSelectionValveInstalled);
            IsFlowSensorInstalled = FromSerBool(srcConfig.IsFlowSensorInstalled);
            // Enum values are converted through MapFlowSensor and MapPressureUnit. An unsupported
            // serialized value throws ArgumentException and stops the load.
            FlowSensorVersion = FromSerEnum<FlowSensorEnum>(MapFlowSensor(srcConfig.FlowSensorVersion));
            PressureUnit = FromSerEnum<PumpConfigPressureUnit>(MapPressureUnit(srcConfig.PressureUnit));
            // Volumes are read only when the serialized Specified flag is set. An absent volume
            // leaves the current one in place.
            if (srcConfig.MixerVolumeSpecified)
                MixerVolume = FromSerDouble(srcConfig.MixerVolume);
            if (srcConfig.FilterVolumeSpecified)
                FilterVolume = FromSerDouble(srcConfig.FilterVolume);
            if (srcConfig.LinkedSampler != null)
                FromSerObject(LinkedSampler, srcConfig.LinkedSampler);
            // The partner list is rebuilt from the serialized list using CreateSamplePartnerType
            // for each element.
            ListHelper.CopyFromSerializer<LCDeviceType, LCConfig.LCDeviceType>(AvailableSamplerPartner, srcConfig.AvailableSamplerPartner, CreateSamplePartnerType);
            if (srcConfig.FastCompositionChange != null)
            {
                m_fastCompositionChangeValid = srcConfig.FastCompositionChange != null;
                FromSerObject(FastCompositionChange, srcConfig.FastCompositionChange);
            }
            // Selected identifiers are recovered from the loaded volumes through the predefined
            // volume types, because they are not read from the serializer object. Setting an
            // identifier then goes through OnPropertyChanged like a user selection.
            string identifier;
            if (Helper.GetVolumeIdentifierBasedOnVolume(MixerVolumeSpecified, MixerVolume,
                        DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out identifier))
            {
                SelectedMixerVolumeIdentifier = identifier;
            }
            if (Helper.GetVolumeIdentifierBasedOnVolume(FilterVolumeSpecified, FilterVolume,
                        DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out identifier))
            {
                SelectedFilterVolumeIdentifier = identifier;
            }
            // Emulation mode is only taken when the serialized flag says it is present. Otherwise
            // the current value stays.
            if (srcConfig.IsEmulationModeEnabledSpecified)
            {
                IsEmulationModeEnabled = srcConfig.IsEmulationModeEnabled;
            }
            if (srcConfig.InstalledMixer != null)
                FromSerObject(InstalledMixer, srcConfig.InstalledMixer);
            // The emulation target sampler counts as specified exactly when its element exists in
            // the serialized data.
            EmulationTargetSamplerSpecified = FromSerBool(srcConfig.EmulationTargetSampler != null);
            if (srcConfig.EmulationTargetSampler != null)
                FromSerObject(EmulationTargetSampler, srcConfig.EmulationTargetSampler);
        }

        /// <summary>
        /// copy from BO data to toolkit xml serializer object
        /// </summary>
        /// <param name="serObj">toolkit serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written first, then the pump-specific values, converting enums
            // through the MapFlowSensor and MapPressureUnit overloads.
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.PumpConfig destConfig = (Agilent.LCDrivers.Pump.Serializer.PumpConfig)serObj;
            destConfig.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            destConfig.IsSealWashInstalled = IsSealWashInstalled;
            destConfig.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            destConfig.IsFlowSensorInstalled = IsFlowSensorInstalled;
            destConfig.FlowSensorVersion = MapFlowSensor(FlowSensorVersion);
            destConfig.PressureUnit = MapPressureUnit(PressureUnit);
            // Volume and its Specified flag are only written when specified, so the serializer's
            // own defaults stand for unspecified volumes.
            if (MixerVolumeSpecified)
            {
                destConfig.MixerVolumeSpecified = MixerVolumeSpecified;
                destConfig.MixerVolume = MixerVolume;
            }
            if (FilterVolumeSpecified)
            {
                destConfig.FilterVolumeSpecified = FilterVolumeSpecified;
                destConfig.FilterVolume = FilterVolume;
            }

            // The linked sampler is written only when supported. The partner list is always
            // written.
            if (IsLinkedSamplerSupported)
                destConfig.LinkedSampler = ToSerObject<LCConfig.LCDeviceType>(LinkedSampler);
            destConfig.AvailableSamplerPartner = ListHelper.CopyToSerializer<LCDeviceType, LCConfig.LCDeviceType>(AvailableSamplerPartner, true);
            // Fast composition change is written only when it is both supported and specified.
            if (IsFastCompositionChangeSupported && FastCompositionChangeSpecified)
            {
                destConfig.FastCompositionChange = ToSerObject<Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType>(FastCompositionChange);
            }

            // Emulation mode and its Specified flag are always written, even when the flag is
            // false.
            destConfig.IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSpecified;
            destConfig.IsEmulationModeEnabled = IsEmulationModeEnabled;

            // The Specified flag is passed to ToSerObject together with each nested object,
            // letting that call decide on the output for unspecified settings.
            destConfig.InstalledMixer = ToSerObject<Agilent.LCDrivers.Pump.Serializer.InstalledMixerType>(InstalledMixer, InstalledMixerSpecified);
            destConfig.EmulationTargetSampler = ToSerObject<EmulationTargetSamplerType>(EmulationTargetSampler, EmulationTargetSamplerSpecified);
        }

        #endregion serializer

        /// <summary>
        /// Check for valid parameters from business object
        /// </summary>
        /// <param name="chromTraces">Detector signal configurations</param>
        /// <param name="auxTraces">AUX signal configurations</param>
        /// <param name="monitorTraces">Monitor signal configurations</param>
        /// <param name="spectraTraces">Spectra configurations</param>
        /// <param name="spectraMonitorTraces">Spectra from detector monitor configurations</param>
        /// <param name="expectedTraces">Expected trace configurations</param>
        protected override void OnUpdateConfigCapabilities(
            IList<ConfigSignalProperties> chromTraces,
            IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces,
            IList<ConfigSpectrumProperties> spectraTraces,
            IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // Adjusts the trace lists supplied by the base class in place, then re-checks the flow
            // sensor version against the capabilities.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // When the capabilities report RD trace support, aux and monitor traces on the listed
            // raw-data channels are removed.
            if (((PumpDeviceCapabilityType)Root.DeviceCapability).SupportedPumpCapabilities.AreRDTracesSupported == true)
            {
                int[] channelArray = new int[] { 1, 30, 31, 32, 33, 200, 205, 210, 215, 233, 253 };
                List<int> channel = new List<int>(channelArray);
                // Iterates backwards so RemoveAt does not shift entries that are still to be
                // visited. A forward loop would skip the entry right after each removal.
                for (int i = auxTraces.Count - 1; i >= 0; i--)
                {
                    if (channel.Contains(auxTraces[i].RawdataChannel))
                        auxTraces.RemoveAt(i);
                }
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (channel.Contains(monitorTraces[i].RawdataChannel))
                        monitorTraces.RemoveAt(i);
                }
            }
            // mark health traces in case of old firmware versions
            if (SupportsHealthActualWithCurrentFW == false)
            {
                // Channel 44 is always marked, and 45 only on pumps with at least two drive
                // assemblies. Matching traces stay in the lists but are flagged as diagnostic
                // signals.
                List<int> healthTraceChannels = new List<int>();
                healthTraceChannels.Add(44);
                if (HasAtLeastNumDriveAssembles(2))
                {
                    healthTraceChannels.Add(45);
                }

                for (int i = auxTraces.Count - 1; i >= 0; i--)
                {
                    if (healthTraceChannels.Contains(auxTraces[i].RawdataChannel))
                        auxTraces[i].DiagnosticSignal = true;
                }
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (healthTraceChannels.Contains(monitorTraces[i].RawdataChannel))
                        monitorTraces[i].DiagnosticSignal = true;
                }
            }
            
            // Runs only when flow sensors are supported and at least one type is listed, which
            // keeps the fallback to index 0 below in range.
            bool found = false;

            if (DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported == true
                && DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes.Count > 0)
            {
                foreach (SupportedFlowSensorType sensor in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (FlowSensorVersion == sensor.FlowSensorType)
                    {
                        found = true;
                        MaxFlowSensorVolume = sensor.MaxColumnFlowRate;
                        break;
                    }
                }

                if (found == false)
                {
                    // Example: if the stored version is absent from capabilities listing [A, B],
                    // the version becomes A and MaxFlowSensorVolume takes A's MaxColumnFlowRate.
                    FlowSensorVersion = DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes[0].FlowSensorType;
                    MaxFlowSensorVolume = DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes[0].MaxColumnFlowRate;
                }
            }
        }

        /// <summary>
        /// Additional consistency checks.
        /// </summary>
        /// <param name="context">context object for this validation pass</param>
        /// <param name="errors">list with validation errors</param>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            // Appends pump-specific errors after the base checks. Each error names the bound
            // property and the object it belongs to, and no check stops early, so all problems are
            // reported together.
            base.OnCheckConfigConsistency(context, errors);

            // Check if flow sensor is valid
            if (IsFlowSensorSupported && IsFlowSensorInstalled)
            {
                // A supported, installed flow sensor must have a version listed in the
                // capabilities. An uninstalled sensor is not checked.
                bool found = false;
                foreach (SupportedFlowSensorType sensor in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (FlowSensorVersion == sensor.FlowSensorType)
                    {
                        found = true;
                        break;
                    }
                }
                if (found == false)
                {
                    errors.Add(new BOValidationError(
                                "IsFlowSensorSupported",
                                PumpConfigResources.String_InvalidFlowSensor,
                                this,
                                Root));
                }
            }
            // Mixer volume
            if (IsMixerVolumeSupported)
            {
                // Supported mixer volume must be specified. The error is attached to the
                // display-value property so the input field is marked.
                if (MixerVolumeSpecified == false)
                    errors.Add(new BOValidationError(
                                    "MixerVolume_DisplayValue",
                                    PumpConfigResources.String_MixerVolumeNotSpecified,
                                    this,
                                    Root));
                else
                {

                    PredefinedVolumeType selectedPredefinedVolumeType;
                    // The volume must match a predefined mixer volume type. If it matches none,
                    // the selection is reported as invalid.
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(MixerVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out selectedPredefinedVolumeType))
                    {
                        if (selectedPredefinedVolumeType.PredefinedVolumeSpecified == false)
                        {
                            // Only entries without a predefined volume, meaning user-defined ones,
                            // are range-checked. Example: 2.5 fails and 1.5 passes; predefined
                            // entries skip the check.
                            if (MixerVolume < 0.0 || 2.0 < MixerVolume)
                            {
                                string errMsg = string.Format(PumpConfigResources.String_MixerVolumeOutOfRange, 0, MixerVolume_Unit, 2000, MixerVolume_Unit);

                                errors.Add(new BOValidationError(
                                                "MixerVolume_DisplayValue",
                                                errMsg,
                                                this,
                                                Root));

                            }
                        }
                    }
                    else
                    {
                        // The volume matched no predefined mixer volume type, so the selection is
                        // reported as invalid.
                        errors.Add(new BOValidationError(
                                        "MixerVolume_DisplayValue",
                                        PumpConfigResources.String_MixerVolumeSelectionInvalid,
                                        this,
                                        Root));
                    }
                }
            }
            // Filter volume
            if (IsFilterVolumeSupported)
            {
                // Filter volume follows the same rules as mixer volume: it must be specified, must
                // match a predefined type, and user-defined values must lie in 0 to 2.0.
                if (FilterVolumeSpecified == false)
                    errors.Add(new BOValidationError(
                                    "FilterVolume_DisplayValue",
                                    PumpConfigResources.String_FilterVolumeNotSpecified,
                                    this,
                                    Root));
                else
                {

                    PredefinedVolumeType selectedPredefinedVolumeType;
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(FilterVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out selectedPredefinedVolumeType))
                    {
                        if (selectedPredefinedVolumeType.PredefinedVolumeSpecified == false)
                        {
                            if (FilterVolume < 0.0 || 2.0 < FilterVolume)
                            {
                                string errMsg = string.Format(PumpConfigResources.String_FilterVolumeOutOfRange, 0, FilterVolume_Unit, 2000, FilterVolume_Unit);

                                errors.Add(new BOValidationError(
                                                "FilterVolume_DisplayValue",
                                                errMsg,
                                                this,
                                                Root));

                            }
                        }
                    }
                    else
                    {
                        errors.Add(new BOValidationError(
                                        "FilterVolume_DisplayValue",
                                        PumpConfigResources.String_FilterVolumeSelectionInvalid,
                                        this,
                                        Root));
                    }
                }
            }
            // For supported fast composition change, a missing setting yields two errors, one for
            // FlushTime and one for CondTime, both bound to the nested FastCompositionChange
            // object.
            if (IsFastCompositionChangeSupported)
            {
                if (FastCompositionChangeSpecified == false)
                {
                    errors.Add(new BOValidationError(
                                    "FlushTime",
                                    "Property_FastCompositionChange",
                                    null,
                                    PumpConfigResources.String_FlushTimeNotSpecified,
                                    this.FastCompositionChange,
                                    Root));
                    errors.Add(new BOValidationError(
                            "CondTime",
                            "Property_FastCompositionChange",
                            null,
                           PumpConfigResources.String_CondTimeNotSpecified,
                           this.FastCompositionChange,
                           Root));
                }
                else
                {
                    // Each time must lie in 0 to 99999 inclusive. Example: 100000 fails, while 0
                    // and 99999 pass.
                    if (FastCompositionChange.FlushTime < 0.0 || 99999.0 < FastCompositionChange.FlushTime)
                    {
                        string errMsg = string.Format(PumpConfigResources.String_FlushTimeOutOfRange, 0,
                                FastCompositionChange.FlushTime_Unit, 99999.0, FastCompositionChange.FlushTime_Unit);

                        errors.Add(new BOValidationError(
                                        "FlushTime",
                                        "Property_FastCompositionChange",
                                        null,
                                        errMsg,
                                        this.FastCompositionChange,
                                        Root));
                    }

                    if (FastCompositionChange.CondTime < 0.0 || 99999.0 < FastCompositionChange.CondTime)
                    {
                        string errMsg = string.Format(PumpConfigResources.String_CondTimeOutOfRange, 0,
                                FastCompositionChange.CondTime_Unit, 99999.0, FastCompositionChange.CondTime_Unit);

                        errors.Add(new BOValidationError(
                                        "CondTime",
                                        "Property_FastCompositionChange",
                                        null,
                                        errMsg,
                                        this.FastCompositionChange,
                                        Root));
                    }
                }
            }
            // A supported sampler link must carry an identifier that LCDeviceType.IsValid accepts.
            // The error is bound to the linked sampler's data-binding property.
            if (IsLinkedSamplerSupported && !LCDeviceType.IsValid(LinkedSampler.ModuleIdentifierForDataBinding))
            {
                errors.Add(new BOValidationError(
                                "ModuleIdentifierForDataBinding",
                                "Property_LinkedSampler",
                                null,
                                PumpConfigResources.String_InvalidSamplerFormat,
                                this.LinkedSampler,
                                Root));
            }
            // A custom mixer name, when specified, must be non-empty and at most 255 characters.
            // Because of the else-if, an empty name reports only the empty-name error.
            if (InstalledMixerSupported && InstalledMixerSpecified)
            {
                if (InstalledMixer.CustomMixerSpecified && string.IsNullOrEmpty(InstalledMixer.CustomMixer))
                {
                    errors.Add(new BOValidationError(
                        "CustomMixer",
                        PumpConfigResources.String_MixerTypeMustNotBeEmpty,
                        this.InstalledMixer,
                        Root));
                }
                else if (InstalledMixer.CustomMixerSpecified && InstalledMixer.CustomMixer.Length > 255)
                {
                    errors.Add(new BOValidationError(
                        "CustomMixer",
                        PumpConfigResources.String_MixerTypeMaxLengthExceeded,
                        this.InstalledMixer,
                        Root));
                }
            }
            // Emulation target checks apply only when emulation is specified and enabled and a
            // target sampler is specified.
            if (IsEmulationModeEnabledSpecified && IsEmulationModeEnabled && EmulationTargetSamplerSpecified)
            {
                if (string.IsNullOrEmpty(EmulationTargetSampler.Type))
                {
                    errors.Add(new BOValidationError(
                        "Type",
                        "Property_EmulationTargetSampler_Type",
                        null,
                        PumpConfigResources.Validation_NoSamplerDefined,
                        this.EmulationTargetSampler,
                        Root));
                }
                // Syringe and Seat must each lie in 0 to 9999.9 inclusive. The message is
                // formatted with the property name, the current value, the bounds and the unit.
                if (EmulationTargetSampler.Syringe > 9999.9 || EmulationTargetSampler.Syringe < 0.0)
                {
                    errors.Add(new BOValidationError(
                        "Syringe",
                        "Property_EmulationTargetSampler_Syringe",
                        null,
                        string.Format(PumpConfigResources.Validation_ErrorEntryLimit,
                            PumpConfigResources.Property_EmulationTargetSampler_Syringe,
                            EmulationTargetSampler.Syringe, 0, 9999.9, 
                            EmulationTargetSampler.Syringe_Unit, EmulationTargetSampler.Syringe_Unit, EmulationTargetSampler.Syringe_Unit),
                        this.EmulationTargetSampler,
                        Root));
                }
                if (EmulationTargetSampler.Seat > 9999.9 || EmulationTargetSampler.Seat < 0.0)
                {
                    errors.Add(new BOValidationError(
                        "Seat",
                        "Property_EmulationTargetSampler_Seat",
                        null,
                        string.Format(PumpConfigResources.Validation_ErrorEntryLimit,
                            PumpConfigResources.Property_EmulationTargetSampler_Seat,
                            EmulationTargetSampler.Seat, 0, 9999.9,
                            EmulationTargetSampler.Seat_Unit, EmulationTargetSampler.Seat_Unit, EmulationTargetSampler.Seat_Unit),
                        this.EmulationTargetSampler,
                        Root));
                }
            }
          
        }
        /// <summary>
        /// Is called after the module type was changed in the configuration.
        /// </summary>
        /// <remarks>
        /// This method can be overridden by derived classes to perform custom logic in this situation. This method is called at the end of <see cref="M:Agilent.LCDrivers.LCBaseBO.ILCConfiguration.ChangeModuleType()" />.
        /// <para>Please call the base implementation at the beginning to perform the standard processing.</para>
        /// </remarks>
        protected override void OnChangeModuleType()
        {
            // Standard processing runs first, as the base contract asks.
            base.OnChangeModuleType();
            // To enable switching, this needs to be equal to the module, otherwise the data model state will not switch correctly!!
            if (DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
            {
                // For pumps of device type CapPump, the display name is reset to the one from the
                // root's default configuration.
                DisplayName = Root.Default.DisplayName;
            }
        }

        /// <summary>
        /// Wraps the generic DeviceCapabilityBaseType in a (more) specialized variant for pump configs
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public PumpDeviceCapabilityType DeviceCapability
        {
            get
            {
                // Casts the base capability to the pump type. Any other capability type throws
                // InvalidCastException on every access.
                return (PumpDeviceCapabilityType)base.DeviceCapability;
            }
        }

        /// <summary>
        /// Minimal configuration capability whose only pump-specific behaviour is creating
        /// PumpConfig objects.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="serviceprovider">Service provider</param>
            /// <param name="service">BO service</param>
            /// <param name="boAccess">Temporary BO access</param>
            /// <param name="moduleType">Module type</param>
            public MyConfigurationCapability(
                IServiceProvider serviceprovider,
                IBOService service,
                ITemporaryConfigBOAccess boAccess,
                string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// Casts the generic capability and default data to the pump types and calls the
            /// private constructor. Default data that is not a PumpConfig throws
            /// InvalidCastException, while null passes through as null.
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new PumpConfig(this, isInfrastructure, (PumpDeviceCapabilityType)deviceCapability, (PumpConfig)defaultData);
            }
        }
    }
}
