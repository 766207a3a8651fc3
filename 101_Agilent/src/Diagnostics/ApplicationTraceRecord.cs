/*
 * Writes a diagnostic record as one XML element named after the record's runtime type, in the
 * namespace given by EventId, holding one child element per selected public static property of the
 * Windows Forms Application class. Each property is read by reflection and written with its
 * ToString text, or as an empty element when the value is null. Properties whose getters throw are
 * skipped silently, so one failing property does not lose the rest of the record.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the ApplicationTraceRecord class.
    /// </summary>
    internal class ApplicationTraceRecord : TraceRecord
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
            // Within this class the URI serves as the XML namespace of the written element.
            return new Uri( "http://Agilent.Diagnostics/2009/01/ApplicationTraceRecord" );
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

            Type applicationType = typeof( Application );

            {
                BindingFlags bindingAttr = BindingFlags.Static | BindingFlags.Public | BindingFlags.GetProperty;
                PropertyInfo[] properties = applicationType.GetProperties( bindingAttr );

                foreach ( PropertyInfo property in properties )
                {
                    try
                    {
                        // Every public static property is read before the name filter is checked,
                        // so getters of unlisted properties also run, and an exception from any of
                        // them is swallowed below.
                        object value = property.GetValue( null, null );
                        string strValue = string.Empty;
                        if ( value != null )
                        {
                            strValue = value.ToString();
                        }
                        // FilteredProperties builds a new collection on each access, so the name
                        // list is rebuilt once per property. Output order follows the order
                        // GetProperties returns, not the order of the list.
                        if ( FilteredProperties.Contains( property.Name ) )
                        {
                            writer.WriteElementString( property.Name, strValue );
                        }
                    }
                    catch ( Exception )
                    {
                    }
                }
            }

            writer.WriteEndElement();
        }

        #endregion Protected Methods 

        #region Private Properties (2)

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
                // For example, "StartupPath" in this list produces a StartupPath child element
                // holding the executable's folder.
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
