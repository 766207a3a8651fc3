/*
 * Declares one excitation or emission signal setting: which signal it is, whether it is used, and
 * its wavelength mode and integer wavelength value. Get-only flags tell whether the mode and the
 * value are specified.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Signal Business Object interface for Fld.
    /// </summary>
    public interface IFldSignal : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        SignalIDEnum ID { get; set; }

        bool UseSignal { get; set; }

        /// <summary>
        /// ZeroOrder is 0 and WavelengthValueSet is 1; Off, On and the other names are aliases of
        /// these two.
        /// </summary>
        WavelengthModeEnum WavelengthMode { get; set; }

        bool WavelengthModeSpecified { get; }

        int WavelengthValue { get; set; }

        bool WavelengthValueSpecified { get; }

        string WavelengthValue_FormatString { get; }

        string WavelengthValue_InputMask { get; }

        string WavelengthValue_Unit { get; }
    }
}
