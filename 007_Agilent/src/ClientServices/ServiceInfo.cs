namespace Agilent.ClientServices
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Holds information about a Foundation Service.
    /// </summary>
    /// <remarks>
    /// Used by the ServiceStorageService to keep a list of currently running FOundation Web services.
    /// </remarks>
    [Serializable]
    public class ServiceInfo : IEquatable<ServiceInfo>, IXmlSerializable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceInfo"/> class.
        /// </summary>
        public ServiceInfo()
        {
        }

        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>The URI.</value>
        public Uri ServiceUri { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a user readable name.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the credential.
        /// </summary>
        /// <value>The credential.</value>
        public NetworkCredential Credential { get; set; }

        /// <summary>
        /// Gets the custom settings.
        /// </summary>
        /// <value>The custom settings.</value>
        public IDictionary<string, string> CustomSettings
        {
            // The dictionary is created with the instance and never replaced. Callers add to it
            // directly, and ReadXml adds to it without clearing it first.
            get { return customSettings; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="Agilent.ClientServices.ServiceInfo"/> is equal to the current <see cref="Agilent.ClientServices.ServiceInfo"/>.
        /// </summary>
        /// <param name="other">The <see cref="Agilent.ClientServices.ServiceInfo"/> to compare with the current <see cref="Agilent.ClientServices.ServiceInfo"/>.</param>
        /// <returns><c>true</c> if the specified <see cref="Agilent.ClientServices.ServiceInfo"/> is equal to the current
        /// <see cref="Agilent.ClientServices.ServiceInfo"/>; otherwise, <c>false</c>.</returns>
        public bool Equals(ServiceInfo other)
        {
            // Compares URI, name, and credential user name and domain only; password, display name
            // and custom settings are ignored. ServiceUri, Name and Credential on this instance
            // must be non-null, or a NullReferenceException follows.
            return other != null
                   && ServiceUri.Equals(other.ServiceUri)
                   && Name.Equals(other.Name)
                   && Credential.UserName.Equals(other.Credential.UserName)
                   && Credential.Domain.Equals(other.Credential.Domain);
        }

        /// <summary>
        /// This method is reserved and should not be used. 
        /// When implementing the IXmlSerializable interface, you should return 
        /// null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, 
        /// apply the <see cref="T:System.Xml.Serialization.XmlSchemaProviderAttribute"></see>
        /// to the class.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Xml.Schema.XmlSchema"></see> that describes the XML representation of the object that is produced by the <see cref="M:System.Xml.Serialization.IXmlSerializable.WriteXml(System.Xml.XmlWriter)"></see> method and consumed by the <see cref="M:System.Xml.Serialization.IXmlSerializable.ReadXml(System.Xml.XmlReader)"></see> method.
        /// </returns>
        public XmlSchema GetSchema()
        {
            // IXmlSerializable expects null here; no schema is supplied.
            return null;
        }

        /// <summary>
        /// Generates an object from its XML representation.
        /// </summary>
        /// <param name="reader">The <see cref="T:System.Xml.XmlReader"></see> stream from which the object is deserialized.</param>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            // Skips declarations and white space so the attributes below are read from the service
            // element itself.
            reader.MoveToContent();

            Name = reader.GetAttribute("Name");
            DisplayName = reader.GetAttribute("DisplayName");
            // The ServiceUri attribute must be present and absolute. A missing attribute gives
            // null and the Uri constructor throws.
            ServiceUri = new Uri(reader.GetAttribute("ServiceUri"));
            // Credential is read before CustomSettings, the same order WriteXml emits them in.
            ReadCredentialXml(reader);
            ReadCustomSettingsXml(reader);

            // Consumes the outer end tag so the caller's reader is left on the next node.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Converts an object into its XML representation.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Xml.XmlWriter"></see> stream to which the object is serialized.</param>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            // The serializer has already written the start element, so only attributes and
            // children go here, and the attributes must come before any child element.
            writer.WriteAttributeString("Name", Name);
            writer.WriteAttributeString("DisplayName", DisplayName);
            writer.WriteAttributeString("ServiceUri", ServiceUri.ToString());
            WriteCredentialXml(writer);
            WriteCustomSettingsXml(writer);
        }

        /// <summary>
        /// Writes the credential XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void WriteCredentialXml(XmlWriter writer)
        {
            writer.WriteStartElement("Credential");
            writer.WriteAttributeString("UserName", Credential.UserName);
            writer.WriteAttributeString(
                    "Password",
                    Credential.Password);
            writer.WriteAttributeString("Domain", Credential.Domain);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the custom settings XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void WriteCustomSettingsXml(XmlWriter writer)
        {
            writer.WriteStartElement("CustomSettings");

            foreach (KeyValuePair<string, string> settingPair in CustomSettings)
            {
                writer.WriteStartElement("CustomSetting");
                writer.WriteAttributeString("Key", settingPair.Key);
                writer.WriteAttributeString("Value", settingPair.Value);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }


        /// <summary>
        /// Readers the credential XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void ReadCredentialXml(XmlReader reader)
        {
            // Missing attributes become null arguments to NetworkCredential.
            reader.ReadToDescendant("Credential");
            Credential = new NetworkCredential(
                              reader.GetAttribute("UserName"),
                              reader.GetAttribute("Password"),
                              reader.GetAttribute("Domain"));

            // Moves past the Credential element so the next read starts at CustomSettings.
            reader.Skip();
        }

        /// <summary>
        /// Read the custom settings XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void ReadCustomSettingsXml(XmlReader reader)
        {
            // Each CustomSetting adds one entry, and a duplicate key throws ArgumentException from
            // Dictionary.Add. With no settings, the empty CustomSettings element is skipped.
            if (reader.ReadToDescendant("CustomSetting"))
            {
                do
                {
                    CustomSettings.Add(reader.GetAttribute("Key"), reader.GetAttribute("Value"));
                } while (reader.ReadToNextSibling("CustomSetting"));

                reader.ReadEndElement();
            }
            else
            {
                reader.Skip();
            }            
        }

        private Dictionary<string, string> customSettings = new Dictionary<string, string>();
    }
}
