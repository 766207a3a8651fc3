/*
 * Upgrade step from pump method schema 1.0.4 to 1.0.5 that only rewrites the version. It loads the
 * XML, sets schemaVersion on the root to 1.0.5 and returns the rest unchanged.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade4;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class MethodVersionUpgradeStepFrom_1_0_4 : SchemaResolutionStepBase {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString) {
            resourceMgr     = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion) {
            var doc = new XmlDocument();
            doc.LoadXml(sourceXml);
            // If the root is not an unprefixed, no-namespace PumpMethod element, or has no
            // schemaVersion attribute, these lookups return null and the following lines throw
            // NullReferenceException.
            var rootNode = doc.SelectSingleNode("PumpMethod");
            var schemaVersionAttr = rootNode.Attributes["schemaVersion"];
            schemaVersionAttr.Value = "1.0.5";
            upgradedVersion = schemaVersionAttr.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
