/*
 * Gives the capabilities base class the Elsd parts it needs: a factory for the capabilities
 * object, the capabilities schema string, the schema resource list, the capabilities XML text and
 * the generated serializer. The class has no access modifier, so it is internal to its assembly.
 */
using System.Collections.Generic;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects 
{
    class ElsdDeviceCapabilitiesBO : DriverDeviceCapabilitiesBO<ElsdDeviceCapabilitiesType>
    {
        internal ElsdDeviceCapabilitiesBO(IBOService service)
            : base(service)
        { }

        /// <summary>
        /// Return the corresponding capabilities object
        /// </summary>
        /// <returns></returns>
        protected override ElsdDeviceCapabilitiesType CreateCapabilities(IBOService service)
        {
            // The service passed in is handed on to the new capabilities object.
            return new ElsdDeviceCapabilitiesType(service);
        }

        /// <summary>
        /// Return the XmlSchemaString for the corresponding capabilities
        /// </summary>
        /// <returns></returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDCAPABILITIES_XSD;
        }

        /// <summary>
        /// Return the XmlSchemaResources for the corresponding capabilities
        /// </summary>
        /// <returns></returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }


        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities XML is read from the XmlResources resource rather than built in
            // code.
            return XmlResources.ElsdDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdDeviceCapabilitiesSerializer.Create();
        }
    }
}
