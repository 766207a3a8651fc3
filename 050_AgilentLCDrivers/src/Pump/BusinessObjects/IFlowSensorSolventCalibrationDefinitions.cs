/*
 * Declares a business object that holds a collection of flow sensor solvent calibration
 * definitions.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// Interface IFlowSensorSolventCalibrationDefinitions
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IFlowSensorSolventCalibrationDefinitions : IBusinessObject
    {
        /// <summary>
        /// Only a getter is declared, so the collection cannot be replaced through this interface.
        /// </summary>
        IReadOnlyBindingList<IFlowSensorSolventCalibrationDefinition> FlowSensorSolventCalibrationArray { get; }
    }
}
