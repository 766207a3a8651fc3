using System.Resources;
using System.Xml;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// This step upgrades the pretreatment xml from version 1.0.1 to 1.0.2.
  /// </summary>
  /// 
  public sealed class PretreatmentVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
  {
    #region Protected Methods
    /// <summary>
    /// Get the schema that will be used to upgrade the pretreatment xml.
    /// </summary>
    /// <param name="resourceMgr">Resource manager containing the schema.</param>
    /// <param name="xmlSchemaString">Resource key for the file holding the schema.</param>
    protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
    {
      // The schema comes from the VersionUpgrade2 resources, which is the same set the method step
      // from 1.0.2 uses, so these two steps share a schema generation.
      resourceMgr = UpgradeResources.ResourceManager;
      xmlSchemaString = UpgradeResources.SAMPLERPRETREATMENT_XSD;
    }

    /// <summary>
    /// Upgrade the pretreatment xml.
    /// </summary>
    /// <param name="sourceXml">Original XML representing a pretreatment.</param>
    /// <param name="upgradedXml">Resulting XML representing a pretreatment.</param>
    /// <param name="upgradedVersion">The version of the driver to which the pretreatment xml has been upgraded</param>
    protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
    {
      XmlDocument xmlSetup = new XmlDocument();
      xmlSetup.LoadXml(sourceXml);

      // The root must be named SamplerPretreatment; if it is not, setupNode is null and the next
      // access throws.
      XmlNode setupNode = xmlSetup.SelectSingleNode("SamplerPretreatment");
      
      // method configuration data does not exist in version 1.0.1
      XmlNode previousNode = setupNode.FirstChild; // retrieve first child node.
      // A null namespace URI creates the element without a namespace. A pretreatment saved as
      // 1.0.1 has no ConfigurationXml, so the step adds one.
      XmlNode configNode = xmlSetup.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
      // The element must come first among the children. When the root has no children, it is
      // appended, which gives the same result.
      if (previousNode != null)
      {
        setupNode.InsertBefore(configNode, previousNode);
      } 
      else
      {
        setupNode.AppendChild(configNode);
      }
      // The empty text child marks the field as present but blank.
      XmlText configText = xmlSetup.CreateTextNode("");
      configNode.AppendChild(configText);
      
      // Get the schema version attribute of the pretreatment node
      XmlAttribute attribute = setupNode.Attributes["schemaVersion"];

      // Make sure the schema was present and update it
      attribute.Value = "1.0.2";
      // A missing schemaVersion attribute makes the line above throw, so an upgrade never silently
      // skips the version stamp.
      upgradedVersion = attribute.Value;

      // The whole document is serialized again, and that string is the input for the next step in
      // the chain.
      upgradedXml = xmlSetup.OuterXml;
    }
    #endregion
  }
}
