/*
 * Presents a pump plus a set of switching valves to the application as one cluster module, built
 * on the cluster base class. The pump sub-module sits at index 0 and one valve sub-module follows
 * per configured valve, in configuration order. Every split and merge of configs, methods and
 * status relies on that order. On the way down, cluster configs, methods, device settings and
 * commands are translated into pump and valve objects; on the way up, sub-module data is merged
 * back. A bottle-fillings container, shared by many overrides, tracks solvent bottle levels from
 * online entry and settings download until it is written out at termination.
 */
namespace Agilent.LCDrivers.PumpValveCluster.ModuleAccess
{
    using System.Collections.Generic;
    using System;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Common.ModuleAccess;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.Valve.BusinessObjects;
    using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
    using PumpBusinessObjectsConstants = Agilent.LCDrivers.Pump.BusinessObjects;
    using PvcBusinessObjectsConstants = Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

    /// <summary>
    /// Sealed cluster module access. The base class owns the sub-config and sub-module arrays, and
    /// the typed properties below only cast the base values to the cluster business-object types.
    /// </summary>
    public sealed class PumpValveClusterModuleAccess : Agilent.LCDrivers.Common.ModuleAccess.ClusterModuleAccessBase
    {
        /// <summary>
        /// Bottle level bookkeeping for the pump's solvent bottles. It is created in the
        /// constructor, used by the status, settings, configuration and lifecycle overrides,
        /// disposed and set to null in Dispose.
        /// </summary>
        private BottleFillingsContainer m_bottlefillings;

        /// <summary>
        /// Builds the sub-configs and sub-modules first, then hands them to Init, and only then
        /// creates the bottle container. PumpModule reads entry 0 of base.SubModules, which is
        /// where the pump was placed, so the container can find the pump.
        /// </summary>
        public PumpValveClusterModuleAccess(Agilent.LabDeviceToolkit.IO.AgilentLCDevDrv lcDevDrv, IPumpValveClusterConfig config)
            : base(config)
        {
            ILCConfiguration[] subConfigs;
            IGenericModuleAccess[] subModules;
            // The interface parameter is cast to the concrete config class, so any other
            // IPumpValveClusterConfig implementation throws InvalidCastException here.
            CreateSubModules(lcDevDrv, (PumpValveClusterConfig) config, out subConfigs, out subModules);
            // The signal buffer receives the same sub-module array as Init, so both see the pump
            // at index 0 and the valves after it.
            Init(subConfigs, subModules, new PumpValveClusterSignalBuffer(subModules));
            Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("PumpValveClusterModuleAccess ctor", Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);

            m_bottlefillings = new BottleFillingsContainer(config, PumpModule);
        }

