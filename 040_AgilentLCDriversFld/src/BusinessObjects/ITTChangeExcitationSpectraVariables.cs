/*
 * Declares a timetable entry that changes the excitation spectra range: from, to and step
 * wavelengths as doubles. Each is settable and has get-only unit, format string and input mask
 * strings.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeExcitationSpectraVariables Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeExcitationSpectraVariables : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Spelled WaveLength here, while IFldSpectra spells it WavelengthFrom, so code that maps
        /// between the two must match each spelling exactly.
        /// </summary>
        double WaveLengthFrom { get; set; }

        double WaveLengthTo { get; set; }

        double WaveLengthStep { get; set; }

        string WaveLengthFrom_Unit { get; }

        string WaveLengthFrom_FormatString { get; }

        string WaveLengthFrom_InputMask { get; }

        string WaveLengthTo_Unit { get; }

        string WaveLengthTo_FormatString { get; }

        string WaveLengthTo_InputMask { get; }

        string WaveLengthStep_Unit { get; }

        string WaveLengthStep_FormatString { get; }

        string WaveLengthStep_InputMask { get; }
    }
}
