/*
 * Supplies the FLD-specific pieces that LCDeviceCapabilitiesBO uses to build and serialize device
 * capabilities: the FldDeviceCapabilities factory, the schema text and schema resources, the
 * embedded capabilities XML, and the generated serializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  internal class FldDeviceCapabilitiesBO :
      LCDeviceCapabilitiesBO<FldDeviceCapabilities>
  {
    #region constructors

    internal FldDeviceCapabilitiesBO(IBOService service) : base(service) { }

    #endregion

    #region GetXxxx
    /// <summary>
    /// This is the factory the base uses for the capabilities object, bound to the given service.
    /// </summary>
    protected override FldDeviceCapabilities CreateCapabilities(IBOService service)
    {
      return new FldDeviceCapabilities(service);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.FLDDEVICECAPABILITIES_XSD;
    }
    
    protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
    {
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    /// <summary>
    /// The capability data itself is an XML string taken from XmlResources.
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
