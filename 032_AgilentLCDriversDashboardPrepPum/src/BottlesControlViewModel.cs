/*
 * Builds one BottleControlViewModel per configured pump sub-module and keeps them in an observable
 * collection for binding. SetConfiguration casts the generic config and status objects to the prep
 * pump cluster types and clears the old bottles. For each sub-config it then finds the status
 * element and the solvent element with the same pump channel before constructing and configuring
 * the bottle. The collection instance never changes; only its contents do.
 */
using System.Collections.ObjectModel;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    class BottlesControlViewModel
    {
        public void SetConfiguration(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            // Both casts throw InvalidCastException if the business objects are not prep pump
            // cluster types.
            var prepPumpClusterConfig = (IPrepPumpClusterConfig) configBo.Config;
            var prepPumpClusterStatus = (IPrepPumpClusterStatus) statusBo.Status;

            // Clearing first keeps repeated calls from appending duplicate bottles.
            Bottles.Clear();
            foreach (var pumpSubConfig in prepPumpClusterConfig.PumpSubConfigs.PumpSubConfig)
            {
                var bottle = new BottleControlViewModel(pumpSubConfig, 
                  GetSubStatus(prepPumpClusterStatus.PumpSubStatus, pumpSubConfig.PumpChannel),
                  GetSolventElement(prepPumpClusterStatus.SolventComposition, pumpSubConfig.PumpChannel));
                bottle.SetConfiguration(configBo, statusBo);
                Bottles.Add(bottle);
            }
        }

        public ObservableCollection<BottleControlViewModel> Bottles
        {
            get { return m_bottleViewModels; }
        }

        /// <summary>
        /// Linear search that returns the first element whose channel matches. A missing channel
        /// throws InvalidOperationException, which stops SetConfiguration partway with Bottles
        /// already cleared.
        /// </summary>
        private static IPumpSubStatusElementType GetSubStatus(IPumpSubStatusType subStatuses, int pumpChannel)
        {
            foreach (var pumpSubStatusElementType in subStatuses.PumpSubStatusElement)
            {
                if (pumpSubStatusElementType.PumpChannel == pumpChannel)
                {
                    return pumpSubStatusElementType;
                }
            }
            throw new System.InvalidOperationException("Solvent Collection does not contain the requested PumpChannel");
        }

        private static IStatusSolventElementType GetSolventElement(IStatusSolventCollectionType solventCollectionType, int pumpChannel)
        {
            foreach (var statusSolventElementType in solventCollectionType.SolventElement)
            {
                if (statusSolventElementType.PumpChannel == pumpChannel)
                {
                    return statusSolventElementType;
                }
            }
            throw new System.InvalidOperationException("Solvent Collection does not contain the requested PumpChannel");
        }

        readonly ObservableCollection<BottleControlViewModel> m_bottleViewModels
            = new ObservableCollection<BottleControlViewModel>();
    }
}
