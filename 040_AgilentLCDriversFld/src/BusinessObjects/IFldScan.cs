/*
 * Declares one wavelength scan range as three integer settings, from, to and step, each paired
 * with get-only unit, format string and input mask strings. IScanSettings holds one of these for
 * excitation and one for emission.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Scan Business Object interface for Fld.
    /// </summary>
    public interface IFldScan : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Integers here, while IFldSpectra holds its range as doubles with Specified flags.
        /// </summary>
        int WavelengthFrom { get; set; }

        int WavelengthTo { get; set; }

        int WavelengthStep { get; set; }

        string WavelengthFrom_Unit { get; }

        string WavelengthFrom_FormatString { get; }

        string WavelengthFrom_InputMask { get; }

        string WavelengthTo_Unit { get; }

        string WavelengthTo_FormatString { get; }

        string WavelengthTo_InputMask { get; }

        string WavelengthStep_Unit { get; }

        string WavelengthStep_FormatString { get; }

        string WavelengthStep_InputMask { get; }
    }
}
