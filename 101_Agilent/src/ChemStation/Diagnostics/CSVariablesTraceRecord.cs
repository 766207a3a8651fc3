/*
 * Writes a trace record of selected command-processor variables as XML. WriteTo opens a CpProxy on
 * the core's main command-processor handle and reads each name in the fixed FilteredVariables list
 * as a string or a number. It writes one Variable element per value it could read, all inside a
 * root element named after the class in the EventId namespace. TraceRecord.ToString drives
 * WriteTo, so a failure part way through leaves the XML written up to that point.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.Diagnostics;

namespace Agilent.ChemStation.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the CSVariablesTraceRecord class.
    /// </summary>
    internal class CSVariablesTraceRecord : TraceRecord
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
                return new Uri("http://Agilent.ChemStation.Diagnostics/2009/01/CSVariablesTraceRecord");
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
            // Opened before the proxy, so the record keeps its root element even when no variable
            // can be read.
            writer.WriteStartElement(this.GetType().Name, this.EventId.ToString());

            // The using block disposes the proxy even when a read or a write throws.
            using (CpProxy proxy = new CpProxy(HpCore.getInstance().hCpMain))
            {
                // One Variable element per listed variable the command processor holds; names
                // ending in '$' are strings, the others numbers.
                foreach (string name in FilteredVariables)
                {
                    // Stays null when the read fails, which is how a variable the command
                    // processor does not return is skipped.
                    string strValue = null;
                    if (name.EndsWith("$", StringComparison.Ordinal))
                    {
                        string text = string.Empty;
                        if (proxy.GetVarString(name, ref text))
                        {
                            strValue = text;
                        }
                    }
                    else
                    {
                        double number = 0;
                        if (proxy.GetVarNumber(name, ref number))
                        {
                            // Invariant culture keeps the decimal point fixed: a value of 2.5 is
                            // written as the text 2.5 on every locale, giving a Variable element
                            // whose content is 2.5.
                            strValue = number.ToString(CultureInfo.InvariantCulture);
                        }
                    }

                    if (strValue != null)
                    {
                        writer.WriteStartElement("Variable");
                        writer.WriteAttributeString("Name", name);
                        writer.WriteString(strValue);
                        writer.WriteEndElement();
                    }
                }
            }

            writer.WriteEndElement();
        }

        #endregion Protected Methods 

        #region Private Properties (1) 

        /// <summary>
        /// Gets the filtered variables.
        /// </summary>
        private List<string> FilteredVariables
        {
            get
            {
                string[] variableNameList = 
                { 
                    "_INSTNAME$",
                    "_OFFLINE",
                    "_OPERATOR$",
                    "_METHPATH$",
                    "_METHFILE$",
                    "_SEQPATH$",
                    "_SEQFILE$",
                    "_DATAPATH$",
                    "_DATASEQSUBDIR$",
                    "_LABDEVTOOLKIT",
                    "_LABDEVTOOLKITPATH$",
                    "_remoteController$"
                };

                // A new list is built on each get; WriteTo reads it once per record, in the order
                // given above.
                return new List<string>(variableNameList);
            }
        }

        #endregion Private Properties 
    }
}
