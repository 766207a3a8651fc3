/*
 * Holds the fluorescence detector's configuration and decides which signal and spectrum traces it
 * offers. Instances are created only by the private nested capability class, and FldConfigBO
 * obtains that capability through the static factory. A change of FirmwareRevision triggers
 * UpdateConfigCapabilities. The OnUpdateConfigCapabilities override lets the base fill the trace
 * lists. It then drops aux and monitor traces on high raw-data channels unless one firmware and
 * feature combination holds, and adds spectrum traces from the device capability when FLD spectra
 * are enabled.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Fld.Serializer;

using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// Class for the fluorescence detector configuration
  /// </summary>
  public sealed class FldConfig : LCConfigBaseType, IFldConfiguration
  {
    /// <summary>
    /// The nested capability type is private, so this factory is how outside code gets something
    /// able to construct FldConfig.
    /// </summary>
    internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
    {
        return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
    }

    /// <summary>
    /// Class constructor
    /// </summary>
    private FldConfig(IConfigurationCapability configCapability, bool isInfrastructure, FldDeviceCapabilityType deviceCapability, FldConfig defaultData)
    : base(configCapability, isInfrastructure, deviceCapability, defaultData)
    {
    }

    #region Serializer stuff
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Fld.Serializer.FldConfig();
    }

    /// <summary>
    /// Copy from another BusinessObject
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // This is a hard cast: src must be an FldConfig or an InvalidCastException is thrown.
      var source = (FldConfig)src;
      this.IsExternalContactsBoardInstalled = source.IsExternalContactsBoardInstalled;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var ser = (Agilent.LCDrivers.Fld.Serializer.FldConfig)serObj;
      this.IsExternalContactsBoardInstalled = BusinessObject.FromSerBool(ser.IsExternalContactsBoardInstalled);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var ser = (Agilent.LCDrivers.Fld.Serializer.FldConfig)serObj;
      ser.IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
    }
    #endregion

    /// <summary>
    /// issued when a PropertyChanged event was raised
    /// propertyName is the PropertyPath of the changed property
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      // Trace availability depends on the exact firmware revision (see the test below), so a new
      // revision must recompute the trace lists. The base notification runs first.
      if (propertyName == "FirmwareRevision")
      {
        UpdateConfigCapabilities();
      }
    }

    /// <summary>
    /// This function calls the OnUpdatesequence of the parent class. In addition it fills the device parameters of the FLD 
    /// </summary>
    protected override void OnUpdateConfigCapabilities(
        IList<ConfigSignalProperties> chromTraces, 
        IList<ConfigSignalProperties> auxTraces, 
        IList<ConfigSignalProperties> monitorTraces,
        IList<ConfigSpectrumProperties> spectraTraces,
        IList<ConfigSpectrumProperties> spectraMonitorTraces,
        IList<ConfigExpectedTracesProperties> expectedTraces)
    {
      // The base fills the lists first; everything below only removes from or appends to what it
      // produced.
      base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
      // The high channels are kept only when the RD feature is on and FirmwareRevision equals this
      // exact string. Any other revision, null included, strips them.
      if (!ApplicationCustomization.ApplicationCustomization.Settings.RDFeaturesSupported || this.FirmwareRevision != "T.06.02 [001]")
      {
          // The loop runs backwards so RemoveAt does not shift items still to be visited. For
          // example, with channels [3,16,17], i=2 drops 17, i=1 drops 16, and i=0 keeps 3.
          for (int i = auxTraces.Count - 1; i >= 0; i--)
          {
              if (auxTraces[i].RawdataChannel >= 16)
                  auxTraces.RemoveAt(i);
          }
          for (int i = monitorTraces.Count - 1; i >= 0; i--)
          {
              if (monitorTraces[i].RawdataChannel >= 16)
                  monitorTraces.RemoveAt(i);
          }
      }
      // Spectra are appended only when FLD spectra are enabled. Otherwise spectraTraces and
      // spectraMonitorTraces keep just what the base put in them.
      if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
      {
          // The root's device capability must be the FLD type, or this cast throws.
          foreach (SpectrumProperties property in ((FldDeviceCapabilityType)this.Root.DeviceCapability).Spectra)
          {
              // 3D spectra also need the 3D-scan setting; every other spectrum type is added
              // whenever spectra are enabled.
              if (property.SpectrumType == SpectrumTypeEnum.Spectrum3D)
              {
                  if (ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
                      AddSpectra(spectraTraces, property);
              }
              else
                  AddSpectra(spectraTraces, property);
          }
          // Monitor spectra get no 3D filter. This loop does inline what AddSpectra does.
          foreach (SpectrumProperties property in ((FldDeviceCapabilityType)this.Root.DeviceCapability).SpectraMonitor)
          {
              var spectrummonitors = new ConfigSpectrumProperties(this.Root);
              spectrummonitors.CopyFromDeviceCapabilities(property);
              spectraMonitorTraces.Add(spectrummonitors);
          }
      }
    }

    /// <summary>
    /// Wraps one device spectrum in a config-side property object bound to this.Root and appends it
    /// to the list.
    /// </summary>
    private void AddSpectra(IList<ConfigSpectrumProperties> spectraTraces, SpectrumProperties spectraProperty)
    {
        var spectra = new ConfigSpectrumProperties(this.Root);
        spectra.CopyFromDeviceCapabilities(spectraProperty);
        spectraTraces.Add(spectra);
    }

    /// <summary>
    /// Exposes the base capability with the FLD type; the cast throws if the base holds another
    /// type. The attributes mark it for no limit check and no report entry.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public FldDeviceCapabilityType DeviceCapability { get { return (FldDeviceCapabilityType)base.DeviceCapability; } }

    /// <summary>
    /// Turns the generic CreateConfig call of the capability base into FldConfig construction,
    /// which the private constructor otherwise forbids.
    /// </summary>
    private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
    {
        public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
        {
        }

        protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
        {
            // Both arguments are downcast. A null defaultData passes through as null, while a
            // non-FLD object throws.
            return new FldConfig(this, isInfrastructure, (FldDeviceCapabilityType)deviceCapability, (FldConfig)defaultData);
        }
    }
  }
}
