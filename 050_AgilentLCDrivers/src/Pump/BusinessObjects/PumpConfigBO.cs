/*
 * Adapts the generic LC configuration base to a pump: it supplies the pump's configuration
 * capability, XML serializer, schema text and schema resource list, and turns configuration
 * property names into report labels and values. One ResourceMapper over PumpConfigResources serves
 * every string lookup, while the Config object's DeviceCapability.SupportedPumpCapabilities flags
 * decide which properties a report hides. GetReportPropertyName filters on what the hardware
 * supports, and GetReportPropertyAttributes fills the localized value, swapping raw mixer and
 * filter volumes for named presets. GetExpectedTraceUnit maps a 1-based trace number onto the
 * configured expected traces.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class PumpConfigBO : LCConfigBaseBO<PumpConfig>
    {
        /// <summary>
        /// Created once per instance and shared by GetResourceString, the ResourceMapper property
        /// and both report methods, so every label this object yields comes from
        /// PumpConfigResources.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(PumpConfigResources.ResourceManager);
        /// <summary>
        /// Module type assumed when the single-argument constructor is used.
        /// </summary>
        private const string DefaultModuleType = "G1312A";

        internal PumpConfigBO(IServiceProvider serviceprovider)
            : this(serviceprovider, DefaultModuleType)
        {
        }

        /// <summary>
        /// Passes the fixed Services.Service to the base together with the caller's module type;
        /// both constructors are internal, so only this assembly can create the object.
        /// </summary>
        internal PumpConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
        { }


        /// <summary>
        /// Delegates to PumpConfig's factory and hands over this object, so the capability is tied
        /// to this configuration and its module type.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider,
                                                          IBOService service, string moduleType)
        {
            return PumpConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        #region XML Serialization and Schema validation
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpConfigSerializer.Create();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPCONFIG_XSD;
        }

        /// <summary>
        /// Gets a list of resources valid for data validation of current instance. 
        /// This list has to include string resources used by all relevant base classes 
        /// and all derived classes.
        /// </summary>
        /// <returns>List of resources valid for data validation</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Starts from the LC base resources and appends the pump schema resources last, which
            // is the same list that Pump.BusinessObjects.ResourceHierarchy builds.
            var xmlSchemaResources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return xmlSchemaResources;
        }
        #endregion
        /// <summary>
        /// XML resources come from XmlResources, apart from the mapper that GetResourceString uses
        /// for named strings.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue,
                                                         out bool bExcludeFromReport)
        {
            // Fills name and value from the resource mapper first, with -1 as the index, so any
            // property not matched below keeps these defaults and stays in the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                case "MixerVolume":
                case "FilterVolume":
                    bExcludeFromReport = true; // already listed under SelectedMixerVolumeIdentifier and SelectedFilterVolumeIdentifier
                    break;

                // Reported under the linked-sampler label with the sampler's module identifier as
                // its value, and hidden when Config has no linked sampler specified.
                case "LinkedSampler_SerialNumber":
                    if (Config.LinkedSamplerSpecified)
                    {
                        localizedName = PumpConfigResources.Property_LinkedSampler;
                        localizedValue = Config.LinkedSampler.ModuleIdentifier;
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "SelectedMixerVolumeIdentifier":
                    // Find which index "MixerVolume" has
                    PredefinedVolumeType mixerVolumeType;
                    // Looks for the preset among the device's predefined mixer volumes that
                    // matches Config.MixerVolume; if none matches, the default value set from the
                    // mapper above is kept.
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(Config.MixerVolume, Config.DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out mixerVolumeType))
                    {
                        // Replace localization value for MixerVolume with human readable name for PredefinedVolumeIdentifier (e.g. Normal)
                        const string valueFormat = "{0} ({1} {2})";
                        // Example: a preset whose identifier resolves to N, with display value 35
                        // and unit U, yields "N (35 U)".
                        localizedValue = string.Format(valueFormat, m_resourceMapper.GetString(mixerVolumeType.PredefinedVolumeIdentifierResourceString), Config.MixerVolume_DisplayValue, Config.MixerVolume_Unit);
                    }

                    break;

                case "SelectedFilterVolumeIdentifier":
                    // Find which index "FilterVolume" has
                    PredefinedVolumeType filterVolumeType;
                    // Same lookup as the mixer case, run against the predefined filter volumes and
                    // Config.FilterVolume.
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(Config.FilterVolume, Config.DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out filterVolumeType))
                    {
                        // Replace localization value for FilterVolume with human readable name for PredefinedVolumeIdentifier (e.g. Normal)
                        const string valueFormat = "{0} ({1} {2})";
                        localizedValue = string.Format(valueFormat, m_resourceMapper.GetString(filterVolumeType.PredefinedVolumeIdentifierResourceString), Config.FilterVolume_DisplayValue, Config.FilterVolume_Unit);
                    }

                    break;
            }
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Only the name is resolved here; each case below can only set the exclusion flag,
            // each keyed to one SupportedPumpCapabilities flag, and unlisted properties stay in
            // the report.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;

            switch (propertyName)
            {
                case "IsFlowSensorInstalled":
                case "FlowSensorVersion":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported)
                        bExcludeFromReport = true;
                    break;

                case "IsSolventSelectionValveInstalled":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported)
                        bExcludeFromReport = true;
                    break;

                case "IsExternalContactsBoardInstalled":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported)
                        bExcludeFromReport = true;
                    break;

                case "IsSealWashInstalled":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported)
                        bExcludeFromReport = true;
                    break;

                case "LinkedSampler":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
                        bExcludeFromReport = true;
                    break;

                case "FastCompositionChange":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
                        bExcludeFromReport = true;
                    break;

                case "SelectedMixerVolumeIdentifier":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported)
                        bExcludeFromReport = true;
                    break;

                case "SelectedFilterVolumeIdentifier":
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported)
                        bExcludeFromReport = true;
                    break;

                case "LinkedSampler_SerialNumber":
                    //need special case for serial number as value used in both LinkedsampmlerFlag and LinkedSampler_SerialNumber and resource is different
                    if (!Config.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
                        bExcludeFromReport = true;
                    break;
            }
        }

        /// <summary>
        /// Defines the index based expected trace unit
        /// The nTraceNumber is 1 based and the internal list in configBO is 0 based
        /// </summary>
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // The Count check admits trace numbers up to the list length; with two expected
            // traces, 2 reads index 1 and 3 falls through to the exception.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                // Converts that trace's YAxisUnit to its display string through UnitHelper.
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            
            throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));         
        }
    }
}
