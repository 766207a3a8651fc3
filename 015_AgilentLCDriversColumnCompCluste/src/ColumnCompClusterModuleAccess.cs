/*
 * Presents a group of column-compartment sub-modules as one device module access. The constructor
 * clones each sub-module configuration, builds one ColumnCompModuleAccess per clone and hands both
 * arrays, with a signal buffer, to the base Init. From then on, index i in SubConfigs, SubModules,
 * DeviceConfig.SubModules and every per-sub-module list built here is assumed to mean the same
 * sub-module. Cluster methods, configurations and status are split into per-sub-module objects
 * with CopyToSubMethods/CopyToSubConfigs and merged back with
 * CopyFromSubMethods/CopyFromSubConfigs/CopyFromColumnComp. Connecting makes the inlet drive valve
 * positions; disconnecting pushes the inlet's position to the others and clears that setup. Column
 * tags from all sub-modules are merged into one tag object and reported through ColumnTagsChanged.
 */
using System;
using System.Collections.Generic;

using Agilent.LabDeviceToolkit.IO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;
using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using System.Globalization;

using ColumnTagsBO = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTagsBO;
using ColumnTags = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTags;
using ColumnTag = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ColumnTag;
using IColumnTags = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnTags;
using IColumnTag = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.IColumnTag;
using LeakSensorEventModeEnum = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.LeakSensorEventModeEnum;
using ColumnCompMethod = Agilent.LCDrivers.ColumnComp.BusinessObjects.ColumnCompMethod;
using RunStartStopType = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.RunStartStopType;

namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
	/// <summary>
	/// Cluster module access whose base class keeps the sub-configurations and sub-module accesses;
	/// the overrides below translate between cluster-level objects and per-sub-module objects.
	/// </summary>
	public class ColumnCompClusterModuleAccess : ClusterModuleAccessBase
	{
		#region fields
		/// <summary>
		/// Cluster-wide tag business object, created lazily by the ColumnTags getter from
		/// SoftwareConfig and filled slot by slot from each sub-module's tags.
		/// </summary>
		private ColumnTagsBO m_deviceColumnTagsBO;
		/// <summary>
		/// Set by Tags_ObjectChanged; UpdateColumnTagsBo clears it under the tag lock and raises
		/// ColumnTagsChanged only when it was set.
		/// </summary>
		private bool m_columnTagsDirty = false;
		#endregion //fields

		#region properties
		/// <summary>
		/// Typed views of the base objects; each cast throws InvalidCastException if the base holds
		/// an object of another type.
		/// </summary>
		private ColumnCompClusterConfig DeviceConfig
		{ get { return (ColumnCompClusterConfig)base.DeviceConfig; } }

		private ColumnCompClusterConfig SoftwareConfig
		{ get { return (ColumnCompClusterConfig)base.SoftwareConfig; } }

		private ColumnCompClusterStatus DeviceStatus
		{ get { return (ColumnCompClusterStatus)base.DeviceStatus; } }

		private ColumnCompClusterMethod DeviceMethod
		{ get { return (ColumnCompClusterMethod)base.DeviceMethod; } }

		private ColumnCompClusterDeviceCapabilityType CurrentDeviceCapability
		{ get { return (ColumnCompClusterDeviceCapabilityType)base.CurrentDeviceCapability; } }

		private ColumnCompClusterDiag DeviceDiag
		{ get { return (ColumnCompClusterDiag)base.DeviceDiag; } }

		private ColumnCompClusterMethod MasterMethod
		{ get { return (ColumnCompClusterMethod)base.MasterMethod; } }

		/// <summary>
		/// Read through the explicit interface; the 'as' cast yields null when the buffer is not a
		/// ColumnCompClusterSignalBuffer.
		/// </summary>
		private ColumnCompClusterSignalBuffer SignalBuffer { get { return (this as IGenericModuleAccess).SignalBuffer as ColumnCompClusterSignalBuffer; } }

		#endregion //properties

		/// <summary>
		/// The sub-modules must exist before Init, because Init receives them and the signal buffer
		/// is built from them.
		/// </summary>
		public ColumnCompClusterModuleAccess(AgilentLCDevDrv lcDevDrv, IColumnCompClusterConfig config)
			: base(config)
		{
			//Create sub modules
			ILCConfiguration[] subConfigs;
			IGenericModuleAccess[] subModules;
			// Fills both arrays in the same order, so subConfigs[i] belongs to subModules[i].
			CreateSubModules(lcDevDrv, config, out subConfigs, out subModules);

			//call base class initialization with sub objects
			Init(subConfigs, subModules, new ColumnCompClusterSignalBuffer(((ColumnCompClusterConfig)config), subModules));

			//connect to changed event handlers
			DeviceMethod.SelectedColumnChangedEvent += new EventHandler<ColumnCompClusterMethod.SelectedColumnChangedEventArgs>(DeviceMethod_SelectedColumnChangedEvent);

			CustomLogger.AddDebugLog("ColumnCompClusterModuleAccess ctor", LoggingPriorities.NormalPriority);
		}

		/// <summary>
		/// Maps the newly selected column id to its plumbing row, so the signal buffer's valve
		/// position follows every change of the selected column in the device method.
		/// </summary>
		private void DeviceMethod_SelectedColumnChangedEvent(object sender, ColumnCompClusterMethod.SelectedColumnChangedEventArgs e)
		{
			SignalBuffer.SetSelectedValvePosition(DeviceConfig.GetPlumbingTableRow(e.NewColumnId));
		}

		/// <summary>
		/// Builds one fresh ColumnComp configuration per entry of config.SubModules and copies that
		/// entry's configuration into it, so each sub-module works on its own copy. A second pass
		/// creates one ColumnCompModuleAccess per copy in the same order. Each created sub-module
		/// is logged as ModuleType:SerialNumber.
		/// </summary>
		private static void CreateSubModules(AgilentLCDevDrv lcDevDrv, IColumnCompClusterConfig config, out ILCConfiguration[] subConfigs, out IGenericModuleAccess[] subModules)
		{
			List<ILCConfiguration> createdConfigs = new List<ILCConfiguration>();
			List<IGenericModuleAccess> createdSubModules = new List<IGenericModuleAccess>();

			//create sub module's configurations
			foreach (SubModuleConfigType cSubConfig in config.SubModules)
			{
				// The new configuration is created with the cluster configuration's
				// ServiceProvider.
				ColumnCompConfigBO ccConf = (ColumnCompConfigBO) ((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(config.ServiceProvider);
				ccConf.Config.CopyFrom(cSubConfig.GetSubModuleConfigBO().Config);
				createdConfigs.Add(ccConf.Config);
			}

			//create corresponding module interfaces
			foreach (ILCConfiguration config2 in createdConfigs)
			{
				createdSubModules.Add(new ColumnCompModuleAccess(lcDevDrv, config2));
			}

			subConfigs = createdConfigs.ToArray();
			subModules = createdSubModules.ToArray();

			CustomLogger.AddDebugLog("Created the following subModules for this cluster", LoggingPriorities.NormalPriority);

			foreach (ILCConfiguration cSubModule in subConfigs)
			{
				CustomLogger.AddDebugLog(String.Format("    {0}:{1}", cSubModule.ModuleType, cSubModule.SerialNumber), LoggingPriorities.NormalPriority);
			}
		}

		/// <summary>
		/// Returns one blank ColumnComp method per SubConfigs entry, in the same order; callers
		/// fill these with CopyFrom or CopyToSubMethods.
		/// </summary>
		private List<ILCMethod> CreateSubModuleMethods()
		{
			List<ILCMethod> result = new List<ILCMethod>();
			//create sub module's configurations
			foreach (ILCConfiguration subModuleConfig in base.SubConfigs)
			{
				result.Add((ILCMethod)((IMethodBOService)ColumnComp.BusinessObjects.Services.Service).Create(subModuleConfig).Method);
			}

			return result;
		}

		/// <summary>
		/// Creates empty ColumnComp configurations, one per sub-configuration and with its
		/// ServiceProvider; nothing is copied here, GetSubModuleConfigs fills them with
		/// CopyToSubConfigs.
		/// </summary>
		private List<ColumnCompConfig> CreateSubModuleConfigs()
		{
			List<ColumnCompConfig> result = new List<ColumnCompConfig>();

			//create sub module's configurations
			foreach (ILCConfiguration cSubModule in base.SubConfigs)
			{
				ColumnCompConfig tSubModule = (ColumnCompConfig) cSubModule;
				result.Add((ColumnCompConfig)((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(tSubModule.ServiceProvider).Config);
			}

			return result;
		}

		/// <summary>
		/// Casts each method to ColumnCompMethod in order; any other type throws
		/// InvalidCastException.
		/// </summary>
		private static ColumnCompMethod[] GetColumnCompMethodArray(IEnumerable<ILCMethod> subMethods)
		{
			List<ColumnCompMethod> result = new List<ColumnCompMethod>();
			foreach (ILCMethod cMethod in subMethods)
			{
				result.Add((ColumnCompMethod)cMethod);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Same cast-and-collect as GetColumnCompMethodArray, for configurations.
		/// </summary>
		private static ColumnCompConfig[] GetColumnCompConfigArray(IEnumerable<ILCConfiguration> subConfigs)
		{
			List<ColumnCompConfig> result = new List<ColumnCompConfig>();
			foreach (ILCConfiguration cSubConfig in subConfigs)
			{
				result.Add((ColumnCompConfig)cSubConfig);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Plumbing row of the column currently selected in the device method;
		/// OnCreateClusterStatus derives the selected column type from it.
		/// </summary>
		private IPlumbingTableRow GetActivePlumbingRow()
		{
			return DeviceConfig.GetPlumbingTableRow(DeviceMethod.SelectedColumn);
		}

		/// <summary>
		/// Returns the module at the first index whose DeviceConfig entry is marked as inlet, or
		/// null if none is marked or that module is not a ColumnCompModuleAccess.
		/// </summary>
		private ColumnCompModuleAccess GetInletColumnCompModuleAccess()
		{
			for (int i = 0; i < DeviceConfig.SubModules.Count; i++)
			{
				if (DeviceConfig.SubModules[i].IsInlet)
					return base.SubModules[i] as ColumnCompModuleAccess;
			}
			return null;
		}

		/// <summary>
		/// Same search as for the inlet, using IsOutlet.
		/// </summary>
		private ColumnCompModuleAccess GetOutletColumnCompModuleAccess()
		{
			for (int i = 0; i < DeviceConfig.SubModules.Count; i++)
			{
				if (DeviceConfig.SubModules[i].IsOutlet)
					return base.SubModules[i] as ColumnCompModuleAccess;
			}
			return null;
		}

		/// <summary>
		/// Cluster-level settings come from SoftwareConfig, then per-sub-module data is overlaid
		/// from the current SubConfigs.
		/// </summary>
		protected override void OnUploadDeviceConfig(ILCConfiguration config)
		{
			config.CopyFrom(SoftwareConfig);
			((ColumnCompClusterConfig)config).CopyFromSubConfigs(GetColumnCompConfigArray(base.SubConfigs));
		}

		/// <summary>
		/// After the base merge, copies the new configuration into the sub-configuration with the
		/// same ModuleType and SerialNumber. A configuration that matches no sub-module is left
		/// alone.
		/// </summary>
		protected override void OnMergeSubConfig(IGenericModuleAccess subModule, IConfiguration newConfig)
		{
			base.OnMergeSubConfig(subModule, newConfig);

			//check if it is ColumnComp
			int tSubModuleIdx = -1;
			ColumnCompConfig[] tSubConfigs = GetColumnCompConfigArray(base.SubConfigs);
			for (int i = 0; i < tSubConfigs.Length; i++)
			{
				if (newConfig.ModuleType == tSubConfigs[i].ModuleType && newConfig.SerialNumber == tSubConfigs[i].SerialNumber)
				{
					tSubModuleIdx = i;
					break;
				}
			}
			if(tSubModuleIdx != -1)
			{
				tSubConfigs[tSubModuleIdx].CopyFrom(newConfig);
			}
		}

		/// <summary>
		/// conf1 is the instrument's configuration and conf2 the software's. The firmware revisions
		/// are aligned first, then the inlet's valve position decides whether JustAdapted is
		/// registered, then conf2's plumbing and column tables overwrite conf1's and Identical is
		/// registered. For example, if the inlet reports a position that conf2 leaves unmapped,
		/// JustAdapted and Identical are both registered.
		/// </summary>
		protected override void OnCompareAndAdaptConfigurations(ClusterModuleAccessBase.IConfigComparisonContext context, IConfiguration conf1, IConfiguration conf2)
		{	
			base.OnCompareAndAdaptConfigurations(context, conf1, conf2);

			// Fall 1 taken from instrument
			// Fall 2 sofware KF

			ColumnCompClusterConfig ccConf1 = (ColumnCompClusterConfig)conf1;
			ColumnCompClusterConfig ccConf2 = (ColumnCompClusterConfig)conf2;

			// check firmware version
			if(ccConf1.SubModules.Count == ccConf2.SubModules.Count)
			{
				// this is done to adapt firmware version
				// this is done to inform the service about process
				// when the fw version should be changed in instrument
				for(int i = 0; i < ccConf1.SubModules.Count; i++)
				{
					SubModuleConfigType cTagSubConfig1 = ccConf1.SubModules[i];
					SubModuleConfigType cTagSubConfig2 = ccConf2.SubModules[i];
					if(cTagSubConfig1.FirmwareRevision != cTagSubConfig2.FirmwareRevision)
					{
						// The instrument's revision is written into the software configuration,
						// and each differing sub-module registers CatastrophicConfigMismatch once.
						cTagSubConfig2.FirmwareRevision = cTagSubConfig1.FirmwareRevision;
						context.RegisterSingleResult(Common.ModuleAccess.ClusterModuleAccessBase.CompareConfigResultEnum.CatastrophicConfigMismatch);
					}
				}
			}

			// merge valve positions
			ColumnCompModuleAccess inletColumnCompModuleAcc = GetInletColumnCompModuleAccess();
			// Thrown after the firmware step, so a missing inlet aborts before any table is
			// merged.
			if (inletColumnCompModuleAcc == null)
				throw new InvalidOperationException("Invalid configuration: no inlet defined");

			LCReplyData lcReplyData = ((IClusterableModuleAccess)inletColumnCompModuleAcc).Send("VALV?");
			// The reply is parsed as an invariant-culture integer; a non-numeric reply throws
			// FormatException.
			ColumnValvePositionEnum valvePosActIns = PlumbingTableRow.ColumnValvePositionIntToEnum(System.Convert.ToInt32(lcReplyData.Reply, CultureInfo.InvariantCulture));

			IPlumbingTableRow tRow1 = ccConf1.GetPlumbingTableRow(valvePosActIns);
			IPlumbingTableRow tRow2 = ccConf2.GetPlumbingTableRow(valvePosActIns);

			bool tNeedsAdaption = false;

			// check position of actual valveposition
			if (tRow1.Usage == ColumnTypeEnum.UsageUnMapped || tRow2.Usage == ColumnTypeEnum.UsageUnMapped)
			{
				tNeedsAdaption = true;
			}
			else
			{
				// check for column configured on actual position
				if (tRow1.Usage == ColumnTypeEnum.Column)
				{
					IValvePosToColumnType tColRow1 = ccConf1.GetColumnConfigRow(tRow1);
					if (String.IsNullOrEmpty(tColRow1.ColumnId))
					{
						tNeedsAdaption = true;
					}
				}
				if (!tNeedsAdaption && tRow2.Usage == ColumnTypeEnum.Column)
				{
					IValvePosToColumnType tColRow2 = ccConf2.GetColumnConfigRow(tRow2);
					if (String.IsNullOrEmpty(tColRow2.ColumnId))
					{
						tNeedsAdaption = true;
					}
				}
			}
			if (tNeedsAdaption)
			{
				context.RegisterSingleResult(Common.ModuleAccess.ClusterModuleAccessBase.CompareConfigResultEnum.JustAdapted);
				CustomLogger.AddDebugLog("adaption of cluster valve position is necessary due removing of used postion", LoggingPriorities.NormalPriority);
			}

			// on instrument just replace the complete valve table
			int i2 = 0;
			// Copies entries across conf1's length, so the software's valve table replaces the
			// instrument's whatever the earlier checks found.
			for (; i2 < ccConf1.PlumbingTable.Count; i2++)
			{
				ccConf1.PlumbingTable[i2] = ccConf2.PlumbingTable[i2];
			}

			// columns
			int j2 = 0;
			for (; j2 < ccConf1.ColumnsConfigurationTable.Count; j2++)
			{
				ccConf1.ColumnsConfigurationTable[j2] = ccConf2.ColumnsConfigurationTable[j2];
			}
			// Registered on every path that reaches the end, even after JustAdapted or
			// CatastrophicConfigMismatch.
			context.RegisterSingleResult(CompareConfigResultEnum.Identical);
		}

		/// <summary>
		/// Clones each sub-module's current device method, keeps the inlet valve position the new
		/// config resolves to, corrects remote temperature modes, then merges the clones into a
		/// cluster method built for the new config and splits it back out. The clones are
		/// downloaded and the signal buffer is pointed at the row of the selected column. The loops
		/// assume SubModules and the clone list have the same length.
		/// </summary>
		protected override void OnDownloadConfig(IConfiguration config)
		{
			base.OnDownloadConfig(config);

			List<ILCMethod> subModuleMethodBoClones = CreateSubModuleMethods();

			//build download method from validated configuration
			for (int i = 0; i < base.SubModules.Length; i++)
				subModuleMethodBoClones[i].CopyFrom(base.SubModules[i].GetDeviceMethod());

			//confifurationed column valve position in subModuleMethodBoClones[i] shall be preserved
			SetConfiguredValvePosition(subModuleMethodBoClones, config);

			//remote temperature partner shall be corrected
			ResolveRemoteTemperaturePartner(subModuleMethodBoClones);

			//Create cluster method
			ColumnCompClusterMethodBO clusterMethodBo = (ColumnCompClusterMethodBO)((IMethodBOService)ColumnCompCluster.BusinessObjects.Services.Service).Create(config);
			// The array holds the same method objects as the clone list, so what CopyToSubMethods
			// writes into it is what gets downloaded below.
			ColumnCompMethod[] subModuleMethodArr = new ColumnCompMethod[subModuleMethodBoClones.Count];
			for (int i = 0; i < subModuleMethodBoClones.Count; i++)
				subModuleMethodArr[i] = (ColumnCompMethod)subModuleMethodBoClones[i];
			clusterMethodBo.Method.CopyFromSubMethods(subModuleMethodArr);

			//compensate mapping of id -> usage, valveposition
			clusterMethodBo.Method.CopyToSubMethods(subModuleMethodArr);

			//set method to devices
			for (int i = 0; i < base.SubModules.Length; i++)
				base.SubModules[i].DownloadMethod(subModuleMethodBoClones[i]);

			SignalBuffer.SetSelectedValvePosition(((ColumnCompClusterConfig)config).GetPlumbingTableRow(clusterMethodBo.Method.SelectedColumn));
		}

		/// <summary>
		/// Fresh sub-configurations are filled from the cluster configuration; ConvertAll only
		/// upcasts them to ILCConfiguration.
		/// </summary>
		protected override List<ILCConfiguration> GetSubModuleConfigs(ILCConfiguration clusterConfig)
		{
			List<ColumnCompConfig> subConfigs = CreateSubModuleConfigs();
			((ColumnCompClusterConfig)clusterConfig).CopyToSubConfigs(subConfigs.ToArray());

			// doing conversion like this is surely not the best approach, but it is done this way while we want to keep the current architecture.
			return subConfigs.ConvertAll<ILCConfiguration>((ColumnCompConfig columnCompConfig) => (columnCompConfig));
		}

		/// <summary>
		/// If the base connect fails, the firmware is not conditioned and false is returned;
		/// otherwise ConditionFirmwareForCluster may throw when no inlet or outlet is configured.
		/// </summary>
		protected override bool OnConnectDevice()
		{
			if (!base.OnConnectDevice())
				return false;

			CustomLogger.AddDebugLog("ColumnCompClusterModuleAccess OnConnectDevice()", LoggingPriorities.NormalPriority);

			//put all sub modules into cluster
			ConditionFirmwareForCluster();
			return true;
		}

		protected override void OnDisconnectDevice()
		{
			base.OnDisconnectDevice();
			CustomLogger.AddDebugLog("ColumnCompClusterModuleAccess OnDisconnectDevice()", LoggingPriorities.NormalPriority);

			// Runs before ResolveValvePositionFirmwareCluster, so each module gets the inlet's
			// position before the valve-position setting is cleared on all modules.
			FixSlavePositions();

			//disable valve position control
			ResolveValvePositionFirmwareCluster();
		}

		/// <summary>
		/// Does nothing when no inlet is configured; the inlet's reply text is forwarded unchanged.
		/// </summary>
		private void FixSlavePositions()
		{
			ColumnCompModuleAccess inlet = GetInletColumnCompModuleAccess();
			/// Every ColumnComp has to hold the VALV information as the valve positions of all ColumnCompModules in the 
			/// cluster are independent. The user expectation is it to be according to Cluster settings, not the independent key settings.
			/// So we read the current VALV information of the inlet and sent this information to every slave ColumnComp.
			/// This will ensure that even after cluster disconnect the VALV setting is according to the user expectation regardless of the ColumnComp hooked to the TCC.
			if (inlet != null)
			{
				LCReplyData currentSettingsInInlet = ((IClusterableModuleAccess)inlet).Send("VALV?");
				string valvePosition = currentSettingsInInlet.Reply;
				// The loop covers every sub-module, the inlet included, except the two module
				// types excluded here.
				foreach (IGenericModuleAccess column in this.SubModules)
				{
					if ((column.GetDeviceConfig().ModuleType != "G1316A") && (column.GetDeviceConfig().ModuleType != "G1316B"))
					{
						((IClusterableModuleAccess)column).Send(string.Format(CultureInfo.InvariantCulture, "VALV {0}", valvePosition));
					}
				}
			}
		}

		/// <summary>
		/// Sends the empty-argument DVPM command to every sub-module except the two excluded module
		/// types; the same exclusion appears in FixSlavePositions and ConditionFirmwareForCluster.
		/// </summary>
		private void ResolveValvePositionFirmwareCluster()
		{
			//configure valve position firmware in all sub modules
			foreach (IGenericModuleAccess customMod in SubModules)
			{
				if ((customMod.GetDeviceConfig().ModuleType != "G1316A") && (customMod.GetDeviceConfig().ModuleType != "G1316B"))
				{
					((IClusterableModuleAccess)customMod).Send("DVPM \"\"");
				}
			}
		}

		/// <summary>
		/// Repeats the clone, merge and download sequence of OnDownloadConfig against DeviceConfig,
		/// but does not apply SetConfiguredValvePosition and does not update the signal buffer. It
		/// then starts column tag handling.
		/// </summary>
		protected override void OnEnterOnlineState()
		{
			base.OnEnterOnlineState();
			CustomLogger.AddDebugLog("ColumnCompClusterModuleAccess OnEnterOnlineState()", LoggingPriorities.NormalPriority);

			//correct some subtleties of the method: move remote temperature control to others
			List<ILCMethod> subModuleMethodBoClones = CreateSubModuleMethods();

			//build download method from validated configuration
			for (int i = 0; i < base.SubModules.Length; i++)
				subModuleMethodBoClones[i].CopyFrom(base.SubModules[i].GetDeviceMethod());

			ResolveRemoteTemperaturePartner(subModuleMethodBoClones);

			//Create cluster method
			ColumnCompClusterMethodBO clusterMethodBo = (ColumnCompClusterMethodBO)((IMethodBOService)ColumnCompCluster.BusinessObjects.Services.Service).Create((IConfiguration)DeviceConfig);
			ColumnCompMethod[] subModuleMethodArr = new ColumnCompMethod[subModuleMethodBoClones.Count];
			for (int i = 0; i < subModuleMethodBoClones.Count; i++)
				subModuleMethodArr[i] = (ColumnCompMethod)subModuleMethodBoClones[i];
			clusterMethodBo.Method.CopyFromSubMethods(subModuleMethodArr);

			//compensate mapping of id -> usage, valveposition
			clusterMethodBo.Method.CopyToSubMethods(subModuleMethodArr);

			//set method to devices
			for (int i = 0; i < base.SubModules.Length; i++)
				base.SubModules[i].DownloadMethod(subModuleMethodBoClones[i]);

			InitColumnTagHandling();
		}

		protected override void OnExitOnlineState()
		{
			base.OnExitOnlineState();
			CustomLogger.AddDebugLog("ColumnCompClusterModuleAccess OnExitOnlineState", LoggingPriorities.NormalPriority);
		}

		/// <summary>
		/// For each sub-module index, a side in remote mode stays remote only when post-column
		/// cooling is specified and enabled, belongs to this sub-module's ModuleId, has a zone
		/// specified, and that zone is not the opposite compartment; otherwise the side becomes
		/// automatic. Example: cooling on module 2 with zone Left keeps module 2's left side
		/// remote, switches module 2's right side to automatic, and switches every remote side of
		/// the other modules to automatic. When PostColumnCoolingSpecified is false,
		/// short-circuiting means PostColumnCooling is never read.
		/// </summary>
		private void ResolveRemoteTemperaturePartner(IList<ILCMethod> subModuleMethodBoClones)
		{
			for (int i = 0; i < DeviceConfig.SubModules.Count; i++)
			{
				ColumnCompMethod tMethod = (ColumnCompMethod)subModuleMethodBoClones[i];

				//if left column comp is controlled by another column comp...
				if (tMethod.LeftTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.RemoteTemperatureControl)
				{
					// ...post column cooling is not or left side is not used as post column cooling, remote temperature not valid => switch to automatic mode
					if (!DeviceConfig.PostColumnCoolingSpecified ||
							!(DeviceConfig.PostColumnCooling.UsePostColumnCooling && (DeviceConfig.SubModules[i].ModuleId == DeviceConfig.PostColumnCooling.ModuleId) && DeviceConfig.PostColumnCooling.TemperatureZoneSpecified) ||
							DeviceConfig.PostColumnCooling.TemperatureZone == TemperatureZoneEnum.RightColumnCompartment)
						tMethod.LeftTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.AutomaticTemperatureControl;
				}

				//if right column comp is controlled by another column comp...
				if (tMethod.RightTemperatureControl.TemperatureControlMode == TemperatureControlModeEnum.RemoteTemperatureControl)
				{
					// ...post column cooling is not or right side is not used as post column cooling, remote temperature not valid => switch to automatic mode
					if (!DeviceConfig.PostColumnCoolingSpecified ||
							!(DeviceConfig.PostColumnCooling.UsePostColumnCooling && (DeviceConfig.SubModules[i].ModuleId == DeviceConfig.PostColumnCooling.ModuleId) && DeviceConfig.PostColumnCooling.TemperatureZoneSpecified) ||
							DeviceConfig.PostColumnCooling.TemperatureZone == TemperatureZoneEnum.LeftColumnCompartment)
						tMethod.RightTemperatureControl.TemperatureControlMode = TemperatureControlModeEnum.AutomaticTemperatureControl;
				}
			}
		}

		/// <summary>
		/// Checks that an inlet and an outlet exist, clears the valve-position setting everywhere,
		/// then gives the inlet the outlet's ModuleType:SerialNumber. The inlet then gets DPLP AUTO
		/// and PLFS 100, while every other non-excluded module gets an empty DPLP.
		/// </summary>
		private void ConditionFirmwareForCluster()
		{
			//check inlet
			ColumnCompModuleAccess inlet = GetInletColumnCompModuleAccess();
			if (inlet == null)
				throw new InvalidOperationException("Invalid configuration: no inlet defined");

			//check outlet
			ColumnCompModuleAccess outlet = GetOutletColumnCompModuleAccess();
			if (outlet == null)
				throw new InvalidOperationException("Invalid configuration: no outlet defined");

			//find out the ID of the outlet

			ISubModuleConfig outletConfig = null;
			// The loop has no break, so the last entry marked as outlet wins here, while
			// GetOutletColumnCompModuleAccess returns the first.
			foreach (ISubModuleConfig cSubConf in DeviceConfig.SubModules)
			{
				if (cSubConf.IsOutlet)
					outletConfig = cSubConf;
			}
			if (outletConfig == null)
				throw new InvalidOperationException("Invalid configuration: no outlet defined");

			//switch all valve positions to manual mode
			ResolveValvePositionFirmwareCluster();

			//configure valve position driver at inlet
			string cmd = String.Format("DVPM \"{0}:{1}\"", outletConfig.ModuleType, outletConfig.SerialNumber);
			((IClusterableModuleAccess)inlet).Send(cmd);

			//configure slaves: use module's valve position firmware
			foreach (IGenericModuleAccess customMod in SubModules)
			{
				if ((customMod.GetDeviceConfig().ModuleType != "G1316A") && (customMod.GetDeviceConfig().ModuleType != "G1316B"))
				{
					// Reference comparison with the inlet's module access object.
					if (customMod == inlet)
					{
						//activate local valve position control at inlet and reset fetching position to default
						((IClusterableModuleAccess)customMod).Send(String.Format("DPLP \"{0}\"", "AUTO"));
						((IClusterableModuleAccess)customMod).Send(String.Format("PLFS {0}", 100));
					}
					else
					{
						//no local valve position in slaves, ie. inlet's hardware valve postion ctrl is used
						//this is implemented since firmware V2.15
						//previously, FW2.15 was demanded for the inlet to use inlet's hardware valve position ctrl
						//51479 - B.04.15 Cluster: Valve Position Firmware shall not be changed in slaves
						((IClusterableModuleAccess)customMod).Send(String.Format("DPLP \"{0}\"", String.Empty));
					}
				}
			}
		}

		/// <summary>
		/// Finds the inlet index in the new configuration and throws if there is none. It copies
		/// the current DeviceMethod into a new cluster method, resolves it against the new
		/// configuration and splits it into fresh sub-methods. Only the inlet's ColumnValvePosition
		/// is copied into the caller's clones; every other field stays as read from the devices.
		/// Example: if config.SubModules[1] is the first entry marked as inlet, only
		/// subModuleMethodBoClones[1] is changed.
		/// </summary>
		private void SetConfiguredValvePosition(IList<ILCMethod> subModuleMethodBoClones, IConfiguration config)
		{
			//get index of inlet
			int inletModuleIdx = -1;
			for (int i = 0; i < ((ColumnCompClusterConfig)config).SubModules.Count; i++)
			{
				if (((ColumnCompClusterConfig)config).SubModules[i].IsInlet)
				{
					inletModuleIdx = i;
					break;
				}
			}
			if (inletModuleIdx == -1)
				throw new InvalidOperationException("Invalid configuration! No inlet specified");

			//get current method in tcc cluster
			ColumnCompClusterMethodBO currClusterMethodBo = (ColumnCompClusterMethodBO)((IMethodBOService)DeviceMethod.Configuration.Service).Create(DeviceMethod.Configuration);
			currClusterMethodBo.Method.CopyFrom(DeviceMethod);
			currClusterMethodBo.Method.UpdateConfigurationAndResolve(config, null);

			//get the cloned method of the corresponding sub method
			List<ILCMethod> subMethodsClone = CreateSubModuleMethods();
			currClusterMethodBo.Method.CopyToSubMethods(GetColumnCompMethodArray(subMethodsClone));
			((ColumnCompMethod)subModuleMethodBoClones[inletModuleIdx]).ColumnValvePosition = ((ColumnCompMethod)subMethodsClone[inletModuleIdx]).ColumnValvePosition;
			CustomLogger.AddDebugLog(String.Format("ColumnCompClusterModuleAccess SetConfiguredValvePosition to position {0}",
					((ColumnCompMethod)subModuleMethodBoClones[inletModuleIdx]).ColumnValvePosition), LoggingPriorities.NormalPriority);
		}

		/// <summary>
		/// Starts from the base map; every capability entry adds or overwrites its ModuleType, so
		/// later duplicates in the capability list win.
		/// </summary>
		protected override Dictionary<string, string> GetModuleToMinFWVersionMap()
		{
			Dictionary<string, string> result = base.GetModuleToMinFWVersionMap();
			foreach (MinimumRequiredFirmwareRevisionMapType fwVersionMap in CurrentDeviceCapability.MinimumRequiredFirmwareRevisionMap)
			{
				result[fwVersionMap.ModuleType] = fwVersionMap.MinimumRequiredFirmwareRevision;
			}

			return result;
		}

		/// <summary>
		/// Created from SoftwareConfig on first access and reused afterwards; later changes to
		/// SoftwareConfig do not recreate it.
		/// </summary>
		public IColumnTags ColumnTags
		{
			get
			{
				if (m_deviceColumnTagsBO == null)
					m_deviceColumnTagsBO = ((ColumnCompCluster.BusinessObjects.IColumnTagsBOService)ColumnCompCluster.BusinessObjects.Services.Service).Create((IColumnCompClusterConfig)SoftwareConfig);
				return m_deviceColumnTagsBO.Tags;
			}
		}

		/// <summary>
		/// Throws if the configuration and module arrays differ in length. Only sub-modules whose
		/// capability reports at least one column id tag are subscribed for tag changes. The final
		/// loop then seeds the cluster tags from every sub-module, with or without tag support.
		/// </summary>
		private void InitColumnTagHandling()
		{
			if (base.SubConfigs.Length != base.SubModules.Length)
				throw new Exception("Array length mismatch");

			//listen to tag changes of all sub modules supporting column tags
			for (int i = 0; i < base.SubConfigs.Length; i++)
			{
				ColumnCompConfig tSubConfig = (ColumnCompConfig)(base.SubConfigs[i]);
				if (tSubConfig.DeviceCapability.SupportedColumnCompCapabilities.NumberOfColumnIdTagsSupported > 0)
				{
					ColumnCompModuleAccess tModule = (ColumnCompModuleAccess)(base.SubModules[i]);
					tModule.ColumnTagsChanged += new EventHandler<ColumnComp.ModuleAccess.ColumnTagsChangedEventArgs>(module_ColumnTagsChanged);
				}
			}

			((IBusinessObject)ColumnTags).ObjectChanged += new EventHandler(Tags_ObjectChanged);

			for (int i = 0; i < base.SubModules.Length; i++)
			{
				UpdateColumnTagsBo(i, ((ColumnCompModuleAccess)base.SubModules[i]).ColumnTags);
			}
		}

		private void Tags_ObjectChanged(object sender, EventArgs e)
		{
			m_columnTagsDirty = true;
		}

		/// <summary>
		/// Finds the sender's index by reference so its tags land in the matching slot; a sender
		/// that is not one of the sub-modules is ignored.
		/// </summary>
		private void module_ColumnTagsChanged(object sender, ColumnComp.ModuleAccess.ColumnTagsChangedEventArgs e)
		{
			for (int i = 0; i < base.SubModules.Length; i++)
			{
				if (base.SubModules[i] == sender)
				{
					UpdateColumnTagsBo(i, e.NewTags);
					return;
				}
			}
		}

		/// <summary>
		/// Under a lock on the tag object, copies module i's tags into slot i with change events
		/// suspended; the finally block resumes them even if the copy throws. If the dirty flag is
		/// set, it is cleared and a clone is taken. Subscribers then get that clone outside the
		/// lock, and the handler is copied to a local before the null check.
		/// </summary>
		private void UpdateColumnTagsBo(int i, ColumnComp.BusinessObjects.IColumnTags newTags)
		{
			IColumnTags changedTags = null;
			lock (ColumnTags)
			{
				((IBusinessObject)ColumnTags).SuspendObjectChangedEvents();
				try
				{
					((ColumnTags)ColumnTags).CopyFromColumnComp(newTags, i);
				}
				finally
				{
					((IBusinessObject)ColumnTags).ResumeObjectChangedEvents();
				}
				if (m_columnTagsDirty)
				{
					m_columnTagsDirty = false;
					changedTags = ((ColumnTags)ColumnTags).CloneCurrentTags();
				}
			}

			EventHandler<ColumnTagsChangedEventArgs> handler = ColumnTagsChanged;
			if (changedTags != null && handler != null)
			{
				handler(this, new ColumnTagsChangedEventArgs(changedTags));

				String log = "Send To App: ";
				foreach (IColumnTag cTag in ColumnTags.Tags)
				{
					ColumnTag tTag = (ColumnTag)cTag;
					log += tTag.Content.SerialNumber + "; ";
				}
				CustomLogger.AddDebugLog(log, LoggingPriorities.NormalPriority);
			}
		}

		/// <summary>
		/// Raised by UpdateColumnTagsBo with a cloned tag set each time the cluster tag object was
		/// marked dirty.
		/// </summary>
		public event EventHandler<ColumnTagsChangedEventArgs> ColumnTagsChanged;

		/// <summary>
		/// Each tag is cast to ColumnTag for logging, so another IColumnTag implementation throws
		/// before anything is downloaded.
		/// </summary>
		public void DownloadColumnTags(IColumnTags tags)
		{
			String log = "Download Tags: ";
			foreach (IColumnTag cTag in tags.Tags)
			{
				ColumnTag tTag = (ColumnTag)cTag;
				log += tTag.Content.SerialNumber + "; ";
			}
			CustomLogger.AddDebugLog(log, LoggingPriorities.NormalPriority);

			// Only sub-modules that support column id tags receive slot i of the given tags,
			// written into a fresh device tag object created for that sub-configuration; the
			// others get nothing.
			for (int i = 0; i < base.SubConfigs.Length; i++)
			{
				ColumnCompConfig tSubConfig = (ColumnCompConfig)(base.SubConfigs[i]);
				if (tSubConfig.DeviceCapability.SupportedColumnCompCapabilities.NumberOfColumnIdTagsSupported > 0)
				{
					ColumnCompModuleAccess tModule = (ColumnCompModuleAccess)(base.SubModules[i]);
					ColumnComp.BusinessObjects.ColumnTagsBO deviceTagsBo = ((ColumnComp.BusinessObjects.IColumnTagsBOService)ColumnComp.BusinessObjects.Services.Service).Create((IColumnCompConfiguration)base.SubConfigs[i]);
					((ColumnTags)tags).CopyToColumnComp(deviceTagsBo.Tags, i);
					tModule.DownloadColumnTags(deviceTagsBo.Tags);
				}
			}
		}

		/// <summary>
		/// Splits a cluster method into fresh per-sub-module methods in SubConfigs order.
		/// </summary>
		protected override List<ILCMethod> GetSubModuleMethods(ILCMethod method)
		{
			List<ILCMethod> subModuleMethodBoClones = CreateSubModuleMethods();
			((IColumnCompClusterMethod)method).CopyToSubMethods(GetColumnCompMethodArray(subModuleMethodBoClones));
			return subModuleMethodBoClones;
		}

		/// <summary>
		/// Inverse of GetSubModuleMethods: merges the uploaded sub-module methods into the cluster
		/// method.
		/// </summary>
		protected override void OnUploadMethod(LCMethodBaseType method, IEnumerable<ILCMethod> subDeviceMethods)
		{
			ColumnCompClusterMethod cMethod = (ColumnCompClusterMethod)method;
			cMethod.CopyFromSubMethods(GetColumnCompMethodArray(subDeviceMethods));
		}

		/// <summary>
		/// Throws if the number of sub-module configs and statuses differ. Each status is copied
		/// under its sub-module's ModuleId; a status that is not an IColumnCompStatus is passed as
		/// null.
		/// </summary>
		protected override void OnCreateClusterStatus(ILCStatus status, List<ILCStatus> subDeviceStatus)
		{
			base.OnCreateClusterStatus(status, subDeviceStatus);

			IColumnCompClusterStatus ccStatus = (IColumnCompClusterStatus)status;
			if (DeviceConfig.SubModules.Count != subDeviceStatus.Count)
				throw new Exception("Count missmatch in submodule configs and submodule status!");
			for (int i = 0; i < DeviceConfig.SubModules.Count; i++)
				ccStatus.CopyFromColumnComp(DeviceConfig.SubModules[i].ModuleId, subDeviceStatus[i] as IColumnCompStatus);


			//fetch info about valve position
			IPlumbingTableRow item = GetActivePlumbingRow();
			// Usage values other than the three handled cases leave SelectedColumn as set before.
			switch (item.Usage)
			{
				case ColumnTypeEnum.UsageSolventSelectionValve:
					ccStatus.SelectedColumn.ColumnType = ColumnTypeEnum.UsageSolventSelectionValve;
					break;
				case ColumnTypeEnum.Column:
					ccStatus.SelectedColumn.ColumnId = DeviceConfig.GetColumnId(item.ValvePosition);
					ccStatus.SelectedColumn.ColumnType = ColumnTypeEnum.Column;
					break;
				case ColumnTypeEnum.UsageUnMapped:
					ccStatus.SelectedColumn.ColumnType = ColumnTypeEnum.UsageUnMapped;
					break;
			}
		}

		#region DeviceControl
		/// <summary>
		/// A temperature control command is rebuilt as a ColumnComp command with the same SwitchOn
		/// for each sub-module, and is then also passed to the base. A switch column valve command
		/// returns without reaching the base. All other commands go to the base only.
		/// </summary>
		public override void SendDirectControlCommand(ICommand commandObj)
		{
			if (commandObj is ColumnCompClusterCommand_TemperatureControlType)
			{
				for (int i = 0; i < base.SubConfigs.Length; i++)
				{
					// convert command to column comp command and set to all modules
					ColumnCompClusterCommand_TemperatureControlType tCCCommand = commandObj as ColumnCompClusterCommand_TemperatureControlType;
					ColumnCompCommand_TemperatureControlType tCCCommand2 = new ColumnCompCommand_TemperatureControlType(base.SubConfigs[i] as ColumnCompConfig);
					tCCCommand2.SwitchOn = tCCCommand.SwitchOn;
					base.SubModules[i].SendDirectControlCommand(tCCCommand2);
				}
			}

			if (commandObj is ColumnCompClusterCommand_SwitchColumnValveType)
			{
				return;
			}

			base.SendDirectControlCommand(commandObj);
		}
		#endregion

		#region download/upload
		/// <summary>
		/// Each sub-module gets its own ColumnComp device settings, built from a copy of its
		/// configuration and filled with the cluster's power-on flag, automatic turn-on and leak
		/// sensor mode. An unknown leak mode throws for the first module, so no module receives
		/// settings.
		/// </summary>
		protected override void DownloadDeviceSettings(ILCDeviceSettings deviceSettings)
		{
			ColumnCompClusterDeviceSettings cs = (ColumnCompClusterDeviceSettings)deviceSettings;

			// create an instance of ColumnCompDeviceSettings
			for (int i = 0; i < base.SubConfigs.Length; i++)
			{
				IGenericConfigBO cbo = ((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(base.SubConfigs[i].ServiceProvider, base.SubConfigs[i].ModuleType);
				cbo.Config.CopyFrom(base.SubConfigs[i]);
				ColumnCompDeviceSettings ccds = (ColumnCompDeviceSettings)((IDeviceSettingsBOService)ColumnComp.BusinessObjects.Services.Service).Create(cbo).DeviceSettings;

				ccds.AtPowerOn_TurnOnTemperatureControl = cs.AtPowerOn_TurnOnTemperatureControl;
				ccds.AutomaticTurnOn.CopyFrom(cs.AutomaticTurnOn);

				switch (cs.LeakSensorEventMode)
				{
					case LeakSensorEventModeEnum.EventWarningIfActive:
						ccds.LeakSensorEventMode = ColumnComp.BusinessObjects.LeakSensorEventModeEnum.EventWarningIfActive;
						break;
					case LeakSensorEventModeEnum.EventErrorIfActive:
						ccds.LeakSensorEventMode = ColumnComp.BusinessObjects.LeakSensorEventModeEnum.EventErrorIfActive;
						break;
					default:
						throw new Exception("Invalid enum value in LeakSensorEventModeEnum!");
				}

				((IClusterableModuleAccess)SubModules[i]).DownloadDeviceSettings(ccds);
			}			
		}

		/// <summary>
		/// The cluster settings are built from DeviceConfig, and the shared values are read from
		/// SubModules[0] only; no other sub-module is asked. The sub-module upload's return value
		/// is not checked, and this method returns true unless something throws.
		/// </summary>
		protected override bool UploadDeviceSettings(out ILCDeviceSettings deviceSettingsTarget)
		{
			IGenericConfigBO cbo = ((IConfigBOService)ColumnCompCluster.BusinessObjects.Services.Service).Create(DeviceConfig.ServiceProvider);
			cbo.Config.CopyFrom(DeviceConfig);
			deviceSettingsTarget = (ILCDeviceSettings)((IDeviceSettingsBOService)ColumnCompCluster.BusinessObjects.Services.Service).Create(cbo).DeviceSettings;

			IColumnCompClusterDevice cs = (IColumnCompClusterDevice)deviceSettingsTarget;

			ILCDeviceSettings ilcDeviceSettings;
			((IClusterableModuleAccess)SubModules[0]).UploadDeviceSettings(out ilcDeviceSettings);
			ColumnCompDeviceSettings ccds = (ColumnCompDeviceSettings)ilcDeviceSettings;

			cs.AtPowerOn_TurnOnTemperatureControl = ccds.AtPowerOn_TurnOnTemperatureControl;
			((ILCDeviceSettings)cs).AutomaticTurnOn.CopyFrom(ccds.AutomaticTurnOn);

			switch (ccds.LeakSensorEventMode)
			{
				case ColumnComp.BusinessObjects.LeakSensorEventModeEnum.EventWarningIfActive:
					cs.LeakSensorEventMode = LeakSensorEventModeEnum.EventWarningIfActive;
					break;
				case ColumnComp.BusinessObjects.LeakSensorEventModeEnum.EventErrorIfActive:
					cs.LeakSensorEventMode = LeakSensorEventModeEnum.EventErrorIfActive;
					break;
				default:
					throw new Exception("Invalid enum value in LeakSensorEventModeEnum!");
			}
			
			return true;
		}
		#endregion

		#region state changes (eg. to superior or slower)

		/// <summary>
		/// Starts from temperature 0 and no column. For the selected column id it takes the first
		/// matching column config row, maps its valve position to a plumbing row and finds the
		/// status of the sub-module with that row's ModuleId. It then reads the right actual
		/// temperature for a right-compartment location and the left one for any other location.
		/// Example: a selected column whose row lies on module 2 in the right compartment yields
		/// module 2's right actual temperature and ColumnSelected true.
		/// </summary>
		private void GetTemperatureOfCurrentColumn(RunStartStopType target)
		{
			target.Temperature = 0;
			target.ColumnSelected = false;

			if (!DeviceStatus.SelectedColumn.ColumnIdSpecified)
				return;

			string tColumnId = DeviceStatus.SelectedColumn.ColumnId;

			foreach (ValvePosToColumnType valveToCol in DeviceConfig.ColumnsConfigurationTable)
			{
				if (valveToCol.ColumnId == tColumnId)
				{
					IPlumbingTableRow tRow = DeviceConfig.GetPlumbingTableRow(valveToCol.ValvePosition);

					foreach (SubModulesStatus subModuleStatus in DeviceStatus.SubModules)
					{
						if (subModuleStatus.ModuleId == tRow.ModuleId)
						{
							TemperatureZoneEnum tZone = ColumnCompClusterConfig.GetColumnTemperatureZone(tRow.Location);
							if (tZone == TemperatureZoneEnum.RightColumnCompartment)
							{
								target.Temperature = subModuleStatus.RightTemperature.ActualTemperature;
							}
							else
							{
								target.Temperature = subModuleStatus.LeftTemperature.ActualTemperature;
							}
							target.ColumnSelected = true;
							return;
						}
					}
					// Stops after the first row with that id; if no sub-module status matched, the
					// defaults stay.
					break;
				}
			}
		}

		/// <swrsRef item="SWRS_CGTCC_0248_1,SWRS_CGTCC_0249_1">Device specific run countdown information</swrsRef>
		protected override void OnEnterRunState()
		{
			// Fills RunStart before NotifyRunStart is called.
			base.OnEnterRunState();
			GetTemperatureOfCurrentColumn(DeviceDiag.RunStart);
			DeviceDiag.NotifyRunStart();
		}

		/// <swrsRef item="SWRS_CGTCC_0252_1,SWRS_CGTCC_0253_1">Device specific run countdown information</swrsRef>
		protected override void OnExitRunState()
		{
			// Fills RunStop before NotifyRunStop is called.
			base.OnExitRunState();
			GetTemperatureOfCurrentColumn(DeviceDiag.RunStop);
			DeviceDiag.NotifyRunStop();
		}
		#endregion

		/// <summary>
		/// Method performs the creation of the default error method and usage of the 
		/// same when online.
		/// </summary>
		protected override void OnCreateInitialErrorMethodState()
		{
			//Check if error method is defined at least on one module
			base.OnCreateInitialErrorMethodState();
			// The clear command is neither a temperature control nor a valve switch command, so
			// SendDirectControlCommand passes it straight to the base.
			if (base.GetErrorMethodDefinedAtLeastOnOneModule())
			{
				//This will clear the error method created on TCC.
				//Error method is not possible in TCC Cluster.
				CustomLogger.AddDebugLog("Error method set on TCC in TCC Cluster. Error method is not supported in TCC Cluster. Error method is cleared", default(string[]), LoggingPriorities.HighPriority);
				CommonCommand_SetErrorMethod tCCClearErrorMethodCmd = new CommonCommand_SetErrorMethod(DeviceConfig) { State = LCSetErrorMethodEnum.ERROR_CLEAR };
				SendDirectControlCommand(tCCClearErrorMethodCmd);
			}
		}
	}
}
