/*
 * Configuration data for the VWD module: it adds the external contacts board flag to the LC base
 * configuration and, when application settings enable VWD scanning, adds spectrum entries.
 * Instances come from a capability object. CreateConfigurationCapability returns the nested
 * MyConfigurationCapability, and the base calls its CreateConfig to build a VwdConfig with typed
 * device capability and default data. The copy overrides move the flag between instances and
 * serializer objects after the base copy has run.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The configuration type with the Id CONFIG.
    /// </summary>
    sealed public class VwdConfig : LCConfigBaseType , IVwdConfiguration
    {
        /// <summary>
        /// VwdConfigBO calls this and passes itself as boAccess, so the BO can obtain the
        /// capability while the nested class stays private.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        internal VwdConfig(IConfigurationCapability configCapability, bool isInfrastructure, VwdDeviceCapabilityType deviceCapability, VwdConfig defaultData)
            : base(configCapability,isInfrastructure, deviceCapability, defaultData)
        {
        }

        #region BusinessObjectBase overrides

        /// <summary>
        /// <see cref="CSBusinessWorksBusinessObjects.CSBusinessObjectBase.OnCopyFrom"/>.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be a VwdConfig; any other type throws InvalidCastException.
            this.IsExternalContactsBoardInstalled = ((VwdConfig)src).IsExternalContactsBoardInstalled;
        }
        /// <summary>
        /// <see cref="CSBusinessWorksBusinessObjects.CSBusinessObjectBase.OnCopyFromSerializer"/>.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer field passes through the base's FromSerBool before it is assigned to
            // the flag.
            this.IsExternalContactsBoardInstalled = FromSerBool(((Serializer.VwdConfig)serObj).IsExternalContactsBoardInstalled);
        }
        /// <summary>
        /// <see cref="CSBusinessWorksBusinessObjects.CSBusinessObjectBase.OnCopyToSerializer"/>.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes the shared LC fields first; the VWD-only flag is then written onto
            // the same serializer object.
            base.OnCopyToSerializer(serObj);
            ((Serializer.VwdConfig)serObj).IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
        }

        /// <summary>
        /// <see cref="CSBusinessWorksBusinessObjects.CSBusinessObjectBase.CreateSerializerObject"/>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // The casts in OnCopyFromSerializer and OnCopyToSerializer assume
            // Serializer.VwdConfig, so they depend on this returning that type.
            return new Serializer.VwdConfig();
        }

        #endregion

        #region IVwdConfiguration implementation

        /// <summary>
        /// Gets the devicecapability. Just here for convenience reasons. Returns in fact the json-device capability.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public VwdDeviceCapabilityType DeviceCapability
        {
            get
            {
                // The only constructor takes a VwdDeviceCapabilityType and passes it to the base,
                // so this cast matches the value given at construction.
                return (VwdDeviceCapabilityType)base.DeviceCapability;
            }
        }

        #endregion

        /// <summary>
        /// <see cref="LCConfigBaseType.OnUpdateConfigCapabilities"/>.
        /// </summary>
        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces, IList<ConfigSignalProperties> auxTraces, IList<ConfigSignalProperties> monitorTraces, IList<ConfigSpectrumProperties> spectraTraces, IList<ConfigSpectrumProperties> spectraMonitorTraces, IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // The base fills the lists first, and this override only appends, so any spectrum
            // entries come after the base entries.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // VWD has a spectral scan (like a DAD). Copy Spectra to configuration.
            if (ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled)
            {
                // The capability is read through Root, not this. Each capability spectrum becomes
                // one new ConfigSpectrumProperties; for example, two Spectra entries add two items
                // to spectraTraces. If VWDScanEnabled is false, this override adds nothing.
                foreach (var capSpectrum in ((VwdDeviceCapabilityType)this.Root.DeviceCapability).Spectra)
                {
                    var confSpectrum = new ConfigSpectrumProperties(this.Root);
                    confSpectrum.CopyFromDeviceCapabilities(capSpectrum);
                    spectraTraces.Add(confSpectrum);
                }

                // The same conversion is applied to the monitor spectra, which go into the
                // separate spectraMonitorTraces list.
                foreach (var capSpectrum in ((VwdDeviceCapabilityType)this.Root.DeviceCapability).SpectraMonitor)
                {
                    var confSpectrum = new ConfigSpectrumProperties(this.Root);
                    confSpectrum.CopyFromDeviceCapabilities(capSpectrum);
                    spectraMonitorTraces.Add(confSpectrum);
                }                
            }
        }

        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // The casts rely on the base passing a VWD device capability, and either a
                // VwdConfig or null as defaultData; a null defaultData passes the cast unchanged.
                return new VwdConfig(this, isInfrastructure, (VwdDeviceCapabilityType)deviceCapability, (VwdConfig)defaultData);
            }
        }
    }
}
