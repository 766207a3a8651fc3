/*
 * Reads schema versions from compiled schema sets and from XML documents, and compares dotted
 * version strings numerically. It also validates XML against a schema set, runs XSLT transforms
 * and builds schema sets whose includes come from resource strings. Schema versions are used as
 * three parts. A fourth part of a schema's version and a document's schemaSI attribute form a
 * separate integer. A document newer than the schema on either measure passes ValidateXml without
 * checking.
 */
using System;
using System.Collections.Generic;

using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Resources;

namespace Agilent.DriverBase.DriverLibrary
{
    public static class XmlUtil
    {
        public static string GetSchemaVersion(XmlSchemaSet schemaSet)
        {
            // Only the first schema the set yields is read; a missing version or an empty set
            // gives "0.0.0".
            foreach (XmlSchema xmlSchema in schemaSet.Schemas())
            {
                if (xmlSchema.Version == null)
                {
                    return "0.0.0";
                }

                string[] vers = xmlSchema.Version.Split('.');
                if (vers.Length <= 3)
                {
                    return xmlSchema.Version;
                }
                return string.Format("{0}.{1}.{2}", vers[0], vers[1], vers[2]);
            }

            return "0.0.0";
        }

        public static int GetSchemaSi(XmlSchemaSet schemaSet)
        {
            foreach (XmlSchema xmlSchema in schemaSet.Schemas())
            {
                if (xmlSchema.Version == null)
                {
                    return 0;
                }

                string[] vers = xmlSchema.Version.Split('.');
                if (vers.Length <= 3)
                {
                    return 0;
                }

                // Any parts after the fourth are ignored; Convert.ToInt32 throws if the fourth
                // part is not numeric.
                return Convert.ToInt32(vers[3]);
            }

            return 0;
        }

        /// <summary>
        /// Compiles the XSLT text and runs it over the source XML with no parameters, returning the
        /// output as a string; the finally block closes every reader even if loading or
        /// transforming throws.
        /// </summary>
        public static void Transform(string sourceXml, string xsl, out string transformedXml)
        {
            StringReader xslReader = null;
            StringReader xmlReader = null;
            XmlReader xsltReader = null;
            XmlReader xdocReader = null;
            try
            {
                xslReader = new StringReader(xsl);
                xmlReader = new StringReader(sourceXml);
                xsltReader = XmlReader.Create(xslReader);
                xdocReader = XmlReader.Create(xmlReader);

                XslCompiledTransform xslTransform = new XslCompiledTransform();
                xslTransform.Load(xsltReader);

                using (TextWriter textWriter = new StringWriter())
                {
                    xslTransform.Transform(xdocReader, null, textWriter);
                    transformedXml = textWriter.ToString();
                }
            }
            finally
            {
                if (xsltReader != null)
                    xsltReader.Close();

                if (xdocReader != null)
                    xdocReader.Close();

                if (null != xslReader)
                    xslReader.Dispose();

                if (null != xmlReader)
                    xmlReader.Dispose();
            }
        }

        public static string GetXmlSchemaVersion(string Xml)
        { // read top-level info from the source Xml
            using (StringReader stringReader = new StringReader(Xml))
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Parse;
                // With no resolver, a DOCTYPE is parsed but nothing external is fetched.
                readerSettings.XmlResolver = null;

                using (XmlReader docReader = XmlReader.Create(stringReader, readerSettings))
                {
                    XPathDocument doc = new XPathDocument(docReader);
                    XPathNavigator nav = doc.CreateNavigator();
                    // This moves to the root's first child, so a leading comment or processing
                    // instruction yields no attribute and "0.0.0".
                    nav.MoveToFirstChild();

                    string sourceVersion = nav.GetAttribute("schemaVersion", string.Empty);
                    if (string.IsNullOrEmpty(sourceVersion))
                    {
                        return "0.0.0";
                    }
                    return sourceVersion;
                }
            }
        }

        /// <summary>
        /// IsStartElement skips whitespace, comments and processing instructions to reach the
        /// document element; a missing or empty schemaSI gives 0.
        /// </summary>
        private static int GetXmlSchemaSi(string xml)
        {
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                if (reader.IsStartElement())
                {
                    string xmlSi = reader.GetAttribute("schemaSI");
                    if (!String.IsNullOrEmpty(xmlSi))
                    {
                        return Convert.ToInt32(xmlSi);
                    }
                }
            }

            return 0;
        }

        public static bool ValidateXml(string xml, XmlSchemaSet schemaSet)
        {
            // A document newer than the schema, for example "2.0.0" against "1.5.0", is accepted
            // without validation.
            if (CompareSchemaVersion(GetSchemaVersion(schemaSet), GetXmlSchemaVersion(xml)) < 0)
            {
                return true;
            }

            if (GetSchemaSi(schemaSet) < GetXmlSchemaSi(xml))
            {
                return true;
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                // XmlReader settings
                XmlReaderSettings xmlSettings = new XmlReaderSettings();
                // No validation event handler is attached, so the first error throws
                // XmlSchemaValidationException during Read and yields false; other exceptions
                // propagate.
                xmlSettings.ValidationType = ValidationType.Schema;
                xmlSettings.Schemas = schemaSet;

                XmlReader xmlReader = XmlReader.Create(stringReader, xmlSettings);
                try
                {
                    while (xmlReader.Read());
                }
                catch (XmlSchemaValidationException)
                {
                    return false;
                }
                finally
                {
                    xmlReader.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Compares the strings part by part, converting to integers only where two parts differ,
        /// so "1.10.0" against "1.9.0" gives 1. Any non-numeric differing part throws. If the first
        /// string has more parts it is greater. If all of its parts match the start of the second,
        /// -1 results, so "1.0" against "1.0.0" is -1.
        /// </summary>
        public static int CompareSchemaVersion(string schemaVersion1, string schemaVersion2)
        {
            if (schemaVersion1 == schemaVersion2)
            {
                return 0;
            }

            string[] splitVer1 = schemaVersion1.Split(new char[] { '.' });
            string[] splitVer2 = schemaVersion2.Split(new char[] { '.' });

            for (int i = 0; i < splitVer1.Length; i++)
            {
                if (i >= splitVer2.Length)
                {
                    return 1;
                }

                if (splitVer1[i] != splitVer2[i])
                {
                    return Convert.ToInt32(splitVer1[i]).CompareTo(Convert.ToInt32(splitVer2[i]));
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds and compiles a schema set from XSD text; included and imported schema locations
        /// are resolved by file name against the given resource managers.
        /// </summary>
        public static XmlSchemaSet GetSchemaSet(List<ResourceManager> resources, string xmlSchema)
        {
            XmlSchemaSet schemaSet = new XmlSchemaSet();

            schemaSet.XmlResolver = new XmlResourceIncludeResolver(resources);
            schemaSet.Add(XmlSchema.Read(new StringReader(xmlSchema), null));
            schemaSet.Compile();

            return schemaSet;
        }

        public static XmlSchemaSet GetSchemaSet(ResourceManager resource, string xmlSchema)
        {
            XmlSchemaSet schemaSet = new XmlSchemaSet();

            schemaSet.XmlResolver = new XmlResourceIncludeResolver(resource);
            schemaSet.Add(XmlSchema.Read(new StringReader(xmlSchema), null));
            schemaSet.Compile();

            return schemaSet;
        }
    }
}
