/*
 * Upgrades a CEMethod XML document from schema version 1.0.3 to 1.0.4 by rewriting only the root's
 * schemaVersion attribute. The schema text for the step comes from the VersionUpgrade3 resources.
 */
using System.Xml;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    [SchemaResolutionStep("CEMethod", "1.0.3", "1.0.4")]
    public sealed class MethodVersionUpgradeStepFrom_1_0_3 : Agilent.DriverBase.DriverLibrary.SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources.ResourceManager;
            xmlSchemaString = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources.CEMETHOD_XSD;
        }
 
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sourceXml);
            // A missing CEMethod root or schemaVersion attribute leaves a null reference here or
            // below, and the next member access throws.
            XmlNode mainMethodNode = doc.SelectSingleNode("CEMethod");

            XmlAttribute verAttrib = mainMethodNode.Attributes["schemaVersion"];
            verAttrib.Value = "1.0.4";

            // The version is read back from the attribute, so it always matches the value written
            // into upgradedXml.
            upgradedVersion = verAttrib.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
