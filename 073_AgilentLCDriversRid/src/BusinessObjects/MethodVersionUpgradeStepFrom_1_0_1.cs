/*
 * Upgrades a stored method from schema 1.0.1 to 1.0.2: it hands the base step the upgrade resource
 * manager and schema, then rewrites the XML with an XSL transform.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Rid.BusinessObjects.Upgrade.VersionUpgrade1;
using System.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// MethodUpgradeStep
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.RIDMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);
            // Reported as the new version, which the engine's GetStep maps to the 1.0.2 step.
            upgradedVersion = "1.0.2";
        }
    }
}
