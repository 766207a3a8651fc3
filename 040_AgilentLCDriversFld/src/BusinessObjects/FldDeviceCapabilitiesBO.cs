/*
 * Loads the detector's device capabilities from an embedded XML resource through the generated
 * serializer, with the detector's capabilities schema. The class is internal. It is created once
 * by the shared service object, which passes itself in and exposes the result as
 * IBOService.Capabilities.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  internal class FldDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<FldDeviceCapabilities>
  {
    internal FldDeviceCapabilitiesBO(IBOService service) : base(service) { }

    /// <summary>
    /// Factory hook that gives the base class a detector-specific capabilities object bound to the
    /// same service.
    /// </summary>
    protected override FldDeviceCapabilities CreateCapabilities(IBOService service)
    {
        return new FldDeviceCapabilities(service);
    }

    #region XML serializing
    protected override string GetXmlSchemaString()
    {
        return CurrentXmlSchemaResources.FLDDEVICECAPABILITIES_XSD;
    }

    protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
    {
        return ResourceHierarchy.GetXmlSchemaResources();
    }


    /// <summary>
    /// The capabilities come from this embedded XML string, not from a file or the instrument.
    /// </summary>
    protected override string GetDeviceCapabilitiesXmlString()
    {
        return XmlResources.FldDeviceCapabilities_XML;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
        return GeneratedSerializers.FldDeviceCapabilitiesSerializer.Create();
    }

    #endregion
  }
}
