/*
 * Device-capabilities business object for the ELSD module. It builds an ElsdDeviceCapabilitiesType
 * from the given service. It also supplies the capabilities XML text, its XSD schema and the
 * generated serializer, so the base class can load the capability description.
 */
using System.Collections.Generic;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    class ElsdDeviceCapabilitiesBO : DriverDeviceCapabilitiesBO<ElsdDeviceCapabilitiesType>
    {
        #region internal functions
        internal ElsdDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }
        #endregion

        /// <summary>
        /// The service passed to this factory is the same one given to the constructor.
        /// </summary>
        protected override ElsdDeviceCapabilitiesType CreateCapabilities(IBOService service)
        {
            return new ElsdDeviceCapabilitiesType(service);
        }

        protected override string GetXmlSchemaString()
        {
            return Resources.CurrentXmlSchemaResources.ELSDCAPABILITIES_XSD;
        }
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        override protected string GetDeviceCapabilitiesXmlString()
        {
            // Returns the capability description stored as an XML resource string, which is read
            // against the schema above.
            return Resources.XmlResources.ElsdDeviceCapabilities_XML;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdDeviceCapabilitiesSerializer.Create();
        }
    }
}
