/*
 * Upgrades a stored method XML from schema 1.0.3 to 1.0.4. GetXmlSchema gives the base step the
 * method schema text and its resource manager. OnUpgrade parses the source, appends
 * AcquireRawSignal and AcquireRawReference elements holding "false" to the VwdMethod root, and
 * sets schemaVersion to 1.0.4. It returns both the new version and the serialized document.
 */
using System.Resources;
using System.Xml;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.BusinessObjects.Upgrade.VersionUpgrade3;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class MethodVersionUpgradeStepFrom_1_0_3 : SchemaResolutionStepBase
	{
		protected override void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString)
		{
			resourceMgr = UpgradeResources.ResourceManager;
			xmlSchemaString = UpgradeResources.VWDMETHOD_XSD;
		}

		protected override void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion)
		{
			XmlDocument doc = new XmlDocument();
			// Malformed source text makes LoadXml throw an XmlException.
			doc.LoadXml(sourceXml);

			// SelectSingleNode returns null if the root isn't VwdMethod, so the following lines
			// would then throw.
			XmlNode method = doc.SelectSingleNode("VwdMethod");
            
            XmlNode timetableNode = method.SelectSingleNode("Timetable");

			XmlNode acquireRawSignal;
			acquireRawSignal = doc.CreateNode(XmlNodeType.Element, "AcquireRawSignal", null);

			XmlNode acquireRawReference;
			acquireRawReference = doc.CreateNode(XmlNodeType.Element, "AcquireRawReference", null);

			// Each insert goes after the current last child, so AcquireRawSignal ends up just
			// before AcquireRawReference.
			method.InsertAfter(acquireRawSignal, method.LastChild);
			XmlText acquireRawSignalValue = doc.CreateTextNode("false");
			acquireRawSignal.AppendChild(acquireRawSignalValue);

			method.InsertAfter(acquireRawReference, method.LastChild);
			acquireRawSignalValue = doc.CreateTextNode("false");
			acquireRawReference.AppendChild(acquireRawSignalValue);

			XmlAttribute methodSchemaVersion = (XmlAttribute)method.Attributes.GetNamedItem("schemaVersion");
			methodSchemaVersion.Value = "1.0.4";
			upgradedVersion = methodSchemaVersion.Value;
			
			upgradedXml = doc.OuterXml;
		}
	}
}
