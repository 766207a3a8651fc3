/*
 * Upgrade step for method XML at schema version 1.0.4 that only changes the root's schemaVersion
 * to 1.0.5; it takes its schema from the UpgradeResources of the VersionUpgrade4 namespace rather
 * than those used by the 1.0.3 step.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Upgrade.VersionUpgrade4;
using System.Xml;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class MethodVersionUpgradeStepFrom_1_0_4 : SchemaResolutionStepBase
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

      versionAttribute.Value = "1.0.5";

      // set the out arguments
      upgradedVersion = versionAttribute.Value;
      // The output is the whole document re-serialized through OuterXml, so insignificant
      // whitespace may differ from the input even though only one attribute changed.
      upgradedXml = sourceXmlDoc.OuterXml;
    }
    #endregion
  }
}
