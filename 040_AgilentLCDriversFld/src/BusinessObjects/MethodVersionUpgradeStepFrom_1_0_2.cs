namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives

    using System.Resources;
    using System.Xml;

    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade2;

    #endregion Using Directives

    /// <summary>
    /// MethodVersionUpgradeStepFrom_1_0_2
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        #region Protected Function

        /// <summary>
        /// GetXmlSchema
        /// </summary>
        /// <param name="resourceMgr">ResourceManager</param>
        /// <param name="xmlSchemaString">xmlSchemaString</param>
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            // Uses the schema from the VersionUpgrade2 resources, which describes 1.0.2 input.
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.FLDMETHOD_XSD;
        }

        /// <summary>
        /// OnUpgrade
        /// </summary>
        /// <param name="sourceXml">source xml</param>
        /// <param name="upgradedXml">upgraded xml</param>
        /// <param name="upgradedVersion">upgraded version</param>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // add empty configuration xml element before the timetable
            XmlDocument doc = new XmlDocument();
            // Loads without an XmlResolver, so no external DTDs or entities are fetched while
            // upgrading.
            doc.XmlResolver = null;
            doc.LoadXml(sourceXml);
            // Throws NullReferenceException if the root is not FldMethod or it has no
            // schemaVersion attribute.
            XmlNode methodNode = doc.SelectSingleNode("FldMethod");
            XmlNode timetableNode = methodNode.SelectSingleNode("Timetable");
            XmlNode configurationXmlNode = doc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // If there is no Timetable, timetableNode is null and InsertBefore appends the element at
            // the end.
            methodNode.InsertBefore(configurationXmlNode, timetableNode);
            // An empty text node is appended inside the element.
            XmlText innerText = doc.CreateTextNode(string.Empty);
            configurationXmlNode.AppendChild(innerText);
            XmlAttribute versionAttrNode = methodNode.Attributes["schemaVersion"];
            // The document's own version attribute is updated so it matches the version this step
            // reports.
            versionAttrNode.Value = "1.0.3";
            upgradedVersion = versionAttrNode.Value;
            upgradedXml = doc.OuterXml;
        }

        #endregion Protected Function
    }
}
