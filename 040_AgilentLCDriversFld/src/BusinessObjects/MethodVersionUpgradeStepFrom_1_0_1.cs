/*
 * Upgrades a method document from schema version 1.0.1 to 1.0.2 as one step of the chain that
 * FldMethodResolutionEngine.GetStep selects. GetXmlSchema gives the base the resource manager and
 * the method schema text from the version 1 upgrade resources. OnUpgrade runs an XSL transform
 * from those resources over the source XML and reports the new version.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives

    using System.Resources;

    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade1;

    #endregion Using Directives

    /// <summary>
    /// MethodVersionUpgradeStepFrom_1_0_1
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        #region Protected Function

        /// <summary>
        /// GetXmlSchema
        /// </summary>
        /// <param name="resourceMgr">ResourceManager</param>
        /// <param name="xmlSchemaString">xmlSchemaString</param>
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            // The schema comes from the upgrade resources, not the current resources, so it
            // describes the document shape this step works on.
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.FLDMETHOD_XSD;
        }

        /// <summary>
        /// OnUpgrade
        /// </summary>
        /// <param name="sourceXml">source xml</param>
        /// <param name="upgradedXml">upgraded xml</param>
        /// <param name="upgradedVersion">upgraded version</param>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);
            // The version is a constant rather than read from the transformed XML. "1.0.2" is the
            // key that GetStep maps to the next step.
            upgradedVersion = "1.0.2";
        }

        #endregion Protected Function
    }
}
