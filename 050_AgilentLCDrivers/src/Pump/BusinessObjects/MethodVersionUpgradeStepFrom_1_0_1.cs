/*
 * Upgrade step that moves a pump method from schema 1.0.1 to 1.0.2 by running an XSL transform.
 * PumpMethodResolutionEngine picks it for version 1.0.1.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade1;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase {
        /// <summary>
        /// Hands the base class the PUMPMETHOD_XSD text and its resource manager from the
        /// VersionUpgrade1 resources.
        /// </summary>
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString) {
            resourceMgr     = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion) {
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);
            upgradedVersion = "1.0.2";
        }
    }
}
