/*
 * Upgrade step that turns a version 1.0.2 pump method XML document into version 1.0.3. It adds an
 * empty ConfigurationXml element and rewrites the schemaVersion attribute of the PumpMethod root.
 * GetXmlSchema gives the SchemaResolutionStepBase base class the pump method schema and resource
 * manager from the VersionUpgrade2 UpgradeResources. OnUpgrade changes the document and reports
 * the new version string.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Upgrade
{
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        /// <summary>
        /// Method XML Version number 1.0.2 to 1.0.3:
        /// 
        ///     1) need add "ConfigurationXml" element in method schema.
        ///     2) need change the method schema's version number.
        /// </summary>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs.
            doc.XmlResolver = null;
            doc.LoadXml(sourceXml);
            // Selects the document element only if it is named PumpMethod; otherwise methodNode is
            // null and the next line throws NullReferenceException.
            XmlNode methodNode = doc.SelectSingleNode("PumpMethod");
            XmlNode timeTableNode = methodNode.SelectSingleNode("Timetable");
            XmlNode configurationNode = doc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // Places the new element directly before Timetable. When there is no Timetable child,
            // InsertBefore receives null and appends the element at the end.
            methodNode.InsertBefore(configurationNode, timeTableNode);
            // The empty text child gives the element content, so it is written with a separate end
            // tag rather than as an empty element.
            XmlText configurationTextNew = doc.CreateTextNode("");
            configurationNode.AppendChild(configurationTextNew);

            // Throws NullReferenceException when the root has no schemaVersion attribute.
            XmlAttribute versionAttrib = methodNode.Attributes["schemaVersion"];
            versionAttrib.Value = "1.0.3";
            upgradedVersion = versionAttrib.Value;
            upgradedXml = doc.OuterXml;
        }
    }
}
