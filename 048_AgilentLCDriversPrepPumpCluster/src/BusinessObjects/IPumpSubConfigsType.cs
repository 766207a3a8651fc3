/*
 * Declares the list of pump sub-configurations and the operations on it. A module is added by a
 * type string, removed or moved up and down by pump channel, or all are cleared. Other members
 * return the cluster-master entry, say whether adding is possible, and give the configured count.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubConfigsType : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IReadOnlyBindingList<IPumpSubConfigType> PumpSubConfig { get; }

        IPumpSubConfigType GetClusterMasterSubConfig();

        void AddModule(string moduleType);

        void RemoveModule(int pumpChannel);

        void ClearModules();

        void ModuleUp(int pumpChannel);

        void ModuleDown(int pumpChannel);

        bool AddModulePossible { get; }

        int NumberOfConfiguredModules { get; }
    }
}
