using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Implements the device capability reader
    /// </summary>
    internal class VwdDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<VwdDeviceCapabilities>
    {
        /// <summary>
        /// The owning service is passed to the base class and later into CreateCapabilities, so the
        /// capabilities are tied to that service.
        /// </summary>
        internal VwdDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
            
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.ICapabilities"/>.
        /// </summary>
        protected override VwdDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new VwdDeviceCapabilities(service);
        }

        /// <summary>
        /// Schema for VWDDeviceCapabilities and any further base class, which is not part of PADBase.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VWDDEVICECAPABILITIES_XSD;
        }

        /// <summary>
        /// Gets all relevant XML schema resources (eg for PADBase key).
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.IDeviceCapabilities.GetDeviceCapabilitiesXmlString"/>.
        /// </summary>
        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities are read from an embedded XML resource rather than from the device,
            // and that XML is validated against the schema above.
            return XmlResources.VwdDeviceCapabilities_XML;
        }

        /// <summary>
        /// <see cref="CSBOInterfaces.ICapabilities.CreateXMLSerializer"/>.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdDeviceCapabilitiesSerializer.Create();
        }
    }
}
