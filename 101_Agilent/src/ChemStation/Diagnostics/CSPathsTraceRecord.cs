using System;
using System.Xml;

using Agilent.Diagnostics;

namespace Agilent.ChemStation.Diagnostics
{
    /// <summary>
    /// Initializes a new instance of the CSPathsTraceRecord class.
    /// </summary>
    internal class CSPathsTraceRecord : TraceRecord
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
                return new Uri("http://Agilent.ChemStation.Diagnostics/2009/01/CSPathsTraceRecord");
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
            // The root element takes the runtime type name and uses the event id as its namespace,
            // so a subclass writes under its own name.
            writer.WriteStartElement(this.GetType().Name, this.EventId.ToString());

            // One child element per path, named after the folder enum member. A folder with three
            // paths gives three same-named elements, and a folder with none gives no element.
            foreach (Agilent.ChemStation.Common.CSEnvironment.SpecialFolder folder in Enum.GetValues(typeof(Agilent.ChemStation.Common.CSEnvironment.SpecialFolder)))
            {
                string[] folderPaths = Agilent.ChemStation.Common.CSEnvironment.GetFolderPaths(folder);
                foreach (string folderPath in folderPaths)
                {
                    writer.WriteElementString(Enum.GetName(typeof(Agilent.ChemStation.Common.CSEnvironment.SpecialFolder), folder), folderPath);
                }
            }

            writer.WriteEndElement();
        }

        #endregion Protected Methods 
    }
}
