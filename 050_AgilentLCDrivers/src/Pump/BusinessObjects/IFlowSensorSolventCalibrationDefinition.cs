/*
 * Declares the stored form of one flow sensor solvent calibration. It holds an integer ID, a name,
 * a description, eleven correction values at 0 to 100 percent in steps of 10, and a creation
 * context. Every member except Context has a setter.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Interface IFlowSensorSolventCalibrationDefinition
    /// </summary>
    /// <seealso cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject" />
    public interface IFlowSensorSolventCalibrationDefinition : IBusinessObject
    {
        int FlowSensorSolventCalibrationID { get; set; }

        string FlowSensorSolventCalibrationName { get; set; }

        string FlowSensorSolventCalibrationDescription { get; set; }

        /// <summary>
        /// The correction values form a fixed grid of eleven points, and a percentage between grid
        /// points has no property of its own.
        /// </summary>
        double CorrectionValue_0_Percent { get; set; }

        double CorrectionValue_10_Percent { get; set; }

        double CorrectionValue_20_Percent { get; set; }

        double CorrectionValue_30_Percent { get; set; }

        double CorrectionValue_40_Percent { get; set; }

        double CorrectionValue_50_Percent { get; set; }

        double CorrectionValue_60_Percent { get; set; }

        double CorrectionValue_70_Percent { get; set; }

        double CorrectionValue_80_Percent { get; set; }

        double CorrectionValue_90_Percent { get; set; }

        double CorrectionValue_100_Percent { get; set; }

        ICreateContext Context { get; }
    }
}
