/*
 * Device settings business object for this driver, bound to a UIDConfigBO. It creates
 * UIDDeviceSettings from a UIDConfig and supplies the device settings schema, the schema resource
 * managers and the generated serializer through the base class's hooks.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public class UIDDeviceSettingsBO : DriverDeviceSettingsBO<UIDDeviceSettings, UIDConfigBO, UIDConfig>
    {
        public UIDDeviceSettingsBO( UIDConfigBO configBO ) : base( configBO ) { }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The hierarchy's schema resource managers come first, with this driver's own manager
            // added at the end.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add( CurrentXmlSchemaResources.ResourceManager );
            return resourceManagerList;
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDDEVICESETTINGS_XSD;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDDeviceSettingsSerializer.Create();
        }

        /// <summary>
        /// Each call builds a new settings object for the configuration it is given.
        /// </summary>
        protected override UIDDeviceSettings CreateDeviceSettings( UIDConfig configuration )
        {
            return new UIDDeviceSettings( configuration );
        }
    }
}
