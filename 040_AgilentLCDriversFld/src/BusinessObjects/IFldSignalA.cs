/*
 * Groups signal A's two settings, one IFldSignal for excitation and one for emission. Both are
 * get-only, so callers edit the child objects instead of replacing them.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// SignalA Business Object interface for Fld.
    /// </summary>
    public interface IFldSignalA : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IFldSignal Excitation { get; }

        IFldSignal Emission { get; }
    }
}
