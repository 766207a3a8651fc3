/*
 * Upgrades a CEMethod XML document from schema version 1.0.2 to 1.0.3. Only the root's
 * schemaVersion attribute changes, and OnUpgrade returns the reserialized text and that version
 * through its out parameters.
 */
using System.Xml;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    [SchemaResolutionStep("CEMethod", "1.0.2", "1.0.3")]
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : Agilent.DriverBase.DriverLibrary.SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade2.UpgradeResources.ResourceManager;
            xmlSchemaString = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade2.UpgradeResources.CEMETHOD_XSD;
        }
 
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument doc = new XmlDocument();
            // With default load settings, insignificant whitespace is dropped, so OuterXml can
            // differ in layout from sourceXml even though no content changes.
            doc.LoadXml(sourceXml);
            XmlNode mainMethodNode = doc.SelectSingleNode("CEMethod");

            XmlAttribute verAttrib = mainMethodNode.Attributes["schemaVersion"];
            verAttrib.Value = "1.0.3";

            upgradedVersion = verAttrib.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
