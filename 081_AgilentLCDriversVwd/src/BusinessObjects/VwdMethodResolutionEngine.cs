/*
 * Upgrades stored VWD method XML one schema version at a time, from 1.0.1 up to 1.0.4.
 * VwdMethodResolutionEngine gives its base class the current schema set. Through GetStep it maps a
 * version string to the step object that converts that version. Each step supplies a schema
 * through GetXmlSchema and, in OnUpgrade, returns the rewritten XML with the version it now
 * carries. That version is the next key GetStep knows, so the steps chain 1.0.1 → 1.0.2 → 1.0.3 →
 * 1.0.4.
 */
using System.Xml.Schema;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Step for methods at version 1.0.3; its schema comes from the VersionUpgrade3 resources.
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources.ResourceManager;
            xmlSchemaString = BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources.VWDMETHOD_XSD;
        }

        /// <summary>
        /// Parses the source and appends AcquireRawSignal and AcquireRawReference elements, both
        /// holding the text false, to the VwdMethod root. It then sets the root's schemaVersion to
        /// 1.0.4 and returns the serialized document with that version.
        /// </summary>
        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.LoadXml(sourceXml);

            System.Xml.XmlNode root = xDoc.SelectSingleNode("VwdMethod");
            System.Xml.XmlNode index = root.SelectSingleNode("Timetable");

            System.Xml.XmlNode acqSignalNode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "AcquireRawSignal", null);
            System.Xml.XmlNode acqRefNode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "AcquireRawReference", null);
            // Inserting after LastChild appends, so the signal element comes first and the
            // reference element, appended next, ends up last.
            root.InsertAfter(acqSignalNode, root.LastChild);
            System.Xml.XmlText textNode = xDoc.CreateTextNode("false");
            acqSignalNode.AppendChild(textNode);
            root.InsertAfter(acqRefNode, root.LastChild);
            textNode = xDoc.CreateTextNode("false");
            acqRefNode.AppendChild(textNode);

            // A root without a schemaVersion attribute yields null here, and the assignment below
            // then throws NullReferenceException.
            System.Xml.XmlAttribute schemaVersion = root.Attributes["schemaVersion"];
            schemaVersion.Value = "1.0.4";

            upgradedVersion = schemaVersion.Value;

            upgradedXml = xDoc.OuterXml;
        }
        
    }

    /// <summary>
    /// Step for methods at version 1.0.2; it adds one element and moves the version to 1.0.3.
    /// </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = BusinessObjects.Upgrade.VersionUpgrade2.UpgradeResources.ResourceManager;
            xmlSchemaString = BusinessObjects.Upgrade.VersionUpgrade2.UpgradeResources.VWDMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.LoadXml(sourceXml);

            System.Xml.XmlNode root = xDoc.SelectSingleNode("VwdMethod");
            System.Xml.XmlNode index = root.SelectSingleNode("Timetable");

            System.Xml.XmlNode methodConfigNode = xDoc.CreateNode(System.Xml.XmlNodeType.Element, "ConfigurationXml", null);
            // ConfigurationXml goes directly before Timetable. If Timetable is absent, index is
            // null and InsertBefore appends the element at the end of the root instead.
            root.InsertBefore(methodConfigNode, index);
            // The empty text child gives the element content, so it is not written as a
            // self-closing tag.
            System.Xml.XmlText textNode = xDoc.CreateTextNode("");
            methodConfigNode.AppendChild(textNode);

            System.Xml.XmlAttribute schemaVersion = root.Attributes["schemaVersion"];
            schemaVersion.Value = "1.0.3";

            upgradedVersion = schemaVersion.Value;

            upgradedXml = xDoc.OuterXml;
        }
        
    }

    public sealed class MethodVersionUpgradeStepFrom_1_0_1 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out System.Resources.ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.ResourceManager;
            xmlSchemaString = BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.VWDMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // Unlike the later steps, this one rewrites the whole document with an XSL stylesheet
            // from the VersionUpgrade1 resources instead of editing nodes.
            Agilent.DriverBase.DriverLibrary.XmlUtil.Transform(sourceXml, BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources.MethodUpgrade_XSL, out upgradedXml);

            // The version is fixed here, not read back from the transformed XML, so the result is
            // reported as 1.0.2 whatever the stylesheet wrote.
            upgradedVersion = "1.0.2";
        }
        
    }

    public sealed class VwdMethodResolutionEngine : SchemaResolutionEngineBase
    {
        /// <summary>
        /// Rebuilt on every read from the resource hierarchy's schema resources and the current
        /// VWDMETHOD_XSD. The constructor reads it once to build the base engine.
        /// </summary>
        static private System.Xml.Schema.XmlSchemaSet CurrentSchema
        {
            get
            {
                return XmlUtil.GetSchemaSet(ResourceHierarchy.GetXmlSchemaResources(), CurrentXmlSchemaResources.VWDMETHOD_XSD);
            }
        }

        public VwdMethodResolutionEngine()
            : base(CurrentSchema)
        {
        }

        /// <summary>
        /// Each call creates a new step instance. Any other version, including 1.0.4 or an unknown
        /// string, returns null.
        /// </summary>
        protected override SchemaResolutionStepBase GetStep(string version)
        {
            switch (version)
            {
                case "1.0.1":
                    return new MethodVersionUpgradeStepFrom_1_0_1();
                case "1.0.2":
                    return new MethodVersionUpgradeStepFrom_1_0_2();
                case "1.0.3":
                    return new MethodVersionUpgradeStepFrom_1_0_3();
            }

            return null;
        }
    }
}
