/*
 * Supplies the base capabilities object with several pieces: an XML text kept in resources, the
 * capabilities schema, the shared schema resources and a serializer. It also creates the
 * FractionCollectorDeviceCapabilities object for the given service.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Capabilities BO. For test, diagnostic and repair purposes.
    /// </summary>
    public class FractionCollectorDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<FractionCollectorDeviceCapabilities>
    {
        public FractionCollectorDeviceCapabilitiesBO(IBOService service)
            : base(service)
        {
        }

        protected override FractionCollectorDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new FractionCollectorDeviceCapabilities(service);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORDEVICECAPABILITIES_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            return XmlResources.FractionCollectorDeviceCapabilities_XML;
        }

        /// <summary>
        /// The root type is the shared base capabilities type. Listing
        /// FractionCollectorDeviceCapabilityType as an extra type lets XmlSerializer read and write
        /// that derived type wherever the base type is declared.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(LCBaseBO.Serializer.LCCapabilitiesBaseType),
                new Type[] { typeof(Serializer.FractionCollectorDeviceCapabilityType) 
                });
        }
    }
}
