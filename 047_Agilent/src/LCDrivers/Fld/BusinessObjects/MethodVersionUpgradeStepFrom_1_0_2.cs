using System;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using System.Xml;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Version Upgrade Step
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        /// <summary>
        /// Upgrade lower version methods to current version.
        /// </summary>
        /// <param name="sourceXml">The xml content to be resolved.</param>
        /// <param name="upgradedXml">The xml content after resolved.</param>
        /// <param name="upgradedVersion">The version after resolved.</param>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            //Add node ConfigurationXml before Timetable
            // Load the FldMethod XML into the document
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, loading the document never fetches external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(sourceXml);

            // Select the root node and the Timetable node.
            XmlNode rootNode = xmlDoc.SelectSingleNode("FldMethod");
            // If there is no Timetable, nextNode is null and InsertBefore appends ConfigurationXml
            // as the last child. A missing FldMethod root makes rootNode null and the next call
            // throws.
            XmlNode nextNode = rootNode.SelectSingleNode("Timetable");

            XmlNode newNode = xmlDoc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            rootNode.InsertBefore(newNode, nextNode);

            // An empty text node gives ConfigurationXml empty content.
            XmlText configXml = xmlDoc.CreateTextNode("");
            newNode.AppendChild(configXml);

            //Updating version attribute of the FldMethod node to current version.
            XmlAttribute versionAttribute = rootNode.Attributes["schemaVersion"];
            // Throws NullReferenceException if the root has no schemaVersion attribute.
            versionAttribute.Value = "1.0.3";
            // The reported version is always the one written into the document, 1.0.3.
            upgradedVersion = versionAttribute.Value;
            upgradedXml = xmlDoc.OuterXml;
        }

        /// <summary>
        /// Get xml schema for current version.
        /// </summary>
        /// <param name="resourceMgr">Resource manager</param>
        /// <param name="xmlSchemaString">The content of xml schema in string.</param>
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Upgrade.VersionUpgrade2.UpgradeResources.ResourceManager;
            xmlSchemaString = Upgrade.VersionUpgrade2.UpgradeResources.FLDMETHOD_XSD;
        }
    }
}
