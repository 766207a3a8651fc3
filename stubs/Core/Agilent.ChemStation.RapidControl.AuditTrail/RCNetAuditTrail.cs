// Stand-in for the audit trail XML a driver gives (ArrayOfAuditTrailEntryType with Operation and AuditTrailText per entry), read as entries.
using System.Collections.Generic;
using System.Xml;

namespace Agilent.ChemStation.RapidControl.AuditTrail
{
    public class RCNetAuditTrail
    {
        public RCNetAuditTrail()
        {
        }

        /// <summary>Reads the entries; text that is no XML gives no entries.</summary>
        public RCNetAuditTrail(string xml)
        {
            var entries = new List<AuditTrailEntryType>();
            if (!string.IsNullOrEmpty(xml))
            {
                var document = new XmlDocument();
                try
                {
                    document.LoadXml(xml);
                }
                catch (XmlException)
                {
                    document = null;
                }
                if (document != null)
                {
                    foreach (XmlNode node in document.DocumentElement.ChildNodes)
                    {
                        if (node.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        var entry = new AuditTrailEntryType();
                        var text = node["AuditTrailText"];
                        entry.AuditTrailText = text != null ? text.InnerText : string.Empty;
                        var operation = node["Operation"];
                        entry.Operation = ToOperation(operation != null ? operation.InnerText : null);
                        entries.Add(entry);
                    }
                }
            }
            AuditTrailEntryType = entries.ToArray();
        }

        public AuditTrailEntryType[] AuditTrailEntryType { get; set; }

        private static OperationEnum ToOperation(string name)
        {
            switch (name)
            {
                case "Added":
                case "Add":
                    return OperationEnum.Add;
                case "Deleted":
                case "Delete":
                case "Remove":
                    return OperationEnum.Delete;
                case "Moved":
                case "Move":
                    return OperationEnum.Move;
                case "Error":
                    return OperationEnum.Error;
                default:
                    return OperationEnum.Change;
            }
        }
    }
}
