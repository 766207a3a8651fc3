using System;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using System.Xml.Schema;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Version Upgrade Step
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        /// <summary>
        /// Upgrade lower version methods to current version.
        /// </summary>
        /// <param name="sourceXml">The xml content to be resolved.</param>
        /// <param name="upgradedXml">The xml content after resolved.</param>
        /// <param name="upgradedVersion">The version after resolved.</param>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // Converts the 1.0.1 document with the XSL stored in the VersionUpgrade1 resources.
            XmlUtil.Transform(sourceXml, Upgrade.VersionUpgrade1.UpgradeResources.MethodUpgrade_XSL, out upgradedXml);

            // This must match the "1.0.2" case in FldMethodResolutionEngine.GetStep so the next
            // step can be found.
            upgradedVersion = "1.0.2";
        }

        /// <summary>
        /// Get xml schema for current version.
        /// </summary>
        /// <param name="resourceMgr">Resource manager</param>
        /// <param name="xmlSchemaString">The content of xml schema in string.</param>
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            // Supplies the 1.0.1 schema from the VersionUpgrade1 resources, not the current
            // schema.
            resourceMgr = Upgrade.VersionUpgrade1.UpgradeResources.ResourceManager;
            xmlSchemaString = Upgrade.VersionUpgrade1.UpgradeResources.FLDMETHOD_XSD;
        }
    }
}
