using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using Agilent.ChemStation.Common;
using Agilent.Diagnostics;

namespace Agilent.ChemStation.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the CSApplicationTraceRecord class.
    /// </summary>
    internal class CSApplicationTraceRecord : TraceRecord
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
            return new Uri( "http://Agilent.ChemStation.Diagnostics/2009/01/CSApplicationTraceRecord" );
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

            Type cSApplicationType = typeof( CSApplication );

            {
                // Only public static properties of CSApplication are considered.
                BindingFlags bindingAttr = BindingFlags.Static | BindingFlags.Public | BindingFlags.GetProperty;
                PropertyInfo[] properties = cSApplicationType.GetProperties( bindingAttr );

                foreach ( PropertyInfo property in properties )
                {
                    // The filter is checked before the getter runs, so only listed properties are
                    // ever read. The list is rebuilt on each call.
                    if ( FilteredProperties.Contains( property.Name ) )
                    {
                        // No exception handling: a getter that throws ends WriteTo before the end
                        // element is written.
                        object value = property.GetValue( null, null );
                        string strValue = string.Empty;
                        // A null value is written as an empty element.
                        if ( value != null )
                        {
                            strValue = value.ToString();
                        }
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
        private List<string> FilteredProperties
        {
            get
            {
                // Each name here adds one element; it must match a public static property of
                // CSApplication exactly.
                string[] propertyNameList = 
                { 
                    "ProductVersion"
                };

                return new List<string>( propertyNameList );
            }
        }

        #endregion Private Properties 
    }
}
