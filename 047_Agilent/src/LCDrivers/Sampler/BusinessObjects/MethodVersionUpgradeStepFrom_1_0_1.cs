/*
 * Supplies one upgrade step for sampler method XML. It gives the schema from the upgrade
 * resources, transforms the source XML with the method upgrade XSL, and reports the result as
 * version 1.0.2.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade1;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.SAMPLERMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);
            // SamplerMethodResolutionEngine.GetStep has a case for "1.0.2", so changing this
            // string changes which step, if any, it can return next.
            upgradedVersion = "1.0.2";
        }
    }
}
