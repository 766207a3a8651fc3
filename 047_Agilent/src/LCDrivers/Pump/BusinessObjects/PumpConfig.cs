/*
 * Holds one pump module's configuration as a bindable business object: installed options, pressure
 * unit, flow sensor, mixer and filter volumes, a linked sampler with its candidate list, fast
 * composition change, installed mixer and emulation settings. Values read from DeviceCapability
 * are copied into private "supported" properties, and their setters recompute the public
 * *Specified flags that say which values apply. The OnPropertyChanged override reacts to a few
 * property names, for example to fill in preset volumes when a volume identifier is chosen. The
 * copy methods move state between instances and serializer objects, and OnCheckConfigConsistency
 * reports invalid combinations as BOValidationErrors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Collections;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using IntCFG_LC;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Instances come only from the private constructor, which
    /// MyConfigurationCapability.CreateConfig calls. Members of IPumpConfig that are implemented
    /// explicitly return the same nested objects, or a read-only view of the partner list, instead
    /// of the mutable concrete types.
    /// </summary>
    public sealed class PumpConfig : Agilent.LCDrivers.LCBaseBO.LCConfigBaseType, IPumpConfig
    {
        #region Private member variables

        // Configurable properties

        /// <summary>
        /// Flag that indicates if the seal wash option is installed.
        /// </summary>
        private bool m_isSealWashInstalled;

        /// <summary>
        /// Flag that indicates if the solvent selection valve option is installed.
        /// </summary>
        private bool m_isSolventSelectionValveInstalled;

        /// <summary>
        /// Flag that indicates if the Flow Sensor is available.
        /// </summary>
        private bool m_isFlowSensorInstalled;

        /// <summary>
        /// Defines which Flow Sensor is required.
        /// </summary>
        private FlowSensorEnum m_flowSensorVersion;

        /// <summary>
        /// This property defines the unit pressure values are to be returned.
        /// This property can be set by the user in the LC Driver SetupForm and the Conditions Form.
        /// </summary>
        private PumpConfigPressureUnit m_pressureUnit;


        /// <summary>
        /// Created once in the constructor and never replaced; its contents change only through
        /// CopyFrom or FromSerObject. Its PropertyChanged event is subscribed so
        /// LinkedSamplerSpecified tracks its ModuleIdentifier.
        /// </summary>
        private readonly LCDeviceType m_linkedSampler;
        /// <summary>
        /// Readonly nested object. The copy and serializer methods transfer it only when the source
        /// or serializer carries it, and validation checks its FlushTime and CondTime.
        /// </summary>
        private readonly FastCompositionChangeType m_fastCompositionChange;
	    /// <summary>
	    /// Copied between instances in OnCopyFrom. OnCopyFromSerializer sets it to true when the
	    /// serializer object carries a FastCompositionChange element; in all other cases it keeps
	    /// its current value.
	    /// </summary>
	    private bool m_fastCompositionChangeValid = false;

        /// <summary>
        /// When this changes, OnPropertyChanged looks up the matching predefined mixer volume type
        /// and may overwrite MixerVolume with its preset value.
        /// </summary>
        private string m_selectedMixerVolumeIdentifier;
        /// <summary>
        /// Derived in OnPropertyChanged from the selected identifier and the predefined mixer
        /// types. The public setter can change it, but the next identifier change recomputes it.
        /// </summary>
        private bool m_selectedMixerVolumeTypeAllowsUserdefinedVolume;
        /// <summary>
        /// Filter counterpart of m_selectedMixerVolumeIdentifier. Changing it can overwrite
        /// FilterVolume with a preset volume.
        /// </summary>
        private string m_selectedFilterVolumeIdentifier;
        /// <summary>
        /// Derived in OnPropertyChanged from the selected filter identifier, in the same way as the
        /// mixer flag.
        /// </summary>
        private bool m_selectedFilterVolumeTypeAllowsUserdefinedVolume;

        /// <summary>
        /// Copied from another instance only when that instance supports emulation. It is read from
        /// a serializer object only when that object marks it as specified.
        /// </summary>
        private bool m_isEmulationModeEnabled;

        /// <summary>
        /// Readonly nested object. It is transferred between instances only when the source
        /// supports an installed mixer, and it is validated only when InstalledMixerSpecified is
        /// true.
        /// </summary>
        private readonly InstalledMixerType m_installedMixer;
        /// <summary>
        /// Readonly nested object. Its Type, Syringe and Seat values are validated only when
        /// emulation mode is specified and enabled and this object is specified.
        /// </summary>
        private readonly EmulationTargetSampler m_emulationTargetSampler;

        //
        // Device capabilities
        //

        /// <summary>
        /// Flag that indicates if the seal wash option is supported.
        /// </summary>
        private bool m_isSealWashSupported;

        /// <summary>
        /// Flag that indicates if the solvent selection valve option is supported.
        /// </summary>
        private bool m_isSolventSelectionValveSupported;

        /// <summary>
        /// Flag that indicates that the selection valve is mandatory.
        /// </summary>
        private bool m_isSolventSelcetionValveMandatory;

        /// <summary>
        /// Flag that indicates if the Flow Sensor is supported.
        /// </summary>
        private bool m_isFlowSensorSupported;

        /// <summary>
        /// Indicates the number of pump channels.
        /// </summary>
        private int m_numberOfPumpChannels;

        /// <summary>
        /// This field and the ones below mirror DeviceCapability.SupportedPumpCapabilities.
        /// UpdateCapabilitiesBackingFields writes them through private setters, and each setter
        /// recomputes the dependent *Specified flag only when the value actually changes.
        /// </summary>
        private bool m_mixerVolumeSupported;

        private bool m_filterVolumeSupported;

        private bool m_linkedSamplerSupported;

        private bool m_fastCompositionChangeSupported;

        private bool m_isEmulationModeEnabledSupported;

        /// <summary>
        /// True when the capabilities support either mixer tag checking or mixer selection; see
        /// UpdateCapabilitiesBackingFields.
        /// </summary>
        private bool m_installedMixerSupported;

        /// <summary>
        /// Fed from the same IsEmulationSupported capability as m_isEmulationModeEnabledSupported,
        /// so the two always hold the same value.
        /// </summary>
        private bool m_emulationTargetSamplerSupported;
        #endregion

        #region Private generated member backing fields

        /// <summary>
        /// Specifies if IsSealWashInstalled is used or IFW value.
        /// </summary>
        private bool m_isSealWashInstalledSpecified;

        /// <summary>
        /// Specifies if IsSolventSelectionValveInstalled is used or IFW value.
        /// </summary>
        private bool m_isSolventSelectionValveInstalledSpecified;

        /// <summary>
        /// Specifies if IsFlowSensorInstalled is used or IFW value.
        /// </summary>
        private bool m_isFlowSensorInstalledSpecified;

        /// <summary>
        /// Specifies if FlowSensorVerion is used or IFW value.
        /// </summary>
        private bool m_flowSensorVersionSpecified;

        /// <summary>
        /// See property description.
        /// </summary>
        private int m_numberOfSolventChannels;

        /// <summary>
        /// See property description
        /// </summary>
        private bool m_mixerVolumeSpecified;
        /// <summary>
        /// Follows IsFilterVolumeSupported. It gates whether FilterVolume is copied, serialized and
        /// validated.
        /// </summary>
        private bool m_filterVolumeSpecified;

        /// <summary>
        /// Specifies if FastCompositionChange is used or IFW value.
        /// </summary>
        private bool m_fastCompositionChangeSpecified;

        /// <summary>
        /// Specifies if LinkedSampler is used or IFW value.
        /// </summary>
        private bool m_linkedSamplerSpecified;

        /// <summary>
        /// See property description
        /// </summary>
        private bool m_selectedMixerVolumeIdentifierSpecified;

        /// <summary>
        /// See property description
        /// </summary>
        private bool m_selectedFilterVolumeIdentifierSpecified;

        /// <summary>
        /// Follows IsEmulationModeEnabledSupported. OnCopyToSerializer writes it to the serializer
        /// object unchanged.
        /// </summary>
        private bool m_isEmulationModeEnabledSpecified;

        /// <summary>
        /// Specifies if InstalledMixer is used or IFW value.
        /// </summary>
        private bool m_installedMixerSpecified;

        /// <summary>
        /// Specifies if EmulationTargetSampler is used or IFW value.
        /// </summary>
        private bool m_emulationTargetSamplerSpecified;

        /// <summary>
        /// Cache for the service behind the ISET1SystemDescriptions property. It is filled from
        /// ServiceProvider on the first read.
        /// </summary>
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        /// <summary>
        /// The three helpers are constructed at the end of the constructor. Property-change
        /// notifications raised earlier in construction run while they are still null, which is why
        /// OnPropertyChanged null-checks them.
        /// </summary>
        private readonly MaxFlowSensorVolumeValueHelperMl m_maxFlowSensorVolumeHelper;
        private readonly MixerVolumeValueHelper m_mixerVolumeValueHelper;
        private readonly FilterVolumeValueHelper m_filterVolumeValueHelper;

        #endregion

        #region Dynamic Enum Value Retrieval

        /// <summary>
        /// Builds display/value pairs from the flow sensor types in the capabilities, in their
        /// listed order. Display text comes from the resource manager by each item's resource key;
        /// ResourceManager.GetString yields null for a key it does not hold.
        /// </summary>
        public System.Collections.Generic.List<EnumerationValue> GetFlowSensorVersionEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            foreach (SupportedFlowSensorType item in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
            {
                list.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(item.FlowSensorTypeResourceString), item.FlowSensorType));
            }

            // An empty capability list is treated as impossible. A debug build asserts first, and
            // every build then throws, so callers never receive an empty list.
            if (list.Count == 0)
            {
                System.Diagnostics.Debug.Assert(false, "At least one flow sensor type must be supported!");
                // Throw exception because that case shouldn't happen!
                throw new Exception("No supported flow sensors available in capabilities!");
            }

            return list;
        }

        /// <summary>
        /// A fixed list that does not depend on capabilities, in the order bar, psi, MPa. Each
        /// entry pairs a localized label with its PumpConfigPressureUnit value.
        /// </summary>
        public static System.Collections.Generic.List<EnumerationValue> GetPressureUnitEnumStringList()
        {
            return new List<EnumerationValue>(
                new EnumerationValue[]
                {
                    new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_Bar, PumpConfigPressureUnit.Unit_Bar),
                    new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_Psi, PumpConfigPressureUnit.Unit_Psi),
                    new EnumerationValue(PumpConfigResources.Enum_PumpConfigPressureUnit_Unit_MPa, PumpConfigPressureUnit.Unit_MPa),
                }
            );
        }

        /// <summary>
        /// Lists the predefined mixer volume types from the capabilities, keyed by
        /// PredefinedVolumeIdentifier. It throws the same way as the flow sensor list when the
        /// capabilities hold none.
        /// </summary>
        public System.Collections.Generic.List<EnumerationValue> GetPredefinedMixerVolumeTypeStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            foreach (PredefinedVolumeType item in DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes)
            {
                list.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(item.PredefinedVolumeIdentifierResourceString), item.PredefinedVolumeIdentifier));
            }

            if (list.Count == 0)
            {
                System.Diagnostics.Debug.Assert(false, "At least one predefined mixer volume type must be supported!");
                // Throw exception because that case shouldn't happen!
                throw new Exception("No predefined mixer volume types available in capabilities!");
            }

            return list;
        }

        /// <summary>
        /// Filter counterpart of GetPredefinedMixerVolumeTypeStringList. It reads
        /// PredefinedFilterVolumeTypes and throws when that list is empty.
        /// </summary>
        public System.Collections.Generic.List<EnumerationValue> GetPredefinedFilterVolumeTypeStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();

            foreach (PredefinedVolumeType item in DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes)
            {
                list.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(item.PredefinedVolumeIdentifierResourceString), item.PredefinedVolumeIdentifier));
            }

            if (list.Count == 0)
            {
                System.Diagnostics.Debug.Assert(false, "At least one predefined Filter volume type must be supported!");
                // Throw exception because that case shouldn't happen!
                throw new Exception("No predefined Filter volume types available in capabilities!");
            }

            return list;
        }

        // Installed Mixer ----------------------------------

        public System.Collections.Generic.List<EnumerationValue> GetSupportedMixerTypesStringList()
        {
            // Collects the supported mixer types except Undefined, UseNoMixer and AnyMixer. The
            // resource key for each is built from the enum name, e.g. "Enum_MixerTypeEnum_" plus
            // the value's name. A capability list holding only Undefined and one real type gives
            // that type followed by CustomMixer and NoMixerInstalled.
            System.Collections.Generic.List<EnumerationValue> list = new System.Collections.Generic.List<EnumerationValue>();

            foreach (SupportedMixerType supportedMixerType in DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                if ((supportedMixerType.MixerType != MixerTypeEnum.Undefined) &&
                    (supportedMixerType.MixerType != MixerTypeEnum.UseNoMixer) &&
                    (supportedMixerType.MixerType != MixerTypeEnum.AnyMixer))
                {
                    list.Add(new EnumerationValue(PumpConfigResources.ResourceManager.GetString(string.Format("Enum_MixerTypeEnum_{0}", supportedMixerType.MixerType)), supportedMixerType.MixerType));
                }
            }

            // These two entries are appended regardless of capabilities, so this list is never
            // empty and, unlike the other list builders, it never throws.
            list.Add(new EnumerationValue(PumpConfigResources.Enum_MixerTypeEnum_CustomMixer, MixerTypeEnum.CustomMixer));
            list.Add(new EnumerationValue(PumpConfigResources.Enum_MixerTypeEnum_NoMixerInstalled, MixerTypeEnum.NoMixerInstalled));

            return list;
        }
#endregion

        #region Constructors
        /// <summary>
        /// Constructor that passes back a new Configuration Capability object. Used for the creation of the default object.
        /// </summary>
        /// <param name="serviceprovider"></param>
        /// <param name="service"></param>
        /// <param name="boAccess"></param>
        /// <param name="moduleType"></param>
        /// <returns></returns>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            // Entry point through which the framework obtains the capability object. Its
            // CreateConfig override is the only caller of the private PumpConfig constructor.
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="configCapability">See IConfigurationCapability</param>
        /// <param name="isInfrastructure">See IConfiguration.IsInfrastructure</param>
        /// <param name="deviceCapability">The devices capaibility data.</param>
        /// <param name="defaultdata">See IConfiguration.Default</param>
        private PumpConfig(IConfigurationCapability configCapability, bool isInfrastructure, PumpDeviceCapabilityType deviceCapability, PumpConfig defaultdata)
            : base(configCapability, isInfrastructure, deviceCapability, defaultdata)
        {
            // Explicitely create instances of the nested types.

            m_linkedSampler = new LCDeviceType(isInfrastructure, this.Root, defaultdata != null ? defaultdata.LinkedSampler : null);
            // Each nested object receives the matching nested object of the default instance, or
            // null when no default is given, as in the default instance itself.
            m_fastCompositionChange = new FastCompositionChangeType(isInfrastructure, this.Root, defaultdata != null ? defaultdata.FastCompositionChange : null);
            m_installedMixer = new InstalledMixerType(isInfrastructure, this.Root, defaultdata != null ? defaultdata.InstalledMixer : null);

            m_emulationTargetSampler = new EmulationTargetSampler(isInfrastructure, Root, defaultdata != null ? defaultdata.EmulationTargetSampler : null);

            // The nested objects and the sampler partner list are handed to the base class.
            // m_availableSamplerPartners is a field initializer, so it already exists before this
            // constructor body runs.
            RegisterNestedObject(m_linkedSampler);
            RegisterNestedObject(m_fastCompositionChange);
            RegisterNestedObject(m_installedMixer);
            RegisterNestedObject(m_emulationTargetSampler);
            RegisterNestedScalarList(m_availableSamplerPartners);

            // Must run before the Update*Specified calls below, because those read the capability
            // mirrors this fills in.
            UpdateCapabilitiesBackingFields();

            // Each Specified flag is recomputed explicitly here. A capability setter calls its
            // update only when the value changes, and some flags, such as the selected-identifier
            // ones, have no capability setter at all.
            UpdateIsSealWashInstalledSpecified();
            UpdateIsSolventSelectionValveInstalledSpecified();
            // Enforces that a mandatory selection valve is installed from the start. The
            // IsSolventSelectionValveInstalled setter keeps the value true from then on.
            if(IsSolventSelcetionValveMandatory)
            {
                IsSolventSelectionValveInstalled = true;
            }
            UpdateIsFlowSensorInstalledSpecified();
            UpdateFlowSensorVersionSpecified();
            // Called after both valve updates because the channel count reads the valve's
            // installed and specified state and NumberOfPumpChannels.
            UpdateNumberOfSolventChannels();
            UpdateMixerVolumeSpecified();
            UpdateFilterVolumeSpecified();
            UpdateFastCompositionChangeSpecified();
            UpdateLinkedSamplerSpecified();
            UpdateSelectedMixerVolumeIdentifierSpecified();
            UpdateSelectedFilterVolumeIdentifierSpecified();
            UpdateIsEmulationModeEnabledSpecified();
            UpdateInstalledMixerSpecified();
            UpdateEmulationTargetSamplerSpecified();

            // Keeps LinkedSamplerSpecified in step with edits made directly on the nested
            // LinkedSampler object.
            m_linkedSampler.PropertyChanged += new PropertyChangedEventHandler(m_linkedSampler_PropertyChanged);

            // Each helper is bound to this object under a property name. Init hands it this
            // class's OnPropertyChanged so that the helper's changes reach the same dispatch
            // switch.
            m_maxFlowSensorVolumeHelper = new MaxFlowSensorVolumeValueHelperMl(this, this, "MaxFlowSensorVolume");
            m_mixerVolumeValueHelper = new MixerVolumeValueHelper(this, this, "MixerVolume");
            m_filterVolumeValueHelper = new FilterVolumeValueHelper(this, this, "FilterVolume");

            m_maxFlowSensorVolumeHelper.Init(this.OnPropertyChanged);
            m_mixerVolumeValueHelper.Init(this.OnPropertyChanged);
            m_filterVolumeValueHelper.Init(this.OnPropertyChanged);
        }

        /// <summary>
        /// Calls the base first, then refreshes the capability mirrors. Any mirror that changes
        /// recomputes its dependent Specified flag through its setter.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();

            UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        /// Copies every relevant capability into its private mirror. Unchanged values cause no
        /// recomputation, because each setter compares before it assigns.
        /// </summary>
        private void UpdateCapabilitiesBackingFields()
        {
            IsSealWashSupported = DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported;
            IsSolventSelectionValveSupported = DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported;
            IsSolventSelcetionValveMandatory = DeviceCapability.SupportedPumpCapabilities.IsSolventSelcetionValveMandatory;
            IsFlowSensorSupported = DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported;
            NumberOfPumpChannels = DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
            IsMixerVolumeSupported = DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported;
            IsFilterVolumeSupported = DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported;
            IsLinkedSamplerSupported = DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported;
            IsFastCompositionChangeSupported = DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported;

            IsEmulationModeEnabledSupported = DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported;
            // A mixer can be recorded when the device supports either tag checking or selection;
            // either capability alone is enough.
            InstalledMixerSupported = DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported || DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported;
            EmulationTargetSamplerSupported = DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported;
        }

        /// <summary>
        /// The private capability mirrors below share one pattern: the attributes keep them out of
        /// reports and limit checks, and each setter triggers the update of its dependent flag on
        /// change.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        /// <summary>
        /// When this becomes true, the valve is forced to installed. When it becomes false,
        /// IsSolventSelectionValveInstalled keeps whatever value it had.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool IsSolventSelcetionValveMandatory
        {
            get { return m_isSolventSelcetionValveMandatory; }
            set
            {
                if (m_isSolventSelcetionValveMandatory != value)
                {
                    m_isSolventSelcetionValveMandatory = value;
                    if(IsSolventSelcetionValveMandatory)
                    {
                        IsSolventSelectionValveInstalled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both flags are updated, in this order, because FlowSensorVersionSpecified reads
        /// IsFlowSensorInstalledSpecified.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        /// <summary>
        /// A change in pump channels rescales NumberOfSolventChannels; see
        /// UpdateNumberOfSolventChannels.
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool EmulationTargetSamplerSupported
        {
            get { return m_emulationTargetSamplerSupported; }
            set
            {
                if (m_emulationTargetSamplerSupported != value)
                {
                    m_emulationTargetSamplerSupported = value;
                    UpdateEmulationTargetSamplerSpecified();
                }
            }
        }

        #endregion

        #region Static Helper methods
        /// <summary>
        /// Converts the serializer enum to the business enum of the same name. Values other than
        /// bar, psi and MPa throw ArgumentException, so unknown values in loaded data stop the
        /// load.
        /// </summary>
        private static PumpConfigPressureUnit MapPressureUnit(Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Bar:
                    return PumpConfigPressureUnit.Unit_Bar;
                case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Psi:
                    return PumpConfigPressureUnit.Unit_Psi;
                case Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_MPa:
                    return PumpConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Reverse mapping used by OnCopyToSerializer. It throws for any value outside the three
        /// cases.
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
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// Serializer to business mapping for flow sensors. It throws for values other than the
        /// three listed sensors.
        /// </summary>
        private static FlowSensorEnum MapFlowSensor(Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum src)
        {
           switch (src)
           {
           case  Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS1_20microl:
              return FlowSensorEnum.FS1_20microl;
           case Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS2_100microl:
              return FlowSensorEnum.FS2_100microl;
           case Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS3_4microl:
              return FlowSensorEnum.FS3_4microl;
           default:
              throw new ArgumentException(String.Format("Enum value {0} not supported", src));
           }
        }

        /// <summary>
        /// Business to serializer mapping for flow sensors, used when writing. It throws the same
        /// way for unknown values.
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
              throw new System.ArgumentException(String.Format("Enum value {0} not supported", src.ToString() ));
           }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Null or empty identifiers are ignored. Duplicates are detected by comparing against the
        /// ModuleIdentifier of each existing partner with List.Contains, which uses ordinal,
        /// case-sensitive string equality.
        /// </summary>
        public void AddAvailableSamplerPartner(string moduleIdentifier)
        {
            if (!String.IsNullOrEmpty(moduleIdentifier))
            {
                // If modulIdentifier already  there don't add it.
                List<string> existingModuleIds = new List<LCDeviceType>(AvailableSamplerPartner).ConvertAll(delegate(LCDeviceType deviceType)
                                                                            {
                                                                                return deviceType.ModuleIdentifier;
                                                                            });
                if (existingModuleIds.Contains(moduleIdentifier))
                {
                    return;
                }
                
                // Create an LCDeviceType instance and set the moduleIdentifier
                LCDeviceType lcDeviceType = CreateLCDeviceType(Default != null ? Default.LinkedSampler : null);
                lcDeviceType.ModuleIdentifier = moduleIdentifier;

                AvailableSamplerPartner.Add(lcDeviceType);
            }
        }

        /// <summary>
        /// Builds a partner entry that carries this object's infrastructure flag and Root, like the
        /// nested LinkedSampler built in the constructor.
        /// </summary>
        private LCDeviceType CreateLCDeviceType(LCDeviceType defaultata)
        {
            return new LCDeviceType(ContainsInfrastructureData, this.Root, defaultata);
        }

        #endregion Public methods

        #region Public configurable properties

        /// <summary>
        /// Takes the MaxColumnFlowRate of the first supported sensor type equal to
        /// FlowSensorVersion. When no type matches, MaxFlowSensorVolume keeps its previous value.
        /// </summary>
        private void UpdateMaxFlowSensorVolume()
        {
            foreach (SupportedFlowSensorType item in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
            {
                if (FlowSensorVersion == item.FlowSensorType)
                {
                    MaxFlowSensorVolume = item.MaxColumnFlowRate;
                    break;
                }
            }
        }

        /// <summary>
        /// Raises a change notification only when the value differs, so assigning the same value is
        /// silent.
        /// </summary>
        public bool IsSealWashInstalled
        {
            get { return m_isSealWashInstalled; }
            set
            {
                if (m_isSealWashInstalled != value)
                {
                    m_isSealWashInstalled = value;
                    OnPropertyChanged("IsSealWashInstalled");
                }
            }
        }

        /// <summary>
        /// The flag depends only on device support. The installed value itself is still copied and
        /// serialized when this flag is false.
        /// </summary>
        private void UpdateIsSealWashInstalledSpecified()
        {
            IsSealWashInstalledSpecified = IsSealWashSupported;
        }

        public bool IsSealWashInstalledSpecified
        {
            get { return m_isSealWashInstalledSpecified; }
            private set
            {
                if (m_isSealWashInstalledSpecified != value)
                {
                    m_isSealWashInstalledSpecified = value;
                    OnPropertyChanged("IsSealWashInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// A mandatory valve overrides the assigned value. Assigning false while the valve is
        /// mandatory keeps true and raises nothing.
        /// </summary>
        public bool IsSolventSelectionValveInstalled
        {
            get { return m_isSolventSelectionValveInstalled; }
            set
            {
                if(IsSolventSelcetionValveMandatory)
                {
                    value = true;
                }

                if (m_isSolventSelectionValveInstalled != value)
                {
                    m_isSolventSelectionValveInstalled = value;

                    OnPropertyChanged("IsSolventSelectionValveInstalled");
                    // The solvent channel count depends on this value, so it is recomputed after
                    // the notification.
                    UpdateNumberOfSolventChannels();
                }
            }
        }

        private void UpdateIsSolventSelectionValveInstalledSpecified()
        {
            IsSolventSelectionValveInstalledSpecified = IsSolventSelectionValveSupported;
        }

        /// <summary>
        /// Also recomputes the channel count, because UpdateNumberOfSolventChannels counts the
        /// valve only when it is both specified and installed.
        /// </summary>
        public bool IsSolventSelectionValveInstalledSpecified
        {
            get { return m_isSolventSelectionValveInstalledSpecified; }
            private set
            {
                if (m_isSolventSelectionValveInstalledSpecified != value)
                {
                    m_isSolventSelectionValveInstalledSpecified = value;
                    OnPropertyChanged("IsSolventSelectionValveInstalledSpecified");
                    UpdateNumberOfSolventChannels();
                }
            }
        }

        /// <summary>
        /// Installing or removing the sensor changes whether FlowSensorVersion applies, so that
        /// flag is recomputed.
        /// </summary>
        public bool IsFlowSensorInstalled
        {
            get { return m_isFlowSensorInstalled; }
            set
            {
                if (m_isFlowSensorInstalled != value)
                {
                    m_isFlowSensorInstalled = value;
                    OnPropertyChanged("IsFlowSensorInstalled");
                    UpdateFlowSensorVersionSpecified();
                }
            }
        }

        private void UpdateIsFlowSensorInstalledSpecified()
        {
            IsFlowSensorInstalledSpecified = IsFlowSensorSupported;
        }

        public bool IsFlowSensorInstalledSpecified
        {
            get { return m_isFlowSensorInstalledSpecified; }
            private set
            {
                if (m_isFlowSensorInstalledSpecified != value)
                {
                    m_isFlowSensorInstalledSpecified = value;
                    OnPropertyChanged("IsFlowSensorInstalledSpecified");
                }
            }
        }

        /// <summary>
        /// The "FlowSensorVersion" notification makes OnPropertyChanged look up and assign the
        /// matching MaxFlowSensorVolume.
        /// </summary>
        public FlowSensorEnum FlowSensorVersion
        {
            get { return m_flowSensorVersion; }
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
            // The version applies only when the sensor is both supported and installed. For
            // example, supported but not installed gives false.
            FlowSensorVersionSpecified = (IsFlowSensorInstalledSpecified && IsFlowSensorInstalled);
        }

        public bool FlowSensorVersionSpecified
        {
            get { return m_flowSensorVersionSpecified; }
            private set
            {
                if (m_flowSensorVersionSpecified != value)
                {
                    m_flowSensorVersionSpecified = value;
                    OnPropertyChanged("FlowSensorVersionSpecified");
                }
            }
        }

        /// <summary>
        /// Plain notifying property. It is copied and serialized through MapPressureUnit, which
        /// accepts only bar, psi and MPa.
        /// </summary>
        public PumpConfigPressureUnit PressureUnit
        {
            get { return m_pressureUnit; }
            set
            {
                if (m_pressureUnit != value)
                {
                    m_pressureUnit = value;
                    OnPropertyChanged("PressureUnit");
                }
            }
        }
        #endregion Public configurable properties

        #region Private non-generated Helper
        /// <summary>
        /// The valve doubles the channel count only when it is specified and installed. With 2 pump
        /// channels and the valve installed this gives 2 × 2 = 4; without the valve it gives 1 × 2
        /// = 2.
        /// </summary>
        private void UpdateNumberOfSolventChannels()
        {
            int totalChannels = (IsSolventSelectionValveInstalledSpecified && IsSolventSelectionValveInstalled) ? 2 : 1;
            NumberOfSolventChannels = totalChannels * NumberOfPumpChannels;
        }
        #endregion
        #region Public dynamic/non-configurable properties
        /// <summary>
        /// Read-only to callers. It is recalculated whenever the pump channel count or either valve
        /// flag changes.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int NumberOfSolventChannels
        {
            get { return m_numberOfSolventChannels; }
            private set
            {
                if (m_numberOfSolventChannels != value)
                {
                    m_numberOfSolventChannels = value;
                    OnPropertyChanged("NumberOfSolventChannels");
                }
            }
        }

        // MaxFlowSensorVolume - ----------------------------

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxFlowSensorVolume
        {
            // Storage, units, formats and display conversion are delegated to
            // m_maxFlowSensorVolumeHelper. This class only assigns values here, from
            // UpdateMaxFlowSensorVolume and from OnUpdateConfigCapabilities.
            get { return m_maxFlowSensorVolumeHelper.Value; }
            set { m_maxFlowSensorVolumeHelper.Value = value; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxFlowSensorVolume_Unit
        {
            get { return m_maxFlowSensorVolumeHelper.Unit; }
            // The setter exists but discards the value; the unit always comes from the helper.
            set { /* Read-only. Do nothing. */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxFlowSensorVolume_FormatString
        {
            get { return m_maxFlowSensorVolumeHelper.FormatString; }
            set { /* Read-only. Do nothing. */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxFlowSensorVolume_InputMask
        {
            get { return m_maxFlowSensorVolumeHelper.InputMask; }
            set { /* Read-only. Do nothing. */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MaxFlowSensorVolume_DisplayValue
        {
            // A display-side view of the same value. Assigning it goes through the helper, which
            // owns the conversion to Value.
            get { return m_maxFlowSensorVolumeHelper.DisplayValue; }
            set { m_maxFlowSensorVolumeHelper.DisplayValue = value; }
        }

        // MixerVolume  -----------------------------------

        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double MixerVolume
        {
            get { return m_mixerVolumeValueHelper.Value; }
            // The value is passed through Helper.NormalizeDoubleValue with argument 5 before the
            // helper stores it. The same applies to MixerVolume_DisplayValue.
            set { m_mixerVolumeValueHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double MixerVolume_DisplayValue
        {
            get { return m_mixerVolumeValueHelper.DisplayValue; }
            set { m_mixerVolumeValueHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        /// <summary>
        /// The flag follows device support only. OnPropertyChanged reapplies it whenever a
        /// "MixerVolume" notification arrives, which overrides any value set through the public
        /// setter.
        /// </summary>
        private void UpdateMixerVolumeSpecified()
        {
            MixerVolumeSpecified = IsMixerVolumeSupported;
        }

        /// <summary>
        /// When false, MixerVolume is neither copied from another instance nor written to the
        /// serializer, and validation reports a missing volume if the device supports one.
        /// </summary>
        public bool MixerVolumeSpecified
        {
            get { return m_mixerVolumeSpecified; }
            set
            {
                if (m_mixerVolumeSpecified != value)
                {
                    m_mixerVolumeSpecified = value;
                    OnPropertyChanged("MixerVolumeSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MixerVolume_Unit
        {
            get { return m_mixerVolumeValueHelper.Unit; }
            set { /* Read-only. Do nothing. */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MixerVolume_FormatString
        {
            get { return m_mixerVolumeValueHelper.FormatString; }
            set { /* Read-only. Do nothing. */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MixerVolume_InputMask
        {
            get { return m_mixerVolumeValueHelper.InputMask; }
            set { /* Read-only. Do nothing. */ }
        }
        // FilterVolume -----------------------------------

        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double FilterVolume
        {
            get { return m_filterVolumeValueHelper.Value; }
            // Normalized with Helper.NormalizeDoubleValue(value, 5), like MixerVolume, before the
            // helper stores it.
            set { m_filterVolumeValueHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double FilterVolume_DisplayValue
        {
            get { return m_filterVolumeValueHelper.DisplayValue; }
            set { m_filterVolumeValueHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        /// <summary>
        /// The flag follows IsFilterVolumeSupported. OnPropertyChanged reapplies it on every
        /// "FilterVolume" notification.
        /// </summary>
        private void UpdateFilterVolumeSpecified()
        {
            FilterVolumeSpecified = IsFilterVolumeSupported;
        }


        /// <summary>
        /// Gates copying, serializing and validating FilterVolume, in the same way as
        /// MixerVolumeSpecified.
        /// </summary>
        public bool FilterVolumeSpecified
        {
            get { return m_filterVolumeSpecified; }
            set
            {
                if (m_filterVolumeSpecified != value)
                {
                    m_filterVolumeSpecified = value;
                    OnPropertyChanged("FilterVolumeSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FilterVolume_Unit
        {
            get { return m_filterVolumeValueHelper.Unit; }
            set { /* Read-only. Do nothing. */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FilterVolume_FormatString
        {
            get { return m_filterVolumeValueHelper.FormatString; }
            set { /* Read-only. Do nothing. */ }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FilterVolume_InputMask
        {
            get { return m_filterVolumeValueHelper.InputMask; }
            set { /* Read-only. Do nothing. */ }
        }

        /// <summary>
        /// The returned object is the single nested instance. Callers change its fields in place,
        /// and its PropertyChanged keeps LinkedSamplerSpecified current.
        /// </summary>
        public LCDeviceType LinkedSampler
        {
            get { return m_linkedSampler; }
        }

        /// <summary>
        /// Explicit interface member that returns the same object typed as ILCDeviceType.
        /// </summary>
        ILCDeviceType IPumpConfig.LinkedSampler
        {
            get { return LinkedSampler; }
        }

        public bool LinkedSamplerSpecified
        {
            get { return m_linkedSamplerSpecified; }
            private set
            {
                if (m_linkedSamplerSpecified != value)
                {
                    m_linkedSamplerSpecified = value;
                    OnPropertyChanged("LinkedSamplerSpecified");
                }
            }
        }

        /// <summary>
        /// True only when linking is supported and a non-empty ModuleIdentifier is set. For
        /// example, support with an empty identifier gives false.
        /// </summary>
        private void UpdateLinkedSamplerSpecified()
        {
            LinkedSamplerSpecified = (IsLinkedSamplerSupported && !String.IsNullOrEmpty(LinkedSampler.ModuleIdentifier));
        }

        /// <summary>
        /// Wraps a BindingList so that the class can expose the mutable InnerList publicly and a
        /// read-only interface view through IPumpConfig.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType> m_availableSamplerPartners = new BindingListWithReadOnlyInterface<LCDeviceType, ILCDeviceType>();
 
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public System.ComponentModel.BindingList<LCDeviceType> AvailableSamplerPartner
        {
            // This is the list that AddAvailableSamplerPartner and ListHelper.Copy modify, and the
            // one passed to RegisterNestedObject's list counterpart in the constructor.
            get { return m_availableSamplerPartners.InnerList; }
        }
        
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IReadOnlyBindingList<ILCDeviceType> IPumpConfig.AvailableSamplerPartners
        {
            // Explicit interface access that returns the wrapper instead of the inner list, so
            // interface users get the read-only view.
            get { return m_availableSamplerPartners; }
        }

        public FastCompositionChangeType FastCompositionChange
        {
            get { return m_fastCompositionChange; }
        }

        private void UpdateFastCompositionChangeSpecified()
        {
            // The flag follows device support. The setter is public, but every capability change
            // reapplies this.
            FastCompositionChangeSpecified = IsFastCompositionChangeSupported;
        }

        /// <summary>
        /// Serialization writes FastCompositionChange only when this flag and device support are
        /// both true. Validation requires the flag whenever the feature is supported.
        /// </summary>
        public bool FastCompositionChangeSpecified
        {
            get { return m_fastCompositionChangeSpecified; }
            set
            {
                if (m_fastCompositionChangeSpecified != value)
                {
                    m_fastCompositionChangeSpecified = value;
                    OnPropertyChanged("FastCompositionChangeSpecified");
                }
            }
        }

        /// <summary>
        /// A change raises a notification, which makes OnPropertyChanged refresh the Specified
        /// flag, load any preset volume, and set the user-defined-volume flag.
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(true)]
        public string SelectedMixerVolumeIdentifier
        {
            get { return m_selectedMixerVolumeIdentifier; }
            set
            {
                if (m_selectedMixerVolumeIdentifier != value)
                {
                    m_selectedMixerVolumeIdentifier = value;
                    OnPropertyChanged("SelectedMixerVolumeIdentifier");
                }
            }
        }

        private void UpdateSelectedMixerVolumeIdentifierSpecified()
        {
            // Null and empty identifiers both count as not selected.
            SelectedMixerVolumeIdentifierSpecified = (!string.IsNullOrEmpty(SelectedMixerVolumeIdentifier));
        }

        public bool SelectedMixerVolumeIdentifierSpecified
        {
            get { return m_selectedMixerVolumeIdentifierSpecified; }
            set
            {
                if (m_selectedMixerVolumeIdentifierSpecified != value)
                {
                    m_selectedMixerVolumeIdentifierSpecified = value;
                    OnPropertyChanged("SelectedMixerVolumeIdentifierSpecified");
                }
            }
        }

        /// <summary>
        /// Recomputed from Helper.AllowsSelectedVolumeTypeUserdefinedVolumes whenever
        /// SelectedMixerVolumeIdentifier changes.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SelectedMixerVolumeTypeAllowsUserdefinedVolume
        {
            get { return m_selectedMixerVolumeTypeAllowsUserdefinedVolume; }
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
        /// Filter counterpart of SelectedMixerVolumeIdentifier. A change can overwrite FilterVolume
        /// with a preset value.
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(true)]
        public string SelectedFilterVolumeIdentifier
        {
            get { return m_selectedFilterVolumeIdentifier; }
            set
            {
                if (m_selectedFilterVolumeIdentifier != value)
                {
                    m_selectedFilterVolumeIdentifier = value;
                    OnPropertyChanged("SelectedFilterVolumeIdentifier");
                }
            }
        }

        private void UpdateSelectedFilterVolumeIdentifierSpecified()
        {
            // Null or empty means no filter volume type is selected.
            SelectedFilterVolumeIdentifierSpecified = (!string.IsNullOrEmpty(SelectedFilterVolumeIdentifier));
        }

        public bool SelectedFilterVolumeIdentifierSpecified
        {
            get { return m_selectedFilterVolumeIdentifierSpecified; }
            set
            {
                if (m_selectedFilterVolumeIdentifierSpecified != value)
                {
                    m_selectedFilterVolumeIdentifierSpecified = value;
                    OnPropertyChanged("SelectedFilterVolumeIdentifierSpecified");
                }
            }
        }

        /// <summary>
        /// Recomputed from the selected filter identifier in OnPropertyChanged.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SelectedFilterVolumeTypeAllowsUserdefinedVolume
        {
            get { return m_selectedFilterVolumeTypeAllowsUserdefinedVolume; }
            set
            {
                if (m_selectedFilterVolumeTypeAllowsUserdefinedVolume != value)
                {
                    m_selectedFilterVolumeTypeAllowsUserdefinedVolume = value;
                    OnPropertyChanged("SelectedFilterVolumeTypeAllowsUserdefinedVolume");
                }
            }
        }

        /// <summary>
        /// Plain notifying flag. Validation checks the target sampler only when this flag, its
        /// Specified flag and EmulationTargetSamplerSpecified are all true.
        /// </summary>
        public bool IsEmulationModeEnabled
        {
            get { return m_isEmulationModeEnabled; }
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
            // The flag follows emulation support. OnCopyToSerializer writes it together with
            // IsEmulationModeEnabled.
            IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSupported;
        }

        public bool IsEmulationModeEnabledSpecified
        {
            get { return m_isEmulationModeEnabledSpecified; }
            set
            {
                if (m_isEmulationModeEnabledSpecified != value)
                {
                    m_isEmulationModeEnabledSpecified = value;
                    OnPropertyChanged("IsEmulationModeEnabledSpecified");
                }
            }
        }

        /// <summary>
        /// Single nested instance. CopyFrom and FromSerObject fill it in place.
        /// </summary>
        public InstalledMixerType InstalledMixer
        {
            get { return m_installedMixer; }
        }

        IInstalledMixerType IPumpConfig.InstalledMixer
        {
            get { return m_installedMixer; }
        }

        private void UpdateInstalledMixerSpecified()
        {
            // The flag follows device support, so support alone marks the mixer as specified. The
            // public setter can change it until the capabilities change again.
            InstalledMixerSpecified = InstalledMixerSupported;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user selected/tagged an installed mixer or not.
        /// </summary>
        public bool InstalledMixerSpecified
        {
            get { return m_installedMixerSpecified; }
            set
            {
                if (m_installedMixerSpecified != value)
                {
                    m_installedMixerSpecified = value;
                    OnPropertyChanged("InstalledMixerSpecified");
                }
            }
        }

        /// <summary>
        /// Single nested instance. It is always copied in OnCopyFrom, whatever its Specified flag
        /// says.
        /// </summary>
        public EmulationTargetSampler EmulationTargetSampler
        {
            get { return m_emulationTargetSampler; }
        }

        IEmulationTargetSampler IPumpConfig.EmulationTargetSampler
        {
            get { return m_emulationTargetSampler; }
        }

        private void UpdateEmulationTargetSamplerSpecified()
        {
            // The result is the current flag ANDed with support, so this can clear the flag but
            // never set it. For example, if support is false and the flag is true, the flag
            // becomes false.
            EmulationTargetSamplerSpecified = EmulationTargetSamplerSupported && EmulationTargetSamplerSpecified;
        }

        public bool EmulationTargetSamplerSpecified
        {
            get { return m_emulationTargetSamplerSpecified; }
            set
            {
                if (m_emulationTargetSamplerSpecified != value)
                {
                    m_emulationTargetSamplerSpecified = value;
                    // The new value is stored first and then re-checked against support. Setting
                    // true without support stores true, re-enters this setter with false and
                    // raises a notification, then this outer call raises its own notification,
                    // leaving false.
                    UpdateEmulationTargetSamplerSpecified();
                    OnPropertyChanged("EmulationTargetSamplerSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                // The service is resolved from ServiceProvider on the first read and cached in the
                // field; later reads reuse it.
                if (m_iSET1SystemDescriptionsService == null)
                {
                    m_iSET1SystemDescriptionsService = (IISET1SystemDescriptionsService)ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService));
                }
                return m_iSET1SystemDescriptionsService.ISET1SystemDescriptions;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The base notification runs first; then a switch reacts to the property names that drive
        /// dependent state. Names not listed need no extra work.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Shared out-parameter for the preset volume lookups in the mixer and filter cases.
            double presetVolume = 0;

            switch (propertyName)
            {
                case "FlowSensorVersion":
                    UpdateMaxFlowSensorVolume();
                    // The helper may still be null when this runs during construction, so it is
                    // notified only once it exists.
                    if (m_maxFlowSensorVolumeHelper != null)
                    {
                        m_maxFlowSensorVolumeHelper.NotifyConfigChanged();
                    }
                    break;
                case "FilterVolume":
                    UpdateFilterVolumeSpecified();
                    break;
                case "MixerVolume":
                    UpdateMixerVolumeSpecified();
                    break;
                case "SelectedMixerVolumeIdentifier":
                    UpdateSelectedMixerVolumeIdentifierSpecified();
                    // When the helper finds a preset volume for the selected identifier,
                    // MixerVolume takes that value, which raises a further notification for
                    // MixerVolume.
                    if (Helper.GetCorrespondingPredefinedVolume(SelectedMixerVolumeIdentifierSpecified, SelectedMixerVolumeIdentifier, DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out presetVolume))
                    {
                        MixerVolume = presetVolume;
                    }
                    // The double negation leaves the Helper result unchanged:
                    // SelectedMixerVolumeTypeAllowsUserdefinedVolume ends up equal to what
                    // Helper.AllowsSelectedVolumeTypeUserdefinedVolumes returns.
                    bool fixedPredefinedValueSelected = !Helper.AllowsSelectedVolumeTypeUserdefinedVolumes(SelectedMixerVolumeIdentifierSpecified, SelectedMixerVolumeIdentifier, DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes);
                    SelectedMixerVolumeTypeAllowsUserdefinedVolume = !fixedPredefinedValueSelected;
                    if (m_mixerVolumeValueHelper != null)
                    {
                        m_mixerVolumeValueHelper.NotifyConfigChanged();
                    }
                    break;
                case "SelectedFilterVolumeIdentifier":
                    UpdateSelectedFilterVolumeIdentifierSpecified();
                    // Same flow as the mixer case, using the filter identifier and
                    // PredefinedFilterVolumeTypes. A found preset overwrites FilterVolume.
                    if (Helper.GetCorrespondingPredefinedVolume(SelectedFilterVolumeIdentifierSpecified, SelectedFilterVolumeIdentifier, DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out presetVolume))
                    {
                        FilterVolume = presetVolume;
                    }
                    fixedPredefinedValueSelected = !Helper.AllowsSelectedVolumeTypeUserdefinedVolumes(SelectedFilterVolumeIdentifierSpecified, SelectedFilterVolumeIdentifier, DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes);
                    SelectedFilterVolumeTypeAllowsUserdefinedVolume = !fixedPredefinedValueSelected;
                    if (m_filterVolumeValueHelper != null)
                    {
                        m_filterVolumeValueHelper.NotifyConfigChanged();
                    }
                    break;
                default:
                    break;
            }
        }

        private void m_linkedSampler_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the nested sampler re-evaluates LinkedSamplerSpecified,
            // whichever property changed.
            UpdateLinkedSamplerSpecified();
        }

        /// <summary>
        /// Returns true if Configuration at least equals the given number of Solvent Channels
        /// </summary>
        /// <param name="numFillings"></param>
        /// <returns></returns>
        public bool HasAtLeastNumSolventChannels(int numFillings)
        {
            // Compares against the configured solvent channel count, which includes the valve.
            // With 4 channels, 3 gives true and 5 gives false; zero or negative input always gives
            // true.
            return numFillings <= NumberOfSolventChannels;
        }

        /// <summary>
        /// Returns true if Configuration at least equals the given number of pump channels
        /// </summary>
        public bool HasAtLeastNumPumpChannels(int numElements)
        {
            // Reads the count straight from the capabilities instead of the NumberOfPumpChannels
            // mirror, so it reflects the current capability object.
            return numElements <= DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
        }

        /// <summary>
        /// Returns true if Configuration at least equals the given number of Drive Assemblies
        /// </summary>
        public bool HasAtLeastNumDriveAssembles(int numDrives)
        {
            // Drive assemblies exist only in the capabilities; there is no configured counterpart.
            return numDrives <= DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies;
        }

        public bool SupportsSolventType()
        {
            // True for any solvent type support level other than None.
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.None;
        }

        public bool SupportsStandardSolventType()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard;
        }

        public bool SupportsExtendedSolventType()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended;
        }

        public bool SupportsExtendedSolventTypeWithoutGeneric()
        {
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }

        public bool SupportsOveralExtendedSolventType()
        {
            // True for either extended level, with or without generic, and false for Standard and
            // None.
            return DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                   DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }

        /// <summary>
        /// Returns if the pump supports the stroke or not
        /// </summary>
        /// <returns></returns>
        public bool SupportsStroke()
        {
            // Both conditions must hold: stroke support and at least one drive assembly. A
            // capability with stroke support but zero drive assemblies gives false.
            return DeviceCapability.SupportedPumpCapabilities.IsStrokeSupported &&
                   DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies > 0;
        }

        protected override object CreateSerializerObject()
        {
            // The base class fills the object this returns through OnCopyToSerializer.
            return new Agilent.LCDrivers.Pump.Serializer.PumpConfig();
        }

        /// <summary>
        /// Factory passed to ListHelper.CopyFromSerializer. It builds each partner with this
        /// object's infrastructure flag, Root and Default.LinkedSampler as its defaults.
        /// </summary>
        private LCDeviceType CreateSamplePartnerType(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType source, int index)
        {
            return new LCDeviceType(this.ContainsInfrastructureData, this.Root, Default.LinkedSampler);
        }

        /// <summary>
        /// The base settings are copied first. The cast below throws InvalidCastException when the
        /// source is not a PumpConfig.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject source)
        {
            // First copy all base settings
            base.OnCopyFrom(source);

            PumpConfig pumpConfigSource = (PumpConfig)source;
            
            // Now copy the non-generated and non-auto-renamed stuff
            IsExternalContactsBoardInstalled = pumpConfigSource.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = pumpConfigSource.IsSealWashInstalled;
            // Goes through the setter, so a mandatory valve on this instance keeps true whatever
            // the source holds.
            IsSolventSelectionValveInstalled = pumpConfigSource.IsSolventSelectionValveInstalled;
            IsFlowSensorInstalled = pumpConfigSource.IsFlowSensorInstalled;
            // Assigning this raises the notification that recomputes MaxFlowSensorVolume from this
            // instance's capabilities.
            FlowSensorVersion = pumpConfigSource.FlowSensorVersion;
            PressureUnit = pumpConfigSource.PressureUnit;
            // The volumes are copied only when the source marks them specified; otherwise this
            // instance keeps its own values.
            if (pumpConfigSource.MixerVolumeSpecified)
            {
                MixerVolume = pumpConfigSource.MixerVolume;
            }
            if (pumpConfigSource.FilterVolumeSpecified)
            {
                FilterVolume = pumpConfigSource.FilterVolume;
            }
            // Gated on the source's support flag, not this instance's, in the same way as the fast
            // composition change, emulation and mixer blocks below.
            if (pumpConfigSource.IsLinkedSamplerSupported)
            {
                LinkedSampler.CopyFrom(pumpConfigSource.LinkedSampler);
            }
            // Copies the partner list with ListHelper.Copy. Unlike AddAvailableSamplerPartner,
            // nothing here checks for duplicates.
            ListHelper.Copy(AvailableSamplerPartner, pumpConfigSource.AvailableSamplerPartner);

            if (pumpConfigSource.IsFastCompositionChangeSupported)
            {
		m_fastCompositionChangeValid = pumpConfigSource.m_fastCompositionChangeValid;
                FastCompositionChange.CopyFrom(pumpConfigSource.FastCompositionChange);
            }
            // The identifiers are copied after the volumes. Their change notifications can
            // therefore replace the copied MixerVolume and FilterVolume with preset values.
            SelectedMixerVolumeIdentifier = pumpConfigSource.SelectedMixerVolumeIdentifier;
            SelectedFilterVolumeIdentifier = pumpConfigSource.SelectedFilterVolumeIdentifier;
            if (pumpConfigSource.IsEmulationModeEnabledSupported)
            {
                IsEmulationModeEnabled = pumpConfigSource.IsEmulationModeEnabled;
            }
            if (pumpConfigSource.InstalledMixerSupported)
            {
                InstalledMixer.CopyFrom(pumpConfigSource.InstalledMixer);
            }
            // Assigned through the setter, which clears the flag when this instance lacks
            // emulation support, before the nested sampler is copied.
            EmulationTargetSamplerSpecified = pumpConfigSource.EmulationTargetSamplerSpecified;
            EmulationTargetSampler.CopyFrom(pumpConfigSource.EmulationTargetSampler);
        }

        /// <summary>
        /// Reads a serializer PumpConfig. The cast throws when serObj has another type. Enum values
        /// outside the mapped cases throw ArgumentException from the Map methods.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // First copy all base settings
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpConfig pumpConfigSource = (Serializer.PumpConfig)serObj;

            // Now copy the non-generated and non-auto-renamed stuff
            IsExternalContactsBoardInstalled = FromSerBool(pumpConfigSource.IsExternalContactsBoardInstalled);
            IsSealWashInstalled = FromSerBool(pumpConfigSource.IsSealWashInstalled);
            // Goes through the setter, so a mandatory valve stays installed even if the file says
            // false.
            IsSolventSelectionValveInstalled = FromSerBool(pumpConfigSource.IsSolventSelectionValveInstalled);
            IsFlowSensorInstalled = FromSerBool(pumpConfigSource.IsFlowSensorInstalled);
            FlowSensorVersion = FromSerEnum<FlowSensorEnum>(MapFlowSensor(pumpConfigSource.FlowSensorVersion));
            PressureUnit = FromSerEnum<PumpConfigPressureUnit>(MapPressureUnit(pumpConfigSource.PressureUnit));
            // The volumes are read only when the file marks them specified, so an absent value
            // leaves the current one in place.
            if (pumpConfigSource.MixerVolumeSpecified)
            {
                MixerVolume = FromSerDouble(pumpConfigSource.MixerVolume);
            }
            if (pumpConfigSource.FilterVolumeSpecified)
            {
                FilterVolume = FromSerDouble(pumpConfigSource.FilterVolume);
            }
            // A missing element leaves the nested LinkedSampler as it was.
            if (pumpConfigSource.LinkedSampler != null)
            {
                FromSerObject(LinkedSampler, pumpConfigSource.LinkedSampler);
            }
            // Each serialized partner becomes an entry built by CreateSamplePartnerType.
            ListHelper.CopyFromSerializer(AvailableSamplerPartner, pumpConfigSource.AvailableSamplerPartner, CreateSamplePartnerType);
            
            if (pumpConfigSource.FastCompositionChange != null)
            {
                // Inside this branch the element is non-null, so the flag is set to true here. A
                // file without the element leaves the flag as it was.
                m_fastCompositionChangeValid = (pumpConfigSource.FastCompositionChange == null) ? false : true;

                FromSerObject(FastCompositionChange, pumpConfigSource.FastCompositionChange);
            }

            // The selected identifiers are derived from the loaded volumes through
            // Helper.GetVolumeIdentifierBasedOnVolume. Setting them raises the notifications that
            // may reload preset volumes.
            string mixerTypeIdentifier;
            if (Helper.GetVolumeIdentifierBasedOnVolume(MixerVolumeSpecified, MixerVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out mixerTypeIdentifier))
            {
                SelectedMixerVolumeIdentifier = mixerTypeIdentifier;
            }
            string filterTypeIdentifier;
            if (Helper.GetVolumeIdentifierBasedOnVolume(FilterVolumeSpecified, FilterVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out filterTypeIdentifier))
            {
                SelectedFilterVolumeIdentifier = filterTypeIdentifier;
            }

            // The serializer's Specified flag decides whether the stored value is used.
            if (pumpConfigSource.IsEmulationModeEnabledSpecified)
            {
                IsEmulationModeEnabled = pumpConfigSource.IsEmulationModeEnabled;
            }

            if (pumpConfigSource.InstalledMixer != null)
            {
                FromSerObject(InstalledMixer, pumpConfigSource.InstalledMixer);
            }

            // The flag is true exactly when the file contains an EmulationTargetSampler element.
            // The setter still clears it when emulation is unsupported.
            EmulationTargetSamplerSpecified = FromSerBool(pumpConfigSource.EmulationTargetSampler != null);
            if (pumpConfigSource.EmulationTargetSampler != null)
            {
                FromSerObject(EmulationTargetSampler, pumpConfigSource.EmulationTargetSampler);
            }
        }

        /// <summary>
        /// The base settings are written first; this method then fills the pump fields on the
        /// serializer PumpConfig, which the cast requires.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // First copy all base settings
            base.OnCopyToSerializer(serObj);

            Serializer.PumpConfig pumpConfigDest = (Serializer.PumpConfig)serObj;

            pumpConfigDest.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            pumpConfigDest.IsSealWashInstalled = IsSealWashInstalled;
            pumpConfigDest.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            pumpConfigDest.IsFlowSensorInstalled = IsFlowSensorInstalled;
            pumpConfigDest.FlowSensorVersion = MapFlowSensor(FlowSensorVersion);
            pumpConfigDest.PressureUnit = MapPressureUnit(PressureUnit);
            // The Specified flags are written only when true, so an unspecified volume leaves the
            // serializer's own default.
            if (MixerVolumeSpecified)
            {
                pumpConfigDest.MixerVolumeSpecified = MixerVolumeSpecified;
                pumpConfigDest.MixerVolume = MixerVolume;
            }
            if (FilterVolumeSpecified)
            {
                pumpConfigDest.FilterVolumeSpecified = FilterVolumeSpecified;
                pumpConfigDest.FilterVolume = FilterVolume;
            }
            // The linked sampler is written whenever linking is supported, even with an empty
            // ModuleIdentifier.
            if (IsLinkedSamplerSupported)
            {
                pumpConfigDest.LinkedSampler = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>(LinkedSampler);
            }
            // The partner list is always written. The second argument, true, is passed through to
            // ListHelper.CopyToSerializer.
            pumpConfigDest.AvailableSamplerPartner = ListHelper.CopyToSerializer<LCDeviceType, Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>(AvailableSamplerPartner, true);
            
            // Both device support and the Specified flag are required before the element is
            // written.
            if (IsFastCompositionChangeSupported && FastCompositionChangeSpecified)
            {
                pumpConfigDest.FastCompositionChange = ToSerObject<Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType>(FastCompositionChange);
            }

            pumpConfigDest.IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSpecified;
            pumpConfigDest.IsEmulationModeEnabled = IsEmulationModeEnabled;
            // The nested objects are converted together with their Specified flag; ToSerObject
            // receives that flag as its second argument.
            pumpConfigDest.InstalledMixer = ToSerObject<Agilent.LCDrivers.Pump.Serializer.InstalledMixerType>(InstalledMixer, InstalledMixerSpecified);
            pumpConfigDest.EmulationTargetSampler = ToSerObject<Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType>(EmulationTargetSampler, EmulationTargetSamplerSpecified);
        }

        /// <summary>
        /// After the base builds the trace lists, this removes the listed raw-data channels from
        /// the aux and monitor traces when the pump supports RD traces. It then makes sure
        /// FlowSensorVersion names a supported sensor.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
           if (((PumpDeviceCapabilityType)Root.DeviceCapability).SupportedPumpCapabilities.AreRDTracesSupported)
            {
                // Raw-data channel numbers to strip; each trace is matched by its RawdataChannel.
                int[] driveSignalAndEventChannels = new[] { 1, 30, 31, 32, 33, 200, 205, 210, 215, 233, 253 };
                List<int> driveSignalAndEventChannelsList = new List<int>(driveSignalAndEventChannels);

                // Remove all  Aux traces not valid for Pump
                for (int i = auxTraces.Count - 1; i >= 0; i--)
                {
                    // The loop runs from the last index down, so RemoveAt never shifts an entry
                    // that has not been checked yet.
                    if (driveSignalAndEventChannelsList.Contains(auxTraces[i].RawdataChannel))
                    {
                        auxTraces.RemoveAt(i);
                    }
                }
                // Remove all eventChannels that are already in AUX!
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (driveSignalAndEventChannelsList.Contains(monitorTraces[i].RawdataChannel))
                    {
                        monitorTraces.RemoveAt(i);
                    }
                }
            }

            bool foundSupportedSensor = false;
            // Runs only when sensors are supported and at least one type is listed, which makes
            // the [0] access below valid.
            if (DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported && DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes.Count > 0)
            {
                // It might be possible that the sensor type from configuration is not suitable for FW. In that case an update of the capabilities leads into a corrupted config BO!

                // Search if FlowSensorVerion in config is supported by the FW.

                foreach (SupportedFlowSensorType item in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (FlowSensorVersion == item.FlowSensorType)
                    {
                        foundSupportedSensor = true;
                        // A match keeps the configured version and refreshes MaxFlowSensorVolume
                        // from it.
                        MaxFlowSensorVolume = item.MaxColumnFlowRate;
                        break;
                    }
                }
                // If we don't find it we use the first of all and update MaxFlowSensorVolume
                if (!foundSupportedSensor)
                {
                    // With no match, the first supported type is used. For example, a
                    // configuration naming a sensor the capabilities do not list switches to the
                    // first listed type and takes its MaxColumnFlowRate.
                    FlowSensorVersion = DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes[0].FlowSensorType;
                    MaxFlowSensorVolume = DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes[0].MaxColumnFlowRate;
                }
            }
        }

        
        /// <summary>
        /// Appends errors to the shared list after the base checks; nothing here throws for invalid
        /// data. The checks run in sequence, so several errors can be reported at once.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);

            // Check FlowSensor combinations
            if (IsFlowSensorSupported && IsFlowSensorInstalled)
            {
                // Checked only when a sensor is supported and installed; the version must appear
                // among the supported types.
                bool foundFlowSensorVersion = false;

                foreach (SupportedFlowSensorType item in DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
                {
                    if (FlowSensorVersion == item.FlowSensorType)
                    {
                        foundFlowSensorVersion = true;
                        break;
                    }
                }

                if (!foundFlowSensorVersion)
                {
                    errors.Add(new BOValidationError("IsFlowSensorSupported", PumpConfigResources.String_InvalidFlowSensor, this, Root));
                }
            }

            // Check mixer volumes -----------

            if (IsMixerVolumeSupported)
            {
                // Ensure MixerVolume is specified.
                if (!MixerVolumeSpecified)
                {
                    // A device that supports mixer volumes must have one specified.
                    errors.Add(new BOValidationError("MixerVolume_DisplayValue", PumpConfigResources.String_MixerVolumeNotSpecified, this, Root));
                }
                else
                {
                    PredefinedVolumeType matchingPredefinedValue;
                    // The stored volume is matched back to a predefined type. A match without a
                    // fixed preset volume is treated as user-defined and range-checked; no match
                    // at all is reported as an invalid selection.
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(MixerVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out matchingPredefinedValue))
                    {
                        if (!matchingPredefinedValue.PredefinedVolumeSpecified)
                        {
                            // The bounds are inclusive: 0 and 2 pass, while 2.5 or -0.1 produce an
                            // error on MixerVolume_DisplayValue.
                            if ((MixerVolume < 0) || (MixerVolume > 2))
                            {
                                string errorMessage = string.Format(PumpConfigResources.String_MixerVolumeOutOfRange, 0, MixerVolume_Unit, 2000, MixerVolume_Unit);
                                errors.Add(new BOValidationError("MixerVolume_DisplayValue", errorMessage, this, Root));
                            }
                        }
                    }
                    else
                    {
                        errors.Add(new BOValidationError("MixerVolume_DisplayValue", PumpConfigResources.String_MixerVolumeSelectionInvalid, this, Root));
                    }
                }
            }

            // Check filter volumes -----------

            if (IsFilterVolumeSupported)
            {
                // Ensure FilterVolume is specified.
                if (!FilterVolumeSpecified)
                {
                    errors.Add(new BOValidationError("FilterVolume_DisplayValue", PumpConfigResources.String_FilterVolumeNotSpecified, this, Root));
                }
                else
                {
                    PredefinedVolumeType matchingPredefinedValue;
                    // Same rules as the mixer check, applied to FilterVolume and
                    // PredefinedFilterVolumeTypes.
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(FilterVolume, DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out matchingPredefinedValue))
                    {
                        if (!matchingPredefinedValue.PredefinedVolumeSpecified)
                        {
                            // Inclusive range 0 to 2 on the stored filter volume.
                            if ((FilterVolume < 0) || (FilterVolume > 2))
                            {
                                string errorMessage = string.Format(PumpConfigResources.String_FilterVolumeOutOfRange, 0, FilterVolume_Unit, 2000, FilterVolume_Unit);
                                errors.Add(new BOValidationError("FilterVolume_DisplayValue", errorMessage, this, Root));
                            }
                        }
                    }
                    else
                    {
                        errors.Add(new BOValidationError("FilterVolume_DisplayValue", PumpConfigResources.String_FilterVolumeSelectionInvalid, this, Root));
                    }
                }
            }

            if (IsFastCompositionChangeSupported)
            {
                // Ensure that FastCompositionChange is specified!
                if (!FastCompositionChangeSpecified)
                {
                    // A missing fast composition change reports two errors, one for FlushTime and
                    // one for CondTime, both on the nested object.
                    errors.Add(new BOValidationError("FlushTime", "Property_FastCompositionChange", null, PumpConfigResources.String_FlushTimeNotSpecified, FastCompositionChange, this.Root));
                    errors.Add(new BOValidationError("CondTime", "Property_FastCompositionChange", null, PumpConfigResources.String_CondTimeNotSpecified, FastCompositionChange, this.Root));
                }
                else
                {
                    // Each time must lie within 0 to 99999 inclusive; 100000 gives an error.
                    if ((FastCompositionChange.FlushTime < 0) || (FastCompositionChange.FlushTime > 99999))
                    {
                        string errorMessage = string.Format(PumpConfigResources.String_FlushTimeOutOfRange, 0, FastCompositionChange.FlushTime_Unit, 99999, FastCompositionChange.FlushTime_Unit);
                        errors.Add(new BOValidationError("FlushTime", "Property_FastCompositionChange", null, errorMessage, FastCompositionChange, this.Root));
                    }
                    if ((FastCompositionChange.CondTime < 0) || (FastCompositionChange.CondTime > 99999))
                    {
                        string errorMessage = string.Format(PumpConfigResources.String_CondTimeOutOfRange, 0, FastCompositionChange.CondTime_Unit, 99999, FastCompositionChange.CondTime_Unit);
                        errors.Add(new BOValidationError("CondTime", "Property_FastCompositionChange", null, errorMessage, FastCompositionChange, this.Root));
                    }
                }
            }

            // Validation goes through LCDeviceType.IsValid on the data-binding form of the
            // identifier, and applies only when linking is supported.
            if (IsLinkedSamplerSupported && !LCDeviceType.IsValid(LinkedSampler.ModuleIdentifierForDataBinding))
            {
                errors.Add(new BOValidationError("ModuleIdentifierForDataBinding", "Property_LinkedSampler", null, PumpConfigResources.String_InvalidSamplerFormat, LinkedSampler, Root));
            }

            // Check Installed Mixer
            if (InstalledMixerSupported && InstalledMixerSpecified)
            {
                // An empty custom mixer name and an over-long one are mutually exclusive errors.
                // The length check runs only when the name is non-empty and allows up to 255
                // characters.
                if (InstalledMixer.CustomMixerSpecified && string.IsNullOrEmpty(InstalledMixer.CustomMixer))
                {
                    errors.Add(new BOValidationError("CustomMixer", PumpConfigResources.String_MixerTypeMustNotBeEmpty, InstalledMixer, Root));
                }
                else
                {
                    if (InstalledMixer.CustomMixerSpecified && InstalledMixer.CustomMixer.Length > 255)
                    {
                        errors.Add(new BOValidationError("CustomMixer", PumpConfigResources.String_MixerTypeMaxLengthExceeded, InstalledMixer, Root));
                    }
                }
            }

            // Check Emulation settings
            if (IsEmulationModeEnabledSpecified && IsEmulationModeEnabled && EmulationTargetSamplerSpecified)
            {
                // These checks run only when emulation is specified, enabled and has a specified
                // target; a missing sampler Type is reported first.
                if (string.IsNullOrEmpty(EmulationTargetSampler.Type))
                {
                    errors.Add(new BOValidationError("Type", "Property_EmulationTargetSampler_Type", null, PumpConfigResources.Validation_NoSamplerDefined, EmulationTargetSampler, Root));
                }

                const double SyringeMaxValue = 9999.9d;  // Must be ASCII number because of header
                const double SeatMaxValue = 9999.9d;    

                // Syringe must lie within 0 to 9999.9 inclusive; 10000.0 or any negative value
                // adds an error.
                if (EmulationTargetSampler.Syringe > SyringeMaxValue || EmulationTargetSampler.Syringe < 0.0)
                {
                    string errorMessage =
                        string.Format(
                            PumpConfigResources.Validation_ErrorEntryLimit,
                            PumpConfigResources.Property_EmulationTargetSampler_Syringe,
                            EmulationTargetSampler.Syringe,
                            0,
                            SyringeMaxValue,
                            EmulationTargetSampler.Syringe_Unit,
                            EmulationTargetSampler.Syringe_Unit,
                            EmulationTargetSampler.Syringe_Unit);

                    errors.Add(new BOValidationError("Syringe", "Property_EmulationTargetSampler_Syringe", null, errorMessage, EmulationTargetSampler, Root));
                }

                // Same inclusive 0 to 9999.9 range for Seat, reported on the nested
                // EmulationTargetSampler.
                if (EmulationTargetSampler.Seat > SeatMaxValue|| EmulationTargetSampler.Seat < 0.0)
                {
                    string errorMessage =
                        string.Format(
                            PumpConfigResources.Validation_ErrorEntryLimit,
                            PumpConfigResources.Property_EmulationTargetSampler_Seat,
                            EmulationTargetSampler.Seat,
                            0,
                            SeatMaxValue,
                            EmulationTargetSampler.Seat_Unit,
                            EmulationTargetSampler.Seat_Unit,
                            EmulationTargetSampler.Seat_Unit);

                    errors.Add(new BOValidationError("Seat", "Property_EmulationTargetSampler_Seat", null, errorMessage, EmulationTargetSampler, Root));
                }
            }
        }

        /// <summary>
        /// Sets the default display name after importing a config. This is required for CapPump because there are two different module types with different default display names.
        /// </summary>
        protected override void OnChangeModuleType()
        {
            base.OnChangeModuleType();

            // Only this one DeviceTypeEnum value takes its display name from Root.Default; other
            // device types keep what the base set.
            if (DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapPump)
            {
                DisplayName = Root.Default.DisplayName;
            }
        }

        #endregion

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpDeviceCapabilityType DeviceCapability
        {
            // Hides the base property with the pump-specific type. The cast throws if the base
            // holds a different capability type.
            get { return (PumpDeviceCapabilityType)base.DeviceCapability; }
        }

        /// <summary>
        /// Links the framework's configuration factory to this class. CreateConfig is the only path
        /// to the private constructor.
        /// </summary>
        private class MyConfigurationCapability : Agilent.DriverBase.DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override Agilent.DriverBase.DriverBaseBO.ConfigBaseType CreateConfig(bool isInfrastructure, Agilent.DriverBase.DriverBaseBO.DeviceCapabilityBaseType deviceCapability, Agilent.DriverBase.DriverBaseBO.ConfigBaseType defaultData)
            {
                // Both casts assume pump types. A null defaultData passes through the cast, and
                // the constructor then builds the nested objects without defaults.
                return new PumpConfig(this, isInfrastructure, (PumpDeviceCapabilityType)deviceCapability, (PumpConfig)defaultData);
            }
        }
    }
}
