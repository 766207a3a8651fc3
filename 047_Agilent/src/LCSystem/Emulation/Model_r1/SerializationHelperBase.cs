/*
 * Wraps XmlSerializer with XSD validation for one serialized type. A derived class supplies the
 * schema text and the serializer, and the base constructor turns them into a single
 * XmlTypeSettings object used by every call. Deserializing from a string or a file reads through a
 * validating XmlReader, so schema violations come back as exceptions from the deserialize call.
 * Serialize first writes the schema version into the object when it has a schemaVersion property,
 * then writes without an XML declaration.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Base class for the schema validated xml (de)serialization of a type.
    /// </summary>
    public abstract class SerializationHelperBase<SerializationType>
    {
        /// <summary>
        /// Built once in the constructor and shared by every (de)serialize call on this instance.
        /// </summary>
        private readonly XmlTypeSettings m_xmlTypeSettings;

        protected abstract string GetXmlSchemaString ();

        protected abstract XmlSerializer CreateXMLSerializer ();

        /// <summary>
        /// Calls the abstract members from the base constructor, so overrides run before any
        /// derived constructor body and must not rely on derived instance fields.
        /// </summary>
        protected SerializationHelperBase ()
        {
            XmlSchemaSet schemaSet = XmlUtil.GetSchemaSet ( new List<ResourceManager> (), GetXmlSchemaString () );
            m_xmlTypeSettings = new XmlTypeSettings ( schemaSet, CreateXMLSerializer () );
        }

        public SerializationType Deserialize ( string xml )
        {
            using ( StringReader stringReader = new StringReader ( xml ) )
            {
                // The reader validates against the schema while the serializer reads. With no
                // validation handler attached, a violation throws out of this method.
                using ( XmlReader xmlReader = XmlReader.Create ( stringReader, m_xmlTypeSettings.ReaderSettings ) )
                {
                    return ( SerializationType ) m_xmlTypeSettings.Serializer.Deserialize ( xmlReader );
                }
            }
        }

        /// <summary>
        /// FileMode.Open throws if the file does not exist; the stream is closed once
        /// deserialization ends or fails.
        /// </summary>
        public SerializationType DeserializeFromFile ( string fileName )
        {
            using ( FileStream fileStream = new FileStream ( fileName, FileMode.Open, FileAccess.Read ) )
            {
                return Deserialize ( fileStream );
            }
        }

        private SerializationType Deserialize ( Stream stream )
        {
            using ( XmlReader xmlReader = XmlReader.Create ( stream, m_xmlTypeSettings.ReaderSettings ) )
            {
                return ( SerializationType ) m_xmlTypeSettings.Serializer.Deserialize ( xmlReader );
            }
        }

        public string Serialize ( SerializationType serializationType )
        {
            // Stamps the schema's version onto the object before writing, so the output names the
            // schema it was written against.
            m_xmlTypeSettings.SetSchemaVersion ( serializationType );
            using ( StringWriter stringWriter = new StringWriter () )
            {
                using ( XmlWriter xmlWriter = XmlWriter.Create ( stringWriter, m_xmlTypeSettings.WriterSettings ) )
                {
                    m_xmlTypeSettings.Serializer.Serialize ( xmlWriter, serializationType );
                    return stringWriter.ToString ();
                }
            }
        }

        /// <summary>
        /// Reader, writer and serializer settings of one serialized type.
        /// </summary>
        private class XmlTypeSettings
        {
            private const string SCHEMA_PROPERTY_NAME = "schemaVersion";

            private PropertyInfo m_schemaVersionPropertyInfo;
            /// <summary>
            /// A separate flag is needed because a null PropertyInfo is a valid cached result
            /// meaning the type has no such property. The lookup runs once, using the type of the
            /// first object serialized.
            /// </summary>
            private bool m_schemaVersionPropertyInfoInitialized;
            private readonly XmlSchemaSet m_xmlSchema;
            private readonly string m_xmlSchemaVersion;
            private readonly XmlWriterSettings m_writerSettings;
            private readonly XmlReaderSettings m_readerSettings;
            private readonly XmlSerializer m_xmlSerializer;

            public XmlTypeSettings ( XmlSchemaSet schema, XmlSerializer serializer )
            {
                m_xmlSchema = schema;
                // The version is read from the schema set once, here, and reused for every
                // Serialize call.
                m_xmlSchemaVersion = XmlUtil.GetSchemaVersion ( m_xmlSchema );

                m_writerSettings = new XmlWriterSettings ();
                m_writerSettings.Encoding = Encoding.UTF8;
                // The writer is set to close its output when disposed and to omit the XML
                // declaration from the produced text.
                m_writerSettings.CloseOutput = true;
                m_writerSettings.OmitXmlDeclaration = true;

                m_readerSettings = new XmlReaderSettings ();
                // Schema validation on the reader is what makes Deserialize reject documents that
                // do not match the schema.
                m_readerSettings.ValidationType = ValidationType.Schema;
                m_readerSettings.Schemas = m_xmlSchema;

                m_xmlSerializer = serializer;
            }

            internal void SetSchemaVersion ( object data )
            {
                if ( !m_schemaVersionPropertyInfoInitialized )
                {
                    m_schemaVersionPropertyInfo = data.GetType ().GetProperty ( SCHEMA_PROPERTY_NAME );
                    m_schemaVersionPropertyInfoInitialized = true;
                }

                if ( m_schemaVersionPropertyInfo != null )
                {
                    m_schemaVersionPropertyInfo.SetValue ( data, m_xmlSchemaVersion, null );
                }
            }

            internal XmlReaderSettings ReaderSettings
            {
                get
                {
                    return m_readerSettings;
                }
            }

            internal XmlWriterSettings WriterSettings
            {
                get
                {
                    return m_writerSettings;
                }
            }

            internal XmlSerializer Serializer
            {
                get
                {
                    return m_xmlSerializer;
                }
            }
        }
    }
}
