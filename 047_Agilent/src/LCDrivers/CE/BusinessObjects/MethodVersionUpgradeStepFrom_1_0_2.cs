/*
 * Upgrades a CE method XML document from schema 1.0.2 to 1.0.3: GetXmlSchema supplies the resource
 * manager and XSD text, and OnUpgrade returns the rewritten XML with its new version.
 */
using Agilent.DriverBase.DriverLibrary;
using System.Xml;
using Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// This class implements the resolution for converter version 1.0.2 -> 1.0.3,
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        #region ISchemaResolutionStep Members

        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.CEMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(sourceXml);
            // Expects the root element to be named CEMethod.
            XmlNode root = document.SelectSingleNode("CEMethod");

            // schemaVersion
            XmlAttribute schemaVersion = root.Attributes["schemaVersion"];
            // Only the version number is rewritten; every other node passes through unchanged.
            schemaVersion.Value = "1.0.3";
            // Read back from the attribute so the reported version matches the XML.
            upgradedVersion = schemaVersion.Value;
            upgradedXml = document.OuterXml;
        }
        #endregion
    }
}
