/*
 * Declares one snapshot of lamp and motor values as five doubles: lamp on time, lamp burn time,
 * PMT exposure time, and the excitation and emission motor rotation times. Each value has get-only
 * unit, format string and input mask strings. IFldDiag holds one snapshot for run start and one
 * for run stop.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// RunStartStop Business Object interface for Fld.
    /// </summary>
    public interface IRunStartStop : IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Each value is settable, unlike its unit, format string and input mask, which are
        /// get-only.
        /// </summary>
        double LampOnTime { get; set; }

        string LampOnTime_Unit { get; }

        string LampOnTime_FormatString { get; }

        string LampOnTime_InputMask { get; }

        double LampBurnTime { get; set; }

        string LampBurnTime_Unit { get; }

        string LampBurnTime_FormatString { get; }

        string LampBurnTime_InputMask { get; }

        double PMTExposureTime { get; set; }

        string PMTExposureTime_Unit { get; }

        string PMTExposureTime_FormatString { get; }

        string PMTExposureTime_InputMask { get; }

        /// <summary>
        /// Excitation and emission motor times are kept as separate values, each with its own unit,
        /// format and mask strings.
        /// </summary>
        double ExcitationMotorRotationTime { get; set; }

        string ExcitationMotorRotationTime_Unit { get; }

        string ExcitationMotorRotationTime_FormatString { get; }

        string ExcitationMotorRotationTime_InputMask { get; }

        double EmissionMotorRotationTime { get; set; }

        string EmissionMotorRotationTime_Unit { get; }

        string EmissionMotorRotationTime_FormatString { get; }

        string EmissionMotorRotationTime_InputMask { get; }
    }
}
