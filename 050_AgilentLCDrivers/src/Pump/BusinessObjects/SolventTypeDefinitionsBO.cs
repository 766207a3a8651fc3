/*
 * Manages solvent type definitions as two objects. One holds defaults parsed from an embedded XML
 * resource at construction. The other is a working copy that starts as a copy of those defaults.
 * XML text round-trips through the working copy, SetDefaults resets it from the defaults, and
 * Import and Export move separate definition objects to and from files. The overrides supply the
 * schema, the schema resources, a generated serializer, and a false answer to ValidateSchema.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Import / Export

  internal class SolventTypeDefinitionsBO : DriverBaseBO<SolventTypeDefinitions>
  {
    /// <summary>
    /// The working set, returned by SolventTypes and used by the string serialize and deserialize
    /// methods. It is readonly, so it is updated in place and the reference never changes.
    /// </summary>
    private readonly SolventTypeDefinitions m_solventTypeDefinitions;
    /// <summary>
    /// Parsed once from the embedded XML and then used only as the source for copies.
    /// </summary>
    private readonly SolventTypeDefinitions m_defaults;
    #region ctors

    public SolventTypeDefinitions SolventTypes
    {
      get{ return m_solventTypeDefinitions; }
    }

    public SolventTypeDefinitions Defaults
    {
      get { return  m_defaults;}
    }

    public SolventTypeDefinitionsBO()
    {
      #region defaults (xml)
      m_defaults = new SolventTypeDefinitions();
      // The defaults must be parsed before the working copy below is cloned from them. If the
      // embedded XML fails to deserialize, the constructor throws.
      Deserialize(m_defaults, XmlResources.SolventTypeDefintions_XML);
      #endregion
      m_solventTypeDefinitions = new SolventTypeDefinitions();
      m_solventTypeDefinitions.CopyFrom(m_defaults);
    }

    #endregion ctors
    #region protected parts

    protected override XmlSerializer CreateXMLSerializer()
    {
      return GeneratedSerializers.SolventTypeDefinitionsSerializer.Create();
    }

    protected override String GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.SOLVENTTYPEDEFINITIONS_XSD;
    }

    protected override Boolean ValidateSchema()
    {
      return false;
    }

    protected override List<ResourceManager> GetXmlSchemaResources()
    {
      List<ResourceManager> rm = ResourceHierarchy.GetXmlSchemaResources();
      // The shared schema resources are extended with this assembly's schema resources.
      rm.Add(CurrentXmlSchemaResources.ResourceManager);

      return rm;
    }
    #endregion protected parts
    #region public methods

    public void DeserializeCurrentSolventTypes(String xml)
    {
      // Overwrites the working set in place, so callers already holding the SolventTypes reference
      // see the new content.
      this.Deserialize(m_solventTypeDefinitions, xml);
    }
    public String SerializeCurrentSolventTypes()
    {
      return this.Serialize(m_solventTypeDefinitions);
    }

    /// <summary>
    /// Returns a new object and leaves the working set untouched. A missing file throws
    /// FileNotFoundException, and the using block closes the stream on any failure.
    /// </summary>
    public SolventTypeDefinitions Import(String fileName)
    {
      using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
      {
        SolventTypeDefinitions solvents = new SolventTypeDefinitions();
        this.Deserialize(solvents, fileStream);
        return solvents;
      }
    }

    public void Export(SolventTypeDefinitions solvents, String fileName)
    {
      // FileMode.Create replaces an existing file's contents or creates the file.
      using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
      {
        this.Serialize(solvents, fileStream);
      }
    }


    public void SetDefaults()
    {
      // Copies the stored defaults back into the working object, keeping its reference intact.
      m_solventTypeDefinitions.CopyFrom(m_defaults);
    }
    #endregion public methods
  }

  #endregion Import / Export
}
