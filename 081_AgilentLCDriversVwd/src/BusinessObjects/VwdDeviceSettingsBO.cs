using System.Linq;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The device settings provider implementation
    /// </summary>
    public class VwdDeviceSettingsBO : DriverDeviceSettingsBO<VwdDeviceSettings, VwdConfigBO, VwdConfig>
    {
        /// <summary>
        /// initializes a new instance of <see cref="VwdDeviceSettingsBO"/>
        /// </summary>
        /// <param name="configBO">the config BO, from where the device capabilities are and where it can resolve dependencies</param>
        public VwdDeviceSettingsBO(VwdConfigBO configBO)
            : base(configBO)
        {
        }

        #region DriverBaseBO.BusinessObject overridables

        /// <summary>
        /// <see cref="CSBOInterfaces.IBusinessObject.GetXmlSchemaResources"/>.
        /// </summary>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            // The whole resource hierarchy is returned, so base schemas that the device settings
            // schema refers to can be resolved.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.IBusinessObject.GetXmlSchemaString"/>
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VWDDEVICESETTINGS_XSD;
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.IBusinessObject.CreateXMLSerializer"/>
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdDeviceSettingsSerializer.Create();
        }

        #endregion

        #region DriverBaseBO.IDeviceSettingsBO overridables

        /// <summary>
        /// returns a <see cref="VwdDeviceSettings"/> instance initialized with module type and structure type
        /// </summary>
        /// <param name="configuration">the configuration for reference</param>
        protected override VwdDeviceSettings CreateDeviceSettings(VwdConfig configuration)
        {
            // The device settings keep the configuration they were created from as their
            // reference.
            return new VwdDeviceSettings(configuration);
        }
        #endregion
    }
}
