/*
 * Specializes the LC configuration business object for this device and pairs it with a separate
 * type that describes which device-specific features the hardware supports. FldConfig copies its
 * external-contacts flag to and from other business objects and the serializer object. When the
 * base rebuilds its trace lists, FldConfig filters and extends them using application settings and
 * the firmware revision. Its constructor is private, so instances come only from the nested
 * capability's CreateConfig, reached through CreateConfigurationCapability.
 * SupportedFldCapabilitiesType holds a support flag, a firmware acquisition-mode command and a
 * peakwidth list, all loaded from another instance or from the serializer.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;

using Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.ApplicationCustomization;

#pragma warning disable 1591
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// This is the data type for the InstrumentConfigurationBase.  It inherits
    /// from the generic LCCconfigBaseType, which inherits from the generic ConfigBaseType.  You can
    /// say it is a specialized instance of ConfigBaseType for the Fld.
    /// </summary>
    public sealed class FldConfig :
        LCConfigBaseType,
        IFldConfiguration
    {

        #region private static methods

        /// <summary>
        /// Entry point for obtaining FldConfig instances: the returned capability's CreateConfig is
        /// the only code shown that calls the private constructor.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }
        #endregion

        #region private constructor
        /// <summary>
        /// Private so that construction goes only through MyConfigurationCapability.CreateConfig,
        /// which casts the generic arguments to their device-specific types first.
        /// </summary>
        private FldConfig(IConfigurationCapability configCapability,bool isInfrastructure, FldDeviceCapabilityType deviceCapability, FldConfig defaultData) :
            base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
        }
        #endregion

        #region Overridden  methods

        /// <summary>
        /// The serializer type has the same simple name as this class, so it is fully qualified
        /// with global:: to pick the serializer FldConfig rather than this business object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Fld.Serializer.FldConfig();
        }

        /// <summary>
        /// The base copies the shared members first. The cast throws InvalidCastException if src is
        /// not an FldConfig.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FldConfig boFld = (FldConfig)src;
            this.IsExternalContactsBoardInstalled = boFld.IsExternalContactsBoardInstalled;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // call base type ...
            base.OnCopyFromSerializer(serObj);

            // load the DeviceConfig Type derived
            global::Agilent.LCDrivers.Fld.Serializer.FldConfig serFldConfig = (global::Agilent.LCDrivers.Fld.Serializer.FldConfig)serObj;
            // Mirrors the write in OnCopyToSerializer. A flag added to one of these methods must
            // also be added to the other, or it will not survive a save/load round trip.
            this.IsExternalContactsBoardInstalled = BusinessObject.FromSerBool(serFldConfig.IsExternalContactsBoardInstalled);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // call base type ...
            base.OnCopyToSerializer(serObj);

            // write the DeviceConfig Type derived
            global::Agilent.LCDrivers.Fld.Serializer.FldConfig serFldConfig = (global::Agilent.LCDrivers.Fld.Serializer.FldConfig)serObj;
            serFldConfig.IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
        }

        /// <summary>
        /// this method is called when the instrument signals a new Firmware Revision.
        /// Then we have to update the config capabilities dependent on the FW-revision.
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // first call the base version:
            base.OnPropertyChanged(propertyName);

            // override if the firmware revision was changed: update the config capabilities:
            if (propertyName == "FirmwareRevision")
            {
                // The firmware test in OnUpdateConfigCapabilities reads FirmwareRevision, so the
                // capabilities are refreshed whenever that property changes.
                this.UpdateConfigCapabilities();
            }

        }

        protected override void OnUpdateConfigCapabilities(
            IList<ConfigSignalProperties> chromTraces,
            IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces,
            IList<ConfigSpectrumProperties> spectraTraces, 
            IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            // The base fills the lists first; the filtering and additions below operate on its
            // output.
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);

            // Channels 16 and above are kept only when RD features are enabled and the firmware
            // revision equals that exact string. In every other case they are stripped.
            if(!ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported ||
                this.FirmwareRevision != "T.06.02 [001]") // Hardcode Workaround until its officially supported by DD !!!
            {
                // PowerCompatibility: Remove Channel 16-18
                for (int i = auxTraces.Count - 1; i >= 0; i--)
                { 
                    // Iterates from the end so RemoveAt does not shift entries not yet visited.
                    // For example, channels [15,16,17]: i=2 removes 17, i=1 removes 16, i=0 keeps
                    // 15.
                    if (auxTraces[i].RawdataChannel >= 16) auxTraces.RemoveAt(i);
                }
                
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel >= 16) monitorTraces.RemoveAt(i);
                }
            }

            // Without FLDSpectraEnabled, no spectra or spectra-monitor entries are added here, so
            // both lists stay as the base left them.
            if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
            {
                // PowerCompatibility: Remove 3DScan Spectra
                foreach (var spectra in ((FldDeviceCapabilityType)this.Root.DeviceCapability).Spectra)
                {
                    // Spectrum3D entries need FLD3DScanEnabled as well; every other spectrum type
                    // is added under FLDSpectraEnabled alone.
                    if (spectra.SpectrumType == SpectrumTypeEnum.Spectrum3D)
                    {
                        if (ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
                            AddSpectra(spectraTraces, spectra);
                    }
                    else
                    {
                        AddSpectra(spectraTraces, spectra);
                    }
                }


                // Monitor spectra are copied without any type filter. The cast on
                // Root.DeviceCapability throws if the root holds a capability of another type.
                foreach (var spectraMonitor in ((FldDeviceCapabilityType)this.Root.DeviceCapability).SpectraMonitor)
                {
                    var spectra = new ConfigSpectrumProperties(this.Root);
                    spectra.CopyFromDeviceCapabilities(spectraMonitor);
                    spectraMonitorTraces.Add(spectra);
                }
            }
        }

        /// <summary>
        /// Wraps one device-capability spectrum in a ConfigSpectrumProperties bound to the same
        /// Root and appends it, preserving device order.
        /// </summary>
        private void AddSpectra(IList<ConfigSpectrumProperties> spectraTraces, SpectrumProperties spectraProperty)
        {
            var spectra = new ConfigSpectrumProperties(this.Root);
            spectra.CopyFromDeviceCapabilities(spectraProperty);
            spectraTraces.Add(spectra);
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// The specific Device Capability.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FldDeviceCapabilityType DeviceCapability
        {
            // Relies on the base still holding the FldDeviceCapabilityType passed in through the
            // constructor; any other type makes this getter throw.
            get { return (FldDeviceCapabilityType) base.DeviceCapability; }
        }
        #endregion

        #region private MyConfig...

        /// <summary>
        /// Connects the generic configuration-capability machinery to FldConfig creation; the base
        /// decides when CreateConfig is called.
        /// </summary>
        private class MyConfigurationCapability :
            Agilent.DriverBase.DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(
                IServiceProvider serviceprovider,
                IBOService service, 
                ITemporaryConfigBOAccess boAccess,
                string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            #region ConfigurationCapabilityBase Members

            protected override ConfigBaseType CreateConfig(bool isInfrastructure,DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // A null defaultData passes through the cast as null. A non-null value of a
                // different type throws InvalidCastException.
                return new FldConfig(this, isInfrastructure, (FldDeviceCapabilityType)deviceCapability, (FldConfig)defaultData);
            }

            #endregion
        }
        #endregion
    }

    /// <summary>
    /// Device-supported feature set, nested inside FldDeviceCapabilityType. It is read-only from
    /// outside because its setters are private and it is filled only by the copy methods.
    /// </summary>
    public sealed class SupportedFldCapabilitiesType : DeviceCapabilitiesPart, ISupportedFldCapabilities
    {
        private bool m_isExternalContactsBoardSupported;
        private FWAcquisitionModeCommand m_fwAcquisitionModeCommand;

        /// <summary>
        /// Translates the serializer enum into the business enum of the same name. Any value other
        /// than the two listed throws, which aborts OnCopyFromSerializer.
        /// </summary>
        public FWAcquisitionModeCommand MapFWAcquisitionModeCommand(global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand value)
        {
            switch (value)
            {
                case global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.CombinedCommand:
                    return FWAcquisitionModeCommand.CombinedCommand;
                case global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.SingleCommands:
                    return FWAcquisitionModeCommand.SingleCommands;
                default:
                    throw new Exception("Unknown enum value in MapFWAcquisitionModeCommand");
            }
        }

        /// <summary>
        /// Registered as a nested list in the constructor so the base machinery tracks it; callers
        /// get its inner list or the read-only interface.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry> m_peakwidthEntries = new BindingListWithReadOnlyInterface<DetectorPeakwidthEntry, IDetectorPeakwidthEntry>();

        public SupportedFldCapabilitiesType(FldDeviceCapabilities root)
            : base(root)
        {
            RegisterNestedObjectList(m_peakwidthEntries);
        }

        public bool IsExternalContactsBoardSupported
        {
            get { return m_isExternalContactsBoardSupported; }
            private set
            {
                // Change notification fires only on a real change, so copying an equal value
                // raises no event.
                if (m_isExternalContactsBoardSupported != value)
                {
                    m_isExternalContactsBoardSupported = value;
                    OnPropertyChanged("IsExternalContactsBoardSupported");
                }
            }
        }

        public FWAcquisitionModeCommand FWAcquisitionModeCommand
        {
            get { return m_fwAcquisitionModeCommand; }
            private set
            {
                if (m_fwAcquisitionModeCommand != value)
                {
                    m_fwAcquisitionModeCommand = value;
                    OnPropertyChanged("FWAcquisitionModeCommand");
                }
            }
        }

        /// <summary>
        /// Mutable inner list used by the copy methods. The explicit interface member below exposes
        /// the same data read-only.
        /// </summary>
        public BindingList<DetectorPeakwidthEntry> PeakwidthEntries
        {
            get { return m_peakwidthEntries.InnerList; }
        }

        IReadOnlyBindingList<IDetectorPeakwidthEntry> ISupportedFldCapabilities.PeakwidthEntries
        {
            get { return m_peakwidthEntries; }
        }

        /// <summary>
        /// Factory ListHelper uses for each entry it has to create; every new entry is bound to
        /// Root.
        /// </summary>
        private DetectorPeakwidthEntry CreatePeakwidth(Type type, int index)
        {
            return new DetectorPeakwidthEntry(Root);
        }

        /// <summary>
        /// Scalars are copied before the list. The cast throws if src is of another type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var bo = (SupportedFldCapabilitiesType)src;

            IsExternalContactsBoardSupported = bo.IsExternalContactsBoardSupported;
            FWAcquisitionModeCommand = bo.FWAcquisitionModeCommand;
            ListHelper.CopyFrom(PeakwidthEntries, bo.PeakwidthEntries, CreatePeakwidth);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType)serObj;

            IsExternalContactsBoardSupported = ser.IsExternalContactsBoardSupported;
            // Throws for an unrecognized mode, so the peakwidth list below is not loaded in that
            // case.
            FWAcquisitionModeCommand = MapFWAcquisitionModeCommand(ser.FWAcquisitionModeCommand);
            ListHelper.CopyFromSerializer(PeakwidthEntries, ser.PeakwidthEntries, CreatePeakwidth);
        }
    }
}
