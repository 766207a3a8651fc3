/*
 * Holds the pump part of a pump-valve-cluster configuration. That is its own installed-option
 * flags, a pressure unit, and nested mixer and emulation-target-sampler objects, plus the
 * external-contacts flag, which lives on the root config. Values are copied between three shapes:
 * another PumpSubConfig, a PumpConfigType serializer object, and a pump-driver PumpConfig. A
 * pump-driver config business object and a method business object are created lazily from the pump
 * service and cached. OnObjectChanged and UpdateExternalContacts mark that cache dirty, and
 * UpdateCaches pushes the current values into it on the next read of a PumpDevice property. The
 * Specified properties are derived from the root's SupportedPumpCapabilities, and event handlers
 * on the root and on the capabilities re-raise change notifications under this object's property
 * names.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Pump sub config class (generated out of Config class)
    /// </summary>
    public sealed class PumpSubConfig : SubConfigBase, IPumpSubConfig
    {
        #region members
        bool m_isSealWashInstalled; 
        bool m_isSolventSelectionValveInstalled; 
        PumpSubConfigPressureUnit m_pressureUnit; 
        readonly PumpSubConfigInstalledMixerType m_installedMixer; 
        bool m_isEmulationModeEnabled;
        /// <summary>
        /// Stored copy of the emulation capability; it is set in the constructor and whenever
        /// IsEmulationSupported changes. It also gates EmulationTargetSamplerSpecified.
        /// </summary>
        bool m_isEmulationModeEnabledSpecified;
        readonly PumpSubConfigEmulationTargetSampler m_emulationTargetSampler;
        /// <summary>
        /// Raw flag only; the public getter ANDs it with IsEmulationModeEnabledSpecified, so this
        /// field can be true while the property reads false.
        /// </summary>
        bool m_emulationTargetSamplerSpecified; 

        /// <summary>
        /// Starts true so that the first UpdateCaches call copies this object's values into the
        /// freshly created config business object, provided ModuleType is set by then.
        /// </summary>
        bool m_pumpDeviceConfigBOCacheDirty = true;
        /// <summary>
        /// Created only once, in UpdateCaches, and then kept; later syncs change its Config in
        /// place.
        /// </summary>
        PumpConfigBO m_pumpDeviceConfigBOCache;
        /// <summary>
        /// Built from the cached config by the first PumpDevice method getter. It is set back to
        /// null when the module type changes, so the next getter builds one for the new module.
        /// </summary>
        PumpMethodBO m_pumpDeviceDefaultMethodBOCache;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public PumpSubConfig(bool isInfrastructure, PumpValveClusterConfig root, PumpSubConfig defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            //instantiate members
            m_installedMixer = new PumpSubConfigInstalledMixerType(isInfrastructure, root, defaultData == null ? null : defaultData.InstalledMixer);
            // Each nested object receives the matching nested object of defaultData, or null when
            // no defaults are given.
            m_emulationTargetSampler = new PumpSubConfigEmulationTargetSampler(isInfrastructure, root, defaultData == null ? null : defaultData.EmulationTargetSampler);

            //register members
            RegisterNestedObject(m_installedMixer);
            RegisterNestedObject(m_emulationTargetSampler);

            // Seeds the stored Specified flag from the root capabilities. The field starts false,
            // so this raises change notifications when emulation is supported.
            UpdateIsEmulationModeEnabledSpecified();

            // The handlers translate root and capability changes into notifications for this
            // object's derived properties.
            root.PropertyChanged += root_PropertyChanged;
            ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.PropertyChanged += SupportedPumpCapabilities_PropertyChanged;
        }
        #endregion
        #region methods

        #region External Contacts

        /// <summary>
        /// External contacts are stored on the root rather than in this object, so a change there
        /// must mark the cache dirty explicitly to reach the pump config on the next access.
        /// </summary>
        internal void UpdateExternalContacts()
        {
            m_pumpDeviceConfigBOCacheDirty = true;
        }

        #endregion

        #region helper
        /**
         * Update
         */
        void UpdateCaches()
        {
            // With no ModuleType the service's default creation is used. Otherwise the config is
            // created for that module type.
            if (m_pumpDeviceConfigBOCache == null)
            {
                IConfigBOService service = (IConfigBOService) Agilent.LCDrivers.Pump.BusinessObjects.Services.Service;
                if (String.IsNullOrEmpty(ModuleType))
                    m_pumpDeviceConfigBOCache = (PumpConfigBO) service.Create(Root.ServiceProvider);
                else
                    m_pumpDeviceConfigBOCache = (PumpConfigBO) service.Create(Root.ServiceProvider, ModuleType);
            }

            // Syncs only when dirty and a module type is known. With an empty ModuleType the dirty
            // flag stays true and the business object keeps what the service created.
            if (m_pumpDeviceConfigBOCacheDirty && !String.IsNullOrEmpty(ModuleType))
            {
                // A different module type makes the cached method invalid, so it is dropped and
                // recreated by the next method getter from the updated config.
                if (m_pumpDeviceConfigBOCache.Config.ModuleType != ModuleType)
                {
                    m_pumpDeviceDefaultMethodBOCache = null;
                }
                m_pumpDeviceConfigBOCache.Config.ModuleType = ModuleType;
                m_pumpDeviceConfigBOCache.Config.FirmwareRevision = FirmwareRevision;
                m_pumpDeviceConfigBOCache.Config.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;

                m_pumpDeviceConfigBOCache.Config.IsEmulationModeEnabled = IsEmulationModeEnabled;
                // The Specified flag comes from the device config's own capability, not from this
                // object's IsEmulationModeEnabledSpecified.
                m_pumpDeviceConfigBOCache.Config.IsEmulationModeEnabledSpecified = m_pumpDeviceConfigBOCache.Config.DeviceCapability.SupportedPumpCapabilities.IsEmulationSupported;
                m_pumpDeviceConfigBOCache.Config.EmulationTargetSamplerSpecified = EmulationTargetSamplerSpecified;
                m_pumpDeviceConfigBOCache.Config.EmulationTargetSampler.Seat = EmulationTargetSampler.Seat;
                m_pumpDeviceConfigBOCache.Config.EmulationTargetSampler.Syringe = EmulationTargetSampler.Syringe;
                m_pumpDeviceConfigBOCache.Config.EmulationTargetSampler.Type = EmulationTargetSampler.Type;

                // After the flag is cleared, an existing method object is told about the new
                // configuration so that its defaults and limits follow it.
                m_pumpDeviceConfigBOCacheDirty = false;
                if (m_pumpDeviceDefaultMethodBOCache != null)
                    m_pumpDeviceDefaultMethodBOCache.Method.UpdateConfiguration(m_pumpDeviceConfigBOCache.Config);
            }
        }
        /// <summary>
        /// PumpDeviceFullDefaultMethod shall be used when a pump with external contacts
        /// has to be built with default values (the default pump method may contain
        /// a modlue type which does not support external contacts).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        internal PumpMethod PumpDeviceFullDefaultMethod
        {
            // UpdateCaches runs first so that a module change can null the method cache before the
            // null check. Creating the method reads PumpDeviceConfig, which calls UpdateCaches
            // again; by then the cache is clean whenever a module type is set.
            get 
            {
                UpdateCaches();

                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = (PumpMethodBO)((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig);
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.FullDefault;
            }
        }
        /// <summary>
        /// Same lazy pattern and same shared method object as above; returns the method's Default.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        internal PumpMethod PumpDeviceDefaultMethod
        {
            get
            {
                UpdateCaches();

                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = (PumpMethodBO)((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig);
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.Default;
            }
        }
        /// <summary>
        /// Same shared method object; returns its LowerLimit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        internal PumpMethod PumpDeviceLowerLimitMethod
        {
            get
            {
                UpdateCaches();

                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = (PumpMethodBO)((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig);
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.LowerLimit;
            }
        }
        /// <summary>
        /// Same shared method object; returns its UpperLimit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        internal PumpMethod PumpDeviceUpperLimitMethod
        {
            get
            {
                UpdateCaches();

                if (m_pumpDeviceDefaultMethodBOCache == null)
                {
                    m_pumpDeviceDefaultMethodBOCache = (PumpMethodBO)((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(PumpDeviceConfig);
                }
                return m_pumpDeviceDefaultMethodBOCache.Method.UpperLimit;
            }
        }
        /// <summary>
        /// Every read syncs the cache first, so the returned config reflects the latest edits
        /// whenever a module type is set.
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


        #endregion
        /// <summary>
        /// Serializer-to-sub-config mapping used while reading. A unit outside bar, psi and MPa
        /// throws ArgumentException and aborts the copy.
        /// </summary>
        private static PumpSubConfigPressureUnit MapPressureUnit(PumpConfigTypePressureUnit src)
        {

            switch (src)
            {
                case PumpConfigTypePressureUnit.Unit_Bar:
                    return PumpSubConfigPressureUnit.Unit_Bar;
                case PumpConfigTypePressureUnit.Unit_Psi:
                    return PumpSubConfigPressureUnit.Unit_Psi;
                case PumpConfigTypePressureUnit.Unit_MPa:
                    return PumpSubConfigPressureUnit.Unit_MPa;
                default: throw new ArgumentException(String.Format("Unsupported enum value: {0}", src));
            }
        }

        /// <summary>
        /// Reverse mapping used while writing the serializer object; it throws the same way.
        /// </summary>
        private static PumpConfigTypePressureUnit MapPressureUnit(PumpSubConfigPressureUnit src)
        {

            switch (src)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return PumpConfigTypePressureUnit.Unit_Bar;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return PumpConfigTypePressureUnit.Unit_Psi;
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return PumpConfigTypePressureUnit.Unit_MPa;
                default: throw new ArgumentException(String.Format("Unsupported enum value: {0}", src));
            }
        }

        #endregion //methods

        #region Properties
        /// <summary>
        /// Display list for binding, in the order bar, psi, MPa, with texts taken from the
        /// resources.
        /// </summary>
        public static List<EnumerationValue> GetPressureUnitEnumStringList() {
            return new List<EnumerationValue>{
                        new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_Bar, PumpSubConfigPressureUnit.Unit_Bar), 
                        new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_Psi, PumpSubConfigPressureUnit.Unit_Psi), 
                        new EnumerationValue(PumpValveClusterConfigResources.Enum_PumpSubConfigPressureUnit_Unit_MPa, PumpSubConfigPressureUnit.Unit_MPa)
            };
        }

        /// <summary>
        /// Pass-through to the root, so every sub-config of the same root sees one value. Root
        /// changes are re-raised here by root_PropertyChanged.
        /// </summary>
        public bool IsExternalContactsBoardInstalled
        {
            get
            {
                return ((PumpValveClusterConfig)Root).IsExternalContactsBoardInstalled;
            }

            set
            {
                ((PumpValveClusterConfig)Root).IsExternalContactsBoardInstalled = value;
            }
        }

        /// <summary>
        /// Read-only and derived from the root capability. Its change notification comes from
        /// SupportedPumpCapabilities_PropertyChanged.
        /// </summary>
        public bool IsExternalContactsBoardInstalledSpecified
        {
            get
            {
                return ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.IsExternalContactsBoardSupported;
            }
        }

        public bool IsSealWashInstalled
        {
            get { return m_isSealWashInstalled; }
            set
            {
                // Notifies only on an actual change, so setting the same value twice raises
                // nothing.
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
                return ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.IsSealWashSupported;
            }
        }

        public bool IsSolventSelectionValveInstalled
        {
            get { return m_isSolventSelectionValveInstalled; }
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
                return ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.IsSolventSelectionValveSupported;
            }
        }

        public PumpSubConfigPressureUnit PressureUnit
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

        /// <summary>
        /// True when the root supports either mixer-tag check or mixer selection.
        /// </summary>
        public bool InstalledMixerSpecified
        {
            get
            {
                var capabilities = ((PumpValveClusterConfig)Root).SupportedPumpCapabilities;
                return capabilities.IsMixerTagCheckSupported || capabilities.IsMixerSelectionSupported;
            }
        }

        /// <summary>
        /// The interface and the public property return the same nested instance.
        /// </summary>
        IPumpSubConfigInstalledMixerType IPumpSubConfig.InstalledMixer
        {
            get { return m_installedMixer; }
        }

        public PumpSubConfigInstalledMixerType InstalledMixer
        {
            get { return m_installedMixer; }
        }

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

        public bool IsEmulationModeEnabledSpecified
        {
            get { return m_isEmulationModeEnabledSpecified; }
            // The derived EmulationTargetSamplerSpecified is captured before the change because
            // its getter depends on this flag. Example: the raw target flag is true and this flag
            // goes from true to false, so the derived value goes from true to false and the second
            // notification fires.
            set
            {
                if (m_isEmulationModeEnabledSpecified != value)
                {
                    bool existingEmulationTargetSamplerSpecified = EmulationTargetSamplerSpecified;
                    m_isEmulationModeEnabledSpecified = value;
                    OnPropertyChanged("IsEmulationModeEnabledSpecified");
                    if (existingEmulationTargetSamplerSpecified != EmulationTargetSamplerSpecified)
                        OnPropertyChanged("EmulationTargetSamplerSpecified");
                }
            }
        }

        /// <summary>
        /// Goes through the setter, so notifications fire only when the capability differs from the
        /// stored flag.
        /// </summary>
        internal void UpdateIsEmulationModeEnabledSpecified()
        {
            IsEmulationModeEnabledSpecified = ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.IsEmulationSupported;
        }

        public PumpSubConfigEmulationTargetSampler EmulationTargetSampler
        {
            get { return m_emulationTargetSampler; }
        }

        IPumpSubConfigEmulationTargetSampler IPumpSubConfig.EmulationTargetSampler
        {
            get { return m_emulationTargetSampler; }
        }

        /// <summary>
        /// Example: raw flag true but emulation unsupported gives false. That value is what the
        /// serializer and sub-config copies pass on.
        /// </summary>
        public bool EmulationTargetSamplerSpecified
        {
            get { return m_emulationTargetSamplerSpecified && IsEmulationModeEnabledSpecified; }
            set
            {
                if (m_emulationTargetSamplerSpecified != value)
                {
                    m_emulationTargetSamplerSpecified = value;
                    OnPropertyChanged("EmulationTargetSamplerSpecified");
                }
            }
        }

        /// <summary>
        /// Reading this triggers UpdateCaches, which may create the config business object through
        /// the pump service.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SupportsHealthActualWithCurrentFW
        {
            get
            {
                return PumpDeviceConfig.SupportsHealthActualWithCurrentFW;
            }
        }

        #endregion // Properties

        #region OnChanged
        /// <summary>
        /// The base handling runs first; the dirty flag then makes the next PumpDevice access
        /// resync the cached config.
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();
            m_pumpDeviceConfigBOCacheDirty = true;
        }

        /// <summary>
        /// Maps each capability name to the Specified property it affects. Emulation updates the
        /// stored flag instead of only notifying, because that Specified value is a field rather
        /// than a computed getter.
        /// </summary>
        void SupportedPumpCapabilities_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsSolventSelectionValveSupported":
                    OnPropertyChanged("IsSolventSelectionValveInstalledSpecified");
                    break;
                case "IsSealWashSupported":
                    OnPropertyChanged("IsSealWashInstalledSpecified");
                    break;
                case "IsExternalContactsBoardSupported":
                    OnPropertyChanged("IsExternalContactsBoardInstalledSpecified");
                    break;
                case "IsMixerTagCheckSupported":
                    OnPropertyChanged("InstalledMixerSpecified");
                    break;
                case "IsEmulationSupported":
                    UpdateIsEmulationModeEnabledSpecified();
                    break;
            }
        }

        /// <summary>
        /// Re-raised under the same name because this property is a pass-through to the root.
        /// </summary>
        void root_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsExternalContactsBoardInstalled":
                    OnPropertyChanged("IsExternalContactsBoardInstalled");
                    break;
                
            }
        }

        #endregion
        /*
         * (De)Serialize helper methods
         */

        protected override object CreateSerializerObject()
        {
            // The serializer type is PumpConfigType; the copy methods below cast to it.
            return new PumpConfigType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The hard cast throws when src is not a PumpSubConfig.
            PumpSubConfig srcObj = (PumpSubConfig)src;

            //copy data
            IsExternalContactsBoardInstalled = srcObj.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = srcObj.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = srcObj.IsSolventSelectionValveInstalled;
            PressureUnit = srcObj.PressureUnit;
            InstalledMixer.CopyFrom(srcObj.InstalledMixer);
            IsEmulationModeEnabled = srcObj.IsEmulationModeEnabled;
            // The source's derived value is copied into the raw flag.
            // IsEmulationModeEnabledSpecified is not copied because it comes from this object's
            // own capabilities.
            EmulationTargetSamplerSpecified = srcObj.EmulationTargetSamplerSpecified;
            EmulationTargetSampler.CopyFrom(srcObj.EmulationTargetSampler);
        }


        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var srcObj = (PumpConfigType)serObj;

            //copy data
            this.IsExternalContactsBoardInstalled = FromSerBool(srcObj.IsExternalContactsBoardInstalled);
            this.IsSealWashInstalled = FromSerBool(srcObj.IsSealWashInstalled);
            this.IsSolventSelectionValveInstalled = FromSerBool(srcObj.IsSolventSelectionValveInstalled);
            // The serialized unit is mapped to the sub-config enum before FromSerEnum; an unmapped
            // unit throws in MapPressureUnit.
            this.PressureUnit = FromSerEnum<PumpSubConfigPressureUnit>(MapPressureUnit(srcObj.PressureUnit));
            // A missing mixer element leaves the current mixer values unchanged.
            if (srcObj.InstalledMixer != null)
            {
                FromSerObject(this.InstalledMixer, srcObj.InstalledMixer);
            }
            // The three-argument overload receives a default of false and the serialized Specified
            // flag.
            this.IsEmulationModeEnabled = FromSerBool(srcObj.IsEmulationModeEnabled, false, srcObj.IsEmulationModeEnabledSpecified);
            // The presence of the target sampler element alone decides the raw flag.
            this.EmulationTargetSamplerSpecified = FromSerBool(srcObj.EmulationTargetSampler != null);
            if (srcObj.EmulationTargetSampler != null)
            {
                FromSerObject(this.EmulationTargetSampler, srcObj.EmulationTargetSampler);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var destObj = (PumpConfigType)serObj;

            destObj.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            destObj.IsSealWashInstalled = IsSealWashInstalled;
            destObj.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            destObj.PressureUnit = MapPressureUnit(PressureUnit);

            // Each nested object is passed with its capability-derived Specified flag, so whether
            // it is written follows those flags rather than the stored values.
            destObj.InstalledMixer = ToSerObject<Serializer.InstalledMixerType>(InstalledMixer, InstalledMixerSpecified);
            // Writes the capability-derived flag, not anything read from a file.
            destObj.IsEmulationModeEnabledSpecified = IsEmulationModeEnabledSpecified;
            destObj.IsEmulationModeEnabled = IsEmulationModeEnabled;
            destObj.EmulationTargetSampler = ToSerObject<EmulationTargetSamplerType>(EmulationTargetSampler, EmulationTargetSamplerSpecified);
        }
        
        #region mapping
        /// <summary>
        /// Maps the pump-driver enum; an unknown value throws ArgumentException, as in the
        /// serializer mapping.
        /// </summary>
        private static PumpSubConfigPressureUnit MapSubConfigPressureUnit(Pump.BusinessObjects.PumpConfigPressureUnit src)
        {
            switch (src)
            {
                case PumpConfigPressureUnit.Unit_Bar: return PumpSubConfigPressureUnit.Unit_Bar;
                case PumpConfigPressureUnit.Unit_Psi: return PumpSubConfigPressureUnit.Unit_Psi;
                case PumpConfigPressureUnit.Unit_MPa: return PumpSubConfigPressureUnit.Unit_MPa;
                default: throw new ArgumentException(String.Format("Unsupported enum value: {0}", src));
            }
        }
        private static PumpConfigPressureUnit MapSubConfigPressureUnit(PumpSubConfigPressureUnit src)
        {
            switch (src)
            {
                case PumpSubConfigPressureUnit.Unit_Bar: return PumpConfigPressureUnit.Unit_Bar;
                case PumpSubConfigPressureUnit.Unit_Psi: return PumpConfigPressureUnit.Unit_Psi;
                case PumpSubConfigPressureUnit.Unit_MPa: return PumpConfigPressureUnit.Unit_MPa;
                default: throw new ArgumentException(String.Format("Unsupported enum value: {0}", src));
            }
        }

        #endregion

        protected override void OnCopyFromSubConfig(LCConfigBaseType source)
        {
            base.OnCopyFromSubConfig(source);
            // The hard cast requires a pump-driver PumpConfig; other LCConfigBaseType instances
            // throw.
            var myConfig = (Pump.BusinessObjects.PumpConfig)source;

            IsExternalContactsBoardInstalled = myConfig.IsExternalContactsBoardInstalled;
            IsSealWashInstalled = myConfig.IsSealWashInstalled;
            IsSolventSelectionValveInstalled = myConfig.IsSolventSelectionValveInstalled;
            PressureUnit = MapSubConfigPressureUnit(myConfig.PressureUnit);
            InstalledMixer.CopyFromSubConfig(myConfig.InstalledMixer);
            IsEmulationModeEnabled = myConfig.IsEmulationModeEnabled;
            // The source flag goes into the raw field; this object's getter still ANDs it with its
            // own emulation capability.
            EmulationTargetSamplerSpecified = myConfig.EmulationTargetSamplerSpecified;
            EmulationTargetSampler.CopyFromSubConfig(myConfig.EmulationTargetSampler);
        }

        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);
            var destObj = (PumpConfig)dest;

            destObj.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            destObj.IsSealWashInstalled = IsSealWashInstalled;
            destObj.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            destObj.PressureUnit = MapSubConfigPressureUnit(PressureUnit);
            InstalledMixer.CopyToSubConfig(destObj.InstalledMixer);
            destObj.IsEmulationModeEnabled = IsEmulationModeEnabled;
            destObj.EmulationTargetSamplerSpecified = EmulationTargetSamplerSpecified;
            EmulationTargetSampler.CopyToSubConfig(destObj.EmulationTargetSampler);
            // This sub-config holds no flow-sensor settings, so the destination always receives
            // not installed and FS3_4microl, whatever it held before.
            destObj.IsFlowSensorInstalled = false;
            destObj.FlowSensorVersion = Pump.BusinessObjects.FlowSensorEnum.FS3_4microl;
        }



        /*
         * List of Available Mixer Types
         * */
        public List<EnumerationValue> GetSupportedMixerTypesStringList()
        {
            // Builds the list from the root's supported mixer types. It skips NoCheck, UseNoMixer
            // and AnyMixer and looks up each text under a key such as Enum_MixerTypeEnum_ plus the
            // enum name.
            var list = new List<EnumerationValue>();
            foreach (var mixerType in ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SupportedMixerTypes)
            {
                if (mixerType.MixerType != MixerTypeEnum.NoCheck &&
                    mixerType.MixerType != MixerTypeEnum.UseNoMixer &&
                    mixerType.MixerType != MixerTypeEnum.AnyMixer)
                {
                    var text = PumpValveClusterConfigResources.ResourceManager.GetString(String.Format("Enum_MixerTypeEnum_{0}", mixerType.MixerType));
                    list.Add(new EnumerationValue(text, mixerType.MixerType));
                }
            }

            // CustomMixer and NoMixerInstalled are always appended last, whether or not the
            // capabilities list them.
            list.Add(new EnumerationValue(PumpValveClusterConfigResources.Enum_MixerTypeEnum_CustomMixer, MixerTypeEnum.CustomMixer));
            list.Add(new EnumerationValue(PumpValveClusterConfigResources.Enum_MixerTypeEnum_NoMixerInstalled, MixerTypeEnum.NoMixerInstalled));

            return list;
        }
    }
}
