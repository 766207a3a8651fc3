/*
 * Holds the pump part of a pump/valve cluster configuration: seal wash, solvent selection valve,
 * pressure unit, emulation mode and a nested installed-mixer part, while the external contacts
 * board flag is read and written on the root configuration. Values are copied between a peer
 * PumpSubConfig, the XML serializer type PumpConfigType and the pump driver's PumpConfig, with
 * enum maps for the pressure unit and the mixer. A device config BO and a method BO are built
 * lazily through the pump service. A dirty flag, set whenever this object changes, makes the next
 * device read push ModuleType and the contacts flag into that config and hand the config on to the
 * method. Change events from the root and from the supported pump capabilities are re-raised here
 * under this object's property names, so bindings to the "Specified" flags refresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.DriverBase.DataAccess;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpSubConfig : SubConfigBase, IPumpSubConfig
    {
        #region local members
        /// <summary>
        /// Device config BO, null until the first UpdateCaches call creates it; after that the same
        /// instance is kept and only its Config is updated.
        /// </summary>
        private PumpConfigBO m_pumpDeviceConfigBOCache = null;
        /// <summary>
        /// Starts true so the first device read syncs the config. OnObjectChanged and
        /// UpdateExternalContacts set it, and only a sync with a non-empty ModuleType clears it.
        /// </summary>
        private bool m_pumpDeviceConfigBOCacheDirty = true;

        /// <summary>
        /// Method BO shared by the four method properties below; created on first access from the
        /// already-synced PumpDeviceConfig.
        /// </summary>
        private PumpMethodBO m_pumpDeviceDefaultMethodBOCache = null;

        /// <summary>
        /// Gives the pressure unit choices for display, one localized entry per unit in the order
        /// bar, psi, MPa, each paired with its enum value.
        /// </summary>
        public static List<EnumerationValue> GetPressureUnitEnumStringList()
        {
            List<EnumerationValue> values = new List<EnumerationValue>();
            values.Add(new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_Bar, PumpSubConfigPressureUnit.Unit_Bar));
            values.Add(new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_Psi, PumpSubConfigPressureUnit.Unit_Psi));
            values.Add(new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_MPa, PumpSubConfigPressureUnit.Unit_MPa));
            return values;
        }

        /// <summary>
        /// root must not be null, because its PropertyChanged event is subscribed directly. The
        /// mixer part takes the matching part of defaultData as its own default, or null when there
        /// is no defaultData.
        /// </summary>
        public PumpSubConfig(bool isInfrastructure, PumpValveClusterConfig root, PumpSubConfig defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            m_InstalledMixer = new PumpSubConfigInstalledMixerType(isInfrastructure, root, defaultData != null ? defaultData.InstalledMixer : null);
            RegisterNestedObject(m_InstalledMixer);

            // using composition instead of inheritance so properties are delegated to the real class.
            root.PropertyChanged += new PropertyChangedEventHandler(root_PropertyChanged);
            (Root as PumpValveClusterConfig).SupportedPumpCapabilities.PropertyChanged += new PropertyChangedEventHandler(SupportedPumpCapabilities_PropertyChanged);
        }

        /// <summary>
        /// The Specified flags below have no backing fields and are computed from these
        /// capabilities, so a capability change is re-raised under the name of the flag it drives.
        /// Other capability names are ignored.
        /// </summary>
        void SupportedPumpCapabilities_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsExternalContactsBoardSupported":
                    OnPropertyChanged("IsExternalContactsBoardInstalledSpecified");
                    break;
                case "IsSealWashSupported":
                    OnPropertyChanged("IsSealWashInstalledSpecified");
                    break;
                case "IsSolventSelectionValveSupported":
                    OnPropertyChanged("IsSolventSelectionValveInstalledSpecified");
                    break;
                case "IsMixerTagCheckSupported":
                    OnPropertyChanged("InstalledMixerSpecified");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// IsExternalContactsBoardInstalled is stored on the root, so a root change is re-raised
        /// here under the same name. This keeps bindings to this object current.
        /// </summary>
        private void root_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsExternalContactsBoardInstalled":
                    OnPropertyChanged("IsExternalContactsBoardInstalled");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only marks the device config stale; the new contacts flag reaches it on the next read of
        /// a device property, not at once.
        /// </summary>
        internal void UpdateExternalContacts()
        {
            m_pumpDeviceConfigBOCacheDirty = true;
        }

        /// <summary>
        /// Raised at the end of OnObjectChanged, after the cache has been marked dirty, so handlers
        /// that read device properties get a freshly synced config.
        /// </summary>
        internal event EventHandler Changed;

        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            // called by event reception from parts
            m_pumpDeviceConfigBOCacheDirty = true;

            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Creates the device config BO on the first call, using the ModuleType overload when
        /// ModuleType is set. Then, if the cache is dirty and ModuleType is set, it copies
        /// ModuleType and the contacts flag and hands the config to an existing method BO. With an
        /// empty ModuleType the flag stays true, so the sync runs again on a later read once
        /// ModuleType is known.
        /// </summary>
        private void UpdateCaches()
        {
            if (m_pumpDeviceConfigBOCache == null)
            {
                IConfigBOService service = (IConfigBOService)Pump.BusinessObjects.Services.Service;
                if (string.IsNullOrEmpty(ModuleType))
                    m_pumpDeviceConfigBOCache = service.Create(Root.ServiceProvider) as PumpConfigBO;
                else
                    m_pumpDeviceConfigBOCache = service.Create(Root.ServiceProvider, this.ModuleType) as PumpConfigBO;
            }

            if (m_pumpDeviceConfigBOCacheDirty && !string.IsNullOrEmpty(this.ModuleType))
            {
                m_pumpDeviceConfigBOCache.Config.ModuleType = this.ModuleType;
                m_pumpDeviceConfigBOCache.Config.IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
                m_pumpDeviceConfigBOCacheDirty = false;

                // If the method BO does not exist yet, nothing is handed over; it will later be
                // created from this already-updated config.
                if (m_pumpDeviceDefaultMethodBOCache != null)
                {
                    // config handover (synchronize device method with updated device config)
                    m_pumpDeviceDefaultMethodBOCache.Method.UpdateConfiguration(m_pumpDeviceConfigBOCache.Config);
                }
            }

        }

        /// <summary>
        /// Each method property syncs the caches first and creates the shared method BO on first
        /// use. Creating it reads PumpDeviceConfig, which calls UpdateCaches again; by then the
        /// dirty flag is cleared, or ModuleType is still empty, so the second call does no extra
        /// work. Each property then returns one view of the same method: full default, default,
        /// lower limit or upper limit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpMethod PumpDeviceFullDefaultMethod
        {
            get
            {
                UpdateCaches();
                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = ((IMethodBOService)Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig) as PumpMethodBO;
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.FullDefault;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpMethod PumpDeviceDefaultMethod
        {
            get
            {
                UpdateCaches();
                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = ((IMethodBOService)Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig) as PumpMethodBO;
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.Default;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpMethod PumpDeviceLowerLimitMethod
        {
            get
            {
                UpdateCaches();
                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = ((IMethodBOService)Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig) as PumpMethodBO;
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.LowerLimit;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpMethod PumpDeviceUpperLimitMethod
        {
            get
            {
                UpdateCaches();
                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = ((IMethodBOService)Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig) as PumpMethodBO;
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.UpperLimit;
            }
        }

        /// <summary>
        /// Returns the device config after a sync, so callers see the current ModuleType and
        /// contacts flag whenever ModuleType is set.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpConfig PumpDeviceConfig
        {
            get
            {
                UpdateCaches();
                return m_pumpDeviceConfigBOCache.Config;
            }
        }

        /// <summary>
        /// Converts the serializer's pressure unit to this object's unit by name. Any value outside
        /// bar, psi and MPa throws ArgumentException. The overload below maps the other way.
        /// </summary>
        private static PumpSubConfigPressureUnit MapPressureUnit(PumpConfigTypePressureUnit src)
        {
            switch (src)
            {
                case (PumpConfigTypePressureUnit.Unit_Bar):
                    return PumpSubConfigPressureUnit.Unit_Bar;
                case (PumpConfigTypePressureUnit.Unit_Psi):
                    return PumpSubConfigPressureUnit.Unit_Psi;
                case (PumpConfigTypePressureUnit.Unit_MPa):
                    return PumpSubConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(String.Format("Unsupported enum value: {0}", src.ToString()));
            }
        }

        private static PumpConfigTypePressureUnit MapPressureUnit(PumpSubConfigPressureUnit src)
        {
            switch (src)
            {
                case (PumpSubConfigPressureUnit.Unit_Bar):
                    return PumpConfigTypePressureUnit.Unit_Bar;
                case (PumpSubConfigPressureUnit.Unit_Psi):
                    return PumpConfigTypePressureUnit.Unit_Psi;
                case (PumpSubConfigPressureUnit.Unit_MPa):
                    return PumpConfigTypePressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(String.Format("Unsupported enum value: {0}", src.ToString()));
            }
        }
        #endregion

        #region generated data
        /// <summary>
        /// If the pump driver communicates with an ExtCon board (relay contact board) this function
        /// returns true. The ExtCon board is used to provide external contacts to some cells.
        /// If no ExtCon board is available this board returns false.
        /// </summary>
        public bool IsExternalContactsBoardInstalled
        {
            get
            {
                return (Root as PumpValveClusterConfig).IsExternalContactsBoardInstalled;   // delegate to real object
            }
            set
            {
                (Root as PumpValveClusterConfig).IsExternalContactsBoardInstalled = value;  // delegate to real object
            }
        }

        /// <summary>
        /// Read-only and taken straight from the root capabilities. Its change notice comes only
        /// through SupportedPumpCapabilities_PropertyChanged.
        /// </summary>
        public bool IsExternalContactsBoardInstalledSpecified
        {
            get
            {
                return (Root as PumpValveClusterConfig).SupportedPumpCapabilities.IsExternalContactsBoardSupported;
            }
        }

        private bool m_isSealWashInstalled;
        /// <summary>
        /// Like the other generated setters, it raises PropertyChanged only when the value really
        /// changes, so copying equal values raises nothing.
        /// </summary>
        public bool IsSealWashInstalled
        {
            get
            {
                return m_isSealWashInstalled;
            }
            set
            {
                if (m_isSealWashInstalled != value)
                {
                    m_isSealWashInstalled = value;
                    OnPropertyChanged("IsSealWashInstalled");
                }
            }
        }

        public bool IsSealWashInstalledSpecified
        {
            get
            {
                return (Root as PumpValveClusterConfig).SupportedPumpCapabilities.IsSealWashSupported;
            }
        }

        private bool m_isSolventSelectionValveInstalled;
        public bool IsSolventSelectionValveInstalled
        {
            get
            {
                return m_isSolventSelectionValveInstalled;
            }
            set
            {
                if (m_isSolventSelectionValveInstalled != value)
                {
                    m_isSolventSelectionValveInstalled = value;
                    OnPropertyChanged("IsSolventSelectionValveInstalled");
                }
            }
        }

        public bool IsSolventSelectionValveInstalledSpecified
        {
            get
            {
                return (Root as PumpValveClusterConfig).SupportedPumpCapabilities.IsSolventSelectionValveSupported;
            }
        }

        private PumpSubConfigPressureUnit m_pressureUnit;
        public PumpSubConfigPressureUnit PressureUnit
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

        private readonly PumpSubConfigInstalledMixerType m_InstalledMixer;
        /// <summary>
        /// True when either mixer tag check or mixer selection is supported. OnCopyToSerializer
        /// passes it to ToSerObject along with the mixer.
        /// </summary>
        public bool InstalledMixerSpecified
        {
            get
            {
                return (Root as PumpValveClusterConfig).SupportedPumpCapabilities.IsMixerTagCheckSupported ||
                    (Root as PumpValveClusterConfig).SupportedPumpCapabilities.IsMixerSelectionSupported;
            }
        }

        /// <summary>
        /// The explicit interface member returns the same mixer instance as the public property.
        /// </summary>
        IPumpSubConfigInstalledMixerType IPumpSubConfig.InstalledMixer
        {
            get { return m_InstalledMixer; }
        }

        public PumpSubConfigInstalledMixerType InstalledMixer
        {
            get { return m_InstalledMixer; }
        }

        private bool m_isEmulationModeEnabled;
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
        #endregion
        #region copy helper
        protected override object CreateSerializerObject()
        {
            return new PumpConfigType();
        }

        /// <summary>
        /// src must be a PumpSubConfig; any other type makes the cast null and the first property
        /// access throws. Copying the contacts flag writes through to the root, so the root changes
        /// too.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpSubConfig from = src as PumpSubConfig;
            IsExternalContactsBoardInstalled = from.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = from.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = from.IsSolventSelectionValveInstalled;
            PressureUnit = from.PressureUnit;
            InstalledMixer.CopyFrom(from.InstalledMixer);
            IsEmulationModeEnabled = from.IsEmulationModeEnabled;
        }

        /// <summary>
        /// The pressure unit goes through MapPressureUnit first, so an unknown serialized unit
        /// throws before FromSerEnum runs. When the mixer element is absent, the current mixer
        /// values are left as they are. Emulation mode is read with a false fallback and the
        /// element's Specified flag.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            PumpConfigType s = serObj as PumpConfigType;
            IsExternalContactsBoardInstalled = FromSerBool(s.IsExternalContactsBoardInstalled);
            IsSealWashInstalled = FromSerBool(s.IsSealWashInstalled);
            IsSolventSelectionValveInstalled = FromSerBool(s.IsSolventSelectionValveInstalled);
            PressureUnit = FromSerEnum<PumpSubConfigPressureUnit>(MapPressureUnit(s.PressureUnit));
            if (s.InstalledMixer != null)
            {
                FromSerObject(InstalledMixer, s.InstalledMixer);
            }
            IsEmulationModeEnabled = FromSerBool(s.IsEmulationModeEnabled, false, s.IsEmulationModeEnabledSpecified);
        }

        /// <summary>
        /// Emulation mode is always written with its Specified flag set to true. The mixer is
        /// written through ToSerObject together with InstalledMixerSpecified.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            PumpConfigType s = serObj as PumpConfigType;
            s.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            s.IsSealWashInstalled = IsSealWashInstalled;
            s.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            s.PressureUnit = MapPressureUnit(PressureUnit);
            s.InstalledMixer = ToSerObject<Serializer.InstalledMixerType>(InstalledMixer, InstalledMixerSpecified);
            s.IsEmulationModeEnabledSpecified = true;
            s.IsEmulationModeEnabled = IsEmulationModeEnabled;
        }

        /// <summary>
        /// Converts the driver's pressure unit to this object's unit by name, and throws
        /// ArgumentException for anything else. It is used only for the PumpConfig copies, not the
        /// serializer ones.
        /// </summary>
        private static PumpSubConfigPressureUnit MapSubConfigPressureUnit(PumpConfigPressureUnit src)
        {
            switch (src)
            {
                case (PumpConfigPressureUnit.Unit_Bar):
                    return PumpSubConfigPressureUnit.Unit_Bar;
                case (PumpConfigPressureUnit.Unit_Psi):
                    return PumpSubConfigPressureUnit.Unit_Psi;
                case (PumpConfigPressureUnit.Unit_MPa):
                    return PumpSubConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(String.Format("Unsupported enum value: {0}", src.ToString()));
            }
        }

        private static PumpConfigPressureUnit MapSubConfigPressureUnit(PumpSubConfigPressureUnit src)
        {
            switch (src)
            {
                case (PumpSubConfigPressureUnit.Unit_Bar):
                    return PumpConfigPressureUnit.Unit_Bar;
                case (PumpSubConfigPressureUnit.Unit_Psi):
                    return PumpConfigPressureUnit.Unit_Psi;
                case (PumpSubConfigPressureUnit.Unit_MPa):
                    return PumpConfigPressureUnit.Unit_MPa;
                default:
                    throw new ArgumentException(String.Format("Unsupported enum value: {0}", src.ToString()));
            }
        }

        /// <summary>
        /// source must be a PumpConfig. As with the other copies, the contacts flag lands on the
        /// root, and the mixer values go through the mixer part's own enum map.
        /// </summary>
        protected override void OnCopyFromSubConfig(LCConfigBaseType source)
        {
            base.OnCopyFromSubConfig(source);
            PumpConfig s = source as PumpConfig;
            IsExternalContactsBoardInstalled = s.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = s.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = s.IsSolventSelectionValveInstalled;
            PressureUnit = MapSubConfigPressureUnit(s.PressureUnit);
            InstalledMixer.CopyFromSubConfig(s.InstalledMixer);
            IsEmulationModeEnabled = s.IsEmulationModeEnabled;
            // Not copied for x64: IsFlowSensorInstalled and FlowSensorVersion
        }

        /// <summary>
        /// Every export overwrites the destination's flow sensor fields with fixed values, not
        /// installed and FS3_4microl, because this object keeps no flow sensor state of its own.
        /// </summary>
        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);
            PumpConfig d = dest as PumpConfig;
            d.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            d.IsSealWashInstalled = IsSealWashInstalled;
            d.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            d.PressureUnit = MapSubConfigPressureUnit(PressureUnit);
            InstalledMixer.CopyToSubConfig(d.InstalledMixer);
            d.IsEmulationModeEnabled = IsEmulationModeEnabled;
            d.IsFlowSensorInstalled = false;
            d.FlowSensorVersion = FlowSensorEnum.FS3_4microl;
        }
        #endregion
        #region Artificial model - x64 Generic Infinity Pump specific MIXER selection functionality
        /// <summary>
        /// Lists the supported mixer types except NoCheck, UseNoMixer and AnyMixer. Each name is
        /// looked up under "Enum_MixerTypeEnum_" plus the enum name, then CustomMixer and
        /// NoMixerInstalled are always added at the end. For example, supported types NoCheck and
        /// StdJetWeaver give StdJetWeaver, CustomMixer, NoMixerInstalled. A missing resource key
        /// gives a null display name, because ResourceManager.GetString returns null for unknown
        /// keys.
        /// </summary>
        public List<EnumerationValue> GetSupportedMixerTypesStringList()
        {
            PumpValveClusterConfig config = this.Root as PumpValveClusterConfig;
            List<EnumerationValue> values = new List<EnumerationValue>();

            foreach (IConfigSupportedMixerType sMixerType in config.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                if (sMixerType.MixerType != MixerTypeEnum.NoCheck &&
                    sMixerType.MixerType != MixerTypeEnum.UseNoMixer &&
                    sMixerType.MixerType != MixerTypeEnum.AnyMixer)
                {
                    String key = String.Format("Enum_MixerTypeEnum_{0}", sMixerType.MixerType);
                    EnumerationValue ev = new EnumerationValue(PumpValveClusterConfigResources.ResourceManager.GetString(key), sMixerType.MixerType);
                    values.Add(ev);
                }
            }
            EnumerationValue evCustom = new EnumerationValue(Resources.PumpValveClusterConfigResources.Enum_MixerTypeEnum_CustomMixer, MixerTypeEnum.CustomMixer);
            values.Add(evCustom);

            EnumerationValue evNoMixer = new EnumerationValue(Resources.PumpValveClusterConfigResources.Enum_MixerTypeEnum_NoMixerInstalled, MixerTypeEnum.NoMixerInstalled);
            values.Add(evNoMixer);

            return values;
        }

        #endregion Artificial model - x64 specific MIXER selection functionality
    }
}
