using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// A piece of state written to a trace as XML. TraceSource.TraceData hands it to the listeners,
    /// which write its text, so ToString gives the XML that WriteTo produces.
    /// </summary>
    public abstract class TraceRecord
    {
        /// <summary>
        /// Gets the event id; the record's root element uses it as its namespace.
        /// </summary>
        public abstract Uri EventId { get; }

        /// <summary>
        /// Writes the record to the specified XmlWriter.
        /// </summary>
        protected abstract void WriteTo(XmlWriter writer);

        /// <summary>
        /// The record as XML text. A WriteTo that fails part way leaves the text written up to the
        /// failure.
        /// </summary>
        public override string ToString()
        {
            var text = new StringBuilder();
            var settings = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment };
            using (var stringWriter = new StringWriter(text, CultureInfo.InvariantCulture))
            {
                var writer = XmlWriter.Create(stringWriter, settings);
                try
                {
                    WriteTo(writer);
                    writer.Close();
                }
                catch (Exception)
                {
                    writer.Flush();
                }
            }
            return text.ToString();
        }
    }
}
