/*
 * Declares one spectra acquisition setting: the acquisition mode, a from, to and step wavelength
 * range, and a threshold. All four values are doubles, and each has a get-only Specified flag and
 * unit, format string and input mask strings. IMultiWavelengthSettings holds one of these for
 * excitation and one for emission.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Spectra Business Object interface for Fld.
    /// </summary>
    public interface IFldSpectra : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Mode values are None 0, Apex 1, AllInPeak 2 and All 3; the other names in
        /// SpectraAcquisitionModeEnum are aliases of these four.
        /// </summary>
        SpectraAcquisitionModeEnum Mode { get; set; }

        double WavelengthFrom { get; set; }

        bool WavelengthFromSpecified { get; }

        double WavelengthTo { get; set; }

        bool WavelengthToSpecified { get; }

        double WavelengthStep { get; set; }

        bool WavelengthStepSpecified { get; }

        double Threshold { get; set; }

        bool ThresholdSpecified { get; }

        string WavelengthFrom_Unit { get; }

        string WavelengthFrom_FormatString { get; }

        string WavelengthFrom_InputMask { get; }

        string WavelengthTo_Unit { get; }

        string WavelengthTo_FormatString { get; }

        string WavelengthTo_InputMask { get; }

        string WavelengthStep_Unit { get; }

        string WavelengthStep_FormatString { get; }

        string WavelengthStep_InputMask { get; }

        string Threshold_Unit { get; }

        string Threshold_FormatString { get; }

        string Threshold_InputMask { get; }
    }
}
