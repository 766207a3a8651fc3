/*
 * Upgrades stored valve method XML from schema version 1.0.2 to 1.0.3 by adding an empty
 * ConfigurationXml element and restamping the version. The base class gets the schema through
 * GetXmlSchema and runs the conversion through OnUpgrade, which returns both the rewritten XML and
 * the new version string.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Valve.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Upgrade Steps for upgrading Valve Method Schema with version "1.0.2" to "1.0.3".
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.VALVEMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(sourceXml);
            XmlNode topLevelNode = xmldoc.SelectSingleNode("ValveMethod");
            XmlNode timeTablenNode = topLevelNode.SelectSingleNode("Timetable");
            XmlNode newElem = xmldoc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // InsertBefore puts the new element directly ahead of Timetable; if there is no
            // Timetable, the reference node is null and the element is appended as the last child.
            topLevelNode.InsertBefore(newElem, timeTablenNode);
            XmlText LCConfigXmlValue = xmldoc.CreateTextNode("");
            newElem.AppendChild(LCConfigXmlValue);

            // Set the upgraded version
            XmlAttribute upgradedVersionAttribute = topLevelNode.Attributes["schemaVersion"];
            // The version is written into the document itself so the returned XML carries 1.0.3,
            // and the same value is passed out through upgradedVersion.
            upgradedVersionAttribute.Value = "1.0.3";
            upgradedVersion = upgradedVersionAttribute.Value;

            upgradedXml = xmldoc.OuterXml;
        }
    }
}
