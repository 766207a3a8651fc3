/*
 * Supplies the column compartment's parts to the generic LCDeviceCapabilitiesBO. These are the
 * capabilities object to fill, the schema text and the schema resource managers, the capabilities
 * XML text, and the serializer that reads it. Each override only returns its part, and the base
 * class decides when and how the parts are combined.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    using System.Collections.Generic;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

    /// <summary>
    /// Capabilities business object of the column compartment: the capabilities of all module
    /// types, read from the capabilities XML resource.
    /// </summary>
    internal class ColumnCompDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<ColumnCompDeviceCapabilities>
    {
        internal ColumnCompDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        protected override ColumnCompDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new ColumnCompDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.COLUMNCOMPDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.ColumnCompDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // Returns a new serializer from the generated ColumnCompDeviceCapabilitiesSerializer
            // on every call.
            return global::GeneratedSerializers.ColumnCompDeviceCapabilitiesSerializer.Create();
        }
    }
}
