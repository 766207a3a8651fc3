using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Loads the pump's device capabilities from embedded XML and validates them against the pump
    /// capabilities schema.
    /// </summary>
    internal class PumpDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<PumpDeviceCapabilities>
    {
        internal PumpDeviceCapabilitiesBO(IBOService service)
            : base(service)
        { }


        #region Abstract Function implementations
        protected override PumpDeviceCapabilities CreateCapabilities(IBOService service)
        {
            return new PumpDeviceCapabilities(service);
        }

        /// <summary>
        /// Gets a list of resources valid for data validation of current instance. 
        /// This list has to include string resources used by all relevant base classes 
        /// and all derived classes.
        /// </summary>
        /// <returns>List of resources valid for data validation</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The LC base resources are extended with this assembly's schema resources. Both sets
            // are needed for validating capability data.
            var xmlSchemaResources = LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
            xmlSchemaResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return xmlSchemaResources;
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPDEVICECAPABILITIES_XSD;
        }

        protected override string GetDeviceCapabilitiesXmlString()
        {
            // The capabilities come from an embedded XML resource, not from the device.
            return XmlResources.PumpDeviceCapabilities_XML;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpDeviceCapabilitiesSerializer.Create();
        }
        #endregion
    }
}
