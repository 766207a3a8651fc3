// Stand-in for the ACAML file access: an ACAML file is the document's XML followed by a processing instruction with its SHA-1 checksum.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding;
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Utilities
{
    public static class AcamlFile
    {
        private const string ChecksumStart = "\n<?acaml-checksum sha1=\"";
        private const string ChecksumEnd = "\"?>\n";

        /// <summary>
        /// Copies the document of an ACAML file, without its checksum, into the target stream and rewinds it.
        /// </summary>
        public static void Open(string fileName, Stream target, bool validateCheckSum, bool validateSchema)
        {
            byte[] data = File.ReadAllBytes(fileName);
            int contentLength;
            string storedChecksum = FindChecksum(data, out contentLength);

            if (validateCheckSum)
            {
                if (storedChecksum == null)
                {
                    throw new InvalidDataException("The ACAML file " + fileName + " has no checksum.");
                }
                if (!storedChecksum.Equals(ComputeChecksum(data, contentLength), StringComparison.Ordinal))
                {
                    throw new InvalidDataException("The checksum of the ACAML file " + fileName + " does not match its content.");
                }
            }

            if (validateSchema)
            {
                Validate(data, contentLength);
            }

            target.SetLength(0);
            target.Write(data, 0, contentLength);
            target.Flush();
            target.Position = 0;
        }

        /// <summary>
        /// Writes the document held by the source stream (from its start) to the file, with its checksum when asked.
        /// </summary>
        public static void Save(Stream source, string fileName, bool addCheckSum, bool validateSchema = true, bool overwrite = true)
        {
            byte[] data;
            source.Position = 0;
            using (var buffer = new MemoryStream())
            {
                source.CopyTo(buffer);
                data = buffer.ToArray();
            }

            if (validateSchema)
            {
                Validate(data, data.Length);
            }

            using (var file = new FileStream(fileName, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
            {
                file.Write(data, 0, data.Length);
                if (addCheckSum)
                {
                    byte[] checksum = Encoding.ASCII.GetBytes(ChecksumStart + ComputeChecksum(data, data.Length) + ChecksumEnd);
                    file.Write(checksum, 0, checksum.Length);
                }
            }
        }

        private static string ComputeChecksum(byte[] data, int length)
        {
            using (var sha1 = SHA1.Create())
            {
                return BitConverter.ToString(sha1.ComputeHash(data, 0, length)).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// The stored checksum, or null when the file ends without one; contentLength is the length of the document.
        /// </summary>
        private static string FindChecksum(byte[] data, out int contentLength)
        {
            contentLength = data.Length;
            byte[] start = Encoding.ASCII.GetBytes(ChecksumStart);
            for (int i = data.Length - start.Length; i >= 0; i--)
            {
                int j = 0;
                while (j < start.Length && data[i + j] == start[j])
                {
                    j++;
                }
                if (j == start.Length)
                {
                    string tail = Encoding.ASCII.GetString(data, i + start.Length, data.Length - i - start.Length);
                    int end = tail.IndexOf(ChecksumEnd, StringComparison.Ordinal);
                    if (end < 0)
                    {
                        return null;
                    }
                    contentLength = i;
                    return tail.Substring(0, end);
                }
            }
            return null;
        }

        /// <summary>
        /// The document must be an ACAML document that holds no element or attribute the data binding does not know.
        /// </summary>
        private static void Validate(byte[] data, int length)
        {
            var events = new XmlDeserializationEvents();
            events.OnUnknownElement = (sender, e) => { throw new InvalidDataException("Unknown ACAML element " + e.Element.Name + " in line " + e.LineNumber + "."); };
            events.OnUnknownAttribute = (sender, e) => { throw new InvalidDataException("Unknown ACAML attribute " + e.Attr.Name + " in line " + e.LineNumber + "."); };
            XmlSerializer serializer = AcamlElement.SerializerFor(typeof(ACAML));
            using (XmlReader reader = XmlReader.Create(new MemoryStream(data, 0, length)))
            {
                if (!serializer.CanDeserialize(reader))
                {
                    throw new InvalidDataException("The document is not an ACAML document.");
                }
                serializer.Deserialize(reader, events);
            }
        }
    }
}
