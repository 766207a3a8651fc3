using System;
using System.Xml;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using System.Xml.Schema;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// Implements the version upgrade policy for the DAD FW driver
    /// </summary>
    public sealed class DadMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Built anew on each access from the shared schema resources plus the DAD method schema.
        /// </summary>
        static XmlSchemaSet CurrentSchema
        {
            get
            {
                return Agilent.DriverBase.DriverLibrary.XmlUtil.GetSchemaSet(LCBaseBO.ResourceHierarchy.GetXmlSchemaResources(),
                     CurrentXmlSchemaResources.DADMETHOD_XSD);
            }
        }
        public DadMethodResolutionEngine()
            : base(CurrentSchema)
        { /* no body */ }

        /// <summary>
        /// Returns the upgrade step associated with an older version of the schema.
        /// </summary>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
            }

            // Null means no step exists for this version, which covers both the current version
            // and unknown ones.
            return null;
        }


    }



    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Upgrade.VersionUpgrade1.UpgradeResources.ResourceManager;
            xmlSchemaString = Upgrade.VersionUpgrade1.UpgradeResources.DADMETHOD_XSD;
        }

        /// <summary>
        /// Applies the stored XSL transform; the result is declared as version 1.0.2 so the 1.0.2
        /// step runs next.
        /// </summary>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {


            Agilent.DriverBase.DriverLibrary.XmlUtil.Transform(sourceXml,
                Upgrade.VersionUpgrade1.UpgradeResources.MethodUpgrade_XSL,
                out upgradedXml);
            upgradedVersion = "1.0.2";
        }
    }

    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = Upgrade.VersionUpgrade2.UpgradeResources.ResourceManager;
            xmlSchemaString = Upgrade.VersionUpgrade2.UpgradeResources.DADMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(sourceXml);

            // Assumes the root element is DadMethod with a schemaVersion attribute; without
            // either, the calls below throw NullReferenceException.
            XmlNode methodRoot = xmldoc.SelectSingleNode("DadMethod");

            XmlNode timetableNode = methodRoot.SelectSingleNode("Timetable");

            // The configuration xml node is new, but has been made optional and remains empty for this upgrade
            XmlNode configXmlNode = xmldoc.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // Inserted directly before Timetable to match element order in the schema; with no
            // Timetable node, InsertBefore appends it at the end.
            methodRoot.InsertBefore(configXmlNode, timetableNode);
            // An empty text child is added to the empty element.
            XmlText configXmlEmptyTextNode = xmldoc.CreateTextNode("");
            configXmlNode.AppendChild(configXmlEmptyTextNode);

            // 3. For the update part, the only thing we need to do is
            //    update the product level version
            XmlAttribute versionAttribute = methodRoot.Attributes["schemaVersion"];
            versionAttribute.Value = "1.0.3";
            upgradedVersion = versionAttribute.Value;

            // 4. Convert the new XML back to text
            upgradedXml = xmldoc.OuterXml;
        }
    }
}
