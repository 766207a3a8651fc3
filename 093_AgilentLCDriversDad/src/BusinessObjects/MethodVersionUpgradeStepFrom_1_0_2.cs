/*
 * Upgrade step from DAD method schema 1.0.2 to 1.0.3 that edits the DOM directly: it inserts an
 * empty ConfigurationXml element into the DadMethod root ahead of Timetable and sets schemaVersion
 * to 1.0.3. Its schema comes from the VersionUpgrade2 resources.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using UpgradeResources=Agilent.LCDrivers.Dad.BusinessObjects.Upgrade.VersionUpgrade2.UpgradeResources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{

    /// <summary>
    /// Represents a method resolution upgrade step from the schema version "1.0.2"
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        #region protected methods

        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.DADMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument dom = new XmlDocument();
            dom.LoadXml(sourceXml);

            // Matches only a root element named DadMethod, which the following steps expect.
            XmlNode methodNodeOld           = dom.SelectSingleNode("DadMethod");
            // Without a Timetable child this is null, and InsertBefore then appends
            // ConfigurationXml as the last child.
            XmlNode timetableNode           = methodNodeOld.SelectSingleNode("Timetable");          

            // add the element ConfigurationXml
            XmlNode configurationXmlNode    = dom.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            methodNodeOld.InsertBefore(configurationXmlNode, timetableNode);
            // The empty text child makes OuterXml write an explicit end tag instead of a
            // self-closing element.
            XmlText innerText               = dom.CreateTextNode("");
            configurationXmlNode.AppendChild(innerText);

            // update the schema version
            XmlAttribute schemaVersionAttr  = methodNodeOld.Attributes["schemaVersion"];
            schemaVersionAttr.Value         = "1.0.3";
            upgradedVersion                 = schemaVersionAttr.Value;
            upgradedXml                     = dom.OuterXml;
        }

        #endregion protected methods
    } // class MethodVersionUpgradeStepFrom_1_0_2
} // namespace
