/*
 * Declares the status of one signal. It holds the excitation and emission wavelengths as doubles,
 * a zero-order flag for each, whether the signal is used, and the LU value. Each of the three
 * numeric values has unit, format string and input mask strings.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// SignalStatus Business Object interface for Fld.
    /// </summary>
    public interface IFldSignalStatus : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        double EmissionWavelength { get; set; }

        double ExcitationWavelength { get; set; }

        bool IsEmissionZeroOrder { get; set; }

        bool IsExcitationZeroOrder { get; set; }

        bool IsSignalUsed { get; set; }

        /// <summary>
        /// LU is kept as named; its unit comes from LU_Unit.
        /// </summary>
        double LU { get; set; }

        string EmissionWavelength_FormatString { get; }

        string EmissionWavelength_InputMask { get; }

        string EmissionWavelength_Unit { get; }

        string ExcitationWavelength_FormatString { get; }

        string ExcitationWavelength_InputMask { get; }

        string ExcitationWavelength_Unit { get; }

        string LU_FormatString { get; }

        string LU_InputMask { get; }

        string LU_Unit { get; }
    }
}
