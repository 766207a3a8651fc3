/*
 * Declares the per-pump status container, a read-only binding list of IPumpSubStatusElementType
 * entries that the cluster status exposes as PumpSubStatus.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubStatusType : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IPumpSubStatusElementType> PumpSubStatusElement { get; }
    }
}
