/*
 * Gives one serialized type schema-checked reading and writing of XML. A subclass supplies the
 * schema text and the XmlSerializer. The base constructor calls both overrides, so they run before
 * the subclass constructor body and must not depend on its fields. XmlTypeSettings bundles the
 * schema set, its version, validating reader settings, writer settings and the serializer. Text
 * can be read from a string or a file, and Serialize stamps the schema version onto the object
 * before writing it.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    public abstract class SerializationHelperBase<SerializationType>
    {
        private class XmlTypeSettings
        {
            /// <summary>
            /// Serialize looks up a property with this name on the object and, if one exists,
            /// writes the schema version into it.
            /// </summary>
            private const string SCHEMA_PROPERTY_NAME = "schemaVersion";

            private PropertyInfo m_schemaVersionPropertyInfo;
            /// <summary>
            /// A separate flag is kept so that a lookup which finds nothing is cached too; without
            /// it reflection would run on every Serialize call.
            /// </summary>
            private bool m_schemaVersionPropertyInfoInitialized;
            private readonly XmlSchemaSet m_xmlSchema;
            private readonly string m_xmlSchemaVersion;
            private readonly XmlWriterSettings m_writerSettings;
            private readonly XmlReaderSettings m_readerSettings;
            private readonly XmlSerializer m_xmlSerializer;

            public XmlTypeSettings(XmlSchemaSet schema, XmlSerializer serializer)
            {
                m_xmlSchema = schema;
                // The version is read once here and reused for every Serialize call.
                m_xmlSchemaVersion = XmlUtil.GetSchemaVersion(m_xmlSchema);

                m_writerSettings = new XmlWriterSettings();
                m_writerSettings.Encoding = Encoding.UTF8;
                m_writerSettings.CloseOutput = true;
                m_writerSettings.OmitXmlDeclaration = true;

                m_readerSettings = new XmlReaderSettings();
                // With schema validation and no event handler, XML that breaks the schema throws
                // during Deserialize instead of being read.
                m_readerSettings.ValidationType = ValidationType.Schema;
                m_readerSettings.Schemas = m_xmlSchema;

                m_xmlSerializer = serializer;
            }

            internal void SetSchemaVersion(object data)
            {
                if (!m_schemaVersionPropertyInfoInitialized)
                {
                    // The lookup uses the runtime type of the first object passed in, and the
                    // result serves all later calls.
                    m_schemaVersionPropertyInfo = data.GetType().GetProperty(SCHEMA_PROPERTY_NAME);
                    m_schemaVersionPropertyInfoInitialized = true;
                }

                // If the object's type has no such property, it is written unchanged.
                if (m_schemaVersionPropertyInfo != null)
                {
                    m_schemaVersionPropertyInfo.SetValue(data, m_xmlSchemaVersion, null);
                }
            }

            internal XmlReaderSettings ReaderSettings
            {
                get { return m_readerSettings; }
            }

            internal XmlWriterSettings WriterSettings
            {
                get { return m_writerSettings; }
            }

            internal XmlSerializer Serializer
            {
                get { return m_xmlSerializer; }
            }
        }

        private readonly XmlTypeSettings m_xmlTypeSettings;

        /// <summary>
        /// Each new helper builds its schema set again; the interpreters create a new helper for
        /// each call.
        /// </summary>
        protected SerializationHelperBase()
        {
            XmlSchemaSet xs = XmlUtil.GetSchemaSet(new List<ResourceManager>(), GetXmlSchemaString());
            m_xmlTypeSettings = new XmlTypeSettings(xs, CreateXMLSerializer());
        }

        /// <summary>
        /// Schema errors and XML that does not match the type come out of here as exceptions, which
        /// the interpreters catch.
        /// </summary>
        public SerializationType Deserialize(string xml)
        {
            using (StringReader sr = new StringReader(xml))
            {
                using (XmlReader reader = XmlReader.Create(sr, m_xmlTypeSettings.ReaderSettings))
                {
                    return (SerializationType)m_xmlTypeSettings.Serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// The file is opened read-only, and a missing file throws before any parsing starts.
        /// </summary>
        public SerializationType DeserializeFromFile(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Uses the same validating reader settings as the string path, so both kinds of input are
        /// checked the same way.
        /// </summary>
        private SerializationType Deserialize(Stream stream)
        {
            using (XmlReader reader = XmlReader.Create(stream, m_xmlTypeSettings.ReaderSettings))
            {
                return (SerializationType)m_xmlTypeSettings.Serializer.Deserialize(reader);
            }
        }

        public string Serialize(SerializationType serializationType)
        {
            // This changes the caller's object: its schemaVersion property, if it has one, is
            // overwritten before writing.
            m_xmlTypeSettings.SetSchemaVersion(serializationType);

            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(sw, m_xmlTypeSettings.WriterSettings))
                {
                    m_xmlTypeSettings.Serializer.Serialize(writer, serializationType);
                    return sw.ToString();
                }
            }
        }

        /// <summary>
        /// Called from the base constructor; it must return the schema text for SerializationType.
        /// </summary>
        protected abstract string GetXmlSchemaString();
        /// <summary>
        /// Called from the base constructor; it must return a serializer that can handle
        /// SerializationType.
        /// </summary>
        protected abstract XmlSerializer CreateXMLSerializer();
    }
}
