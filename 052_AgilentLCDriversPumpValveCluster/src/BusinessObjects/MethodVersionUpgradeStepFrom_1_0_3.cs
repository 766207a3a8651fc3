/*
 * Upgrade step for pump valve cluster method XML at schema version 1.0.3: it names the schema
 * resource used for validation and rewrites the version to 1.0.4, leaving all other content as
 * loaded.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Upgrade.VersionUpgrade3;
using System.Xml;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
  {
    #region Overrides

    protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
    {
      resourceMgr = UpgradeResources.ResourceManager;
      xmlSchemaString = UpgradeResources.PUMPVALVECLUSTERMETHOD_XSD;
    }

    protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
    {
      // load the XML source
      XmlDocument sourceXmlDoc = new XmlDocument();
      sourceXmlDoc.LoadXml(sourceXml);

      // get method root node
      XmlNode methodRootNode = sourceXmlDoc.SelectSingleNode("PumpValveClusterMethod");

      // get schemaVersion attribute
      XmlAttribute versionAttribute = methodRootNode.Attributes["schemaVersion"];

      // This is where mapping is done		
      versionAttribute.Value = "1.0.4";

      // set the out arguments
      upgradedVersion = versionAttribute.Value;
      upgradedXml = sourceXmlDoc.OuterXml;
    }
    #endregion
  }
}
