using System;
using System.Xml;
using System.Xml.Xsl;
using System.IO;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Runs an XSL transform from file to file and reports the outcome as a code to the macro
    /// caller instead of throwing.
    /// </summary>
    internal class XmlTransformation
    {
        /// <summary>
        /// Does a Xml transformation on the given xml file with the given parameters.
        /// </summary>
        /// <param name="xmlSourceFile">Full path and file name of the xml source.</param>
        /// <param name="xslTransformationFile">Full path and file of the transformation file.</param>
        /// <param name="outputFile">Full path and file name of the output file.</param>
        /// <returns>0 - successful transformation, 1 - invalid parameters, 2 - file not found, 3 - transform exception</returns>
        public static int XmlTransform(
            string xmlSourceFile,
            string xslTransformationFile,
            string outputFile
            )
        {
            if (String.IsNullOrEmpty(xmlSourceFile))
            {
                return 1;
            }

            if (String.IsNullOrEmpty(xslTransformationFile))
            {
                return 1;
            }

            if (String.IsNullOrEmpty(outputFile))
            {
                return 1;
            }
            if (!File.Exists(xmlSourceFile))
            {
                return 2;
            }

            if (!File.Exists(xslTransformationFile))
            {
                return 2;
            }

            try
            {
                XmlDocument transform = new XmlDocument();
                // With a null resolver, loading the source does not fetch external resources such
                // as a DTD.
                transform.XmlResolver = null;
                transform.Load(xmlSourceFile);

                XslCompiledTransform xsltTransform = new XslCompiledTransform();
                xsltTransform.Load(xslTransformationFile);

                // A null encoding makes the writer use UTF-8. If the transform throws, the writer
                // is not closed and the output file may stay open.
                XmlTextWriter writer = new XmlTextWriter(outputFile, null);
                xsltTransform.Transform(transform, writer);
                writer.Close();
            }
            catch (Exception)
            {
                return 3;
            }

            return 0;
        }
    }
}
