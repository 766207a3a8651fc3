/*
 * Upgrades a method from schema 1.0.2 to 1.0.3 without XSL: it loads the XML into a DOM, inserts
 * an empty ConfigurationXml element before Timetable under the RidMethod root, and rewrites the
 * schemaVersion attribute.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Rid.BusinessObjects.Upgrade.VersionUpgrade2;
using System.Resources;
using System.Xml;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// MethodVersionUpgradeStepFrom_1_0_2
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.RIDMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            #region Insert empty ConfigurationXml branch between RIDMethod and Timetable

            var doc = new XmlDocument();
            // A null resolver keeps LoadXml from resolving external DTDs or entities.
            doc.XmlResolver = null;
            doc.LoadXml(sourceXml);

            var ridMethodNode = doc.SelectSingleNode("RidMethod");
            var timetableNode = ridMethodNode.SelectSingleNode("Timetable");
            XmlNode configXmlNode = doc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);

            // If no Timetable child exists, timetableNode is null and InsertBefore appends at the
            // end instead.
            ridMethodNode.InsertBefore(configXmlNode, timetableNode);
            // With an empty text child the element serializes as an open and close tag pair rather
            // than a self-closing tag.
            XmlText textNode = doc.CreateTextNode("");
            configXmlNode.AppendChild(textNode);

            XmlAttribute schemaVersionAttr = ridMethodNode.Attributes["schemaVersion"];
            schemaVersionAttr.Value = "1.0.3";
            // Taken from the attribute just written, so the returned version and the XML agree.
            upgradedVersion = schemaVersionAttr.Value;
            upgradedXml = doc.OuterXml;

            #endregion
        }
    }
}
