/*
 * Declares the per-pump method container: a read-only binding list of IPumpSubMethodElement
 * entries, carrying the same method, default, limit and config-dependence interfaces as each
 * element.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubMethodType : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IPumpSubMethodElement> PumpSubMethodList { get; }
    }
}
