/*
 * Declares the phosphorescence timing settings, a delay and a gate held as doubles, each paired
 * with get-only unit, format string and input mask strings. IFldMethod exposes them as
 * PhosphorescenceModeSettings.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// PhosphorescenceModeSettings Business Object interface for Fld.
    /// </summary>
    public interface IPhosphorescenceModeSettings : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits,
        IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Separate from IFldMethod.Delay, which belongs to the method itself.
        /// </summary>
        double Delay { get; set; }

        double Gate { get; set; }

        string Delay_Unit { get; }

        string Delay_FormatString { get; }

        string Delay_InputMask { get; }

        string Gate_Unit { get; }

        string Gate_FormatString { get; }

        string Gate_InputMask { get; }
    }
}
