using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The cluster configuration: one pump, several valves, and the channel and solvent entries
    /// that link them.
    /// </summary>
    [AnnotatedData]
    public interface IPumpValveClusterConfig : 
        ILCConfiguration
    {
        [ViewProperty]
        IPumpSubConfig PumpConfig
        {
            get;
        }

        bool PumpConfigSpecified
        {
            get;
        }

        /// <summary>
        /// The position in this list is the valveConfigIndex used by RemoveValveModule and
        /// IChannelConfig.
        /// </summary>
        [SubscriptionBindingList]
        [ViewProperty]
        IReadOnlyBindingList<IValveSubConfig> ValveConfigs
        {
            get;
        }

        [SubscriptionBindingList]
        [ViewProperty]
        IReadOnlyBindingList<IChannelConfig> ChannelConfigs
        {
            get;
        }

        [SubscriptionBindingList]
        [ViewProperty]
        IReadOnlyBindingList<ISolventConfiguration> SolventConfigs
        {
            get;
        }

        [ViewProperty]
        IConfigSupportedPumpCapabilities SupportedPumpCapabilities
        {
            get;
        }

        bool SupportedPumpCapabilitiesSpecified
        {
            get;
        }

        [ViewProperty]
        [SubscriptionBindingList]
        IReadOnlyBindingList<IConfigSupportedValveCapabilities> SupportedValveCapabilitiesList
        {
            get;
        }

        /// <summary>
        /// Use a moduleType taken from ValveList. The second overload also fixes the valve version.
        /// </summary>
        void AddValveModule(string moduleType);
        void AddValveModule(string moduleType, ValveVersionEnum valveVersion);

        /// <summary>
        /// Removing a valve shifts the index of every later valve in ValveConfigs.
        /// </summary>
        void RemoveValveModule(int valveConfigIndex);

        void ClearValveModules();

        void AddPumpModule(string moduleType);

        /// <summary>
        /// Takes no index, because there is only one PumpConfig.
        /// </summary>
        void RemovePumpModule();

        /// <summary>
        /// The Valve List is a list of all possible "Valves" (Port-counts+position-counts) that would make sense to be used with this specific pump.
        /// So if user is going to add numbers of valves, the person would just refer to this list, selecting the appropriate information and call "AddValveModule".
        /// </summary>
        BindingList<EnumerationValue> ValveList
        {
            get;
        }

        /// <summary>
        /// The solvent type list holds all possibilities of a solvent. Some devices may NOT support all of these solvents.
        /// </summary>
        [ViewProperty]
        [SubscriptionBindingList]
        BindingList<EnumerationValue> SolventTypeList
        {
            get;
        }

        /// <summary>
        /// Searches for a SolventConfig a specific pump channel and valve position.
        /// </summary>
        ISolventConfiguration FindSolventConfig(int pumpChannel, int valvePosition, int internalSSVPosition);
    }
}
