/*
 * Loads a solvent blending import document from a file into one SolventBlendingImport object owned
 * by this instance. The constructor creates that object and the property always returns the same
 * reference. Import deserializes each file into it, so callers holding the reference see every
 * later import. The overrides supply the schema text, the shared schema resources, a generated
 * serializer, and a false answer to ValidateSchema.
 */
using System;
using System.IO;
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

  public class SolventBlendingImportBO : DriverBaseBO<SolventBlendingImport>
  {
    #region ctors

    public SolventBlendingImportBO():base()
    {
      // Created once here. Every later Import fills this same instance instead of replacing it.
      m_solventBlendingImport = new SolventBlendingImport();
    }

    #endregion ctors

    #region properties

    public SolventBlendingImport SolventBlendingImport
    {
      get
      {
        return m_solventBlendingImport;
      }
    }



    #endregion properties

    #region protected parts

    protected override String GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.SOLVENTBLENDINGIMPORT_XSD;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      // Returns the shared resource list as is, without adding this assembly's schema resources.
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override Boolean ValidateSchema()
    {
      // This override returns false, and that answer goes to the base class.
      return false;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.SolventBlendingImportSerializer.Create();
    }
    #endregion protected parts

    #region public methods

    public void Import(String fileName)
    {
      // FileMode.Open throws FileNotFoundException if the file is missing. The using block closes
      // the stream even when deserialization throws.
      using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
      {
        this.Deserialize(m_solventBlendingImport,fileStream);
      }
    }

    #endregion public methods

    #region members

    private SolventBlendingImport m_solventBlendingImport;
    #endregion members
  }
  #endregion
}
