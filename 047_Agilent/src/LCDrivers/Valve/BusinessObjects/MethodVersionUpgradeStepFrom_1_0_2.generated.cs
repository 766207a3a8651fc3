/*
 * Upgrades a valve method XML document from schema 1.0.2 to 1.0.3 by inserting an empty
 * ConfigurationXml element ahead of the Timetable element and setting the new schema version.
 * GetXmlSchema hands the base class the schema resource, and OnUpgrade edits the document and
 * returns both the rewritten XML and the new version string.
 */
using Agilent.DriverBase.Base;
using Agilent.LCDrivers.Valve.BusinessObjects.Upgrade.VersionUpgrade2;
using Agilent.DriverBase.DriverLibrary;
using System.Xml;
using System.Xml.Schema;
using System.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.VALVEMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument sourceXmlDocument = new XmlDocument();
            sourceXmlDocument.LoadXml(sourceXml);

            XmlNode methodNode = sourceXmlDocument.SelectSingleNode("ValveMethod");

            XmlNode timetableNode = methodNode.SelectSingleNode("Timetable");

            XmlNode configurationNode = sourceXmlDocument.CreateNode(XmlNodeType.Element,"ConfigurationXml",null);
            // If the method has no Timetable child, timetableNode is null and InsertBefore appends
            // the new element as the last child.
            methodNode.InsertBefore(configurationNode, timetableNode);

            // The empty text child gives the element a child node, so it is written with a
            // separate end tag rather than as a self-closing tag.
            XmlText textNode = sourceXmlDocument.CreateTextNode("");
            configurationNode.AppendChild(textNode);

            XmlAttribute attribute = methodNode.Attributes["schemaVersion"];
            attribute.Value = "1.0.3";
            // The reported version is read back from the attribute, so it always matches what the
            // returned XML contains.
            upgradedVersion = attribute.Value;

            upgradedXml = sourceXmlDocument.OuterXml;
        }
    }
}
