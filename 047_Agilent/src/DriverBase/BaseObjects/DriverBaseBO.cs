using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.Resources;
using Agilent.DriverBase.SharedObjects;
using System.Reflection;

namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Abstract class DriverBaseBO provides methods to Serialize objects to XML and Deserialize same 
    /// objects back from XML. Class was developed to provide commonality among this set of
    /// "business objects". Each business objects should derive from this abstract class.
    /// </summary>
    /// <typeparam name="T">class type that can be serialized (ex. Method)</typeparam>
    public abstract class DriverBaseBO<T> where T : class, new()
    {
        /// <summary>
        /// Per-type XML state, built once per concrete business-object type and shared by every
        /// instance of that type.
        /// </summary>
        private class XmlTypeSettings
        {
            private const string SchemaPropertyName = "schemaVersion";
            private PropertyInfo m_SchemaVersionPropertyInfo;
            private XmlSchemaSet m_XmlSchema;
            private string m_XmlSchemaVersion;
            private XmlWriterSettings m_WriterSettings;
            private XmlReaderSettings m_ReaderSettings;
            private XmlSerializer m_XmlSerializer;

            public XmlTypeSettings(XmlSchemaSet schema, XmlSerializer serializer)
            {
                // Null when T has no public schemaVersion property; SetSchemaVersion then does
                // nothing.
                m_SchemaVersionPropertyInfo = typeof (T).GetProperty(SchemaPropertyName);
                m_XmlSchema = schema;
                m_XmlSchemaVersion = m_XmlSchema.GetSchemaVersion();

                m_WriterSettings = new XmlWriterSettings();
                m_WriterSettings.Encoding = Encoding.UTF8;
                // With CloseOutput the writer closes the underlying stream when it is disposed, so
                // Serialize(T, Stream) leaves the caller's stream closed.
                m_WriterSettings.CloseOutput = true;

                m_ReaderSettings = new XmlReaderSettings();
                // Every read is validated against the schema set; a document that does not match
                // it makes Deserialize throw.
                m_ReaderSettings.ValidationType = ValidationType.Schema;
                m_ReaderSettings.Schemas = m_XmlSchema;

                m_XmlSerializer = serializer;
            }

            public void SetSchemaVersion(T data)
            {
                if (m_SchemaVersionPropertyInfo != null)
                {
                    m_SchemaVersionPropertyInfo.SetValue(data, m_XmlSchemaVersion, null);
                }
            }

            public XmlReaderSettings ReaderSettings
            {
                get { return m_ReaderSettings; }
            }

            public XmlWriterSettings WriterSettings
            {
                get { return m_WriterSettings; }
            }

            public XmlSerializer Serializer
            {
                get { return m_XmlSerializer; }
            }
        }

        /// <summary>
        /// Static and keyed by the runtime type, so schema loading and XmlSerializer creation
        /// happen once per derived type instead of once per instance.
        /// </summary>
        private static Dictionary<Type, XmlTypeSettings> m_xmlTypeDict = new Dictionary<Type, XmlTypeSettings>();

        private XmlTypeSettings m_XmlTypeSettings;

        protected abstract List<ResourceManager> GetXmlSchemaResources();
        protected abstract string GetXmlSchemaString();

        public DriverBaseBO()
        {
            // initialize the static application logger
            // all subsequent calls to Init will have no effect
            StaticAppLogger.Init();
            // Runs from the base constructor, before derived constructors, so the overridden
            // schema methods must not depend on fields a derived constructor sets.
            InitializeXmlHandling();
        }

        private void InitializeXmlHandling()
        {
            // Check and insert are done under a lock, so each type's settings are built once.
            lock (m_xmlTypeDict)
            {
                if (!m_xmlTypeDict.TryGetValue(GetType(), out m_XmlTypeSettings))
                {
                    m_XmlTypeSettings = new XmlTypeSettings(GetXmlSchema(), CreateXMLSerializer());
                    m_xmlTypeDict[GetType()] = m_XmlTypeSettings;
                }
            }
        }

        protected virtual XmlSchemaSet GetXmlSchema()
        {
            return XmlUtil.GetSchemaSet(GetXmlSchemaResources(), GetXmlSchemaString());
        }

        protected virtual XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(T));
        }

        /// <summary>
        /// This method deserializes the specified stream into the object.  The
        /// stream is validated against the schema.
        /// </summary>
        /// <param name="stream">the stream containing the serialized object</param>
        /// <returns>the instance of the object</returns>
        protected virtual T Deserialize(Stream stream)
        {
            using (XmlReader reader = XmlReader.Create(stream, this.m_XmlTypeSettings.ReaderSettings))
            {
                return (T)m_XmlTypeSettings.Serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// This method deserializes the specified XML string into the object.  The
        /// string is validated against the schema.
        /// </summary>
        /// <param name="XML">the string containing the serialized object</param>
        /// <returns>the instance of the object</returns>
        public virtual T Deserialize(string XML)
        {
            using (StringReader stringReader = new StringReader(XML))
            {
                using (XmlReader reader = XmlReader.Create(stringReader, this.m_XmlTypeSettings.ReaderSettings))
                {
                    return (T)m_XmlTypeSettings.Serializer.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// This method serializes the object to specified stream in XML.  The
        /// object schemaVersion property, if present, will be set to the current schema version.
        /// </summary>
        /// <param name="obj">the object to serialize</param>
        /// <param name="stream">the stream to contain the serialization</param>
        protected virtual void Serialize(T obj, Stream stream)
        {
            // Stamps the current schema version onto the object itself, so the caller's instance
            // is changed even if writing later fails.
            m_XmlTypeSettings.SetSchemaVersion(obj);
            using (XmlWriter writer = XmlWriter.Create(stream, this.m_XmlTypeSettings.WriterSettings))
            {
                m_XmlTypeSettings.Serializer.Serialize(writer, obj);
            }
        }

        /// <summary>
        /// This method serializes the object to an XML string.  The object schemaVersion 
        /// property, if present, will be set to the current schema version.
        /// </summary>
        /// <param name="obj">the object to serialize</param>
        /// <returns>the serialization as an XML string</returns>
        protected virtual string Serialize(T obj)
        {
            m_XmlTypeSettings.SetSchemaVersion(obj);
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(stringWriter, this.m_XmlTypeSettings.WriterSettings))
                {
                    m_XmlTypeSettings.Serializer.Serialize(writer, obj);
                    // Read before the writer is disposed, so buffered output may not yet be in
                    // stringWriter; also, with UTF8 set on a StringWriter the declaration still
                    // reports UTF-16, the encoding of the StringWriter.
                    return stringWriter.ToString();
                }
            }
        }
    }

}
