namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;

    /// <summary>
    /// Interface IFlowSensorSolventCalibrationService
    /// </summary>
    public interface IFlowSensorSolventCalibrationService
    {
        /// <summary>
        /// Reloads this instance.
        /// </summary>
        void Reload();

        /// <summary>
        /// Saves this instance.
        /// </summary>
        bool Save();

        /// <summary>Gets the flow sensor solvent calibration definitions.
        /// </summary>
        /// <value>
        /// The flow sensor solvent calibration definitions.
        /// </value>
        FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitions { get; }

        /// <summary>Gets the lower flow sensor solvent calibration definitions.
        /// </summary>
        /// <value>
        /// The lower flow sensor solvent calibration definitions.
        /// </value>
        FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsLower { get; }

        /// <summary>Gets the upper flow sensor solvent calibration definitions.
        /// </summary>
        /// <value>
        /// The upper flow sensor solvent calibration definitions.
        /// </value>
        FlowSensorSolventCalibrationDefinitions FlowSensorSolventCalibrationDefinitionsUpper { get; }

        /// <summary>
        /// Imports the XML.
        /// </summary>
        /// <param name="newFlowSensorSolventCalibrationDefinitionsXML">The new flow sensor solvent calibration definitions XML.</param>
        /// <param name="currentFlowSensorSolventCalibrationDefinitions">The current flow sensor solvent calibration definitions.</param>
        /// <returns>The imported flow sensor solvent calibration definitions.</returns>
        FlowSensorSolventCalibrationDefinitions ImportXml(string newFlowSensorSolventCalibrationDefinitionsXML, FlowSensorSolventCalibrationDefinitions currentFlowSensorSolventCalibrationDefinitions);

        /// <summary>
        /// Exports the XML.
        /// </summary>
        /// <param name="xmlFlowSensorSolventCalibrationDefinitionsFile">The XML flow sensor solvent calibration definitions file.</param>
        /// <param name="flowSensorSolventCalibrationDefinitions">The flow sensor solvent calibration definitions.</param>
        void ExportXml(string xmlFlowSensorSolventCalibrationDefinitionsFile, FlowSensorSolventCalibrationDefinitions flowSensorSolventCalibrationDefinitions);

        /// <summary>
        /// Raised when the calibration definitions change, so holders of definitions obtained
        /// earlier can pick up the new set.
        /// </summary>
        event EventHandler FlowSensorSolventCalibrationDefinitionsChanged;
    }
}
