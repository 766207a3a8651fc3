using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

using GeneratedSerializers;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// BO to manage the PumpValveClusterDeviceSettings object. 
    /// </summary>
    public class PumpValveClusterDeviceSettingsBO : DriverDeviceSettingsBO<PumpValveClusterDeviceSettings,
        PumpValveClusterConfigBO, PumpValveClusterConfig>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PumpValveClusterDeviceSettingsBO"/> class.
        /// 
        /// </summary>
        /// <param name="configBO">
        /// The config BO.
        /// 
        /// </param>
        public PumpValveClusterDeviceSettingsBO(PumpValveClusterConfigBO configBO) : base(configBO) { }

        /// <summary>
        /// Creates the PumpValveClusterDeviceSettings object.
        /// 
        /// </summary>
        /// <param name="configuration">
        /// The instance of the configuration object.
        /// 
        /// </param>
        /// <returns>
        /// A new instance of a PumpValveClusterDeviceSettings object.
        /// 
        /// </returns>
        protected override PumpValveClusterDeviceSettings CreateDeviceSettings(PumpValveClusterConfig configuration)
        {
            // A fresh settings object is built on the given configuration each time the base class
            // asks for one.
            return new PumpValveClusterDeviceSettings(configuration);
        }




        #region schema

        /// <summary>
        /// Returns the xml schema resource as a string. 
        /// </summary>
        /// <returns>The xml schema resource as a string.</returns>
        protected override string GetXmlSchemaString()
        {
            // This is the schema the device-settings XML is validated against, taken from this
            // module's current schema resources.
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERDEVICESETTINGS_XSD;
        }

        /// <summary>
        /// Returns the resource managers for current schema object.
        /// </summary>
        /// <returns>A Resource Manager.</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // This returns only the shared hierarchy list, with no module manager appended.
            return ResourceHierarchy.GetXmlSchemaResources();
        }


        #endregion

        #region xmlserializer

        /// <summary>
        /// 
        /// Creates an instance of an XMLSerializer.
        ///
        /// </summary>
        /// <returns>An instance of an xmlserializer associated with ths class' data.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
#pragma warning disable 612
            // Warning 612 (use of an obsolete member) is suppressed only around this call to the
            // generated serializer.
            return PumpValveClusterDeviceSettingsSerializer.Create();
#pragma warning restore 612
        }
        #endregion
    }
}
