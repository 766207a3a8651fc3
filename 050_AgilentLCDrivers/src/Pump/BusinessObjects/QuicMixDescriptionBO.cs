/*
 * Converts a QuickMix object to and from XML text through the generic driver base class. The
 * overrides supply the QuickMix schema, its schema resources and a generated serializer. The two
 * public methods pass straight through to the base Serialize and Deserialize.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  public class QuicMixDescriptionBO : DriverBaseBO<QuickMix>
  {
    #region México City 2009: QuichMix (Import / Export)

    protected override String GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.QUICKMIX_XSD;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      // The shared schema resources are extended with this assembly's own, so the QuickMix schema
      // can resolve what it references.
      List<ResourceManager> rm = ResourceHierarchy.GetXmlSchemaResources();
      rm.Add(CurrentXmlSchemaResources.ResourceManager);

      return rm;
    }

    protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.QuickMixTypeSerializer.Create();
    }

    public String SerializeQuickMixDescription(QuickMix quickMix)
    {
      return this.Serialize(quickMix);
    }

    /// <summary>
    /// Fills the caller's existing quickMix from xml rather than returning a new object.
    /// </summary>
    public void DeserializeQuickMixDescription(QuickMix quickMix, String xml)
    {
      this.Deserialize(quickMix, xml);
    }
    #endregion
  }
  #endregion
}
