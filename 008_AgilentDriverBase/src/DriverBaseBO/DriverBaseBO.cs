/*
 * Reads and writes business-object roots as XML. The schema, serializer and reader/writer settings
 * are built once per concrete subclass and shared by all its instances. Deserialization parses XML
 * into a serializer object, and the root fills itself from it through FromSerializer.
 * Serialization goes the other way and stamps the schema version and SI values into the data
 * before writing. Reader validation follows an application setting, and an explicit path forces
 * schema validation.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;

namespace Agilent.DriverBase.DriverBaseBO
{
	/// <summary>
	/// Caching of: Xml Schema, Xml Serializer and reader settings per business object type.
	/// </summary>
	public abstract class DriverBaseBO<TBORoot>
		where TBORoot : BusinessObject, IBusinessObject
	{
		/// <summary>
		/// Settings are cached per concrete runtime type and shared by all instances. Schema
		/// loading and serializer creation happen only once per type, under a lock on the
		/// dictionary.
		/// </summary>
		private static Dictionary<Type, XmlTypeSettings> m_xmlTypeDict = new Dictionary<Type, XmlTypeSettings>();
		/// <summary>
		/// This is the same object that is stored in the shared dictionary, so every instance of
		/// one subclass uses the same settings.
		/// </summary>
		private XmlTypeSettings m_XmlTypeSettings;
		protected abstract List<ResourceManager> GetXmlSchemaResources();
		protected abstract string GetXmlSchemaString();
		protected abstract XmlSerializer CreateXMLSerializer();

		protected interface IXmlTypeSettings
		{
			XmlReaderSettings ReaderSettings { get; }
			XmlSerializer Serializer { get; }
		}

		public DriverBaseBO()
		{
			Agilent.DriverBase.DriverLibrary.StaticAppLogger.Init();
			// This runs inside the base constructor, so subclass overrides of the schema and
			// serializer hooks run before the subclass constructor body and must not depend on its
			// instance fields.
			InitializeXmlHandling();
		}
		
		private void InitializeXmlHandling()
		{
			// The lock stops two first instances of the same type from building settings at the
			// same time. Later instances only look them up.
			lock (m_xmlTypeDict)
			{
				// The key is the most-derived runtime type, not TBORoot, so every subclass gets
				// its own entry.
				if (!m_xmlTypeDict.TryGetValue(GetType(), out m_XmlTypeSettings))
				{
					XmlSchemaSet xmlSchemas = GetXmlSchema();
					XmlSerializer serializer = CreateXMLSerializer();
					bool validateSchema = ValidateSchema();
					m_XmlTypeSettings = new XmlTypeSettings(xmlSchemas, serializer, validateSchema);
					m_xmlTypeDict[GetType()] = m_XmlTypeSettings;
				}
			}
		}

		protected virtual XmlSchemaSet GetXmlSchema()
		{
			List<ResourceManager> lResMgrList = GetXmlSchemaResources();
			string sXmlSchema = GetXmlSchemaString();
			return Agilent.DriverBase.DriverLibrary.XmlUtil.GetSchemaSet(lResMgrList, sXmlSchema);
		}

		protected virtual bool ValidateSchema()
		{
			if (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.SchemaValidationEnabled)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		protected object InternalDeserialize(Stream stream)
		{
			XmlReaderSettings settings = m_XmlTypeSettings.ReaderSettings;
			XmlSerializer xmlSerializer = m_XmlTypeSettings.Serializer;
			using (XmlReader reader = XmlReader.Create(stream, settings))
			{
				return xmlSerializer.Deserialize(reader);
			}
		}

		protected object InternalDeserialize(string XML)
		{
			return InternalDeserialize(XML, m_XmlTypeSettings);
		}

		/// <summary>
		/// The static form takes explicit settings so that a modified copy can be used without
		/// touching the shared cached ones.
		/// </summary>
		protected static object InternalDeserialize(string xml, IXmlTypeSettings xmlTypeSettings)
		{
			using (StringReader reader = new StringReader(xml))
			{
				using (XmlReader xmlReader = XmlReader.Create(reader, xmlTypeSettings.ReaderSettings))
				{
					return xmlTypeSettings.Serializer.Deserialize(xmlReader);
				}
			}
		}

		protected void Deserialize(TBORoot boRoot, Stream stream)
		{
			boRoot.FromSerializer(InternalDeserialize(stream));
		}

		protected void Deserialize(TBORoot boRoot, string XML)
		{
			boRoot.FromSerializer(InternalDeserialize(XML));
		}

		/// <summary>
		/// Tries a schema-validated parse first and falls back to the normal parse on any
		/// exception. isValid is true only when the validated parse succeeded. For example, XML
		/// that breaks the schema leaves isValid false and is still read with the cached settings,
		/// which may or may not validate.
		/// </summary>
		protected void TryDeserializeAndSchemaValidate(TBORoot boRoot, string xml, out bool isValid)
		{
			isValid = false;
			object invalidTestSerializerObject;
			try
			{
				// A fresh copy with its own reader settings keeps the forced ValidationType from
				// changing the shared settings.
				XmlTypeSettings checkSchemaXmlTypeSettings = new XmlTypeSettings(m_XmlTypeSettings);
				checkSchemaXmlTypeSettings.ReaderSettings.ValidationType = ValidationType.Schema;		// schema validation
				invalidTestSerializerObject = InternalDeserialize(xml, checkSchemaXmlTypeSettings);
			}
			catch (Exception)
			{	
				invalidTestSerializerObject = null;
			}
			if (invalidTestSerializerObject != null)
			{
				isValid = true;
				boRoot.FromSerializer(invalidTestSerializerObject);
			}
			else
			{
				Deserialize(boRoot, xml);
			}
		}

		protected void Serialize(TBORoot boRoot, Stream stream)
		{
			object data = boRoot.ToSerializer();
			// The schema version is stamped on every write so the output carries the current
			// schema version.
			m_XmlTypeSettings.SetSchemaVersion(data);
			using (XmlWriter myWriter = XmlWriter.Create(stream, m_XmlTypeSettings.WriterSettings))
			{
				m_XmlTypeSettings.Serializer.Serialize(myWriter, data);
			}
		}

		protected string Serialize(TBORoot boRoot)
		{
			object data = boRoot.ToSerializer();
			m_XmlTypeSettings.SetSchemaVersion(data);
			using (StringWriter stringWriter = new StringWriter())
			{
				using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, m_XmlTypeSettings.WriterSettings))
				{
					m_XmlTypeSettings.Serializer.Serialize(xmlWriter, data);
					return stringWriter.ToString();
				}
			}
		}

		#region XmlTypeSettings

		/// <summary>
		/// Per-type bundle holding the schema set, the version and SI read from it, the reader and
		/// writer settings and the serializer.
		/// </summary>
		private sealed class XmlTypeSettings : IXmlTypeSettings
		{
			private const string SchemaPropertyName = "schemaVersion";

			private const string SCHEMA_SI_PROPERTY_NAME = "schemaSI";
			private const string SCHEMA_SI_SPECIFIED_PROPERTY_NAME = "schemaSISpecified";

			private PropertyInfo m_SchemaVersionPropertyInfo;
			private PropertyInfo m_schemaSiPropertyInfo;
			private PropertyInfo m_schemaSiSpecifiedPropertyInfo;

			/// <summary>
			/// The properties are looked up on the first data object's type and reused for every
			/// later call.
			/// </summary>
			private bool m_SchemaVersionPropertyInfoInitialized;
			private XmlSchemaSet m_XmlSchema;
			private string m_XmlSchemaVersion;
			private int m_xmlSchemaSi;
			private XmlWriterSettings m_WriterSettings;
			private XmlReaderSettings m_ReaderSettings;
			private XmlSerializer m_XmlSerializer;
			private XmlTypeSettings m_XmlTypeSettings;

			public XmlTypeSettings(XmlSchemaSet schema, XmlSerializer serializer, bool validateXML)
			{
				m_XmlSchema = schema;
				m_XmlSchemaVersion = Agilent.DriverBase.DriverLibrary.XmlUtil.GetSchemaVersion(m_XmlSchema);
				m_xmlSchemaSi = Agilent.DriverBase.DriverLibrary.XmlUtil.GetSchemaSi(m_XmlSchema);
				m_WriterSettings = new XmlWriterSettings();
				m_WriterSettings.Encoding = System.Text.Encoding.UTF8;
				// With CloseOutput set, disposing the writer in Serialize(TBORoot, Stream) also
				// closes the caller's stream.
				m_WriterSettings.CloseOutput = true;
				m_WriterSettings.OmitXmlDeclaration = true;
				m_ReaderSettings = new XmlReaderSettings();
				m_ReaderSettings.ValidationType = validateXML ? ValidationType.Schema : ValidationType.None;
				// Schemas are attached even when validation is off, so forcing validation only
				// needs ValidationType.
				m_ReaderSettings.Schemas = m_XmlSchema;
				m_XmlSerializer = serializer;
			}

			/// <summary>
			/// Builds new reader and writer settings from the same schema set and serializer
			/// instance, and keeps the validation flag.
			/// </summary>
			internal XmlTypeSettings(XmlTypeSettings xmlTypeSettings)
				: this(xmlTypeSettings.m_XmlSchema, xmlTypeSettings.m_XmlSerializer, (xmlTypeSettings.m_ReaderSettings.ValidationType == ValidationType.Schema ? true : false))
			{
			}

			public void SetSchemaVersion(object data)
			{
				if (!m_SchemaVersionPropertyInfoInitialized)
				{
					m_SchemaVersionPropertyInfo = data.GetType().GetProperty(SchemaPropertyName);
					m_schemaSiPropertyInfo = data.GetType().GetProperty(SCHEMA_SI_PROPERTY_NAME);
					m_schemaSiSpecifiedPropertyInfo = data.GetType().GetProperty(SCHEMA_SI_SPECIFIED_PROPERTY_NAME);
					m_SchemaVersionPropertyInfoInitialized = true;
				}
				if (m_SchemaVersionPropertyInfo != null)
				{
					m_SchemaVersionPropertyInfo.SetValue(data, m_XmlSchemaVersion, null);
				}
				// The Specified flag is set alongside the SI value so XmlSerializer writes the
				// optional value.
				if (m_schemaSiPropertyInfo != null)
				{
					m_schemaSiPropertyInfo.SetValue(data, m_xmlSchemaSi, null);
					if (m_schemaSiSpecifiedPropertyInfo != null)
					{
						m_schemaSiSpecifiedPropertyInfo.SetValue(data, true, null);
					}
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

		#endregion
	}
}
