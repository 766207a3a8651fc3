/*
 * Holds detector configuration on top of the LC base configuration, adding a normalize-signals
 * switch, analog-output and signal-count checks, and spectrum trace capabilities. Device
 * capability drives part of the state: the constructor and OnCapabilityChange copy the
 * signal-normalization support flag into a private property, and that property's setter recomputes
 * IsNormalizeSignalsEnabledSpecified. Instances are created by the nested
 * MyConfigurationCapability, which the static factory returns. The copy methods move
 * IsExternalContactsBoardInstalled and IsNormalizeSignalsEnabled between instances and serializer
 * objects.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadConfig : LCConfigBaseType, IDadConfiguration
    {
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        internal DadConfig(IConfigurationCapability configCapability, bool isInfrastructure, DadDeviceCapabilityType deviceCapability, DadConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The support flag must be set before the Specified flag is computed. The explicit
            // second call updates Specified even when support keeps its default false and the
            // setter therefore returns early.
            UpdateCapabilitiesBackingFields();
            UpdateIsNormalizeSignalsEnabledSpecified();
        }

        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();
            // Support is re-read after the base class has handled the change, so a new device
            // capability can flip IsNormalizeSignalsEnabledSpecified.
            UpdateCapabilitiesBackingFields();
        }

        private void UpdateCapabilitiesBackingFields()
        {
            IsSignalNormalizationSupported = DeviceCapability.SupportedDadCapabilities.IsSignalNormalizationSupported;
        }

        #region IsSignalNormalizationSupported

        private bool m_isSignalNormalizationSupported;

        /// <summary>
        /// A private mirror of device support, excluded from reports and limit checks. Its setter
        /// is the only path, apart from the constructor, that recomputes the Specified flag.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool IsSignalNormalizationSupported
        {
            get { return m_isSignalNormalizationSupported; }
            set
            {
                if (m_isSignalNormalizationSupported != value)
                {
                    m_isSignalNormalizationSupported = value;
                    UpdateIsNormalizeSignalsEnabledSpecified();
                }
            }
        }

        #endregion

        #region IsNormalizeSignalsEnabled
        private bool m_isNormalizeSignalsEnabled;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsNormalizeSignalsEnabled
        {
            get { return m_isNormalizeSignalsEnabled; }
            set
            {
                if (m_isNormalizeSignalsEnabled != value)
                {
                    m_isNormalizeSignalsEnabled = value;
                    OnPropertyChanged("IsNormalizeSignalsEnabled");
                }
            }
        }

        #endregion

        #region IsNormalizeSignalsEnabledSpecified

        private bool m_isNormalizeSignalsEnabledSpecified;

        private void UpdateIsNormalizeSignalsEnabledSpecified()
        {
            // Specified simply mirrors device support: it is true exactly when the detector
            // capability reports signal normalization.
            IsNormalizeSignalsEnabledSpecified = IsSignalNormalizationSupported;
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsNormalizeSignalsEnabledSpecified
        {
            get { return m_isNormalizeSignalsEnabledSpecified; }
            // The setter is private, so callers can only read the flag; its value follows device
            // capability.
            private set
            {
                if (value != m_isNormalizeSignalsEnabledSpecified)
                {
                    m_isNormalizeSignalsEnabledSpecified = value;
                    OnPropertyChanged("IsNormalizeSignalsEnabledSpecified");
                }
            }
        }

        #endregion

        /// <summary>
        /// For example, with 2 analog output channels, HasAtLeastNumAnalogOutputs(2) is true and
        /// HasAtLeastNumAnalogOutputs(3) is false.
        /// </summary>
        public bool HasAtLeastNumAnalogOutputs(int numOutputs)
        {
            return (numOutputs <= DeviceCapability.SupportedDadCapabilities.NumberOfAnalogOutputChannels);
        }

        /// <summary>
        /// This compares against the number of chromatogram traces in the device capability; with 4
        /// traces, 1 to 4 return true and 5 returns false.
        /// </summary>
        public bool HasAtLeastNumSignals(int numSignals)
        {
            return (numSignals <= DeviceCapability.ChromTraces.Count);
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.DadConfig();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            IsExternalContactsBoardInstalled = ((DadConfig)(src)).IsExternalContactsBoardInstalled;
            // src is cast to DadConfig, so copying from another configuration type throws.
            IsNormalizeSignalsEnabled = ((DadConfig)(src)).IsNormalizeSignalsEnabled;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.IsExternalContactsBoardInstalled = BusinessObject.FromSerBool(((Agilent.LCDrivers.Dad.Serializer.DadConfig)(serObj)).IsExternalContactsBoardInstalled);
            // Loaded configurations therefore always start with normalization off, even though
            // OnCopyToSerializer writes the current value out.
            this.IsNormalizeSignalsEnabled = false;             // Ignore value from serializer
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Dad.Serializer.DadConfig)(serObj)).IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
            ((Agilent.LCDrivers.Dad.Serializer.DadConfig)(serObj)).IsNormalizeSignalsEnabled = this.IsNormalizeSignalsEnabled;
        }

        /// <summary>
        /// The base class fills the shared lists first, then this method appends one
        /// ConfigSpectrumProperties per spectrum capability. Each entry is created against Root and
        /// initialized from its capability entry.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
            // Root's device capability is cast to the detector type, so this assumes a detector
            // root.
            foreach (SpectrumProperties spectrumCap in ((DadDeviceCapabilityType)Root.DeviceCapability).Spectra)
            {
                ConfigSpectrumProperties item = new ConfigSpectrumProperties(Root);
                item.CopyFromDeviceCapabilities(spectrumCap);
                spectraTraces.Add(item);
            }

            // Monitor spectra go into their own list, separate from the acquisition spectra above.
            foreach (SpectrumProperties spectrumCap in ((DadDeviceCapabilityType)Root.DeviceCapability).SpectraMonitor)
            {
                ConfigSpectrumProperties item = new ConfigSpectrumProperties(Root);
                item.CopyFromDeviceCapabilities(spectrumCap);
                spectraMonitorTraces.Add(item);
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public DadDeviceCapabilityType DeviceCapability
        {
            get
            {
                // Hides the base property with a typed view; the cast throws if the stored
                // capability is not a DadDeviceCapabilityType.
                return (DadDeviceCapabilityType)base.DeviceCapability;
            }
        }

        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// This bridges the generic base-class arguments to the typed constructor. A null
            /// defaultData passes the cast unchanged, but a non-null object of another type throws.
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new DadConfig(this, isInfrastructure, (DadDeviceCapabilityType)deviceCapability, (DadConfig)defaultData);
            }
        }
    }
}
