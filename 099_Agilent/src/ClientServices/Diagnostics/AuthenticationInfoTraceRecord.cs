/*
 * Turns an authentication info object into a trace record whose XML body holds the user name,
 * display name, host URL and tenant key.
 */
using System;
using System.Xml;
using Agilent.ClientServices.Authentication;
using Agilent.Diagnostics;

namespace Agilent.ClientServices.Diagnostics
{
    /// <summary>
    /// Writes who is authenticated where.
    /// </summary>
    internal class AuthenticationInfoTraceRecord : TraceRecord
    {
        /// <summary>
        /// Kept by reference, so its properties are read when the record is written, not when it is
        /// built.
        /// </summary>
        private readonly IAuthenticationInfo authenticationInfo;

        public AuthenticationInfoTraceRecord(IAuthenticationInfo authenticationInfo)
        {
            if (authenticationInfo == null)
            {
                // A null info is refused here so that WriteTo can read it without checks.
                throw new ArgumentNullException("authenticationInfo");
            }

            this.authenticationInfo = authenticationInfo;
        }

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.ClientServices/2010/06/AuthenticationInfoTraceRecord"); }
        }

        protected override void WriteTo(XmlWriter writer)
        {
            // The element is named after the runtime type and placed in the namespace of EventId,
            // so a subclass would write under its own name.
            writer.WriteStartElement(GetType().Name, EventId.ToString());
            writer.WriteElementString("UserName", authenticationInfo.UserName);
            writer.WriteElementString("UserDisplayName", authenticationInfo.UserDisplayName);
            writer.WriteElementString("HostUrl", authenticationInfo.HostUrl);
            writer.WriteElementString("TenantKey", authenticationInfo.TenantKey);
            writer.WriteEndElement();
        }
    }
}
