/*
 * Upgrades a stored CEMethod XML document from schema version 1.0.1 to 1.0.2 by adding an empty
 * ConfigurationXml element ahead of Timetable and writing the new version on the root.
 * GetXmlSchema supplies the schema resources for this step, and OnUpgrade returns the rewritten
 * text and version through its out parameters.
 */
using System;
using System.Xml;
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    [SchemaResolutionStep("CEMethod", "1.0.1", "1.0.2")]
    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : Agilent.DriverBase.DriverLibrary.SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.ResourceManager;
            xmlSchemaString = Agilent.LCDrivers.CE.BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.CEMETHOD_XSD;
        }
 
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sourceXml);
            // The document element must be CEMethod and carry a schemaVersion attribute, or a null
            // node makes the later calls throw.
            XmlNode mainMethodNode = doc.SelectSingleNode("CEMethod");

            // insert the new element before the time table
            XmlNode timeTableNode = mainMethodNode.SelectSingleNode("Timetable");
            XmlNode configurationXmlNode = doc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // If there is no Timetable child, timeTableNode is null and InsertBefore appends
            // ConfigurationXml as the last child.
            mainMethodNode.InsertBefore(configurationXmlNode, timeTableNode);
            //now add the empty text content
            XmlText innerText = doc.CreateTextNode(String.Empty);
            // With an empty text child, OuterXml writes the element with separate start and end
            // tags instead of a self-closing one.
            configurationXmlNode.AppendChild(innerText);

            XmlAttribute verAttrib = mainMethodNode.Attributes["schemaVersion"];
            verAttrib.Value = "1.0.2";

            upgradedVersion = verAttrib.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
