/*
 * Writes a trace record of process and machine facts from System.Environment. WriteTo finds the
 * public static properties of Environment by reflection and keeps those whose names are in the
 * fixed FilteredProperties list. It writes one element per kept property, named after it and
 * holding its value's text, inside a root element named after the class in the EventId namespace.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Xml;

namespace Agilent.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the EnvironmentTraceRecord class.
    /// </summary>
    internal class EnvironmentTraceRecord : TraceRecord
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
            return new Uri( "http://Agilent.Diagnostics/2009/01/EnvironmentTraceRecord" );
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
            // Opened before any property is read, so the record has its root element even when no
            // listed property is found.
            writer.WriteStartElement( this.GetType().Name, this.EventId.ToString() );

            Type environmentType = typeof( Environment );

            {
                BindingFlags bindingAttr = BindingFlags.Static | BindingFlags.Public | BindingFlags.GetProperty;
                // Element order follows the order GetProperties returns, not the order of the
                // list; a listed name that Environment does not have as a public static property
                // yields no element.
                PropertyInfo[] properties = environmentType.GetProperties( bindingAttr );

                foreach ( PropertyInfo property in properties )
                {
                    // The getter builds a new collection on each call, so it is rebuilt for every
                    // property; Contains compares names case-sensitively.
                    if ( FilteredProperties.Contains( property.Name ) )
                    {
                        // A getter that throws drops only its own element.
                        try
                        {
                            object value = property.GetValue( null, null );
                            // A null value gives an empty element rather than none; a
                            // ProcessorCount of 8 is written as
                            // <ProcessorCount>8</ProcessorCount>.
                            string strValue = string.Empty;
                            if ( value != null )
                            {
                                strValue = value.ToString();
                            }
                            writer.WriteElementString( property.Name, strValue );
                        }
                        catch ( Exception )
                        {
                        }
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
                    "CommandLine", 
                    "CurrentDirectory", 
                    "Is64BitOperatingSystem", 
                    "Is64BitProcess",
                    "MachineName",
                    "OSVersion",
                    "ProcessorCount",
                    "SystemDirectory",
                    "UserDomainName",
                    "UserInteractive",
                    "UserName",
                    "Version",
                    "WorkingSet"
                };

                // Matching is against these exact property names of Environment.
                return new Collection<string>( propertyNameList );
            }
        }

        #endregion Private Properties 
    }
}
