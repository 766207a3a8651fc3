/*
 * Upgrade step from DAD method schema 1.0.1 to 1.0.2 that works by an XSL transform, with its
 * schema and stylesheet taken from the VersionUpgrade1 resources instead of the current ones.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;
using UpgradeResources=Agilent.LCDrivers.Dad.BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents a method resolution upgrade step from the schema version "1.0.1"
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        #region protected methods

        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.DADMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // The whole source document goes through MethodUpgrade_XSL, and the reported 1.0.2 is
            // the version for which DadMethodResolutionEngine.GetStep returns the next step.
            XmlUtil.Transform(sourceXml, UpgradeResources.MethodUpgrade_XSL, out upgradedXml);

            upgradedVersion = "1.0.2";
        }

        #endregion protected methods
    } // class MethodVersionUpgradeStepFrom_1_0_1
} // namespace
