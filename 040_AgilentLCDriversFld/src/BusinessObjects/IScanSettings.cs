/*
 * Groups two IFldScan ranges, one for excitation and one for emission, both get-only. IFldMethod
 * exposes the group as ScanSettings, and callers edit each range's from, to and step.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// ScanSettings Business Object interface for Fld.
    /// </summary>
    public interface IScanSettings : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault,
        IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IFldScan ExcitationScan { get; }

        IFldScan EmissionScan { get; }
    }
}
