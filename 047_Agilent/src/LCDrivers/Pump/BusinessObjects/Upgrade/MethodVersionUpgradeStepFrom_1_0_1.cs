/*
 * Upgrades a pump method from 1.0.1 to 1.0.2 by running the upgrade XSL over the source XML and
 * reporting "1.0.2" as the new version. Both the schema and the stylesheet come from the
 * UpgradeResources in the VersionUpgrade1 namespace.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade1;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Upgrade
{
	/// <summary> Upgrade method v1.0.1 to v1.0.2 </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);
            upgradedVersion = "1.0.2";
        }
    }
}
