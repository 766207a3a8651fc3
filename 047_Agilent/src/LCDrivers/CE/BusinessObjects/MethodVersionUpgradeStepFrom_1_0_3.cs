/*
 * Upgrades a CE method XML document from schema version 1.0.3 to 1.0.4 by parsing it, setting the
 * schemaVersion attribute of the root CEMethod element to the new version, and returning the
 * re-serialized text with that version. The schema for the step comes from the upgrade resources
 * through GetXmlSchema.
 */
#region Using directives

using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade3;
using System.Resources;

#endregion
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Converts 1.0.3 methods to version 1.0.4 methods
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_3: SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.CEMETHOD_XSD;
        }
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // Load upgraded XML
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sourceXml);

            // Change version to 1.0.4
            XmlNode root = doc.SelectSingleNode("CEMethod");
            // If the root element is not CEMethod or has no schemaVersion attribute, the lookup
            // yields null and the next line throws NullReferenceException.
            XmlAttribute verAttr = root.Attributes["schemaVersion"];
            verAttr.Value = "1.0.4";

            // return the new version
            upgradedVersion = verAttr.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
