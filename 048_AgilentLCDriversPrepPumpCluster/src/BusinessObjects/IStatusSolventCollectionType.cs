/*
 * Declares the status-side solvent list, a read-only binding list of IStatusSolventElementType
 * entries that the cluster status exposes as SolventComposition.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IStatusSolventCollectionType : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IStatusSolventElementType> SolventElement { get; }
    }
}
