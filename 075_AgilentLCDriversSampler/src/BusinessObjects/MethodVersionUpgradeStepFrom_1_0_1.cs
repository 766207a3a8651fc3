/*
 * Upgrades a sampler method XML document by one schema step: GetXmlSchema hands the base class the
 * VersionUpgrade1 resource manager and method schema, and OnUpgrade transforms the XML with that
 * resource set's XSL and reports the result as version 1.0.2.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.ResourceManager;
            xmlSchemaString = BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.SAMPLERMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // Apply upgrade transformation.
            XmlUtil.Transform(sourceXml, BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.MethodUpgrade_XSL, out upgradedXml);

            // Matches the "1.0.2" case in SamplerMethodResolutionEngine.GetStep.
            upgradedVersion = "1.0.2";
        }
    }
}