        /// <summary>
        /// Produces parallel arrays: subConfigs[i] is the configuration of subModules[i]. Entry 0
        /// is the pump and entries 1..n are valves. For example, a cluster with two valves yields
        /// three configs and three modules in the order pump, valve 1, valve 2.
        /// </summary>
        private static void CreateSubModules(Agilent.LabDeviceToolkit.IO.AgilentLCDevDrv lcDevDrv, PumpValveClusterConfig config, out ILCConfiguration[] subConfigs, out IGenericModuleAccess[] subModules)
        {
            // The configs are built first because each module constructor needs its own config
            // object.
            List<ILCConfiguration> tmpSubConfigs = CreateSubModuleConfigs(config);
            List<IGenericModuleAccess> tmpSubModules = new List<IGenericModuleAccess>();
            // The pump module must be added before any valve so that index 0 stays the pump.
            // GetPumpConfig, PumpModule and GetErrorMethodDefined all read index 0.
            tmpSubModules.Add(new Agilent.LCDrivers.Pump.ModuleAccess.PumpModuleAccess(lcDevDrv, GetPumpConfig(tmpSubConfigs)));
            // GetValveConfigArray skips entry 0, so this loop creates exactly one valve dispatcher
            // per valve config. With no valves configured, only the pump module is created.
            foreach (ValveConfig subConfig in GetValveConfigArray(tmpSubConfigs))
            {
                tmpSubModules.Add(new Agilent.LCDrivers.Valve.ModuleAccess.ValveModuleAccessDispatcher(lcDevDrv, subConfig));
            }
            // The temporary lists are converted to arrays only after both are complete, so the out
            // parameters are always assigned together.
            subConfigs = tmpSubConfigs.ToArray();
            subModules = tmpSubModules.ToArray();

            Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("Created the following subModules for this cluster", Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
            // Logs module type and serial number of every sub-config, pump first, which gives the
            // index order the rest of the class depends on.
            foreach (ILCConfiguration subConfig in subConfigs)
                Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format ("    {0}:{1}", subConfig.ModuleType, subConfig.SerialNumber), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
        }
        /// <summary>
        /// Builds a fresh default config for the pump and then one for each valve, each from its
        /// own business-object service. Each is overlaid with the matching part of the cluster
        /// config. A final cluster-wide copy runs after all the per-part copies, so values written
        /// by CopyToSubConfigs win over the per-part values.
        /// </summary>
        private static List<ILCConfiguration> CreateSubModuleConfigs(PumpValveClusterConfig config)
        {
            List<ILCConfiguration> subConfigs = new List<ILCConfiguration>();
            // Pump
            IConfigBOService subService = (IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service;
            // Create returns a new default config bound to the cluster's service provider. The
            // cluster pump values are then copied on top of these defaults.
            LCConfigBaseType subConfig = (LCConfigBaseType) subService.Create(config.ServiceProvider).Config;
            config.PumpConfig.CopyToSubConfig(subConfig);
            subConfigs.Add((ILCConfiguration) subConfig);
            // Valve(s)
            foreach (ValveSubConfig valveConfig in config.ValveConfigs)
            {
                // A new config object is created in every iteration, so each valve entry in the
                // list is a distinct instance.
                subService = (IConfigBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service;
                subConfig = (LCConfigBaseType) subService.Create(config.ServiceProvider).Config;
                valveConfig.CopyToSubConfig(subConfig);
                subConfigs.Add((ILCConfiguration) subConfig);
            }
            // GetPumpConfig and GetValveConfigArray read back the list just built, so the cluster
            // values reach exactly the objects that are returned.
            config.CopyToSubConfigs(GetPumpConfig(subConfigs), GetValveConfigArray(subConfigs));
            return subConfigs;
        }

        /// <summary>
        /// Releases the bottle container before the base disposes the sub-modules. Setting the
        /// field to null makes a second Dispose call skip the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_bottlefillings != null)
            {
                m_bottlefillings.Dispose();
            }
            m_bottlefillings = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Typed views of base state. Each getter casts on every access and throws
        /// InvalidCastException if the base holds an object of another type.
        /// </summary>
        private PumpValveClusterConfig DeviceConfig
        {
            get { return (PumpValveClusterConfig) base.DeviceConfig; }
        }
        private PumpValveClusterConfig SoftwareConfig
        {
            get { return (PumpValveClusterConfig) base.SoftwareConfig; }
        }
        private PumpValveClusterStatus DeviceStatus
        {
            get { return (PumpValveClusterStatus) base.DeviceStatus; }
        }
        private PumpValveClusterMethod DeviceMethod
        {
            get { return (PumpValveClusterMethod) base.DeviceMethod; }
        }
        private PumpValveClusterDeviceCapabilityType CurrentDeviceCapability
        {
            get { return (PumpValveClusterDeviceCapabilityType)base.CurrentDeviceCapability; }
        }
        private PumpValveClusterDiag DeviceDiag
        {
            get { return (PumpValveClusterDiag) base.DeviceDiag; }
        }
        private PumpValveClusterMethod MasterMethod
        {
            get { return (PumpValveClusterMethod) base.MasterMethod; }
        }
        /// <summary>
        /// Re-read from base.SubConfigs on every access, so it always reflects entry 0 as currently
        /// stored in the base.
        /// </summary>
        private Agilent.LCDrivers.Pump.BusinessObjects.PumpConfig PumpConfig
        {
            get { return GetPumpConfig(base.SubConfigs); }
        }
        /// <summary>
        /// Returns null when there are no sub-modules. It also returns null when entry 0 is not a
        /// PumpModuleAccess, because of the "as" cast.
        /// </summary>
        private Agilent.LCDrivers.Pump.ModuleAccess.PumpModuleAccess PumpModule
        {
            get
            {
                if (base.SubModules.Length > 0)
                    return base.SubModules[0] as Agilent.LCDrivers.Pump.ModuleAccess.PumpModuleAccess;
                return null;
            }
        }

        /// <summary>
        /// Copies the sequence into a list and casts its first element. An empty sequence throws
        /// ArgumentOutOfRangeException, and a non-pump first element throws InvalidCastException.
        /// </summary>
        private static PumpStatus GetPumpStatus(IEnumerable<ILCStatus> subStatus)
        {
            List<ILCStatus> tmp = new List<ILCStatus>(subStatus);
            return (PumpStatus) tmp[0];
        }
        /// <summary>
        /// Same first-element rule as GetPumpStatus, applied to configurations.
        /// </summary>
        private static PumpConfig GetPumpConfig(IEnumerable<ILCConfiguration> subConfigs)
        {
            List<ILCConfiguration> tmp = new List<ILCConfiguration>(subConfigs);
            return (PumpConfig) tmp[0];
        }
        /// <summary>
        /// Returns every element after index 0, cast to ValveConfig. For [pump, v1, v2] it returns
        /// [v1, v2]. For [pump] alone it returns an empty array.
        /// </summary>
        private static ValveConfig[] GetValveConfigArray(IEnumerable<ILCConfiguration> subConfigs)
        {
            List<ValveConfig> firstList = new List<ValveConfig>();
            List<ILCConfiguration> tmp = new List<ILCConfiguration>(subConfigs);
            for (int i=1; i<tmp.Count; i++)
                firstList.Add((ValveConfig) tmp[i]);
            return firstList.ToArray();
        }
        /// <summary>
        /// Takes the pump method from index 0, matching the order produced by
        /// CreateSubModuleMethods and by the sub-module array.
        /// </summary>
        private static PumpMethod GetPumpMethod(IEnumerable<ILCMethod> subMethods)
        {
            List<ILCMethod> tmp = new List<ILCMethod>(subMethods);
            return (PumpMethod) tmp[0];
        }
        /// <summary>
        /// Returns the methods at indexes 1..n as valve methods. A sequence holding only the pump
        /// method yields an empty array.
        /// </summary>
        private static ValveMethod[] GetValveMethodArray(IEnumerable<ILCMethod> subMethods)
        {
            List<ValveMethod> firstList = new List<ValveMethod>();
            List<ILCMethod> tmp = new List<ILCMethod>(subMethods);
            for (int i=1; i<tmp.Count; i++)
                firstList.Add((ValveMethod) tmp[i]);
            return firstList.ToArray();
        }

        /// <summary>
        /// Each call builds brand-new default methods from the current sub-configs. The pump method
        /// comes first and one valve method follows per valve config, so entry i pairs with
        /// base.SubModules[i].
        /// </summary>
        private List<ILCMethod> CreateSubModuleMethods()
        {
            //
            // 1. Create PumpMethod with default values
            // 2. Create ValveMethods with default values
            //
            List<ILCMethod> subMethods = new List<ILCMethod>();

            // Pump
            subMethods.Add((ILCMethod) ((IMethodBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(PumpConfig).Method);

            // Valve(s)
            foreach (ValveConfig valveSubConfig in GetValveConfigArray(base.SubConfigs))
            {
                // Each valve method is created from that valve's own config, so defaults can
                // differ between valves of different types.
                subMethods.Add((ILCMethod) ((IMethodBOService)Agilent.LCDrivers.Valve.BusinessObjects.Services.Service).Create(valveSubConfig).Method);
            }

            return subMethods;
        }

        /// <summary>
        /// Splits a cluster method into sub-methods by filling fresh defaults from it. Fields the
        /// cluster method does not carry keep their default values.
        /// </summary>
        protected override List<ILCMethod> GetSubModuleMethods(ILCMethod method)
        {
            List<ILCMethod> subMethods = CreateSubModuleMethods();
            ((PumpValveClusterMethod) method).CopyToSubMethods(GetPumpMethod(subMethods), GetValveMethodArray(subMethods));
            return subMethods;
        }

        /// <summary>
        /// Reverse of GetSubModuleMethods. The sub-device methods must arrive pump first, then
        /// valves, because they are separated by index.
        /// </summary>
        protected override void OnUploadMethod(LCMethodBaseType method, IEnumerable<ILCMethod> subDeviceMethods)
        {
            PumpValveClusterMethod targetMethod = (PumpValveClusterMethod) method;
            targetMethod.CopyFromSubMethods(GetPumpMethod(subDeviceMethods), GetValveMethodArray(subDeviceMethods));
        }

        /// <summary>
        /// Runs the base status build first, then overlays pump-derived values onto the cluster
        /// status. Most fields come from the pump status at index 0 of subDeviceStatus; the valve
        /// statuses are not read here.
        /// </summary>
        protected override void OnCreateClusterStatus(ILCStatus lcClusterStatus, List<ILCStatus> subDeviceStatus)
        {
            base.OnCreateClusterStatus(lcClusterStatus, subDeviceStatus);

            PumpValveClusterStatus pvcDeviceStatus = (PumpValveClusterStatus) lcClusterStatus;
            // Note: PumpValveClusterStatus is sent to the application by EVENT TABLE logic 
            // (via DeviceStatus -> Extensions (FWStatus.Values) -> Extensions (MTPendant.Values, MWV.Values, PWV.Values) and NOT
            // via m_deviceStatus of m_FwStatus.Extensions.
            // --> Only instantiated objects are transmitted to application!!! Ensure they exist!
            PumpStatus pumpStatus = GetPumpStatus(subDeviceStatus);

            // Bottle levels go through the container into DeviceStatus, together with the pump
            // status, before the per-solvent entries are filled.
            m_bottlefillings.CopyToStatus(DeviceStatus, pumpStatus);

            // Index i addresses the method composition, the cluster status composition and the
            // pump status composition in parallel. Both status lists must therefore have at least
            // as many entries as the method, or the indexer throws.
            for (int i = 0; i < DeviceMethod.SolventComposition.Count; i++)
            {
                // Solvent names from the method are looked up in the cluster config. Used and name
                // come from the method, the percentage comes from the live pump status, and the
                // routing fields come from the config.
                SolventConfiguration solventConfig = DeviceConfig.FindSolventConfig(DeviceMethod.SolventComposition[i].SolventName);
                // When no config matches the solvent name, only a log entry is written and this
                // status entry keeps whatever values it already had.
                if (solventConfig != null)
                {
                    //SetSolventComposition
                    pvcDeviceStatus.SolventComposition[i].Used = DeviceMethod.SolventComposition[i].Used;
                    pvcDeviceStatus.SolventComposition[i].SolventName = DeviceMethod.SolventComposition[i].SolventName;
                    // The percentage is read from pump status entry i, so the pump composition
                    // must be in the same order as the method composition.
                    pvcDeviceStatus.SolventComposition[i].Percentage = pumpStatus.SolventComposition[i].Percentage;
                    //clu routing
                    pvcDeviceStatus.SolventComposition[i].Multiplexed = solventConfig.Multiplexed;
                    pvcDeviceStatus.SolventComposition[i].InternalSSVPosition = solventConfig.InternalSSVPosition;
                    pvcDeviceStatus.SolventComposition[i].PumpChannel = solventConfig.PumpChannel;
                    pvcDeviceStatus.SolventComposition[i].ValvePosition = solventConfig.ValvePosition;
                }
                else
                {
                    Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("no solventConfig found for MethodSolventName {0}", DeviceMethod.SolventComposition[i].SolventName), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
                }
            }
            pvcDeviceStatus.FirmwareVersion = string.Empty; // module uses plugin version
            pvcDeviceStatus.Flow = pumpStatus.Flow;
            
            // Optional pump flags are copied only when the pump marks them as specified. Otherwise
            // the cluster status keeps its previous value.
            if (pumpStatus.IsExtendedPurgingExecutingSpecified)
            {
                pvcDeviceStatus.IsExtendedPurgingExecuting = pumpStatus.IsExtendedPurgingExecuting;
            }
            if (pumpStatus.IsPrimingExecutingSpecified)
            {
                pvcDeviceStatus.IsPrimingExecuting = pumpStatus.IsPrimingExecuting;
            }
            if (pumpStatus.IsConditioningExecutingSpecified)
            {
                pvcDeviceStatus.IsConditioningExecuting = pumpStatus.IsConditioningExecuting;
            }
            if(pumpStatus.IsFilterBackFlushExecutingSpecified)
                pvcDeviceStatus.IsFilterBackFlushExecuting = pumpStatus.IsFilterBackFlushExecuting;
            // Both pressure limits are copied unconditionally.
            pvcDeviceStatus.MaxPressureMethodLimit = pumpStatus.MaxPressureMethodLimit;
            pvcDeviceStatus.MaxPressureSystemLimit = pumpStatus.MaxPressureSystemLimit;
            // This flag is copied only when the cluster status itself already marks it as
            // specified.
            if (pvcDeviceStatus.MaxPressureLimitedBySpecified)
            {
                pvcDeviceStatus.MaxPressureLimitedBy = pumpStatus.MaxPressureLimitedBy;
            }
            // Converts between the pump and cluster enum types by name. A pump value not listed
            // here leaves the cluster MixerType unchanged.
            switch (pumpStatus.MixerType)
            {
                case PumpBusinessObjectsConstants.MixerTypeEnum.Binary:
                    pvcDeviceStatus.MixerType = PvcBusinessObjectsConstants.MixerTypeEnum.Binary;
                    break;
                case PumpBusinessObjectsConstants.MixerTypeEnum.Micro:
                    pvcDeviceStatus.MixerType = PvcBusinessObjectsConstants.MixerTypeEnum.Micro;
                    break;
                case PumpBusinessObjectsConstants.MixerTypeEnum.Custom:
                    pvcDeviceStatus.MixerType = PvcBusinessObjectsConstants.MixerTypeEnum.Custom;
                    break;
            }
            // Same name-by-name conversion. An unlisted pump power value leaves the previous
            // cluster value in place.
            switch (pumpStatus.PumpPower)
            {
                case PumpBusinessObjectsConstants.PumpPowerEnum.AuxPwr:
                    pvcDeviceStatus.PumpPower = PvcBusinessObjectsConstants.PumpPowerEnum.AuxPwr;
                    break;
                case PumpBusinessObjectsConstants.PumpPowerEnum.Off:
                    pvcDeviceStatus.PumpPower = PvcBusinessObjectsConstants.PumpPowerEnum.Off;
                    break;
                case PumpBusinessObjectsConstants.PumpPowerEnum.On:
                    pvcDeviceStatus.PumpPower = PvcBusinessObjectsConstants.PumpPowerEnum.On;
                    break;
                case PumpBusinessObjectsConstants.PumpPowerEnum.Error:
                    pvcDeviceStatus.PumpPower = PvcBusinessObjectsConstants.PumpPowerEnum.Error;
                    break;
            }
            pvcDeviceStatus.Pressure = pumpStatus.Pressure;
            pvcDeviceStatus.Ripple = pumpStatus.Ripple;
            
            // The waste bottle values are copied into the existing cluster sub-object only when
            // the pump reports them.
            if (pumpStatus.WasteBottleFillingSpecified)
            {
                pvcDeviceStatus.WasteBottleFilling.BottleFillingAbsolute = pumpStatus.WasteBottleFilling.BottleFillingAbsolute;
                pvcDeviceStatus.WasteBottleFilling.BottleMaxFillingAbsolute = pumpStatus.WasteBottleFilling.BottleMaxFillingAbsolute;
                pvcDeviceStatus.WasteBottleFilling.BottleLimitState.IsError = pumpStatus.WasteBottleFilling.BottleLimitState.IsError;
                pvcDeviceStatus.WasteBottleFilling.BottleLimitState.IsNotReady = pumpStatus.WasteBottleFilling.BottleLimitState.IsNotReady;
            }
            
            //Additional
            pvcDeviceStatus.MixerNameSpecified = pumpStatus.MixerNameSpecified;
            pvcDeviceStatus.MixerName = pumpStatus.MixerName;
            pvcDeviceStatus.ValvePosition = pumpStatus.ValvePosition;
            pvcDeviceStatus.ValvePositionSpecified = pumpStatus.ValvePositionSpecified;
            
            // Health and HealthB carry their display format, input mask and unit along with the
            // value, so the cluster status renders them the same way as the pump does.
            pvcDeviceStatus.Health = pumpStatus.Health;
            pvcDeviceStatus.HealthSpecified = pumpStatus.HealthSpecified;
            pvcDeviceStatus.Health_FormatString = pumpStatus.Health_FormatString;
            pvcDeviceStatus.Health_InputMask = pumpStatus.Health_InputMask;
            pvcDeviceStatus.Health_Unit = pumpStatus.Health_Unit;

            pvcDeviceStatus.HealthB = pumpStatus.HealthB;
            pvcDeviceStatus.HealthBSpecified = pumpStatus.HealthBSpecified;
            pvcDeviceStatus.HealthB_FormatString = pumpStatus.HealthB_FormatString;
            pvcDeviceStatus.HealthB_InputMask = pumpStatus.HealthB_InputMask;
            pvcDeviceStatus.HealthB_Unit = pumpStatus.HealthB_Unit;
            
            // The flag is taken from the pump first, and the emulation details are copied only
            // when it is set.
            pvcDeviceStatus.EmulationSpecified = pumpStatus.EmulationSpecified;
            if (pvcDeviceStatus.EmulationSpecified)
            {
                pvcDeviceStatus.Emulation.DisplayText = pumpStatus.Emulation.DisplayText;
                pvcDeviceStatus.Emulation.IsActive = pumpStatus.Emulation.IsActive;
                pvcDeviceStatus.Emulation.IsTrialVersion = pumpStatus.Emulation.IsTrialVersion;
                pvcDeviceStatus.Emulation.TrialVersionDescription = pumpStatus.Emulation.TrialVersionDescription;
            }
        }

        /// <summary>
        /// After the base has brought the sub-modules online, valve positions are pushed to every
        /// sub-module, then the bottle levels are initialized from the current cluster method.
        /// </summary>
        protected override void OnEnterOnlineState()
        {
            base.OnEnterOnlineState();

            SetValidValvePositions(DeviceConfig);

            m_bottlefillings.InitializeBottleFillings(DeviceMethod);
        }

        /// <summary>
        /// The bottle levels are written out before the base saves configuration and method, while
        /// the container still holds the current levels.
        /// </summary>
        protected override void OnTerminateDevice(IEnumerable<string> reasons)
        {
            m_bottlefillings.WriteBottleFillingsFile();
            
            // Save configuration and method data.
            base.OnTerminateDevice(reasons);
        }

        /// <summary>
        /// After the base upload, the solvent configs are taken from the software configuration,
        /// not from the device.
        /// </summary>
        protected override void OnUploadDeviceConfig (ILCConfiguration config)
        {
            base.OnUploadDeviceConfig(config);
            
            // Solvent Configs are in Software Configuration
            PumpValveClusterConfig pvcConfig = (PumpValveClusterConfig)config;
            // Copies the solvent table of the current software config into the uploaded cluster
            // config.
            pvcConfig.CopyFromSolventConfigs(SoftwareConfig.SolventConfigs);
            
            // It is not sufficient to do a shallow copy of tunables as the sub module itself can still have been updated.
            // The other option would be to ask every sub module for its configuration object

            ((BusinessObject)PumpConfig).CopyFrom((IBusinessObject)((Agilent.LCDrivers.Common.ModuleAccess.IGenericModuleAccess)base.SubModules[0]).GetDeviceConfig());
            // Merges the pump config, refreshed on the previous statement from the live pump
            // module, and the valve configs as stored in base.SubConfigs into the uploaded cluster
            // config.
            pvcConfig.CopyFromSubConfigs(PumpConfig, GetValveConfigArray(base.SubConfigs));
        }

        /// <summary>
        /// Keeps the stored sub-configs in step with a sub-module's new config. The pump is matched
        /// by reference. A valve is matched by module type plus serial number, and the first match
        /// wins. A config that matches no valve is ignored.
        /// </summary>
        protected override void OnMergeSubConfig(IGenericModuleAccess subModule, IConfiguration newConfig)
        {
            base.OnMergeSubConfig (subModule, newConfig);
            // Reference comparison against entry 0 of SubModules, so only the pump module takes
            // this branch.
            if (subModule == PumpModule)
            {
                ((BusinessObject) PumpConfig).CopyFrom((IBusinessObject) newConfig);
            }
            else
            {
                // -1 marks that no matching valve was found.
                int index = -1;
                ValveConfig[] valveConfigs = GetValveConfigArray(base.SubConfigs);
                for (int i=0; i<valveConfigs.Length; i++)
                {
                    if ((newConfig.ModuleType == valveConfigs[i].ModuleType)  &&
                        (newConfig.SerialNumber == valveConfigs[i].SerialNumber))
                    {
                        index = i;
                        break;
                    }
                }
                if (index != -1)
                {
                    // GetValveConfigArray returns the same config objects held in SubConfigs, so
                    // copying into the array entry updates the stored sub-config.
                    valveConfigs[index].CopyFrom((IBusinessObject) newConfig);
                }
            }
        }

        /// <summary>
        /// After the base download, the pump part of the new cluster config is copied into a fresh
        /// default pump config and sent to sub-module 0. Valve configs are not sent here, but valve
        /// positions are re-applied for the new config.
        /// </summary>
        protected override void OnDownloadConfig(IConfiguration config)
        {
            base.OnDownloadConfig(config);

            // Update cluster module with new software config (also of the sub modules)
            

            IConfigBOService subService = (IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service;
            // A fresh default config is used so that pump fields the cluster config does not carry
            // start from defaults.
            IConfiguration subConfig = subService.Create(config.ServiceProvider).Config;
            ((PumpValveClusterConfig)config).PumpConfig.CopyToSubConfig((LCConfigBaseType)subConfig);
            base.SubModules[0].UpdateConfig(subConfig);
            // Recomputes and downloads valve positions against the newly downloaded config.
            SetValidValvePositions((PumpValveClusterConfig)config);
        }

        /// <summary>
        /// Works on a copy of DeviceConfig, so comparing solvent configs does not alter the stored
        /// device config. The bottle container is updated only when the solvent table actually
        /// changed, and the base handler runs last.
        /// </summary>
        protected override void OnSoftwareConfigurationChanged()
        {
            IGenericConfigBO cboNew = ((IConfigBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider);
            cboNew.Config.CopyFrom(DeviceConfig);
            PumpValveClusterConfig newConfig = (PumpValveClusterConfig) cboNew.Config;

            // Copies the software config's solvent table into the copy and reports whether
            // anything differed.
            bool solventsHaveChanged = newConfig.CopySoventConfigsAndCheckForChanges((SoftwareConfig.SolventConfigs));

            if (solventsHaveChanged)
            {
                m_bottlefillings.UpdateConfiguration(SoftwareConfig);
            }
            base.OnSoftwareConfigurationChanged();
        }

        /// <summary>
        /// Builds new default pump and valve configs and overlays them with this cluster config's
        /// values, as CreateSubModuleConfigs does during construction.
        /// </summary>
        protected override List<ILCConfiguration> GetSubModuleConfigs(ILCConfiguration clusterConfig)
        {
            //
            // 1. Create PumpConfig with default values
            // 2. Create ValveConfigs with default values
            // 3. Overwrite Pump/Valve Configuration specific values with this cluster device configuration specific values
            //
            return CreateSubModuleConfigs((PumpValveClusterConfig)clusterConfig);
        }

        /// <summary>
        /// Compares the stored config (conf1) with the config found on the device (conf2) and
        /// adapts them. Every call registers "online mode always required". Firmware and
        /// hosted-module differences also register terminate-init, while mixer and emulation
        /// differences register no-terminate-init. Firmware values flow from conf1 into conf2;
        /// mixer and emulation values flow from conf2 into conf1.
        /// </summary>
        protected override void OnCompareAndAdaptConfigurations(ClusterModuleAccessBase.IConfigComparisonContext context, IConfiguration conf1, IConfiguration conf2)
        {
            base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

            // Solvents are handled in Software Configuration
            ((Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig) conf2).CopyFromSolventConfigs(
                ((Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig) conf1).SolventConfigs);

            //The following are corrections, which always require online mode...
            context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoOnlineModeAlwaysRequired);

            // Both parameters are cast to the cluster config interface, so passing other config
            // types throws.
            Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IPumpValveClusterConfig config1 = (Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IPumpValveClusterConfig) conf1;
            Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IPumpValveClusterConfig config2 = (Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IPumpValveClusterConfig) conf2;

            //The firmware revision of the Pumps sub-configuration...
            if (config1.PumpConfigSpecified && config2.PumpConfigSpecified && (config1.PumpConfig.FirmwareRevision != config2.PumpConfig.FirmwareRevision))
            {
                // conf2 adopts conf1's pump firmware revision, so a later comparison of the same
                // pair no longer differs on it.
                config2.PumpConfig.FirmwareRevision = config1.PumpConfig.FirmwareRevision;
                context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNeed2TerminateInit);
            }
            //The firmware revisions of the Valves sub-configurations...
            if (config1.ValveConfigs.Count == config2.ValveConfigs.Count)
            {
                // Valves are paired by index, and only when both configs list the same number of
                // valves. With differing counts, no valve revision is compared.
                for (int i = 0; i < config1.ValveConfigs.Count; i++)
                {
                    Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IValveSubConfig cfg1 = config1.ValveConfigs[i];
                    Agilent.LCDrivers.PumpValveCluster.BusinessObjects.IValveSubConfig cfg2 = config2.ValveConfigs[i];

                    if (cfg1.FirmwareRevision != cfg2.FirmwareRevision)
                    {
                        cfg2.FirmwareRevision = cfg1.FirmwareRevision;
                        context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNeed2TerminateInit);
                    }
                    // check revision of hosted module connected to this valve
                    if (cfg1.FirmwareRevisionOfHostedModuleSpecified || cfg2.FirmwareRevisionOfHostedModuleSpecified)
                    {
                        // If only one side has the hosted-module revision specified, both sides
                        // are marked specified and terminate-init is registered.
                        if (cfg1.FirmwareRevisionOfHostedModuleSpecified != cfg2.FirmwareRevisionOfHostedModuleSpecified)
                        {
                            cfg1.FirmwareRevisionOfHostedModuleSpecified = true;
                            cfg2.FirmwareRevisionOfHostedModuleSpecified = true;

                            //  revision string is empty on devices hosting no module (e.g. empty slot) or hosting unknown device (e.g. UV-D at slot with hosted module property eEmpty -> assigned to Valve but hosted module is a UV-D)
                            context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNeed2TerminateInit);
                        }
                        if (cfg1.FirmwareRevisionOfHostedModule != cfg2.FirmwareRevisionOfHostedModule)
                        {
                            // Both sides receive the same placeholder string, so they compare
                            // equal afterwards. The difference is recorded only through the
                            // registered terminate-init result.
                            cfg1.FirmwareRevisionOfHostedModule = "just a value";
                            cfg2.FirmwareRevisionOfHostedModule = "just a value";

                            //  revision string is empty on devices hosting no module (e.g. empty slot) or hosting unknown device (e.g. UV-D at slot with hosted module property eEmpty -> assigned to Valve but hosted module is a UV-D)
                            context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNeed2TerminateInit);
                        }
                    }

                }
            }

            // The mixer checks run only when the current DeviceConfig supports mixer tag checks.
            // The mixer type is compared only when both compared configs support it too.
            if (DeviceConfig.SupportedPumpCapabilities.IsMixerTagCheckSupported)
            {
                if (((Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig)config1).SupportedPumpCapabilities.IsMixerTagCheckSupported &&
                    ((Agilent.LCDrivers.PumpValveCluster.BusinessObjects.PumpValveClusterConfig) config2).SupportedPumpCapabilities.IsMixerTagCheckSupported &&
                    config1.PumpConfig.InstalledMixer.MixerType != config2.PumpConfig.InstalledMixer.MixerType)
                {
                    context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNoTerminateInit);
                    Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format(
                                                                                            "Module:[{0}]: difference in mixer type",
                                                                                            DeviceConfig.ModuleType), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
                    // Here conf1 adopts the value from conf2, the opposite direction to the
                    // firmware revision corrections above.
                    config1.PumpConfig.InstalledMixer.MixerType = config2.PumpConfig.InstalledMixer.MixerType;
                }
                // The custom mixer check depends on both Specified flags but not on the per-config
                // capability. It is still inside the DeviceConfig capability gate.
                if (config1.PumpConfig.InstalledMixer.CustomMixerSpecified &&
                    config2.PumpConfig.InstalledMixer.CustomMixerSpecified &&
                    config1.PumpConfig.InstalledMixer.CustomMixer != config2.PumpConfig.InstalledMixer.CustomMixer)
                {
                    context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNoTerminateInit);
                    Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format(
                                                                                            "Module:[{0}]: difference in custom mixer",
                                                                                            DeviceConfig.ModuleType), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
                    config1.PumpConfig.InstalledMixer.CustomMixer = config2.PumpConfig.InstalledMixer.CustomMixer;
                }

            }

            // The emulation flag is compared whatever the mixer capability, and conf1 adopts
            // conf2's value.
            if (config1.PumpConfig.IsEmulationModeEnabled != config2.PumpConfig.IsEmulationModeEnabled)
            {
                context.RegisterSingleResult(ClusterModuleAccessBase.CompareConfigResultEnum.cmrcoNoTerminateInit);
                Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format(
                                                                                            "Module:[{0}]: difference in IsEmulationEnabled",
                                                                                            DeviceConfig.ModuleType), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
                config1.PumpConfig.IsEmulationModeEnabled = config2.PumpConfig.IsEmulationModeEnabled;
                        
            }
        }

