/*
 * Wraps a list of audit trail entries behind IAuditTrail: it reports whether the list is empty,
 * enumerates the entries and formats them as XML or as plain text. The list is held by reference,
 * so later changes to the caller's list show up in every member.
 */
namespace Agilent.DriverBase.DriverBaseBO {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Agilent.DriverBase.BaseTypes;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using Agilent.DriverBase.BaseServices;

    /// <summary>
    /// The AutidTrailObject holds audit trail information.
    /// There can be multiple entries.
    /// 
    /// The class implements IAuditTrail.
    /// </summary>
     public class AuditTrail : IAuditTrail {
        private List<AuditTrailEntryType> m_entries;

        /// <summary>
        /// ctor
        /// </summary>
        public AuditTrail(List<AuditTrailEntryType> entries) {
            m_entries = entries;
        }

        bool IAuditTrail.IsEmpty {
            get {
               // True only when the list holds no entries.
               return m_entries.Count < 1;
            }
        }

        IEnumerable<IAuditTrailEntry> IAuditTrail.Entries {
            get {
                // Entries are yielded lazily as IAuditTrailEntry, which AuditTrailEntryType
                // implements.
                foreach (AuditTrailEntryType entry in m_entries) {
                    yield return entry;
                }
            }
        }


        /// <summary>
        /// Formats the auditTrail entries.
        /// </summary>
        /// <param name="format">The content format of the audit trail</param>
        string IAuditTrail.Format(AuditTrailFormat format) {
            string xmlString = "";

            if (format == AuditTrailFormat.XML) {
                // Because of the XmlIgnore attributes on the entry type, only Operation and
                // AuditTrailText are written for each entry.
                XmlSerializer ser = new XmlSerializer(typeof(List<AuditTrailEntryType>));

                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Encoding = System.Text.Encoding.UTF8;
                xmlWriterSettings.CloseOutput = true;
                // With no declaration, the returned string starts directly at the root element.
                xmlWriterSettings.OmitXmlDeclaration = true;

                StringWriter sw = new StringWriter();

                XmlWriter w = XmlWriter.Create(sw, xmlWriterSettings);
                ser.Serialize(w, m_entries);
                xmlString = sw.ToString();


                w.Close();
            } else {
                // Concatenate text of all audit trail entries
                StringBuilder str = new StringBuilder();
                // Any format other than XML lands here. Texts are joined with CRLF and no trailing
                // separator: entries "a", "b", "c" give "a\r\nb\r\nc", and an empty list gives "".
                for (int i = 0; i < m_entries.Count; i++) {
                    str.Append(m_entries[i].AuditTrailText);
                    if (i < m_entries.Count - 1) {
                        str.Append("\r\n");
                    }
                }
                xmlString = str.ToString();
            }

            return xmlString;
        }
    }
}
