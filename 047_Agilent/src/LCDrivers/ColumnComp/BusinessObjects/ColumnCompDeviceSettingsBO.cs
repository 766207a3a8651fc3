/*
 * Adapts the generic driver device-settings base to the column compartment by overriding its
 * hooks. It creates device settings from a configuration, names the schema resource hierarchy and
 * the device-settings XSD text, and returns the generated serializer for that XML.
 */
#region Using Directives

using System.Collections.Generic;
using System.IO;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.LCBaseBO;


#endregion
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public class ColumnCompDeviceSettingsBO :
        DriverDeviceSettingsBO<ColumnCompDeviceSettings, ColumnCompConfigBO, ColumnCompConfig>
    {

        public ColumnCompDeviceSettingsBO(ColumnCompConfigBO configBO)
            : base(configBO)
        {
        }

        /// <summary>
        /// Each call builds a new settings object tied to the given configuration, not one taken
        /// from the config BO passed to the constructor.
        /// </summary>
        protected override ColumnCompDeviceSettings CreateDeviceSettings(ColumnCompConfig configuration)
        {
            return new ColumnCompDeviceSettings(configuration);
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        //
        // XMLSchema
        //
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ColumnCompDeviceSettingsSerializer.Create();
        }

    }
}
