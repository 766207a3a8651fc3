// Stand-in for the root of an ACAML document (serialized with XmlSerializer).
using System.IO;
using System.Xml.Serialization;
using Agilent.Acaml13.Databinding.Infrastructure;
using LiquidTechnologies.Runtime.Net35;

namespace Agilent.Acaml13.Databinding
{
    [XmlRoot("ACAML")]
    public class ACAML : AcamlElement
    {
        public ACAML()
        {
        }

        /// <summary>
        /// A new document with its document info and an empty content.
        /// </summary>
        public ACAML(string docId, string description, string createdByUser, AgilentAppType application, XmlDateTime creationDate, string clientName)
        {
            Doc = new DocType();
            Doc.DocID = docId;
            Doc.DocInfo = new DocInfoType();
            Doc.DocInfo.Description = description;
            Doc.DocInfo.CreatedByUser = createdByUser;
            Doc.DocInfo.CreatedByApplication = new CreatedByApplicationType();
            Doc.DocInfo.CreatedByApplication.AgilentApp = application;
            Doc.DocInfo.CreationDate = creationDate;
            Doc.DocInfo.ClientName = clientName;
            Doc.Content = new DocContentType();
        }

        public DocType Doc { get; set; }

        /// <summary>
        /// Replaces this document by the one read from the stream, from its start.
        /// </summary>
        public void FromXmlStream(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            var read = (ACAML)SerializerFor(typeof(ACAML)).Deserialize(stream);
            Doc = read.Doc;
        }
    }
}
