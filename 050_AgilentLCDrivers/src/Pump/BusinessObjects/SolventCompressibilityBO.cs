/*
 * Reads solvent compressibility data from an XML file through the generic driver base class. The
 * overrides supply the schema text, the shared schema resources, a generated serializer, and a
 * false answer to ValidateSchema. Import opens the file read-only, deserializes it into a new
 * SolventCompressibility object and returns that object. Unlike the blending import, it keeps no
 * state between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Import;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  public class SolventCompressibilityBO : DriverBaseBO<SolventCompressibility>
  {
    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.SOLVENTCOMPRESSIBILITY_XSD;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      // The shared resource list is returned unchanged.
      return ResourceHierarchy.GetXmlSchemaResources();
    }

    protected override bool ValidateSchema()
    {
      return false;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.SolventCompressibilitySerializer.Create();
    }


    public SolventCompressibility Import(string fileName)
    {
      // A missing file throws FileNotFoundException. The using block releases the file handle if
      // Deserialize throws.
      using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
      {
        // A fresh object per call, so results from earlier imports are never changed by later
        // ones.
        var newSolventCompressibility = new SolventCompressibility();
        Deserialize(newSolventCompressibility, fileStream);
        return newSolventCompressibility;
      }
    }
  }
  #endregion
}
