/*
 * Serializes a collection of license objects into an XML trace record, so a diagnostics state dump
 * can show which licenses are held. The constructor keeps the caller's collection, and WriteTo
 * reads it only when the record is written. WriteTo emits one License element per entry, with a
 * child element for each public property of that entry's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Agilent.Diagnostics;

namespace Agilent.ClientServices
{
    internal class ConsumedLicensesTraceRecord : TraceRecord
    {
        private ICollection<ILicenseInfo> licenses;

        public ConsumedLicensesTraceRecord(ICollection<ILicenseInfo> licenses)
        {
            if (licenses == null)
            {
                throw new ArgumentNullException("licenses", "licenses is null.");
            }

            // This stores the caller's collection reference, so licenses added or removed after
            // construction still appear when the record is written.
            this.licenses = licenses;
        }

        #region TraceRecord Members

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.ClientServices/2010/06/ConsumedLicensesTraceRecord"); }
        }

        protected override void WriteTo(XmlWriter writer)
        {
            if (writer != null)
            {
                writer.WriteStartElement(GetType().Name, EventId.ToString());

                writer.WriteStartElement("Licenses");
                foreach (var license in licenses)
                {
                    writer.WriteStartElement("License");

                    // Properties are found by reflection on the runtime type, so an implementation
                    // with extra public properties writes extra child elements.
                    foreach (var property in license.GetType().GetProperties())
                    {
                        writer.WriteElementString(property.Name, property.GetValue(license, null).ToString());
                    }

                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
