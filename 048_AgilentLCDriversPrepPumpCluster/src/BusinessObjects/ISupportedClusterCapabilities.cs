/*
 * Declares the cluster capabilities: a read-only binding list of possible pump types and a
 * read-only maximum pump count.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ISupportedClusterCapabilities : IDeviceCapabilitiesPart, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IPossiblePumpType> PossiblePumpTypes { get; }

        int MaxNumberOfPumps { get; }
    }
}
