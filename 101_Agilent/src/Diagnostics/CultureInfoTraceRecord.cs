/*
 * Writes a diagnostic record of the current thread's culture as one XML element named after the
 * record's runtime type, in the namespace given by EventId. Every public property of the culture's
 * runtime type, static ones included, is read by reflection. Each is written as a child element
 * named after the property, holding its ToString text, or left empty when the value is null. No
 * name filter is applied here, so every such property appears, and an exception from any getter
 * leaves WriteTo.
 */
using System;
using System.Threading;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Xml;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the CultureInfoTraceRecord class.
    /// </summary>
    internal class CultureInfoTraceRecord : TraceRecord
    {
        #region EventId (1) 

        /// <summary>
        /// Gets the event id.
        /// </summary>
        /// <value>
        /// The event id.
        /// </value>
        public override Uri EventId
        {
          get
          {
            return new Uri( "http://Agilent.Diagnostics/2009/01/CultureInfoTraceRecord" );
          }
        }

        #endregion EventId 

        #region Protected Methods (1) 

        /// <summary>
        /// Writes the TraceRecord to the specified XmlWriter.
        /// </summary>
        /// <param name="writer">The XmlWriter in which to write the TraceRecord.</param>
        protected override void WriteTo(XmlWriter writer)
        {
            writer.WriteStartElement( this.GetType().Name, this.EventId.ToString() );

            // GetType gives the runtime type, so properties declared by a subclass of CultureInfo
            // are listed as well.
            Type cultureInfoType = Thread.CurrentThread.CurrentCulture.GetType();

            {
                PropertyInfo[] properties = cultureInfoType.GetProperties();

                foreach ( PropertyInfo property in properties )
                {
                    // The culture is fetched again for each property; for static properties the
                    // target argument is ignored.
                    object value = property.GetValue( Thread.CurrentThread.CurrentCulture, null );
                    // Complex values such as NumberFormat are written with whatever their own
                    // ToString returns.
                    string strValue = string.Empty;
                    if ( value != null )
                    {
                        strValue = value.ToString();
                    }
                    {
                        writer.WriteElementString( property.Name, strValue );
                    }
                }
            }

            writer.WriteEndElement();
        }

        #endregion Protected Methods 

        #region Private Properties (1) 

        /// <summary>
        /// Gets the filtered properties.
        /// </summary>
        /// <value>
        ///  The filtered properties.
        /// </value>
        private Collection<string> FilteredProperties
        {
            get
            {
                string[] propertyNameList = 
                { 
                    "CommonAppDataRegistry", 
                    "CommonAppDataPath", 
                    "CompanyName", 
                    "CurrentCulture",
                    "ExecutablePath",
                    "LocalUserAppDataPath",
                    "ProductName",
                    "ProductVersion",
                    "StartupPath",
                    "UserAppDataPath",
                    "UserAppDataRegistry"
                };

                return new Collection<string>( propertyNameList );
            }
        }

        #endregion Private Properties 
    }
}
