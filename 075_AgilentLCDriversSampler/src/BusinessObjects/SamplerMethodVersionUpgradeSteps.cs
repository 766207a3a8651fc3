using System.Resources;
using System.Xml;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade2;
using UpgradeResources3 = Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// This step upgrades the method xml from version 1.0.2 to 1.0.3.
  /// </summary>
  /// 
  public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
  {
    #region Protected Methods
    /// <summary>
    /// Get the schema that will be used to upgrade the method xml.
    /// </summary>
    /// <param name="resourceMgr">Resource manager containing the schema.</param>
    /// <param name="xmlSchemaString">Resource key for the file holding the schema.</param>
    protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
    {
      // This uses the VersionUpgrade2 resources, unlike the step from 1.0.3, which uses
      // VersionUpgrade3 through the UpgradeResources3 alias.
      resourceMgr = UpgradeResources.ResourceManager;
      xmlSchemaString = UpgradeResources.SAMPLERMETHOD_XSD;
    }

    /// <summary>
    /// Upgrade the method xml.
    /// </summary>
    /// <param name="sourceXml">Original XML representing a method.</param>
    /// <param name="upgradedXml">Resulting XML representing a method.</param>
    /// <param name="upgradedVersion">The version of the driver to which the method xml has been upgraded</param>
    protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
    {
      XmlDocument xmlMethod = new XmlDocument();
      xmlMethod.LoadXml(sourceXml);

      // The root must be SamplerMethod, or methodNode is null and the next call throws.
      XmlNode methodNode = xmlMethod.SelectSingleNode("SamplerMethod");
      // When there is no Timetable child, timeTableNode is null and InsertBefore appends
      // ConfigurationXml as the last child instead of placing it before the timetable.
      XmlNode timeTableNode = methodNode.SelectSingleNode("Timetable");

      // per schema 1.0.2 method has the optional field 'ConfigurationXml' to store 'the unformatted' method configuration data
      XmlNode configNode = xmlMethod.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
      // Where the new element goes matters because the schema fixes the order of the elements.
      // Placing it anywhere else may fail validation against the schema.
      methodNode.InsertBefore(configNode, timeTableNode); // place it first as in the schema it is the field with the lowest sibling number
      XmlText configText = xmlMethod.CreateTextNode(""); // indicate empty field
      configNode.AppendChild(configText);

      // Get the schema version attribute of the method node
      XmlAttribute attribute = methodNode.Attributes["schemaVersion"];

      // Make sure the schema was present and update it
      attribute.Value = "1.0.3";
      // The version is written only after the structural change, so a document that throws partway
      // through keeps its old version.
      upgradedVersion = attribute.Value;

      // The serialized document is handed to the next upgrade step, for example the 1.0.3 to 1.0.4
      // step.
      upgradedXml = xmlMethod.OuterXml;
    }
    #endregion
  }

  /// <summary>
  /// This step upgrades the method xml from version 1.0.3 to 1.0.4.
  /// </summary>
  /// <remarks>There is no change in definitions. Simply update the version number.</remarks>
  public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
  {
    #region Protected Methods
    /// <summary>
    /// Get the schema that will be used to upgrade the method xml.
    /// </summary>
    /// <param name="resourceMgr">Resource manager containing the schema.</param>
    /// <param name="xmlSchemaString">Resource key for the file holding the schema.</param>
    protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
    {
      // The schema for 1.0.4 comes from the VersionUpgrade3 resource set, while the step from
      // 1.0.2 still reads the VersionUpgrade2 set.
      resourceMgr = UpgradeResources3.ResourceManager;
      xmlSchemaString = UpgradeResources3.SAMPLERMETHOD_XSD;
    }

    /// <summary>
    /// Upgrade the method xml.
    /// </summary>
    /// <param name="sourceXml">Original XML representing a method.</param>
    /// <param name="upgradedXml">Resulting XML representing a method.</param>
    /// <param name="upgradedVersion">The version of the driver to which the method xml has been upgraded</param>
    protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
    {
      XmlDocument xmlMethod = new XmlDocument();
      xmlMethod.LoadXml(sourceXml);

      // Only the version attribute changes here. The structure stays the same and only the
      // SamplerMethod root is required.
      XmlNode methodNode = xmlMethod.SelectSingleNode("SamplerMethod");

      // Get the schema version attribute of the method node
      XmlAttribute attribute = methodNode.Attributes["schemaVersion"];

      // Make sure the schema was present and update it
      attribute.Value = "1.0.4";
      // If schemaVersion is missing, the assignment above throws a NullReferenceException.
      upgradedVersion = attribute.Value;

      upgradedXml = xmlMethod.OuterXml;
    }
    #endregion
  }
}
