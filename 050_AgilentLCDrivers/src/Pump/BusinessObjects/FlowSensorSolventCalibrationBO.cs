using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents the business object for the flow sensor solvent calibration.
    /// </summary>
    internal class FlowSensorSolventCalibrationBO 
        : DriverBaseBO<FlowSensorSolventCalibrationDefinitions>
    {
        private readonly FlowSensorSolventCalibrationDefinitions m_flowSensorSolventCalibrationDefinitions;
        private readonly FlowSensorSolventCalibrationDefinitions m_defaults;
        private readonly FlowSensorSolventCalibrationDefinitions m_lower;
        private readonly FlowSensorSolventCalibrationDefinitions m_upper;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlowSensorSolventCalibrationBO()
        {
            m_defaults = new FlowSensorSolventCalibrationDefinitions();
            m_lower = new FlowSensorSolventCalibrationDefinitions();
            m_upper = new FlowSensorSolventCalibrationDefinitions();

            // All three embedded documents are read in the constructor, so a malformed resource
            // makes construction throw.
            Deserialize(m_defaults, XmlResources.FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XML);
            Deserialize(m_lower, XmlResources.FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_LOWER);
            Deserialize(m_upper, XmlResources.FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_UPPER);

            m_flowSensorSolventCalibrationDefinitions = new FlowSensorSolventCalibrationDefinitions();
            // The working definitions start as a copy of the defaults; the lower and upper sets
            // are never changed here.
            m_flowSensorSolventCalibrationDefinitions.CopyFrom(Defaults);
        }

        /// <summary>
        /// Gets the contained FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrations
        {
            get { return m_flowSensorSolventCalibrationDefinitions; }
        }

        /// <summary>
        /// Gets the lower flow variability FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationsLower
        {
            get { return m_lower; }
        }

        /// <summary>
        /// Gets the upper flow variabilty FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationsUpper
        {
            get { return m_upper; }
        }

        /// <summary>
        /// Gets the default FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitions Defaults
        {
            get { return m_defaults; }
        }

        /// <summary>
        /// Create the XMLSerializer object to be cached by the base object.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return FlowSensorSolventCalibrationTypeDefinitionsSerializer.Create();
        }

        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances
        /// of this FlowSensorSolventCalibration type from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XSD;
        }

        /// <summary>
        /// No validation.
        /// </summary>
        protected override bool ValidateSchema()
        {
            return false;
        }

        /// <summary>
        ///  Gets a list of XmlResourceManagers, which contains the XmlResources from this package and all the packages it references. 
        /// </summary>
        /// <returns>Returns a list of XmlResourceManagers</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            var resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        /// <summary>
        /// Deserializes the specified xml into the current FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        /// <param name="xml">The XML to be deserialized.</param>
        public void DeserializeCurrentFlowSensorSolventCalibrationDefinitions(string xml)
        {
            // The stored XML replaces the working definitions as a whole, with no merge against
            // the defaults and no error handling.
            Deserialize(m_flowSensorSolventCalibrationDefinitions, xml);
        }

        /// <summary>
        /// Serializes the current FlowSensorSolventCalibrationDefinitions.
        /// </summary>
        /// <returns>The serialized FlowSensorSolventCalibrationDefinitions.</returns>
        public string SerializeCurrentFlowSensorSolventCalibrationDefinitions()
        {
            return Serialize(m_flowSensorSolventCalibrationDefinitions);
        }

        /// <summary>
        /// Import the FlowSensorSolventCalibration from an xml file
        /// </summary>
        /// <param name="fileName">The file name to import.</param>
        /// <returns></returns>
        public FlowSensorSolventCalibrationDefinitions Import(string fileName)
        {
            using (FileStream filestream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var definitions = new FlowSensorSolventCalibrationDefinitions();
                Deserialize(definitions, filestream);

                return definitions;
            }
        }

        /// <summary>
        /// Export the FlowSensorSolventCalibration to an xml file.
        /// </summary>
        /// <param name="definitions">The definitions to be exported.</param>
        /// <param name="fileName">The file name to be exported to.</param>
        public void Export(FlowSensorSolventCalibrationDefinitions definitions, string fileName)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream filestream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Serialize(definitions, filestream);
            }
        }

        /// <summary>
        /// Sets the FlowSensorSolventCalibration to the defaults.
        /// </summary>
        public void SetDefaults()
        {
            // The working object keeps its identity, so callers holding the
            // FlowSensorSolventCalibrations reference see the reset.
            m_flowSensorSolventCalibrationDefinitions.CopyFrom(m_defaults);
        }
    }
}
