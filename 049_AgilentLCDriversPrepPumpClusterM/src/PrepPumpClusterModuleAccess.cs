/*
 * Drives a cluster of preparative pumps as one module: it owns one pump module access per pump
 * sub-configuration and translates the cluster's configuration, method, status, device settings
 * and direct commands to and from those pumps. The constructor builds the pump sub-configurations
 * from the cluster configuration and passes them, with the matching pump modules, to the base
 * class. Most later steps rely on SubConfigs, SubModules, PumpConfigs and PumpModules sharing one
 * index order. Index 0 is the primary pump: it receives the cluster configuration command and all
 * purge control, and it supplies the cluster's solvent composition, overall flow, power and
 * purge-time readings. Methods move through CopyToSubMethods and CopyFromSubMethods, and
 * configurations through CopyToSubConfigs and CopyFromSubConfigs.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.ModuleAccess
{
    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.LabDeviceToolkit.IO;
    using Agilent.Shared.CustomEnterpriseLogging;
    using Agilent.LCDrivers.Common.ModuleAccess;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.Pump.ModuleAccess;

    using Prep = Agilent.LCDrivers.PrepPumpCluster;
    using PumpPowerEnum = Agilent.LCDrivers.Pump.BusinessObjects.PumpPowerEnum;
    using PumpSwitchType = Agilent.LCDrivers.Pump.BusinessObjects.PumpSwitchType;
    using SealWashOptionEnum = Agilent.LCDrivers.Pump.BusinessObjects.SealWashOptionEnum;
    using PumpServices = Agilent.LCDrivers.Pump.BusinessObjects.Services;
    using ClusterServices = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Services;

    /// <summary>
    /// Declares the instrument driver methods.
    /// </summary>
    public sealed class PrepPumpClusterModuleAccess : ClusterModuleAccessBase
    {
        #region Construction, Destruction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="lcDevDrv">Reference to the associated IO wrapper.</param>
        /// <param name="config">Reference to the device configuration business object.</param>
        public PrepPumpClusterModuleAccess(AgilentLCDevDrv lcDevDrv, IPrepPumpClusterConfig config)
            : base(config)
        {
            // Note: do not hold a reference to config
            CreateSubModules(lcDevDrv, config, out ILCConfiguration[] subConfig, out IGenericModuleAccess[] subModules);
            // The base class receives the sub-configurations and pump modules in matching order,
            // so SubConfigs[i] and SubModules[i] belong to the same pump. The cast to the concrete
            // PrepPumpClusterConfig throws InvalidCastException if another IPrepPumpClusterConfig
            // implementation is passed in.
            this.Init(subConfig, subModules, new PrepPumpClusterSignalBuffer((PrepPumpClusterConfig)config, subModules));
            CustomLogger.AddDebugLog("PrepPumpClusterModuleAccess ctor", LoggingPriorities.DebugInformational);

            // The handler is attached only after Init has run. OnLockUploaders detaches it and
            // OnUnlockUploaders attaches it again, so each lock and unlock must stay paired or the
            // handler is attached twice or lost.
            this.DeviceMethod.ObjectChanged += this.Method_ObjectChanged;
        }
        #endregion

        #region helpers

        /// <summary>
        /// Builds the sub-configurations first and then creates one PumpModuleAccess per
        /// sub-configuration in the same order. Both lists are returned as arrays, and those arrays
        /// fix the pump index order that the rest of the class relies on.
        /// </summary>
        private static void CreateSubModules(
            AgilentLCDevDrv lcDevDrv,
            IPrepPumpClusterConfig config,
            out ILCConfiguration[] subConfigs,
            out IGenericModuleAccess[] subModules)
        {
            List<ILCConfiguration> subConfigList = CreateSubModuleConfigs((PrepPumpClusterConfig)config);
            List<IGenericModuleAccess> subModuleList = new List<IGenericModuleAccess>();
            foreach (ILCConfiguration subConfig in subConfigList)
            {
                // Every sub-configuration produced by CreateSubModuleConfigs must be a pump
                // configuration, or this cast throws.
                IPumpConfig subPumpConfig = (IPumpConfig)subConfig;
                subModuleList.Add(new PumpModuleAccess(lcDevDrv, subPumpConfig));
            }

            subConfigs = subConfigList.ToArray();
            subModules = subModuleList.ToArray();

            // Log all sub modules!
            CustomLogger.AddDebugLog("Created the following subModules for this cluster", LoggingPriorities.DebugInformational);
            // Logs one line per sub-module as module type and serial number, separated by a colon.
            // This is for diagnostics only and does not affect the result.
            foreach (ILCConfiguration conf in subConfigs)
            {
                CustomLogger.AddDebugLog(string.Format("    {0}:{1}", conf.ModuleType, conf.SerialNumber), LoggingPriorities.DebugInformational);
            }
        }

        /// <summary>
        /// Each call returns a new list of freshly created pump configurations, one per
        /// PumpSubConfig entry, in the order of the cluster configuration. Cluster-wide settings
        /// are then pushed into them, so the result is independent of the cluster config's own
        /// lists. An empty PumpSubConfig collection gives an empty list and therefore a cluster
        /// with no pumps.
        /// </summary>
        private static List<ILCConfiguration> CreateSubModuleConfigs(PrepPumpClusterConfig config)
        {
            List<ILCConfiguration> subConfigList = new List<ILCConfiguration>();
            foreach (PumpSubConfigType pumpSubConfig in config.PumpSubConfigs.PumpSubConfig)
            {
                PumpConfigBO newPumpConfigBo = pumpSubConfig.CreatePumpConfigBo();
                subConfigList.Add(newPumpConfigBo.Config);
            }

            // The copy must run after all sub-configurations exist, because the cluster
            // configuration writes its shared settings into the whole array at once.
            config.CopyToSubConfigs(GetPumpConfigArray(subConfigList));

            return subConfigList;
        }
        #endregion helpers

        #region ModuleAccessBase implementation

        #region Dispose pattern
        /// <summary>
        /// Dispose the managed resource and the diagnostics.
        /// </summary>
        /// <param name="disposing">Flag whether to dispose
        /// the managed data such as events and timer.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion Dispose pattern

        #region Properties
        #region Convenient Properties
        /// <summary>
        /// Gets the device configuration.
        /// </summary>
        /// <value>
        /// Return the device configuration.
        /// </value>
        PrepPumpClusterConfig DeviceConfig
        {
            // Each of these convenience properties casts the base-class object to the prep-cluster
            // type. A different concrete type in the base class would surface here as
            // InvalidCastException.
            get { return (PrepPumpClusterConfig)base.DeviceConfig; }
        }

        /// <summary>
        /// Gets the software configuration.
        /// </summary>
        /// <value>
        /// Return the software configuration.
        /// </value>
        PrepPumpClusterConfig SoftwareConfig
        {
            get { return (PrepPumpClusterConfig)base.SoftwareConfig; }
        }

        PrepPumpClusterStatus DeviceStatus
        {
            get { return (PrepPumpClusterStatus)base.DeviceStatus; }
        }

        PrepPumpClusterMethod DeviceMethod
        {
            get { return (PrepPumpClusterMethod)base.DeviceMethod; }
        }

        PrepPumpClusterDeviceCapabilityType CurrentDeviceCapability
        {
            get { return (PrepPumpClusterDeviceCapabilityType)base.CurrentDeviceCapability; }
        }

        PrepPumpClusterDiag DeviceDiag
        {
            get { return (PrepPumpClusterDiag)base.DeviceDiag; }
        }

        PrepPumpClusterMethod MasterMethod
        {
            get { return (PrepPumpClusterMethod)base.MasterMethod; }
        }

        /// <summary>
        /// The array is rebuilt on every access. It holds the same objects as SubConfigs, so
        /// changes made through it reach the sub-configurations themselves.
        /// </summary>
        PumpConfig[] PumpConfigs
        {
            get { return GetPumpConfigArray(this.SubConfigs); }
        }

        /// <summary>
        /// The array is rebuilt on every access and keeps SubModules order, so PumpModules[i]
        /// controls the pump described by PumpConfigs[i].
        /// </summary>
        PumpModuleAccess[] PumpModules
        {
            get { return GetPumpModuleArray(this.SubModules); }
        }

        #region helpers

        /// <summary>
        /// This and the three helpers below copy the sequence into a list and cast each element,
        /// keeping input order. An empty input gives an empty array, a null input throws
        /// ArgumentNullException from the List constructor, and an element of another type throws
        /// InvalidCastException.
        /// </summary>
        private static PumpModuleAccess[] GetPumpModuleArray(IEnumerable<IGenericModuleAccess> subModule)
        {
            List<PumpModuleAccess> pumpSubModules = new List<PumpModuleAccess>();
            List<IGenericModuleAccess> genericSubModules = new List<IGenericModuleAccess>(subModule);
            for (int i = 0; i < genericSubModules.Count; i++)
            {
                pumpSubModules.Add((PumpModuleAccess)genericSubModules[i]);
            }

            return (pumpSubModules.ToArray());
        }

        private static PumpStatus[] GetPumpStatusArray(IEnumerable<ILCStatus> subStatus)
        {
            List<PumpStatus> pumpSubStatus = new List<PumpStatus>();
            List<ILCStatus> genericSubStatus = new List<ILCStatus>(subStatus);
            for (int i = 0; i < genericSubStatus.Count; i++)
            {
                pumpSubStatus.Add((PumpStatus)genericSubStatus[i]);
            }

            return (pumpSubStatus.ToArray());
        }

        private static PumpConfig[] GetPumpConfigArray(IEnumerable<ILCConfiguration> subConfigs)
        {
            List<PumpConfig> pumpSubConfigs = new List<PumpConfig>();
            List<ILCConfiguration> genericSubConfig = new List<ILCConfiguration>(subConfigs);
            for (int i = 0; i < genericSubConfig.Count; i++)
            {
                pumpSubConfigs.Add((PumpConfig)genericSubConfig[i]);
            }

            return (pumpSubConfigs.ToArray());
        }

        private static PumpMethod[] GetPumpMethodArray(IEnumerable<ILCMethod> subMethods)
        {
            List<PumpMethod> pumpSubMethods = new List<PumpMethod>();
            List<ILCMethod> subMethodsList = new List<ILCMethod>(subMethods);
            for (int i = 0; i < subMethodsList.Count; i++)
            {
                pumpSubMethods.Add((PumpMethod)subMethodsList[i]);
            }

            return (pumpSubMethods.ToArray());
        }

        /// <summary>
        /// Creates one new default pump method per sub-configuration through the pump service, in
        /// SubConfigs order. The results carry no cluster settings until CopyToSubMethods is
        /// applied to them.
        /// </summary>
        private List<ILCMethod> CreateSubModuleMethods()
        {
            List<ILCMethod> subMethods = new List<ILCMethod>();
            foreach (ILCConfiguration subConfig in this.SubConfigs)
            {
                subMethods.Add((ILCMethod)((IMethodBOService)PumpServices.Service).Create(subConfig).Method);
            }

            return subMethods;
        }
        #endregion
        #endregion Convenient Properties
        #endregion Properties

        #region Methods

        #region Upload Method
        #region Device Methods

        /// <summary>
        /// obtain the method for all sub modules [IGenericModuleAccess]
        /// </summary>
        protected override List<ILCMethod> GetSubModuleMethods(ILCMethod method)
        {
            // Fresh pump methods are created and then filled from the given cluster method. The
            // returned list therefore reflects the cluster method and not the pumps' current
            // methods, and its order matches SubModules.
            List<ILCMethod> subMethods = CreateSubModuleMethods();
            ((PrepPumpClusterMethod)method).CopyToSubMethods(GetPumpMethodArray(subMethods));

            // we do not have a device method per sub module: all sub modules MUST have the same device method basically
            return subMethods;
        }

        /// <summary>
        /// The device specific implementation for UploadMethod.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, IEnumerable<ILCMethod> subDeviceMethods)
        {
            PrepPumpClusterMethod clusterMethod = (PrepPumpClusterMethod)method;
            // This is the reverse of GetSubModuleMethods: the cluster method is filled from the
            // pump methods. subDeviceMethods must contain only PumpMethod objects, in sub-module
            // order.
            clusterMethod.CopyFromSubMethods(GetPumpMethodArray(subDeviceMethods));
        }

        /// <summary>
        /// On method changed.
        /// </summary>
        private void Method_ObjectChanged(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion

        #region upload status

        /// <summary>
        /// The base implementation runs first, and then the prep-specific fields are overwritten
        /// from the per-pump statuses, which are expected in the same order as the
        /// sub-configurations.
        /// </summary>
        protected override void OnCreateClusterStatus(ILCStatus lcClusterStatus, List<ILCStatus> subDeviceStatus)
        {
            base.OnCreateClusterStatus(lcClusterStatus, subDeviceStatus);
            PrepPumpClusterStatus status = (PrepPumpClusterStatus)lcClusterStatus;
            PumpStatus[] subStatus = GetPumpStatusArray(subDeviceStatus);

            // The loop bound is the status object's own solvent element count. For the loop to
            // complete, the configuration's PumpSubConfig list, the method's SolventElements and
            // the first pump's SolventComposition must each have at least that many entries.
            for (int i = 0; i < status.SolventComposition.SolventElement.Count; i++)
            {
                status.SolventComposition.SolventElement[i].PumpChannel = this.DeviceConfig.PumpSubConfigs.PumpSubConfig[i].PumpChannel;
                status.SolventComposition.SolventElement[i].SolventName = this.DeviceMethod.SolventComposition.SolventElements[i].SolventName;
                // Percentages always come from the first pump's composition. With two elements,
                // for example, element 1 gets subStatus[0].SolventComposition[1].Percentage, not
                // pump 1's value.
                status.SolventComposition.SolventElement[i].Percentage = subStatus[0].SolventComposition[i].Percentage;
            }

            status.FirmwareVersion = string.Empty;
            status.Flow = subStatus[0].PrepPumpClusterFlow;
            // A pump power value that none of these cases lists leaves status.PumpPower at
            // whatever it already held.
            switch (subStatus[0].PumpPower)
            {
                case PumpPowerEnum.Standby:
                    status.PumpPower = Prep.BusinessObjects.PumpPowerEnum.Standby;
                    break;
                case PumpPowerEnum.Off:
                    status.PumpPower = Prep.BusinessObjects.PumpPowerEnum.Off;
                    break;
                case PumpPowerEnum.OnRun:
                    status.PumpPower = Prep.BusinessObjects.PumpPowerEnum.OnRun;
                    break;
                case PumpPowerEnum.OnNoRun:
                    status.PumpPower = Prep.BusinessObjects.PumpPowerEnum.OnNoRun;
                    break;
            }

            // Per-pump values use index i for the configuration and the status alike. subStatus
            // must therefore have at least as many entries as PumpSubStatusElement.
            for (int i = 0; i < status.PumpSubStatus.PumpSubStatusElement.Count; i++)
            {
                status.PumpSubStatus.PumpSubStatusElement[i].PumpChannel = DeviceConfig.PumpSubConfigs.PumpSubConfig[i].PumpChannel;
                status.PumpSubStatus.PumpSubStatusElement[i].Pressure = subStatus[i].Pressure;
                status.PumpSubStatus.PumpSubStatusElement[i].Flow = subStatus[i].Flow;
                status.PumpSubStatus.PumpSubStatusElement[i].MaxPressureMethodLimit = subStatus[i].MaxPressureMethodLimit;
                status.PumpSubStatus.PumpSubStatusElement[i].MaxPressureSystemLimit = subStatus[i].MaxPressureSystemLimit;
                status.PumpSubStatus.PumpSubStatusElement[i].Ripple = subStatus[i].Ripple;

                // Only the two valve positions listed here are mapped. Any other purge status
                // leaves the element's PurgeState unchanged.
                switch (subStatus[i].PrepPurgeValveStatus.PurgeStatus)
                {
                    case Agilent.LCDrivers.Pump.BusinessObjects.PrepPurgeValveStatusEnum.ValveToColumn:
                        status.PumpSubStatus.PumpSubStatusElement[i].PurgeStatus.PurgeState = PurgeStateEnum.ValveToColumn;
                        break;
                    case Agilent.LCDrivers.Pump.BusinessObjects.PrepPurgeValveStatusEnum.ValveToPurge:
                        status.PumpSubStatus.PumpSubStatusElement[i].PurgeStatus.PurgeState = PurgeStateEnum.ValveToPurge;
                        break;
                }

                // The purge time state and the remaining time below are read from pump 0 and
                // written into every pump's element, so all elements show the primary pump's purge
                // timer.
                switch (subStatus[0].PrepPurgeValveStatus.PurgeTimeStatus)
                {
                    case PrepPurgeTimeStatusEnum.TimeLeftZero:
                        status.PumpSubStatus.PumpSubStatusElement[i].PurgeStatus.PurgeTimeState = PurgeTimeStateEnum.TimeLeftZero;
                        break;
                    case PrepPurgeTimeStatusEnum.TimeLeftNonzero:
                        status.PumpSubStatus.PumpSubStatusElement[i].PurgeStatus.PurgeTimeState = PurgeTimeStateEnum.TimeLeftNonzero;
                        break;
                }

                status.PumpSubStatus.PumpSubStatusElement[i].PurgeStatus.RemainingTime = subStatus[0].PrepPurgeValveStatus.Time;

                //// bottle filling
                status.PumpSubStatus.PumpSubStatusElement[i].BottleFilling.SolventName = subStatus[i].BottleFillings[0].SolventDisplayName;
                // Only the first bottle of each pump is mirrored, so BottleFillings must hold at
                // least one entry for every pump.
                status.PumpSubStatus.PumpSubStatusElement[i].BottleFilling.BottleFillingAbsolute = subStatus[i].BottleFillings[0].BottleFillingAbsolute;
                status.PumpSubStatus.PumpSubStatusElement[i].BottleFilling.BottleMaxFillingAbsolute = subStatus[i].BottleFillings[0].BottleMaxFillingAbsolute;
                status.PumpSubStatus.PumpSubStatusElement[i].BottleFilling.BottleSolventLimitState.IsNotReady = subStatus[i].BottleFillings[0].BottleSolventLimitState.IsNotReady;
                status.PumpSubStatus.PumpSubStatusElement[i].BottleFilling.BottleSolventLimitState.IsError = subStatus[i].BottleFillings[0].BottleSolventLimitState.IsError;

            }
        }
        #endregion

        #region State Transition methods

        /// <summary>
        /// The cluster configuration command goes out through the first sub-module only. If the
        /// reply is not accepted, the device is terminated, but execution still continues into the
        /// method merge below.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            // The sub-modules are already in online state when coming here!
            base.OnEnterOnlineState();
            LCReplyData reply = ((IClusterableModuleAccess)this.SubModules[0]).Send(this.BuildClusterCommand());
            if (!reply.IsAcceptedCommand)
            {
                // Kill the module - error was logged previously in the sub-module.
                ((IGenericModuleAccess)this).TerminateDevice(new string[] { PrepPumpClusterModuleAccessRes.String_UnexpectedErrorDuringClustering });
            }

            // Now, make sure that all sub-modules are set to our cluster method.
            // The only module being part of a cluster is also the pump module itself at the moment.
            // All subconfigs have the same ID here, so use the first subconfig instead of sending all.
            this.MergeClusterMethodToSubModules();
        }

        /// <summary>
        /// Adds nothing to the base termination and is kept as a plain pass-through.
        /// </summary>
        protected override void OnTerminateDevice(IEnumerable<string> reasons)
        {
            base.OnTerminateDevice(reasons);
        }

        /// <summary>
        /// Produces CCFG followed by a quoted list of type:serial pairs. For every pump
        /// configuration, in order, it looks for a module ident whose serial equals the configured
        /// serial, ignoring case, and whose type is a prefix of the configured module type. The
        /// pair is written with the ident's own spelling. A ";" is placed before every pump after
        /// index 0. Two matching pumps T1/S1 and T2/S2 give CCFG "T1:S1;T2:S2"; a configuration
        /// with no matching ident adds nothing.
        /// </summary>
        private string BuildClusterCommand()
        {
            string clusterCommandString = string.Empty;
            for (int i = 0; i < PumpConfigs.Length; i++)
            {
                string separator = (i > 0) ? ";" : string.Empty;
                foreach (LC1100Module module in this.SubModuleIdents)
                {
                    if (PumpConfigs[i].SerialNumber.Equals(module.ModuleSerial, StringComparison.InvariantCultureIgnoreCase) &&
                         PumpConfigs[i].ModuleType.StartsWith(module.ModuleType, StringComparison.InvariantCultureIgnoreCase))
                    {
                        separator += string.Format("{0}:{1}", module.ModuleType, module.ModuleSerial);
                        clusterCommandString += separator;
                    }
                }
            }

            return string.Format("CCFG \"{0}\"", clusterCommandString);
        }
        #endregion State Transition methods

        #region ConfigUploader overrides
        /// <summary>
        /// Locks all Uploaders.
        /// In addition, also lock own events if required.
        /// </summary>
        protected override void OnLockUploaders()
        {
            // While the uploaders are locked, method changes do not reach Method_ObjectChanged.
            base.OnLockUploaders();
            this.DeviceMethod.ObjectChanged -= this.Method_ObjectChanged;
        }

        /// <summary>
        /// Unlocks all Uploaders.
        /// In addition, also unlock own events if required.
        /// </summary>
        protected override void OnUnlockUploaders()
        {
            base.OnUnlockUploaders();
            // Reattaches the handler that OnLockUploaders removed, restoring the state set up in
            // the constructor.
            this.DeviceMethod.ObjectChanged += this.Method_ObjectChanged;
        }

        /// <summary>
        /// After the base upload, the cluster configuration is refreshed from the current pump
        /// sub-configurations, so values held per pump win over the cluster's copy.
        /// </summary>
        protected override void OnUploadDeviceConfig(ILCConfiguration config)
        {
            base.OnUploadDeviceConfig(config);
            ((PrepPumpClusterConfig)config).CopyFromSubConfigs(GetPumpConfigArray(this.SubConfigs));
        }

        /// <summary>
        /// Adds nothing to the base behaviour, since the new configuration is already in the
        /// sub-module.
        /// </summary>
        protected override void OnMergeSubConfig(IGenericModuleAccess subModule, IConfiguration newConfig)
        {
            // The config is already set in the sub-module. Nothing left to do here for this subclass.
            base.OnMergeSubConfig(subModule, newConfig);
        }

        /// <summary>
        /// Order matters here. The base download runs first, then the cluster settings are written
        /// into the existing sub-configuration objects through PumpConfigs, then each pump module
        /// is updated with its own sub-configuration, and only then are the methods merged.
        /// </summary>
        protected override void OnDownloadConfig(IConfiguration config)
        {
            base.OnDownloadConfig(config);

            PrepPumpClusterConfig clusterConfig = (PrepPumpClusterConfig)config;
            clusterConfig.CopyToSubConfigs(this.PumpConfigs);

            // Set all sub-config to the cluster's settings (will validate the module in the
            // pump module access)
            for (int i = 0; i < this.SubModules.Length; i++)
            {
                // SubModules and SubConfigs are walked with one index. Their lengths must match,
                // and entry i must describe module i.
                this.SubModules[i].UpdateConfig(this.SubConfigs[i]);
            }

            // Set sub-methods to cluster's method now to save time in the next Led event context!
            this.MergeClusterMethodToSubModules();
        }

        /// <summary>
        /// Get the list of sub-module configuration belonging to this cluster module access.
        /// </summary>
        /// <remarks>
        /// The implementation has to ensure that the list is not a reference to the business object's
        /// internal list but a copy!
        /// </remarks>
        /// <param name="clusterConfig">The cluster module's configuration.</param>
        /// <returns>The list of sub-module configurations.</returns>
        protected override List<ILCConfiguration> GetSubModuleConfigs(ILCConfiguration clusterConfig)
        {
            // CreateSubModuleConfigs builds new configuration objects on each call, which meets
            // the remark's requirement that the returned list be a copy.
            return CreateSubModuleConfigs((PrepPumpClusterConfig)clusterConfig);
        }

        /// <summary>
        /// The comparison is left entirely to the base class. The inline notes name the parts of
        /// the configuration the two arguments stand for.
        /// </summary>
        protected override void OnCompareAndAdaptConfigurations(
            IConfigComparisonContext context, // SubConfig.x
            IConfiguration conf1, // (x.)SubConfig[GradientChannel]
            IConfiguration conf2) // (x.)SubConfig[GradientChannel]
        {
            base.OnCompareAndAdaptConfigurations(context, conf1, conf2);
        }

        #endregion ConfigUploader overrides

        #region Method

        /// <summary>
        /// Method MergeClusterMethodToSubModules.
        /// </summary>
        private void MergeClusterMethodToSubModules()
        {
            // The pumps' current methods are collected first, and a new cluster method built from
            // DeviceConfig is filled from them. Fresh pump methods are then created and filled
            // back from that cluster method, so every pump ends up with a method derived from one
            // combined cluster view. Each method is downloaded to the module with the same index.
            List<ILCMethod> subMethods = new List<ILCMethod>();
            foreach (IGenericModuleAccess pump in this.SubModules)
            {
                subMethods.Add((ILCMethod)pump.GetDeviceMethod());
            }

            // copy from sub methods
            PrepPumpClusterMethod clusterMethod = (PrepPumpClusterMethod)((IMethodBOService)ClusterServices.Service).Create(this.DeviceConfig).Method;
            clusterMethod.CopyFromSubMethods(GetPumpMethodArray(subMethods));

            // copy to sub methods
            subMethods = this.CreateSubModuleMethods();
            clusterMethod.CopyToSubMethods(GetPumpMethodArray(subMethods));

            for (int i = 0; i < this.SubModules.Length; i++)
            {
                // Avoid HW interface - do not call this.SubModules[i].DeviceMethod = ...
                this.SubModules[i].DownloadMethod(subMethods[i]);
            }
        }
        #endregion Method

        #region Direct Control

        /// <summary>
        /// Takes the received direct control command and sends it to the selected sub-modules.
        /// </summary>
        /// <param name="commandObj">The command to send to the module access.</param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            // Purge on/off is forwarded only to the primary pump, index 0. The other pumps get no
            // purge command.
            if (commandObj is PrepPumpClusterCommand_PurgeType)
            {
                PrepPumpClusterCommand_PurgeType command = commandObj as PrepPumpClusterCommand_PurgeType;
                PumpCommand_CommandPrepPurgingOnOffType primaryPumpCommand = new PumpCommand_CommandPrepPurgingOnOffType(this.PumpConfigs[0]);
                primaryPumpCommand.PurgeOn = command.PurgeOn;
                this.PumpModules[0].SendDirectControlCommand(primaryPumpCommand);
            }
            else if (commandObj is PrepPumpClusterCommand_SwitchType)
            {
                // A switch command fans out to every pump, each getting its own pump command built
                // from its own configuration.
                for (int i = 0; i < this.SubConfigs.Length; i++)
                {
                    PrepPumpClusterCommand_SwitchType command = commandObj as PrepPumpClusterCommand_SwitchType;
                    PumpCommand_SwitchType pumpCommand = new PumpCommand_SwitchType(this.PumpConfigs[i]);

                    switch (command.State)
                    {
                        // Off and Stop both become a plain Off for the pump. Any state not listed
                        // leaves pumpCommand.State as the constructor set it.
                        case Prep.BusinessObjects.PumpSwitchType.Off:
                        case Prep.BusinessObjects.PumpSwitchType.Stop:
                            pumpCommand.State = PumpSwitchType.Off;
                            break;
                        case Prep.BusinessObjects.PumpSwitchType.On:
                            pumpCommand.State = PumpSwitchType.On;
                            break;
                    }

                    this.PumpModules[i].SendDirectControlCommand(pumpCommand);
                }
            }
            else
            {
                // Commands of any other type are handled entirely by the base class.
                base.SendDirectControlCommand(commandObj);
            }
        }

        #endregion Direct Control

        #region device settings
        /// <summary>
        /// For every pump, pump device settings are built from the cluster settings and downloaded,
        /// and the pumps are switched only after all downloads are done. When power and bottle
        /// fillings are both unspecified but purge is specified, only a purge-parameters command
        /// reaches the primary pump. When none of the three is specified, nothing is sent.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            PrepPumpClusterDeviceSettings clusterDS = (PrepPumpClusterDeviceSettings)deviceSettings;

            // This branch runs whenever pump power is specified (with or without purge), or
            // whenever bottle fillings are specified on their own.
            if (clusterDS.PumpPowerSpecified || clusterDS.BottleFillingsSpecified)
            {
                for (int i = 0; i < this.SubConfigs.Length; i++)
                {
                    // A new configuration object is created from the cluster's sub-configuration
                    // entry i and overwritten with the live sub-configuration. The pump service
                    // then creates settings matching that pump.
                    IGenericConfigBO configBo = this.DeviceConfig.PumpSubConfigs.PumpSubConfig[i].CreatePumpConfigBo();
                    configBo.Config.CopyFrom(this.SubConfigs[i]);

                    // Note: Pump's UploadDeviceSettings() implementation is empty, but knows
                    //       from overridden DownloadDeviceSettings what type settings to create.
                    PumpDeviceSettings pumpDS = (PumpDeviceSettings)((IDeviceSettingsBOService)PumpServices.Service).Create(configBo).DeviceSettings;
                    pumpDS.AutomaticTurnOn.CopyFrom(clusterDS.AutomaticTurnOn);

                    // bottle filling
                    pumpDS.BottleSolvents.BottleFillingA = clusterDS.BottleFillings.BottleFillingElements[i].BottleFilling;
                    // BottleFillingElements is indexed by pump, so it must have at least
                    // SubConfigs.Length entries even when only pump power is specified.
                    pumpDS.BottleSolvents.BottleMaxFillingA = clusterDS.BottleFillings.BottleFillingElements[i].BottleMaxFilling;
                    pumpDS.BottleSolvents.DownloadBottleFillingAOn = clusterDS.BottleFillings.BottleFillingElements[i].DownloadBottleFillingOn;
                    pumpDS.BottleSolventLimitErrorOn = clusterDS.BottleSolventLimitErrorOn;
                    pumpDS.BottleSolventNotReadyLimit.NotReadyLimitOn = clusterDS.BottleSolventNotReadyLimit.NotReadyLimitOn;
                    pumpDS.BottleSolventNotReadyLimit.NotReadyLimitValue = clusterDS.BottleSolventNotReadyLimit.NotReadyLimitValue;

                    // Primary pump, subconfig 0
                    if (i == 0)
                    {
                        switch (clusterDS.Purge.PurgeMode)
                        {
                            case Prep.BusinessObjects.PurgeModeEnum.Automatic:
                                pumpDS.PrepPurgeValve.PrepPurgeMode = PrepPurgeModeEnum.Automatic;
                                break;
                            case Prep.BusinessObjects.PurgeModeEnum.Timed:
                                pumpDS.PrepPurgeValve.PrepPurgeMode = PrepPurgeModeEnum.Timed;
                                // The duration is copied only in timed mode; automatic and off
                                // keep the duration the pump settings were created with.
                                pumpDS.PrepPurgeValve.Duration = clusterDS.Purge.DurationValue;
                                break;
                            case Prep.BusinessObjects.PurgeModeEnum.Off:
                            default:
                                pumpDS.PrepPurgeValve.PrepPurgeMode = PrepPurgeModeEnum.Off;
                                break;
                        }

                        pumpDS.PrepPurgeValve.Flow = clusterDS.Purge.Flow;
                        pumpDS.PrepPurgeValve.CompositionB = clusterDS.Purge.CompositionB;
                        // Compositions C and D that are not specified are sent as 0.0 rather than
                        // left unset.
                        pumpDS.PrepPurgeValve.CompositionC = (clusterDS.Purge.CompositionCSpecified) ? clusterDS.Purge.CompositionC : 0.0;
                        pumpDS.PrepPurgeValve.CompositionD = (clusterDS.Purge.CompositionDSpecified) ? clusterDS.Purge.CompositionD : 0.0;
                    }
                    else
                    {
                        // Pumps other than the primary always get purge mode Off, whatever the
                        // cluster asks for.
                        pumpDS.PrepPurgeValve.PrepPurgeMode = PrepPurgeModeEnum.Off;
                    }

                    // Seal wash
                    if (clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWashSpecified)
                    {
                        switch (clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Option)
                        {
                            case Prep.BusinessObjects.SealWashOptionEnum.On:
                                pumpDS.SealWash.Option = SealWashOptionEnum.On;
                                break;
                            case Prep.BusinessObjects.SealWashOptionEnum.PartialTime:
                                pumpDS.SealWash.Option = SealWashOptionEnum.PartialTime;
                                break;
                            case Prep.BusinessObjects.SealWashOptionEnum.Off:
                                pumpDS.SealWash.Option = SealWashOptionEnum.Off;
                                break;
                        }

                        pumpDS.SealWash.SingleWashDuration = clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.SingleWashDuration;
                        pumpDS.SealWash.Period = clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Period;
                        pumpDS.SealWash.PeriodDuration = clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.PeriodDuration;
                    }

                    ((IClusterableModuleAccess)this.SubModules[i]).DownloadDeviceSettings(pumpDS);
                }

                // turn on/off the pump when all is done
                for (int i = 0; i < this.SubConfigs.Length; i++)
                {
                    // Runs only after every pump has received its settings. On switches every pump
                    // on; every other value, including not-changed, sends Off to every pump. For
                    // example, settings with only bottle fillings specified still switch all pumps
                    // off.
                    PumpCommand_SwitchType pump = new PumpCommand_SwitchType(this.PumpConfigs[i]);

                    switch (clusterDS.PumpPower)
                    {
                        case DeviceSettingsPumpPowerEnum.On:
                            pump.State = PumpSwitchType.On;
                            break;
                        case DeviceSettingsPumpPowerEnum.Off:
                            pump.State = PumpSwitchType.Off;
                            break;
                        default:  // e.g. DeviceSettingsPumpPowerEnum.Notchanged
                            pump.State = PumpSwitchType.Off;
                            break;
                    }

                    this.PumpModules[i].SendDirectControlCommand(pump);
                }
            }
            else if (!clusterDS.PumpPowerSpecified && clusterDS.PurgeSpecified)
            {
                PumpCommand_CommandPrepPurgingParametersType pump = new PumpCommand_CommandPrepPurgingParametersType(this.PumpConfigs[0]);
                // A purge mode not listed leaves the command's mode at its constructed value. The
                // duration below is sent in every mode, not only in timed mode.
                switch (clusterDS.Purge.PurgeMode)
                {
                    case Prep.BusinessObjects.PurgeModeEnum.Automatic:
                        pump.PrepPurgeMode = CommandPrepPurgeModeEnum.Automatic;
                        break;
                    case Prep.BusinessObjects.PurgeModeEnum.Off:
                        pump.PrepPurgeMode = CommandPrepPurgeModeEnum.Off;
                        break;
                    case Prep.BusinessObjects.PurgeModeEnum.Timed:
                        pump.PrepPurgeMode = CommandPrepPurgeModeEnum.Timed;
                        break;
                }

                pump.Flow = clusterDS.Purge.Flow;
                pump.Duration = clusterDS.Purge.DurationValue;
                pump.CompositionB = clusterDS.Purge.CompositionB;
                pump.CompositionC = clusterDS.Purge.CompositionCSpecified ? clusterDS.Purge.CompositionC : 0.0;
                pump.CompositionD = clusterDS.Purge.CompositionDSpecified ? clusterDS.Purge.CompositionD : 0.0;
                this.PumpModules[0].SendDirectControlCommand(pump);
            }
        }

        /// <summary>
        /// Creates a cluster settings object from a copy of DeviceConfig and fills it by uploading
        /// each pump's settings in index order. It always returns true.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettingsTarget)
        {
            IGenericConfigBO configBo = ((IConfigBOService)ClusterServices.Service).Create(
                                                this.DeviceConfig.ServiceProvider,
                                                this.DeviceConfig.ModuleType);
            configBo.Config.CopyFrom(this.DeviceConfig);
            deviceSettingsTarget = (ILCDeviceSettings)((IDeviceSettingsBOService)ClusterServices.Service).Create(configBo).DeviceSettings;
            PrepPumpClusterDeviceSettings clusterDS = (PrepPumpClusterDeviceSettings)deviceSettingsTarget;

            // Convert cluster's pumpPowerEnum into the device settings enum
            switch (this.DeviceStatus.PumpPower)
            {
                case Prep.BusinessObjects.PumpPowerEnum.OnRun:
                    clusterDS.PumpPower = DeviceSettingsPumpPowerEnum.On;
                    break;
                default:
                    clusterDS.PumpPower = DeviceSettingsPumpPowerEnum.Off;
                    break;
            }

            ILCDeviceSettings subModuleSettings = null;
            for (int i = 0; i < this.SubConfigs.Length; i++)
            {
                (this.PumpModules[i] as IClusterableModuleAccess).UploadDeviceSettings(out subModuleSettings);

                PumpDeviceSettings pumpSettings = (PumpDeviceSettings)subModuleSettings;

                if (i == 0)
                {
                    // Automatic turn-on, the bottle limits and all purge values are taken from
                    // pump 0 alone. Later pumps contribute only their bottle filling and seal
                    // wash.
                    clusterDS.AutomaticTurnOn.CopyFrom(pumpSettings.AutomaticTurnOn);
                }

                // Bottle Filling
                clusterDS.BottleFillings.BottleFillingElements[i].BottleFilling = pumpSettings.BottleSolvents.BottleFillingA;
                clusterDS.BottleFillings.BottleFillingElements[i].BottleMaxFilling = pumpSettings.BottleSolvents.BottleMaxFillingA;
                clusterDS.BottleFillings.BottleFillingElements[i].DownloadBottleFillingOn = pumpSettings.BottleSolvents.DownloadBottleFillingAOn;
                if (i == 0)
                {
                    clusterDS.BottleSolventLimitErrorOn = pumpSettings.BottleSolventLimitErrorOn;
                    clusterDS.BottleSolventNotReadyLimit.NotReadyLimitOn = pumpSettings.BottleSolventNotReadyLimit.NotReadyLimitOn;
                    clusterDS.BottleSolventNotReadyLimit.NotReadyLimitValue = pumpSettings.BottleSolventNotReadyLimit.NotReadyLimitValue;
                }

                // Purge
                if (i == 0)
                {
                    switch (pumpSettings.PrepPurgeValve.PrepPurgeMode)
                    {
                        case PrepPurgeModeEnum.Automatic:
                            clusterDS.Purge.PurgeMode = Prep.BusinessObjects.PurgeModeEnum.Automatic;
                            break;
                        case PrepPurgeModeEnum.Timed:
                            clusterDS.Purge.PurgeMode = Prep.BusinessObjects.PurgeModeEnum.Timed;
                            // The duration is read back only in timed mode. In other modes
                            // DurationValue keeps the value the created settings had.
                            clusterDS.Purge.DurationValue = pumpSettings.PrepPurgeValve.Duration;
                            break;
                        case PrepPurgeModeEnum.Off:
                        default:
                            clusterDS.Purge.PurgeMode = Prep.BusinessObjects.PurgeModeEnum.Off;
                            break;
                    }

                    clusterDS.Purge.Flow = pumpSettings.PrepPurgeValve.Flow;
                    clusterDS.Purge.CompositionB = pumpSettings.PrepPurgeValve.CompositionB;
                    // Unlike the download path, C and D are copied without any check of their
                    // Specified flags.
                    clusterDS.Purge.CompositionC = pumpSettings.PrepPurgeValve.CompositionC;
                    clusterDS.Purge.CompositionD = pumpSettings.PrepPurgeValve.CompositionD;
                }

                // Seal wash
                if (clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWashSpecified)
                {
                    // A seal wash option not listed leaves the cluster entry's option unchanged,
                    // while the three duration values below are still copied.
                    switch (pumpSettings.SealWash.Option)
                    {
                        case SealWashOptionEnum.On:
                            clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Option = Prep.BusinessObjects.SealWashOptionEnum.On;
                            break;
                        case SealWashOptionEnum.PartialTime:
                            clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Option = Prep.BusinessObjects.SealWashOptionEnum.PartialTime;
                            break;
                        case SealWashOptionEnum.Off:
                            clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Option = Prep.BusinessObjects.SealWashOptionEnum.Off;
                            break;
                    }

                    clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.SingleWashDuration = pumpSettings.SealWash.SingleWashDuration;
                    clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.Period = pumpSettings.SealWash.Period;
                    clusterDS.PumpSubDeviceSettings.PumpSubDeviceSetting[i].SealWash.PeriodDuration = pumpSettings.SealWash.PeriodDuration;
                }
            }

            return true;
        }
        #endregion device settings

        #region Data Analysis
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();

            // The run-start pressure is the primary pump's pressure, while the flow is the
            // cluster-level flow taken from the primary pump's status. At least one pump
            // sub-status element must exist.
            this.DeviceDiag.RunStart.Pressure = this.DeviceStatus.PumpSubStatus.PumpSubStatusElement[0].Pressure;
            this.DeviceDiag.RunStart.Flow = this.DeviceStatus.Flow;
            // The values are set before NotifyRunStart, so the notification already carries this
            // run's values.
            this.DeviceDiag.NotifyRunStart();
        }

        protected override void OnExitRunState()
        {
            base.OnExitRunState();

            // This mirrors OnEnterRunState: the base runs first, then stop values are taken from
            // pump 0 and the cluster flow before NotifyRunStop.
            this.DeviceDiag.RunStop.Pressure = this.DeviceStatus.PumpSubStatus.PumpSubStatusElement[0].Pressure;
            this.DeviceDiag.RunStop.Flow = this.DeviceStatus.Flow;
            this.DeviceDiag.NotifyRunStop();
        }

        #endregion
        #endregion Methods
        #endregion ModuleAccessBase implementation
    }
}
