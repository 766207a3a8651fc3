/*
 * Upgrades a pump method from 1.0.3 to 1.0.4 by only rewriting the schemaVersion attribute on the
 * PumpMethod root; the content is left unchanged. It takes its schema from the VersionUpgrade3
 * resources.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade3;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Upgrade
{
	/// <summary> Upgrade method v1.0.3 to v1.0.4 </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            var xml = new XmlDocument();
            xml.LoadXml(sourceXml);

            XmlNode pumpMethod = xml.SelectSingleNode("PumpMethod");

            // The attribute must exist on a root named PumpMethod; otherwise this is null and
            // setting Value throws.
            XmlAttribute version = pumpMethod.Attributes["schemaVersion"];
            version.Value = "1.0.4";

            upgradedVersion = version.Value;
            upgradedXml = xml.OuterXml;
        }
    }
}
