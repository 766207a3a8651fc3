using System;
using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Configuration business object for the pump module type.
    /// </summary>
    public sealed class PumpConfigBO : LCBaseBO.LCConfigBaseBO<PumpConfig>, LCBaseBO.IGenericLCConfigBO, IGenericConfigBO, IGenericReportableBO
    {

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return PumpConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        /// <summary>
        /// Constructor that only passes the serviceprovider.
        /// NOTE: Some decorators may expected this or may not be able to handle it.  As such, use
        /// with caution.
        /// </summary>
        /// <param name="serviceprovider"></param>
        internal PumpConfigBO(System.IServiceProvider serviceprovider)
            :
            this(serviceprovider, "G1312A")
        {
        }

        readonly ResourceMapper m_resourceMapper = new ResourceMapper(Resources.PumpConfigResources.ResourceManager);

        /// <summary>
        ///  Protected constructor that is used by both above constructors.
        /// </summary>
        /// <param name="serviceprovider">This is the service provider returned by the CIL.</param>
        /// <param name="moduleType">This is the module type as represented in the GPIB identifier.</param>
        internal PumpConfigBO(System.IServiceProvider serviceprovider, string moduleType)
            :
            base(serviceprovider, Services.Service, moduleType)
        {
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpConfigSerializer.Create();
        }

        protected override string GetXmlSchemaString()
        {
            return Agilent.LCDrivers.Pump.BusinessObjects.CurrentXmlSchemaResources.PUMPCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> resourceList = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            resourceList.Add(Agilent.LCDrivers.Pump.BusinessObjects.CurrentXmlSchemaResources.ResourceManager);
            return resourceList;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return Agilent.LCDrivers.Pump.BusinessObjects.XmlResources.ResourceManager;
        }

        #region IGenericMetadataBO Members

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }
		
        #endregion

        #region IGenericConfigBO Members

        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        #endregion

        #region IGenericReportableBO Members

        /// <summary>
        /// Gets the localized display strings for the specified position. 
        /// If you do not have a position, pass -1.
        /// </summary>
        /// <param name="propertyName">The name of the property for which to get the localized resources.</param>
        /// <param name="value">The translated value (based on SignalValueTranslatorFile).</param>
        /// <param name="formatString">The format string for numerical values.</param>
        /// <param name="localizedName">The localized name with formatted value.</param>
        /// <param name="localizedValue">The localized value that goes in the value column.</param>
        /// <param name="bExcludeFromReport">True if this property should be excluded from the report.</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                case "MixerVolume":
                case "FilterVolume":
                    bExcludeFromReport = true;
                    return;
                case "LinkedSampler_SerialNumber":
                    if (this.Config.LinkedSamplerSpecified)
                    {
                        localizedName = Resources.PumpConfigResources.Property_LinkedSampler;
                        localizedValue = this.Config.LinkedSampler.ModuleIdentifier;
                    }
                    else
                    {
                        bExcludeFromReport = true;
                    }
                    break;
                case "SelectedMixerVolumeIdentifier":
                    PredefinedVolumeType mixerVolumeType;
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(this.Config.MixerVolume, this.Config.DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes, out mixerVolumeType))
                    {
                        localizedValue = string.Format("{0} ({1} {2})", m_resourceMapper.GetString(mixerVolumeType.PredefinedVolumeIdentifierResourceString),
                            this.Config.MixerVolume_DisplayValue, this.Config.MixerVolume_Unit);
                    }
                    break;
                case "SelectedFilterVolumeIdentifier":
                    PredefinedVolumeType filterVolumeType;
                    if (Helper.GetPredefinedVolumeTypeBasedOnVolume(this.Config.FilterVolume, this.Config.DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes, out filterVolumeType))
                    {
                        localizedValue = string.Format("{0} ({1} {2})", m_resourceMapper.GetString(filterVolumeType.PredefinedVolumeIdentifierResourceString),
                            this.Config.FilterVolume_DisplayValue, this.Config.FilterVolume_Unit);
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets the LocalizedName for the propertyname. If this property should be excluded from the report the bool should be set accordingly.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="localizedName"></param>
        /// <param name="bExcludeFromReport"></param>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
            switch (propertyName)
            {
                case "IsFlowSensorInstalled":
                case "FlowSensorVersion":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "IsSolventSelectionValveInstalled":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "IsExternalContactsBoardInstalled":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsExternalContactsBoardSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "IsSealWashInstalled":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsSealWashSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "LinkedSampler":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "FastCompositionChange":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "SelectedMixerVolumeIdentifier":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerVolumeSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

				case "SelectedFilterVolumeIdentifier":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsFilterVolumeSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;

                case "LinkedSampler_SerialNumber":
                    if (!this.Config.DeviceCapability.SupportedPumpCapabilities.IsLinkedSamplerSupported)
                    {
                        bExcludeFromReport = true;
                    }
                    break;
            }
        }

        // This depends on how you request the expected trace. 
        // It is okay to overload if you get a request for an expected trace another way.
        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            if (this.Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(this.Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new RCDriverException(string.Format("No expected trace declared for {0}, TraceNumber: {1}", this.Config.ModuleType, nTraceNumber));
            }
        }

        #endregion //IGenericReportableBO Members

    }
}
