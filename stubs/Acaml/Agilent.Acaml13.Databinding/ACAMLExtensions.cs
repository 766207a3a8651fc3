// Stand-in for the helpers of the ACAML data binding: writing a document to a stream, reading integer values.
using System.IO;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public static class ACAMLExtensions
    {
        /// <summary>
        /// Writes the document as XML at the stream's position; the stream stays open.
        /// </summary>
        public static void ToXmlStream(this ACAML acaml, Stream stream)
        {
            AcamlElement.SerializerFor(typeof(ACAML)).Serialize(stream, acaml);
            stream.Flush();
        }

        public static int IntValue(this long value)
        {
            return checked((int)value);
        }
    }
}