        /// <summary>
        /// The container is prepared before the base handles the configuration change.
        /// OnUploadConfigDependentDeviceInfo completes the pair afterwards.
        /// </summary>
        protected override void OnDeviceConfigurationChanged()
        {
            m_bottlefillings.BeforeMethodUpdateConfiguration();
            base.OnDeviceConfigurationChanged();
        }

        /// <summary>
        /// Called after the base has uploaded config-dependent info, so the container's
        /// after-update step sees the refreshed data.
        /// </summary>
        protected override void OnUploadConfigDependentDeviceInfo()
        {
            base.OnUploadConfigDependentDeviceInfo();
            m_bottlefillings.AfterMethodUpdateConfiguration();
        }

        /// <summary>
        /// Round trip that re-applies valve positions. The current methods of all sub-modules are
        /// merged into a fresh cluster method built for the given config. That method is split into
        /// fresh default sub-methods, and each is downloaded to its module. The sub-module count
        /// must equal one pump plus the number of valve configs, because methods are paired with
        /// modules by index.
        /// </summary>
        private void SetValidValvePositions(PumpValveClusterConfig config)
        {
            // get all valve methods from all submodules
            List<ILCMethod> subMethods = new List<ILCMethod>();
            foreach (Common.ModuleAccess.IGenericModuleAccess submodule in base.SubModules)
            {
                // Module order gives pump first, then valves, which GetPumpMethod and
                // GetValveMethodArray expect.
                subMethods.Add((ILCMethod)submodule.GetDeviceMethod());
            }

            // copy pump and valve methods to pvc method object
            var method = (PumpValveClusterMethod)((IMethodBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(config).Method;
            // Merging into a method created from the given config lets that config decide which
            // valve positions the cluster method holds.
            method.CopyFromSubMethods(GetPumpMethod(subMethods), GetValveMethodArray(subMethods));

            // re-add valve positions to pump and valve methods
            subMethods = CreateSubModuleMethods();
            // Fresh defaults come from base.SubConfigs, so after this step only the values the
            // cluster method carries differ from defaults.
            method.CopyToSubMethods(GetPumpMethod(subMethods), GetValveMethodArray(subMethods));

            // send pump and valve methods to subModuleAccesses
            for (int i = 0; i < base.SubModules.Length; i++)
            {
                // subMethods[i] goes to SubModules[i]. Both lists put the pump at 0 and the valves
                // in config order.
                base.SubModules[i].DownloadMethod(subMethods[i]);
            }
        }

    /// <summary>
    /// This method allow to send control commands that have been built outside the context of the PumpValveClusterModuleAccess
    /// </summary>
    /// <param name="commandObj">command that will be sent</param>
        public override void SendDirectControlCommand(ICommand commandObj)
        {
            // Each recognized cluster command becomes a new pump command built from the pump
            // sub-config, with only the on/off or state value carried over, and is sent to the
            // pump module. The set-error-method command is forwarded unchanged to the pump only,
            // and any other command goes to the base.
            if (commandObj is PumpValveClusterCommand_PrimeType)
            {
                PumpValveClusterCommand_PrimeType pumpValveClusterCommand_PrimeType = commandObj as PumpValveClusterCommand_PrimeType;
                PumpCommand_PrimeType pumpCommand_PrimeType = new PumpCommand_PrimeType(PumpConfig);
                pumpCommand_PrimeType.PrimeOn = pumpValveClusterCommand_PrimeType.PrimeOn;
                PumpModule.SendDirectControlCommand(pumpCommand_PrimeType);
            }
            else if (commandObj is PumpValveClusterCommand_PurgeType)
            {
                PumpValveClusterCommand_PurgeType pumpValveClusterCommand_PurgeType = commandObj as PumpValveClusterCommand_PurgeType;
                PumpCommand_PurgeType pumpCommand_PurgeType = new PumpCommand_PurgeType(PumpConfig);
                pumpCommand_PurgeType.PurgeOn = pumpValveClusterCommand_PurgeType.PurgeOn;
                PumpModule.SendDirectControlCommand(pumpCommand_PurgeType);
            }
            else if (commandObj is PumpValveClusterCommand_ConditioningType)
            {
                PumpValveClusterCommand_ConditioningType pumpValveClusterCommand_ConditioningType = commandObj as PumpValveClusterCommand_ConditioningType;
                PumpCommand_ConditioningType pumpCommand_ConditioningType = new PumpCommand_ConditioningType(PumpConfig);
                pumpCommand_ConditioningType.ConditioningOn = pumpValveClusterCommand_ConditioningType.ConditioningOn;
                PumpModule.SendDirectControlCommand(pumpCommand_ConditioningType);
            }
            else if (commandObj is PumpValveClusterCommand_FilterBackFlushType)
            {
                PumpValveClusterCommand_FilterBackFlushType pumpValveClusterCommand_FilterBackFlushType = commandObj as PumpValveClusterCommand_FilterBackFlushType;
                PumpCommand_FilterBackFlushType pumpCommand_FilterBackFlushType = new PumpCommand_FilterBackFlushType(PumpConfig);
                pumpCommand_FilterBackFlushType.FilterBackFlushOn = pumpValveClusterCommand_FilterBackFlushType.FilterBackFlushOn;
                PumpModule.SendDirectControlCommand(pumpCommand_FilterBackFlushType);
            }
            else if (commandObj is PumpValveClusterCommand_SwitchType)
            {
                PumpValveClusterCommand_SwitchType pumpValveClusterCommand_SwitchType = commandObj as PumpValveClusterCommand_SwitchType;
                PumpCommand_SwitchType pumpCommand_SwitchType = new PumpCommand_SwitchType(PumpConfig);

                // Converts between the cluster and pump enum types by name. An unlisted value
                // leaves the pump command's State as its constructor set it.
                switch (pumpValveClusterCommand_SwitchType.State)
                {
                    case PvcBusinessObjectsConstants.PumpSwitchType.Off:
                        pumpCommand_SwitchType.State = PumpBusinessObjectsConstants.PumpSwitchType.Off;
                        break;
                    case PvcBusinessObjectsConstants.PumpSwitchType.On:
                        pumpCommand_SwitchType.State = PumpBusinessObjectsConstants.PumpSwitchType.On;
                        break;
                    case PvcBusinessObjectsConstants.PumpSwitchType.AuxPwr:
                        pumpCommand_SwitchType.State = PumpBusinessObjectsConstants.PumpSwitchType.AuxPwr;
                        break;
                }

                PumpModule.SendDirectControlCommand(pumpCommand_SwitchType);
            }
            else if (commandObj is CommonCommand_SetErrorMethod)
            {
                PumpModule.SendDirectControlCommand(commandObj);
            }
            else
                base.SendDirectControlCommand(commandObj);
        }

        /// <summary>
        /// Builds default pump device settings from a copy of the pump sub-config, overlays the
        /// cluster settings field by field, and downloads the result to the pump module only.
        /// Extended purge is copied only when the pump side marks it as specified, while the waste
        /// bottle groups are gated by the cluster side flags.
        /// </summary>
        protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
        {
            // update config of pump
            var subConfigService = ((IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider, PumpConfig.ModuleType);
            // The copy is made for the pump module type, so the settings service creates pump
            // settings that match this pump.
            subConfigService.Config.CopyFrom(PumpConfig);
            PumpDeviceSettings subDeviceSettings = (PumpDeviceSettings) ((IDeviceSettingsBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(subConfigService).DeviceSettings;

            PumpValveClusterDeviceSettings pvcDeviceSettings = (PumpValveClusterDeviceSettings) deviceSettings;
            subDeviceSettings.AutomaticTurnOn.CopyFrom(pvcDeviceSettings.AutomaticTurnOn);
            //Audit Trail
            subDeviceSettings.BottleSolventLimitErrorOn = pvcDeviceSettings.BottleSolventLimitErrorOn;
            subDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn = pvcDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn;
            subDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue = pvcDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue;
            // The guard is on the pump settings, so the cluster's extended purge values are
            // dropped when the pump does not support the feature.
            if (subDeviceSettings.ExtendedPurgeSpecified)
            {
                subDeviceSettings.ExtendedPurge.CompositionB = pvcDeviceSettings.ExtendedPurge.CompositionB;
                subDeviceSettings.ExtendedPurge.CompositionC = pvcDeviceSettings.ExtendedPurge.CompositionC;
                subDeviceSettings.ExtendedPurge.CompositionD = pvcDeviceSettings.ExtendedPurge.CompositionD;
                subDeviceSettings.ExtendedPurge.Duration = pvcDeviceSettings.ExtendedPurge.Duration;
                subDeviceSettings.ExtendedPurge.Flow = pvcDeviceSettings.ExtendedPurge.Flow;
                subDeviceSettings.ExtendedPurge.PurgeOn = pvcDeviceSettings.ExtendedPurge.PurgeOn;
            }
            subDeviceSettings.Purge.Duration = pvcDeviceSettings.Purge.Duration;
            subDeviceSettings.Purge.PurgeOn = pvcDeviceSettings.Purge.PurgeOn;
            //Seal Wash
            switch (pvcDeviceSettings.SealWash.Option)
            {
                // The seal wash option and run mode are converted by name between the cluster and
                // pump enum types. An unlisted value leaves the pump default in place.
                case PvcBusinessObjectsConstants.SealWashOptionEnum.NoWash:
                    subDeviceSettings.SealWash.Option = PumpBusinessObjectsConstants.SealWashOptionEnum.NoWash;
                    break;
                case PvcBusinessObjectsConstants.SealWashOptionEnum.Periodic:
                    subDeviceSettings.SealWash.Option = PumpBusinessObjectsConstants.SealWashOptionEnum.Periodic;
                    break;
                case PvcBusinessObjectsConstants.SealWashOptionEnum.AfterRun:
                    subDeviceSettings.SealWash.Option = PumpBusinessObjectsConstants.SealWashOptionEnum.AfterRun;
                    break;
            }
            subDeviceSettings.SealWash.Period = pvcDeviceSettings.SealWash.Period;
            subDeviceSettings.SealWash.PeriodDuration = pvcDeviceSettings.SealWash.PeriodDuration;
            subDeviceSettings.SealWash.SingleWashDuration = pvcDeviceSettings.SealWash.SingleWashDuration;
            switch (pvcDeviceSettings.SealWashRunMode)
            {
                case PvcBusinessObjectsConstants.SealWashRunModeEnum.Automatic:
                    subDeviceSettings.SealWashRunMode = PumpBusinessObjectsConstants.SealWashRunModeEnum.Automatic;
                    break;
                case PvcBusinessObjectsConstants.SealWashRunModeEnum.Force:
                    subDeviceSettings.SealWashRunMode = PumpBusinessObjectsConstants.SealWashRunModeEnum.Force;
                    break;
                case PvcBusinessObjectsConstants.SealWashRunModeEnum.Inhibit:
                    subDeviceSettings.SealWashRunMode = PumpBusinessObjectsConstants.SealWashRunModeEnum.Inhibit;
                    break;
            }
            // Bottle solvents pass through the container: it first stores the cluster values, then
            // writes its current state into the pump settings. The downloaded bottle values
            // therefore come from the container.
            m_bottlefillings.CopyFromBottleSolvents(pvcDeviceSettings.BottleSolvents);
            m_bottlefillings.CopyCurrentToDeviceSettings(subDeviceSettings);

            // Waste bottle fields are sent only when the cluster settings mark them as specified.
            if (pvcDeviceSettings.WasteBottleSpecified)
            {
                subDeviceSettings.WasteBottle.DownloadBottleFillingOn = pvcDeviceSettings.WasteBottle.DownloadBottleFillingOn;
                subDeviceSettings.WasteBottle.BottleFilling = pvcDeviceSettings.WasteBottle.BottleFilling;
                subDeviceSettings.WasteBottle.BottleMaxFilling = pvcDeviceSettings.WasteBottle.BottleMaxFilling;
            }

            if (pvcDeviceSettings.WasteBottleLimitErrorOnSpecified)
            {
                subDeviceSettings.WasteBottleLimitErrorOn = pvcDeviceSettings.WasteBottleLimitErrorOn;
            }
            if (pvcDeviceSettings.WasteBottleNotReadyLimitSpecified)
            {
                subDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitOn = pvcDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitOn;
                subDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitValue = pvcDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitValue;
            }
            // download to pump module
            ((IClusterableModuleAccess)PumpModule).DownloadDeviceSettings(subDeviceSettings);
        }

        /// <summary>
        /// Builds default cluster settings from a copy of DeviceConfig, uploads the pump's
        /// settings, and copies them back field by field. Returns true in every case.
        /// </summary>
        protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettingsTarget)
        {
            IGenericConfigBO pvcConfig = ((IConfigBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider);
            pvcConfig.Config.CopyFrom(DeviceConfig);
            deviceSettingsTarget = (ILCDeviceSettings)((IDeviceSettingsBOService)Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Services.Service).Create(pvcConfig).DeviceSettings;
            PumpValveClusterDeviceSettings pvcDeviceSettings = (PumpValveClusterDeviceSettings) deviceSettingsTarget;

            ILCDeviceSettings upload;
            ((IClusterableModuleAccess)PumpModule).UploadDeviceSettings(out upload);
            PumpDeviceSettings subDeviceSettings = (PumpDeviceSettings) upload;

            // These groups mirror the download path field by field, in the opposite direction.
            pvcDeviceSettings.AutomaticTurnOn.CopyFrom(subDeviceSettings.AutomaticTurnOn);
            //Audit Trail
            pvcDeviceSettings.BottleSolventLimitErrorOn = subDeviceSettings.BottleSolventLimitErrorOn;
            pvcDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn = subDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitOn;
            pvcDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue = subDeviceSettings.BottleSolventNotReadyLimit.NotReadyLimitValue;
            // Extended Purge
            if (pvcDeviceSettings.ExtendedPurgeSpecified)
            {
                pvcDeviceSettings.ExtendedPurge.CompositionB = subDeviceSettings.ExtendedPurge.CompositionB;
                pvcDeviceSettings.ExtendedPurge.CompositionC = subDeviceSettings.ExtendedPurge.CompositionC;
                pvcDeviceSettings.ExtendedPurge.CompositionD = subDeviceSettings.ExtendedPurge.CompositionD;
                pvcDeviceSettings.ExtendedPurge.Duration = subDeviceSettings.ExtendedPurge.Duration;
                pvcDeviceSettings.ExtendedPurge.Flow = subDeviceSettings.ExtendedPurge.Flow;
                pvcDeviceSettings.ExtendedPurge.PurgeOn = subDeviceSettings.ExtendedPurge.PurgeOn;
            }
            pvcDeviceSettings.Purge.Duration = subDeviceSettings.Purge.Duration;
            pvcDeviceSettings.Purge.PurgeOn = subDeviceSettings.Purge.PurgeOn;
            //Seal Wash
            switch (subDeviceSettings.SealWash.Option)
            {
                case PumpBusinessObjectsConstants.SealWashOptionEnum.NoWash:
                    pvcDeviceSettings.SealWash.Option = PvcBusinessObjectsConstants.SealWashOptionEnum.NoWash;
                    break;
                case PumpBusinessObjectsConstants.SealWashOptionEnum.Periodic:
                    pvcDeviceSettings.SealWash.Option = PvcBusinessObjectsConstants.SealWashOptionEnum.Periodic;
                    break;
                case PumpBusinessObjectsConstants.SealWashOptionEnum.AfterRun:
                    pvcDeviceSettings.SealWash.Option = PvcBusinessObjectsConstants.SealWashOptionEnum.AfterRun;
                    break;
            }
            pvcDeviceSettings.SealWash.Period = subDeviceSettings.SealWash.Period;
            pvcDeviceSettings.SealWash.PeriodDuration = subDeviceSettings.SealWash.PeriodDuration;
            pvcDeviceSettings.SealWash.SingleWashDuration = subDeviceSettings.SealWash.SingleWashDuration;

            // Bottle solvents are filled from the container's state, not from the pump's uploaded
            // settings.
            m_bottlefillings.CopyToBottleSolvents(pvcDeviceSettings.BottleSolvents);

            // The waste bottle values are copied from the pump only when the cluster side marks
            // them as specified.
            if (pvcDeviceSettings.WasteBottleSpecified)
            {
                pvcDeviceSettings.WasteBottle.BottleFilling = subDeviceSettings.WasteBottle.BottleFilling;
                pvcDeviceSettings.WasteBottle.BottleMaxFilling = subDeviceSettings.WasteBottle.BottleMaxFilling;
                // After BottleFilling, whose setter turns the flag on: the uploaded flag wins.
                pvcDeviceSettings.WasteBottle.DownloadBottleFillingOn = subDeviceSettings.WasteBottle.DownloadBottleFillingOn;
            }

            if (pvcDeviceSettings.WasteBottleLimitErrorOnSpecified)
            {
                pvcDeviceSettings.WasteBottleLimitErrorOn = subDeviceSettings.WasteBottleLimitErrorOn;
            }
            if (pvcDeviceSettings.WasteBottleNotReadyLimitSpecified)
            {
                pvcDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitOn = subDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitOn;
                pvcDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitValue = subDeviceSettings.WasteBottleNotReadyLimit.NotReadyLimitValue;
            }
            return true;
        }

        /// <summary>
        /// After the base enters the run state, pressure and flow are snapshotted from the cluster
        /// status into the run-start diagnostics, then listeners are notified.
        /// </summary>
        protected override void OnEnterRunState()
        {
            base.OnEnterRunState();
            DeviceDiag.RunStart.Pressure = DeviceStatus.Pressure;
            DeviceDiag.RunStart.Flow = DeviceStatus.Flow;
            DeviceDiag.NotifyRunStart();
        }

        /// <summary>
        /// Mirrors OnEnterRunState, recording the run-stop pressure and flow after the base has
        /// left the run state.
        /// </summary>
        protected override void OnExitRunState()
        {
            base.OnExitRunState();
            DeviceDiag.RunStop.Pressure = DeviceStatus.Pressure;
            DeviceDiag.RunStop.Flow = DeviceStatus.Flow;
            DeviceDiag.NotifyRunStop();
        }
        /// <summary>
        /// Clears UVD error method
        /// </summary>
        protected override void OnCreateInitialErrorMethodState()
        {
            base.OnCreateInitialErrorMethodState();

            // Acts only if at least one module defines an error method. Then each valve dispatcher
            // whose status reports an error method as both defined and supported is sent a Clear
            // command. The pump is left untouched.
            if (GetErrorMethodDefinedAtLeastOnOneModule())
            {
                //clear error method from UVD devices
                for (int submoduleIndex = 0; submoduleIndex < SubModules.Length; submoduleIndex++)
                {
                    var deviceStatus = (ILCStatus)SubModules[submoduleIndex].GetDeviceStatus();
                    if ((SubModules[submoduleIndex] is Valve.ModuleAccess.ValveModuleAccessDispatcher) && deviceStatus.ErrorMethodDefined && deviceStatus.ErrorMethodSupported)
                    {
                        // can't clear ErrorMethod flag when error occurred and error method was defined -> send clear error method command

                        Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("Error method set on UVD in PVC. Error method for UVD will be cleared", (string[])null, Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityError);
                        CommonCommand_SetErrorMethod clearErrorMethodCommand;
                        // SubConfigs and SubModules share the same index, so the command is built
                        // from that valve's own config.
                        clearErrorMethodCommand = new CommonCommand_SetErrorMethod((LCConfigBaseType)SubConfigs[submoduleIndex]);
                        clearErrorMethodCommand.State = LCSetErrorMethodEnum.Clear;
                        SubModules[submoduleIndex].SendDirectControlCommand(clearErrorMethodCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true without querying any sub-module status.
        /// </summary>
        protected override bool GetErrorMethodSupported()
        {
            // all sub modules (incl. possible UVD at valve positions) support the error method
            return true;
        }

        /// <summary>
        /// Only the pump's status at index 0 is consulted. Valve error methods do not affect this
        /// result.
        /// </summary>
        protected override bool GetErrorMethodDefined()
        {
            return ((ILCStatus) base.SubModules[0].GetDeviceStatus()).ErrorMethodDefined;
        }

        /// <summary>
        /// Records the sampler in the cluster's pump sub-config first, so later config uploads and
        /// splits carry it, then forwards the same values to the pump module. Type and volumes are
        /// written even when no sampler is available; only the Specified flag reflects
        /// availability.
        /// </summary>
        public void SetSamplerConfig(bool samplerAvailable, string moduleType, double syringeVolume, double seatVolume)
        {
            Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("SetSamplerConfig with SamplerAvailable: {0} ModuleType: {1} SyringeVolume: {2} SeatVolume: {3}", samplerAvailable, moduleType, syringeVolume, seatVolume), Shared.CustomEnterpriseLogging.LoggingPriorities.LPriorityNormal);
            PumpConfig.EmulationTargetSamplerSpecified = samplerAvailable;
            PumpConfig.EmulationTargetSampler.Type = moduleType;
            PumpConfig.EmulationTargetSampler.Syringe = syringeVolume;
            PumpConfig.EmulationTargetSampler.Seat = seatVolume;

            // update config of pump
            PumpModule.SetSamplerConfig(samplerAvailable, moduleType, syringeVolume, seatVolume);
        }

    }
}
