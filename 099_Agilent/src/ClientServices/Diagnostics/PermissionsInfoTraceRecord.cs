/*
 * Turns a collection of privilege numbers into a trace record with one Permission element per
 * number.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Agilent.ChemStation.AuthorizationService;
using Agilent.Diagnostics;

namespace Agilent.ClientServices.Diagnostics
{
    /// <summary>
    /// Writes the privileges the current user holds, by name.
    /// </summary>
    internal class PermissionsInfoTraceRecord : TraceRecord
    {
        private readonly ICollection<int> permissions;

        public PermissionsInfoTraceRecord(ICollection<int> permissions)
        {
            if (permissions == null)
            {
                throw new ArgumentNullException("permissions");
            }

            // Stored as given and enumerated only in WriteTo, so the record shows the collection
            // as it stands when written.
            this.permissions = permissions;
        }

        public override Uri EventId
        {
            get { return new Uri("http://Agilent.ClientServices/2010/06/PermissionsInfoTraceRecord"); }
        }

        protected override void WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement(GetType().Name, EventId.ToString());
            foreach (var permission in permissions)
            {
                // Enum.GetName returns null for a number that no Privileges member has, so such a
                // number is written as digits in the invariant culture. Duplicates give duplicate
                // elements, in enumeration order.
                writer.WriteElementString("Permission", Enum.GetName(typeof(Privileges), permission) ?? permission.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }
    }
}
