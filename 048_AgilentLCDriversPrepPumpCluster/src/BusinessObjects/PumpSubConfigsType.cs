/*
 * Manages the ordered list of pump sub configs that make up a cluster, where a pump's list index
 * is its channel and index 0 is the master. After any change to the list, a ListChanged handler
 * renumbers each entry's PumpChannel and rewrites its module type suffix, so callers only have to
 * reorder the list. AddModule, RemoveModule, ClearModules and the move methods change the list and
 * then have the root configuration refresh its capabilities. The add, remove and clear methods
 * also refresh its time table limits. The copy overrides rebuild entries through ListHelper,
 * creating each new entry from its module type via the pump service.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
    using Agilent.DriverBase.DriverLibrary;
   
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.PrepPumpCluster.Serializer;

    /// <summary>
    /// Business object representing the PumpSubConfigsType class of Cluster
    /// </summary>
    public sealed class PumpSubConfigsType : ConfigPart, IPumpSubConfigsType
    {
        /// <summary>
        /// The inner BindingList is exposed for editing through PumpSubConfig, and the same object
        /// backs the read-only interface view, so both views show the same entries.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PumpSubConfigType, IPumpSubConfigType> m_pumpSubConfig = new BindingListWithReadOnlyInterface<PumpSubConfigType, IPumpSubConfigType>();


        public PumpSubConfigsType(bool isInfrastructure, PrepPumpClusterConfig root, PumpSubConfigsType
            defaultData) :
            base(isInfrastructure, root, defaultData)
        {
            RegisterNestedObjectList(m_pumpSubConfig);
            // This subscription keeps channel numbers and role suffixes in step for every later
            // change to the list.
            m_pumpSubConfig.ListChanged += new ListChangedEventHandler(m_pumpSubConfig_ListChanged);
        }

        /// <summary>
        /// Pump sub configs.
        /// </summary>
        public BindingList<PumpSubConfigType> PumpSubConfig
        {
            get { return m_pumpSubConfig.InnerList; }
        }

        IReadOnlyBindingList<IPumpSubConfigType> IPumpSubConfigsType.PumpSubConfig
        {
            get { return m_pumpSubConfig; }
        }

        /// <summary>
        /// Add a module with given moduletype to cluster
        /// </summary>
        /// <param name="moduleType">module type</param>
        public void AddModule(string moduleType)
        {
            // Both checks run before anything is created. A type not allowed by the device
            // capabilities throws NotSupportedException, and a full cluster throws
            // IndexOutOfRangeException; either way the list is unchanged.
            if ( !((PrepPumpClusterDeviceCapabilityType)this.Root.DeviceCapability).SupportedClusterCapabilities.IsModuleTypeAllowed(moduleType))
            {
                throw new NotSupportedException(string.Format("Moduletype {0} is not supported by cluster driver", moduleType));
            }
            if (!AddModulePossible)
            {
                throw new IndexOutOfRangeException("Only up to four modules are supported by cluster driver");
            }
            // The caller's type is kept unsuffixed for display. The suffixed copy selects the
            // master variant only when the list is empty, because the new entry then takes index
            // 0.
            string displayModuleType = moduleType;
            PumpSubConfigType.AdaptModuleType(ref moduleType, PumpSubConfig.Count == 0);
            PumpConfigBO pumpConfigBoSlave =
              (PumpConfigBO)((IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(Root.ServiceProvider, moduleType);

            // An infrastructure sub config is filled from the new pump configuration first. It
            // then serves as default data and copy source for the editable, non-infrastructure
            // entry that is actually added.
            PumpSubConfigType pumpSubConfigTypeSlave = new PumpSubConfigType(true, (PrepPumpClusterConfig)Root, null);
            pumpConfigBoSlave.Config.ModuleDisplayType = displayModuleType;
            pumpSubConfigTypeSlave.CopyFromSubConfig(pumpConfigBoSlave.Config);

            PumpSubConfigType pumpSubConfigTypeSlaveNotInfra = new PumpSubConfigType(false, (PrepPumpClusterConfig)Root, pumpSubConfigTypeSlave);
            pumpSubConfigTypeSlaveNotInfra.CopyFrom(pumpSubConfigTypeSlave);

            // Count before the Add equals the index the entry will receive. The ListChanged
            // handler renumbers all entries after the Add anyway.
            pumpSubConfigTypeSlaveNotInfra.PumpChannel = PumpSubConfig.Count;
            PumpSubConfig.Add(pumpSubConfigTypeSlaveNotInfra);

            ((PrepPumpClusterConfig)Root).InternalUpdateConfigCapabilities();
            ((PrepPumpClusterConfig)Root).InternalUpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Remove the module with given PumpChannel from cluster
        /// </summary>
        /// <param name="pumpChannel">pump channel of the module</param>
        public void RemoveModule(int pumpChannel)
        {
            // Removal is refused on infrastructure data.
            if (this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("RemoveFractionCollectorSubConfig() not supported on infrastructure data");
            }

            foreach (PumpSubConfigType pmConfig in PumpSubConfig)
            {
                if (pmConfig.PumpChannel == pumpChannel)
                {
                    // Only the first entry with that channel is removed, and break leaves the
                    // foreach at once so enumeration does not go on over the changed list. If no
                    // entry matches, nothing is removed but the root is still refreshed. Remaining
                    // entries are renumbered, e.g. removing channel 1 of three turns channel 2
                    // into channel 1.
                    PumpSubConfig.Remove(pmConfig);
                    break;
                }
            }

            ((PrepPumpClusterConfig)Root).InternalUpdateConfigCapabilities();
            ((PrepPumpClusterConfig)Root).InternalUpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Clear the pump sub configs
        /// </summary>
        public void ClearModules()
        {
            PumpSubConfig.Clear();
            // With no pumps left, the cluster's serial number is reset.
            Root.SerialNumber = string.Empty;
            ((PrepPumpClusterConfig)Root).InternalUpdateConfigCapabilities();
            ((PrepPumpClusterConfig)Root).InternalUpdateMaxTimeTableEntries();
        }

        /// <summary>
        /// Move a module up in the cluster pump sub configs by a given PumpChannel
        /// </summary>
        public void ModuleUp(int pumpChannel)
        {
            // The argument is used as a list index, which is valid because the ListChanged handler
            // keeps PumpChannel equal to the index. Example with three pumps: ModuleUp(1) moves
            // the entry to index 0, where the handler makes it channel 0, the master, with a
            // Master suffix. The former master becomes channel 1 with a Slave suffix.
            if (pumpChannel > 0)
            {
                PumpSubConfigType temp = PumpSubConfig[pumpChannel];
                PumpSubConfig.RemoveAt(pumpChannel);
                PumpSubConfig.Insert(pumpChannel - 1, temp);
                ((PrepPumpClusterConfig)Root).InternalUpdateConfigCapabilities();
            }
        }

        /// <summary>
        /// Move a module down in the cluster pump sub configs by a given PumpChannel
        /// </summary>
        public void ModuleDown(int pumpChannel)
        {
            // With two pumps, channel 0 moves to index 1, while the last entry at Count - 1 stays
            // put. Channels and suffixes are then reassigned by the ListChanged handler.
            if (pumpChannel < PumpSubConfig.Count - 1)
            {
                PumpSubConfigType temp = PumpSubConfig[pumpChannel];
                PumpSubConfig.RemoveAt(pumpChannel);
                PumpSubConfig.Insert(pumpChannel + 1, temp);
                ((PrepPumpClusterConfig)Root).InternalUpdateConfigCapabilities();
            }
        }

        /// <summary>
        /// Get the cluster master device sub config.
        /// </summary>
        /// <returns>Cluster master device sub config</returns>
        public IPumpSubConfigType GetClusterMasterSubConfig()
        {
            // Index 0 holds the master because the ListChanged handler gives that entry
            // PumpChannel 0.
            if (this.PumpSubConfig.Count == 0)
            {
                // no subconfigs => no cluster master
                return null;
            }

            return PumpSubConfig[0];
        }

        /// <summary>
        /// Returns true if cluster contains fewer pumping units than the supported maximum
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool AddModulePossible
        {
            get
            {
                // Example: with MaxNumberOfPumps 4, three entries give true and four give false.
                return ((PrepPumpClusterDeviceCapabilityType)this.Root.DeviceCapability).SupportedClusterCapabilities.MaxNumberOfPumps > PumpSubConfig.Count;
            }
        }

        /// <summary>
        /// Returns number of configured pump units in cluster.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int NumberOfConfiguredModules
        {
            get { return PumpSubConfig.Count; }
        }

        private void m_pumpSubConfig_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Each entry first gets its index as PumpChannel, which updates its master flag. Only
            // then is its module type re-suffixed, so the suffix follows the new role.
            for ( int i = 0; i < PumpSubConfig.Count; ++i )
            {
                PumpSubConfig[i].PumpChannel = i;
                string moduleType = PumpSubConfig[i].ModuleType;
                PumpSubConfigType.AdaptModuleType(ref moduleType, PumpSubConfig[i].IsClusterMaster);
                PumpSubConfig[i].ModuleType = moduleType;
            }

            // AddModulePossible depends on Count, so listeners are told it may have changed.
            OnPropertyChanged("AddModulePossible");
        }
        
        private PumpSubConfigType InternalCreatePumpSubConfigType(string moduleType)
        {
            // Builds an infrastructure entry from a pump configuration created for the given
            // module type. On a list holding infrastructure data it is returned as is; otherwise
            // it becomes the default data and copy source of an editable entry.
            PumpSubConfigType fractionCollectorSubConfigIA = new PumpSubConfigType(true, (PrepPumpClusterConfig)Root, null);

            PumpConfigBO stuff = fractionCollectorSubConfigIA.CreatePumpConfigBo(moduleType);
            fractionCollectorSubConfigIA.CopyFromSubConfig(stuff.Config);
           
            if (this.ContainsInfrastructureData)
            {
                return fractionCollectorSubConfigIA;
            }
            else
            {
                PumpSubConfigType fractionCollectorSubConfigNotIA = new PumpSubConfigType(false, (PrepPumpClusterConfig)Root, fractionCollectorSubConfigIA);
                fractionCollectorSubConfigNotIA.CopyFrom(fractionCollectorSubConfigIA);
                return fractionCollectorSubConfigNotIA;
            }
        }

        private PumpSubConfigType CreatePumpSubConfigType(PumpSubConfigType source, int index)
        {
            // Only the source's module type is read here; the entry itself is built by
            // InternalCreatePumpSubConfigType.
            return InternalCreatePumpSubConfigType(source.ModuleType);
        }

        private PumpSubConfigType CreatePumpSubConfigType(Serializer.PumpSubConfigType source, int index)
        {
            // Same as the overload above, for serializer entries read in OnCopyFromSerializer.
            return InternalCreatePumpSubConfigType(source.ModuleType);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        protected override object CreateSerializerObject()
        {
            return new PrepPumpClusterConfigPumpSubConfigs();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PumpSubConfigsType source = (PumpSubConfigsType)src;
            // ListHelper calls CreatePumpSubConfigType to make entries for this list, and any
            // change it makes to PumpSubConfig fires the ListChanged handler.
            ListHelper.CopyFrom<PumpSubConfigType>(PumpSubConfig, source.PumpSubConfig,
                new CreateBODelegateEx<PumpSubConfigType, PumpSubConfigType>(CreatePumpSubConfigType));
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            PrepPumpClusterConfigPumpSubConfigs ser = (PrepPumpClusterConfigPumpSubConfigs)serObj;

            ListHelper.CopyFromSerializer<PumpSubConfigType, Serializer.PumpSubConfigType>(PumpSubConfig, ser.PumpSubConfig,
                new CreateBODelegateEx<PumpSubConfigType, Serializer.PumpSubConfigType>(CreatePumpSubConfigType));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            PrepPumpClusterConfigPumpSubConfigs ser = (PrepPumpClusterConfigPumpSubConfigs)serObj;

            ser.PumpSubConfig = ListHelper.CopyToSerializer<PumpSubConfigType, Serializer.PumpSubConfigType>(PumpSubConfig, true);
        }
    }
}
