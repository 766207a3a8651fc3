/*
 * Upgrade step from pump method schema 1.0.3 to 1.0.4 that changes only the schemaVersion
 * attribute on the PumpMethod root and alters no other content. GetXmlSchema gives the base class
 * the schema and resource manager from the VersionUpgrade3 UpgradeResources.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade3;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Upgrade
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs.
            doc.XmlResolver = null;
            doc.LoadXml(sourceXml);
            System.Xml.XmlNode methodNode = doc.SelectSingleNode("PumpMethod");
            // Requires a PumpMethod root with a schemaVersion attribute; if either is missing, the
            // next line throws NullReferenceException.
            System.Xml.XmlAttribute versionAttrib = methodNode.Attributes["schemaVersion"];
            versionAttrib.Value = "1.0.4";
            upgradedVersion = versionAttrib.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
