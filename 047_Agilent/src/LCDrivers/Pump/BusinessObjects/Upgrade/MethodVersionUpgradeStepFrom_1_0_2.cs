/*
 * Upgrades a pump method from 1.0.2 to 1.0.3 by editing the document in place. It uses the schema
 * from the VersionUpgrade2 resources.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.BusinessObjects.Upgrade.VersionUpgrade2;

namespace Agilent.LCDrivers.Pump.BusinessObjects.Upgrade
{
	/// <summary> Upgrade method v1.0.2 to v1.0.3 </summary>
    public sealed class MethodVersionUpgradeStepFrom_1_0_2 : SchemaResolutionStepBase
    {
        protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
        {
            resourceMgr = UpgradeResources.ResourceManager;
            xmlSchemaString = UpgradeResources.PUMPMETHOD_XSD;
        }

        protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
        {
            // The root element must be PumpMethod and must carry a schemaVersion attribute;
            // otherwise a lookup returns null and the step throws.
            var xml = new XmlDocument();
            xml.LoadXml(sourceXml);

            XmlNode pumpMethod = xml.SelectSingleNode("PumpMethod");

            XmlNode timetable = pumpMethod.SelectSingleNode("Timetable");
            XmlNode justBeforeTimetable = xml.CreateNode(XmlNodeType.Element, "ConfigurationXml", null);
            // If there is no Timetable, InsertBefore receives null and appends the new element at
            // the end of PumpMethod.
            pumpMethod.InsertBefore(justBeforeTimetable, timetable);

            // An empty text child makes the element serialize with a separate end tag instead of
            // as a self-closing element.
            XmlText empty = xml.CreateTextNode("");
            justBeforeTimetable.AppendChild(empty);

            XmlAttribute version = pumpMethod.Attributes["schemaVersion"];
            version.Value = "1.0.3";

            upgradedVersion = version.Value;
            upgradedXml = xml.OuterXml;
        }
    }
}
