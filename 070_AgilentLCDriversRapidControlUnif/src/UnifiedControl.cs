/*
 * Routes calls from a host, addressed by device number, to one driver object per configured
 * module, and sends the drivers' events back to the host with the device number attached. The
 * constructor scans for driver plugins and builds a table from module type to driver assembly and
 * class. SetConfigSettings must run once per device before that device can be used: it loads the
 * driver by reflection, wraps it in a SubControl and hooks its events. InitializeDevice then opens
 * the one shared instrument connection and matches the detected modules to the drivers. That
 * matching also picks the single driver through which runs are started. Run, trace, status and
 * sequence calls then go either to one driver by device number or to every driver in turn.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

using Agilent.LabDeviceToolkit.Common;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UnifiedControlInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.SampleExtensionInterfaces;
using Agilent.RapidControl.FractionCollectorInterfaces;
using Agilent.RapidControl.AnalyticalResults;

using Agilent.DriverBase.DriverLibrary;
using System.Diagnostics;
using Agilent.Shared.CustomEnterpriseLogging;
using RCDriverBaseIF = Agilent.LCDrivers.RapidControl.RCDriverBase.IControlIF;

namespace Agilent.LCDrivers.RapidControl.UnifiedControl
{
	/// <summary>
	/// <c>UnifiedControl</c> is the parent object that receives callback from rapidcontrol and
	/// redirects it to the corresponding module driver 
	/// </summary>
	public class UnifiedControl : IRCUnifiedControlRun, 
                                  IRCUnifiedControlBasicRunStatesEvents, 
                                  IRCUnifiedControlAutosampler, 
                                  IRCUnifiedControlBaselineCheck, 
                                  IRCUnifiedControlDeviceControl, 
                                  IRCUnifiedControlDeviceStatus, 
                                  IRCUnifiedControlExtendRun, 
                                  IRCUnifiedControlMethodUpload, 
                                  IRCUnifiedControlMonitorTrace, 
                                  IRCUnifiedControlPostAuxTraces, 
                                  IRCUnifiedControlPostChromTraces, 
                                  IRCUnifiedControlChromTraces, 
                                  IRCUnifiedControlPostRunSupport, 
                                  IRCUnifiedControlPostSequencePhase, 
                                  IRCUnifiedControlPreSequencePhase, 
                                  IRCUnifiedControlReadSampleIdentifier, 
                                  IRCUnifiedControlPretreatUpload, 
                                  IRCUnifiedControlUVSpectrumTraces, 
                                  IRCUnifiedControlAuxTraces,
                                  Agilent.RapidControl.DriverStorageInterfaces.IRCDriverDataEventsIF,
                                  IRCUnifiedDirectDeviceCommunication,
                                  IRCUnifiedControlResourcesProvider,
                                  IRCUnifiedControlSpectraMonitorTrace, 
                                  IRCUnifiedControlIFBase,
                                  IRCUnifiedControlIFBaseEvents,
                                  Agilent.RapidControl.InterfaceAccess.IRCUnifiedInterfaceAccessConsumer,
								  IRCUnifiedControlIFSampleExtension,
                                  IRCUnifiedControlDeviceActivityState,
                                  IRCUnifiedControlBasicStates,
                                  IRCUnifiedControlBasicStateInfoEvents,
								  IRCUnifiedControlAnalyticalResults,
								  Agilent.RapidControl.FractionCollectorInterfaces.IRCUnifiedControlFractionCollectionInfo,
								  Agilent.RapidControl.IRCIFBase,
								  IDisposable
	{
		// Holds the four arguments of a LogError event as one object. This lets them travel as the
		// single state argument of a thread-pool work item from LogErrorEH, or be handed straight
		// to FireLogError from OnInitializeDevice.
		private class LogEntryEventArgs
		{
			private ELogErrorCodes m_ErrorCode;
			private string m_LocalizedErrorMessage;
			private string m_ErrorMessage;
			private int m_DeviceNum;

			public ELogErrorCodes ErrorCode { get { return m_ErrorCode; } }
			public string LocalizedErrorMessage { get { return m_LocalizedErrorMessage; } }
			public string ErrorMessage { get { return m_ErrorMessage; } }
			public int DeviceNum { get { return m_DeviceNum; } }

			public LogEntryEventArgs( int nDeviceNum, ELogErrorCodes nErrorCode, string strLocalizedErrorMessage, string strErrorMessage )
			{
				m_DeviceNum = nDeviceNum;
				m_ErrorCode = nErrorCode;
				m_LocalizedErrorMessage = strLocalizedErrorMessage;
				m_ErrorMessage = strErrorMessage;
			}
		}

		private const string instrumentName = "RC1200er Instrument";
		// Directory of the executing assembly, ending in a backslash. CreateSubControl puts it in
		// front of the relative assembly path from the module mapping, so driver assemblies are
		// looked for next to this assembly.
		private string m_FilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";

		/// <summary>
		/// MappingTable from Module names to Driver classes and assembly Name
		/// </summary>
		Hashtable ModuleMapping  = new Hashtable();

		// Sub controls keyed by the device number the host passes in. Entries are added only by
		// SetConfigSettings and removed only by the Clear in Dispose. Callers that use
		// IsDeviceNumCorrect skip unknown numbers. Callers that index the dictionary directly
		// throw KeyNotFoundException for an unknown number.
		Dictionary<int, SubControl> m_subControls = new Dictionary<int, SubControl>();
		// The one connection shared by all sub controls. Its LCDevDrv object is handed to every
		// driver in SetConfigSettings, and its Modules list is matched against the drivers'
		// expected modules in OnInitializeDevice. Dispose sets it to null.
		Connection m_connection = new Connection();
		// First sub control, in dictionary enumeration order, that claimed at least one detected
		// module that is not a CAN slave. StartRun starts only through this one, and AbortRun
		// passes true only to it. It stays null until a connected OnInitializeDevice finds such a
		// module, and while it is null StartRun does nothing.
		SubControl m_firstNonSlaveSubControl = null;
		// Interface access providers stored by SetInterfaceAccessProvider, keyed by device number.
		// They are read only when SetConfigSettings creates a driver, so a provider stored after
		// that call never reaches the driver already created for that number.
		Dictionary<int, IRCInterfaceAccessProvider> m_interfaceAccessProviders = new Dictionary<int, IRCInterfaceAccessProvider>();

		/// <summary>
		/// helper class for handling null in returning to driverrequest
		/// </summary>
		private class DriverDataHelper : Agilent.RapidControl.DataInterfaces.IRCDriverData
		{
			/// <summary>
			/// Plain storage for the driver data string. RequestDriverDataEH passes a new instance
			/// by reference, so the host's handler always receives an object it can fill.
			/// </summary>
			private string m_data;
			public string DriverData
			{
				get { return m_data; }
				set { m_data = value; }
			}
		}

		// Runs the plugin scan in a temporary AppDomain and unloads that domain afterwards, so
		// only the mapping table is kept in the current domain. The constructor then sets up
		// logging, logs the version of RCNetDUI.dll if that file is present, and subscribes to the
		// connection's reconnect and disconnect events.
		public UnifiedControl()
		{
			AppDomain driverLoaderAppDomain = AppDomain.CreateDomain("DriverPluginLoaderDomain");
			Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			DriverPluginFinder dpFinder = (DriverPluginFinder)driverLoaderAppDomain.CreateInstanceFromAndUnwrap(thisAssembly.Location,"Agilent.LCDrivers.RapidControl.UnifiedControl.DriverPluginFinder");
			// Values in the returned table are read with an as-cast to DriverObjectDescriptor,
			// keyed by module type, in CreateSubControl and OnInitializeDevice.
			ModuleMapping = dpFinder.ModulMappings;
			// The mapping has already been taken from the finder at this point, so unloading the
			// scan domain only drops the finder and whatever that domain loaded.
			AppDomain.Unload(driverLoaderAppDomain);

			Agilent.DriverBase.DriverLibrary.StaticAppLogger.Init();
			CustomLogger.AddDebugLog(string.Format("UnifiedControl: AppDomain: [{0}]",AppDomain.CurrentDomain.FriendlyName), LoggingPriorities.DriverBase_Level_3);

			string webFile = Path.GetDirectoryName(thisAssembly.Location) + @"\RCNetDUI.dll";
			// Check if there is a web path
			if( File.Exists(webFile) )
			{
				// Reading the version is for logging only. Any exception is swallowed so that a
				// missing or unreadable version resource cannot stop construction.
				try
				{
					FileVersionInfo vInfo = FileVersionInfo.GetVersionInfo(webFile);
					Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog(string.Format("UnifiedControl: LibraryVersion: [{0}: {1}]", vInfo.InternalName, vInfo.FileVersion), Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.DriverBase_Level_3);
				}
				catch( Exception )
				{}
			}

			// After a reconnect the whole initialization pass runs again without calling Connect.
			// A disconnect takes every device offline with a connection-lost reason.
			m_connection.ReconnectSuccess += new EventHandler(connection_ReconnectSuccess);
			m_connection.Disconnected += new EventHandler(connection_Disconnected);
		}

		// Runs the same teardown as Dispose. Dispose(bool) does not branch on its flag.
		~UnifiedControl()
		{
			Dispose(false);
		}

		// Suppresses the finalizer after teardown, so the teardown does not run a second time from
		// the finalizer.
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		// For each driver, calls the parameterless TerminateDevice before Dispose, then empties
		// the dictionary. It then detaches and disposes the connection. The -= with new delegate
		// instances removes the earlier handlers, because delegates compare equal when they have
		// the same target and method. A second call finds the dictionary empty and m_connection
		// null, so it does nothing.
		protected virtual void Dispose(bool disposing)
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
    			IDisposable disposableControlIF = subControl.ControlIF as IDisposable;
                IRCControlIFBase controlIF = subControl.ControlIF as IRCControlIFBase;

                if (controlIF != null)
                    controlIF.TerminateDevice();

    			if (disposableControlIF != null)
	    			disposableControlIF.Dispose();
			}
	
			m_subControls.Clear();

			if (m_connection != null)
			{
				m_connection.Disconnected -= new EventHandler(connection_Disconnected);

				m_connection.ReconnectSuccess -= new EventHandler(connection_ReconnectSuccess);
                m_connection.Dispose();
				m_connection = null;
			}
		}

		// Returns true as soon as any driver implements IRCControlAutosampler, whatever its device
		// number. StartRun uses the answer to choose StartRunWithoutInjection.
		private bool IsInjectorConfigured()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlAutosampler autosampler = subControl.ControlIF as IRCControlAutosampler;

				if (autosampler != null)
				{
					return true;
				}
			}

			return false;
		}

		// Repeats the initialization pass after the connection reports a reconnect. Drivers are
		// initialized again and module ownership is worked out again.
		private void connection_ReconnectSuccess(object sender, EventArgs e)
		{
			OnInitializeDevice();

		}

		// Terminates all drivers with a localized reason that names the host, then disconnects if
		// the connection still reports Connected.
		private void connection_Disconnected(object sender, EventArgs e)
		{
			TerminateDevices(string.Format(Resources.UnifedControlResources.String_OfflineReason_ConnectionLost, m_connection.HostName));
		}

		// Subscribes this object to the events one SubControl re-raises, and to the driver-data
		// and annotation events the driver raises itself. Adding the four state handlers calls
		// each handler at once with the state the SubControl has cached. So the host hears a state
		// for a new device during SetConfigSettings, with the connection state starting as
		// NONEXISTENT.
		private void ConnectEvents(SubControl subControl)
		{
			subControl.DeviceNotification += new UnifiedDeviceNotificationEventHandler(DeviceNotificationEH);
			subControl.LogError += new UnifiedLogErrorEventHandler(LogErrorEH);
			subControl.DriverRequest += new UnifiedDriverRequestEventHandler(DriverRequestEH);

			// Each of these four adds calls the matching handler at once. This works only because
			// SetConfigSettings stores the sub control in m_subControls before ConnectEvents,
			// since the handlers look it up by device number.
			subControl.SetDeviceConnectionState += new UnifiedConnectionStateEventHandler(SetDeviceConnectionStateEH);
			subControl.SetDeviceErrorState += new UnifiedErrorStateEventHandler(SetDeviceErrorStateEH);
			subControl.SetDeviceReadyState += new UnifiedReadyStateEventHandler(SetDeviceReadyStateEH);
			subControl.SetDeviceRunState += new UnifiedRunStateEventHandler(SetDeviceRunStateEH);

            subControl.StateInfoChanged += new UnifiedStateInfoChangedEventHandler(StateInfoChangedEH);

			// Driver data storage events go straight from the driver to this class. They do not
			// pass through SubControl, so no device number is attached.
			Agilent.RapidControl.DriverStorageInterfaces.IRCDriverDataEventsIF driverDataStorage = subControl.ControlIF as Agilent.RapidControl.DriverStorageInterfaces.IRCDriverDataEventsIF;

			if( driverDataStorage != null )
			{
				driverDataStorage.RequestDriverData += new Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler(RequestDriverDataEH);
				driverDataStorage.StoreDriverData += new Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler(StoreDriverDataEH);
				driverDataStorage.UnlockDriverData += new Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler(UnlockDriverDataEH);
			}

			// A driver that provides monitor trace annotations has them sent, through
			// NewAnnotationEH, to whichever driver owns the target module.
			IControlIFMonitorTraceAnnotationProvider traceProvider = subControl.ControlIF as IControlIFMonitorTraceAnnotationProvider;

			if( traceProvider != null )
			{
				traceProvider.NewMonitorTraceAnnotations += new Action<MonitorTraceAnnotationEventArgs>(NewAnnotationEH);
			}

			subControl.DirectDeviceCommunicationCallback += new UnifiedDirectDeviceCommunicationEventHandler(DirectDeviceCommunicationCallback);
		}

		private enum DeviceNumCheckResult
		{
			DeviceNumNotFound,
			NoDevicesAvailable,
			DeviceNumCorrect
		}

		// With no sub controls it logs at info level and returns NoDevicesAvailable. With the key
		// present it returns DeviceNumCorrect. Otherwise it logs an error with the number and the
		// count and returns DeviceNumNotFound. Most callers simply skip the last two results. The
		// trace and status getters instead throw for DeviceNumNotFound.
		private DeviceNumCheckResult IsDeviceNumCorrect(int deviceNum)
		{
            if (m_subControls.Count == 0)
            {
                CustomLogger.AddInfoLog("No Devices Available", LoggingPriorities.DriverBase_Level_2);
                return DeviceNumCheckResult.NoDevicesAvailable;
            }
            if (m_subControls.ContainsKey(deviceNum) == true)
            {
                return DeviceNumCheckResult.DeviceNumCorrect;
            }
            else
            {
                string str = string.Format(
                    "DeviceNum {0} not found. Devices.Count= {1}",
                    deviceNum, m_subControls.Count);
                CustomLogger.AddErrorLog(str, LoggingPriorities.DriverBase_Level_3);
            }

			return DeviceNumCheckResult.DeviceNumNotFound;
		}

        // Forwards the notification first. Then, when the notice is a device state change from a
        // driver that provides sampler configuration, it sends the latest sampler configs to every
        // consumer, so consumers follow a configuration change on the sampler.
        private void DeviceNotificationEH(int nDeviceNum, EDeviceNotification eNotifyID, string strNotifyXML)
        {
            if (DeviceNotification != null)
            {
                DeviceNotification(nDeviceNum, eNotifyID, strNotifyXML);
            }
            else
            {
                CustomLogger.AddDebugLog("Error: DeviceNotification event not connected", LoggingPriorities.DriverBase_Level_3);
            }
            if (eNotifyID == EDeviceNotification.DEVICENOTIFY_DEVICESTATE_CHANGED)
            {
                if (m_subControls[nDeviceNum].ControlIF is IControlIFSamplerDeviceConfigProvider)
                {
                    DistributeSamplerDeviceConfigs();
                }
            }
        }

        // Passes the request array by reference, so an array the host replaces or fills reaches
        // the driver that raised the request.
        private void DriverRequestEH(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            if (DriverRequest != null)
            {
                DriverRequest(identifiers, ref DriverRequestList);
            }
            else
            {
                CustomLogger.AddDebugLog("Error: DriverRequest event not connected", LoggingPriorities.DriverBase_Level_3);
            }
        }

        // Queues delivery on the thread pool, so the driver's call returns without waiting for the
        // host's handler. Because work items may run at the same time, two errors raised quickly
        // may reach the host in either order.
        private void LogErrorEH(int nDeviceNum, ELogErrorCodes nErrorCode, string strLocalizedErrorMessage, string strErrorMessage)
        {
            if (LogError != null)
            {
                ThreadPool.QueueUserWorkItem(FireLogError, new LogEntryEventArgs(nDeviceNum, nErrorCode, strLocalizedErrorMessage, strErrorMessage));
            }
            else
            {
                CustomLogger.AddDebugLog("Error: LogError event not connected", LoggingPriorities.DriverBase_Level_3);
            }
        }

		// Checks the subscription again because the host may have unsubscribed between queueing
		// and running. OnInitializeDevice also calls this directly, on its own thread. A state
		// object of any other type is ignored.
		private void FireLogError(object e)
		{
			if (LogError != null)
			{
				LogEntryEventArgs entry = e as LogEntryEventArgs;
				if (entry != null)
				{
					LogError(entry.DeviceNum, entry.ErrorCode, entry.LocalizedErrorMessage, entry.ErrorMessage);
				}
			}
		}

		// Logs before and after the host's handler, with the module type and serial number, so the
		// log shows how long the host took. The dictionary lookup needs the device number to be
		// present already. It is, even for the immediate call made while ConnectEvents subscribes.
		private void SetDeviceRunStateEH(int nDeviceNum, EDeviceRunStates eState)
		{
			if (SetDeviceRunState != null)
			{
				SubControl subControl = m_subControls[nDeviceNum];
				string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: Fire DeviceRunState event [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
				SetDeviceRunState(nDeviceNum, eState);
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: DeviceRunState event returned [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
			}
		}

		// Same bracketing log pattern as the run-state handler, for ready-state changes.
		private void SetDeviceReadyStateEH(int nDeviceNum, EDeviceReadyStates eState)
		{
			if (SetDeviceReadyState != null)
			{
				SubControl subControl = m_subControls[nDeviceNum];
				string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: Fire DeviceReadyState event [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
				SetDeviceReadyState(nDeviceNum, eState);
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: DeviceReadyState event returned [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
			}
		}

		// Same bracketing log pattern, for error-state changes.
		private void SetDeviceErrorStateEH(int nDeviceNum, EDeviceErrorStates eState)
		{
			if (SetDeviceErrorState != null)
			{
				SubControl subControl = m_subControls[nDeviceNum];
				string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: Fire DeviceErrorState event [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
				SetDeviceErrorState(nDeviceNum, eState);
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: DeviceErrorState event returned [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
			}
		}

		// Raises through the backing field of the explicitly implemented SetDeviceConnectionState
		// event, because that event has custom accessors and cannot be invoked by its interface
		// name.
		private void SetDeviceConnectionStateEH(int nDeviceNum, EDeviceConnectionStates eState)
		{
			if (m_SetDeviceConnectionState != null)
			{
				SubControl subControl = m_subControls[nDeviceNum];
				string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: Fire DeviceConnectionState event [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
				m_SetDeviceConnectionState(nDeviceNum, eState);
				CustomLogger.AddDebugLog(string.Format("UnifiedControl: DeviceConnectionState event returned [{0}]: {1}", logMsg, eState.ToString()), LoggingPriorities.DriverBase_Level_3);
			}
		}

		// Passes state info changes through without logging.
		private void StateInfoChangedEH(int nDeviceNum, IRCBasicStateInfos newStateInfos)
		{
			if (StateInfoChanged != null)
			{
				StateInfoChanged(nDeviceNum, newStateInfos);
			}
		}

		// Searches the sub controls in enumeration order. Each driver is asked for its parallel
		// lists of expected module types and serial numbers, and the first driver holding the pair
		// at the same index is returned. For example, types [A, B] with serials [1, 2] match a
		// query for (B, 2) at index 1. Lists of different length are skipped, and null is returned
		// when nothing matches.
		private SubControl FindSubControl(string moduleType, string serialNumber)
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				RCDriverBaseIF iFace = subControl.ControlIF;
				if (iFace != null)
				{
					List<string> moduleTypes;
					List<string> serialNumbers;
					iFace.GetExpectedModules(out moduleTypes, out serialNumbers);
					if (moduleType != null && serialNumbers != null && moduleTypes.Count == serialNumbers.Count)
					{
						for (int i = 0; i < moduleTypes.Count; i++)
						{
							if (moduleTypes[i] == moduleType && serialNumbers[i] == serialNumber)
							{
								return subControl;
							}
						}
					}
				}
			}

			return null;
		}

		// Sends each annotation to the driver that expects the annotation's target module, if that
		// driver accepts annotations. Annotations for unknown modules, or for drivers without the
		// consumer interface, are dropped without a log. The target may be the providing driver
		// itself.
		private void NewAnnotationEH(MonitorTraceAnnotationEventArgs obj)
		{
			foreach (var annotation in obj.MonitorTraceAnnotations)
			{
				SubControl subControl = this.FindSubControl(annotation.Target.ModuleID, annotation.Target.SerialNumber);
				if (subControl != null)
				{
					IControlIFMonitorTraceAnnotationConsumer iFace = subControl.ControlIF as IControlIFMonitorTraceAnnotationConsumer;
					if (iFace != null)
					{
						iFace.AddMonitorTraceAnnotation(annotation);
					}
				}
			}
		}

		// Aborts on every driver. The flag is true only for the sub control chosen to start runs,
		// so a driver can tell whether it owns the run.
		public void AbortRun()
		{
			string func = "UnifiedControl.AbortRun";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			foreach (SubControl subControl in m_subControls.Values)
			{
				subControl.ControlIF.AbortRun(subControl == m_firstNonSlaveSubControl);
			}
		}
		public event UnifiedDeviceNotificationEventHandler DeviceNotification;
		public event UnifiedDriverRequestEventHandler DriverRequest;

		// Takes the first non-empty HostName in enumeration order and ignores any others. It
		// throws when no sub control has one, for example when SetConfigSettings has not been
		// called yet.
		private string GetHostNameFromConfiguration()
		{
			string hostname =  string.Empty;
			foreach (SubControl subControl in m_subControls.Values)
			{
				if ((subControl.ConfigInfo != null) && (!string.IsNullOrEmpty(subControl.ConfigInfo.HostName)))
				{
					hostname = subControl.ConfigInfo.HostName;
					break;
				}
			}
			if (string.IsNullOrEmpty(hostname) == true)
			{
				CustomLogger.AddDebugLog
                    (
                        string.Format("InitializeDevice: ConfigInfos:[]; Error:[No hostname found]"),
                        LoggingPriorities.DriverBase_Level_3
                    );
                throw new RCControlException(RCControlException.RCActions.LastError, "No hostname found!");
			}

			return hostname;
		}

		#region IRCUnifiedControlIFBase Members

		// The host name is resolved first, so a missing configuration throws before any connect
		// attempt. Connect's outcome is not checked here. OnInitializeDevice reads Connected and
		// takes every device offline if the connect failed.
		void IRCUnifiedControlIFBase.InitializeDevice()
		{
			string hostName = GetHostNameFromConfiguration();

			string func = "UnifiedControl.InitializeDevice";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			m_connection.Connect(hostName);

			OnInitializeDevice();
		}

		// Runs after an explicit initialize and after every reconnect. It logs the configured
		// modules and stops with every device offline if the connection is down. Otherwise it logs
		// the detected modules, shares sampler configs, initializes each driver and lets it claim
		// its detected modules, picks the run owner, and finally warns about detected modules that
		// no driver claimed.
		private void OnInitializeDevice()
		{
            string configInfos = string.Empty;
            foreach (SubControl subControl in m_subControls.Values)
            {
                if (subControl.ConfigInfo != null)
                {
                    configInfos += subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber + ";";
                }
            }
            
            // Without a live connection the drivers would have no modules to work with, so all are
            // terminated with a localized connection-failure reason naming the host.
            if (m_connection.Connected == false)
			{
                CustomLogger.AddDebugLog
                    (
                        string.Format("InitializeDevice: ConfigInfos:[{0}]; Error:[Cound not connect to instrument]", configInfos),
                        LoggingPriorities.DriverBase_Level_3
                    );
				TerminateDevices(string.Format(Resources.UnifedControlResources.String_OfflineReason_ConnectionFailure, m_connection.HostName));
				return;
			}

			string logMsg = string.Empty;
			foreach (LC1100Module lc1100Module in m_connection.LCDevDrv.Modules)
			{
				logMsg += lc1100Module.ModuleType + ":" + lc1100Module.ModuleSerial + ";";
			}
            
            CustomLogger.AddDebugLog
                (
                    string.Format("InitializeDevice: ConfigInfos:[{0}]; DetectedModules:[{1}]", configInfos, logMsg),
                    LoggingPriorities.DriverBase_Level_3
                );

            // Cleared so that an owner from an earlier connection is not kept if the modules
            // detected now differ.
            m_firstNonSlaveSubControl = null;

            // Runs before the per-driver InitializeDevice calls, so consumers hold the providers'
            // current sampler configs when they initialize.
            DistributeSamplerDeviceConfigs();

			// A working copy, so claimed modules can be removed without changing the connection's
			// own list. Each detected module is claimed at most once, by the first expected entry
			// that matches both its type and serial. A later driver expecting the same module
			// finds nothing left to claim.
			List<LC1100Module> remainingModules = new List<LC1100Module>(m_connection.LCDevDrv.Modules);
			foreach(SubControl subControl in m_subControls.Values)
			{
				((IRCControlIFBase)subControl.ControlIF).InitializeDevice();

				List<string> moduleTypes;
				List<string> serialNumbers;
				// The two lists are read as parallel, by the same index. Only moduleTypes.Count is
				// used as the loop bound.
				subControl.ControlIF.GetExpectedModules(out moduleTypes, out serialNumbers);

				// Starts true, so a driver whose expected modules match no remaining detected
				// module cannot become the run owner. For example, if a driver expects a pump and
				// a detector and the pump is detected as not a CAN slave, the flag becomes false
				// and the driver can be picked.
				bool allSlaves = true;
				for(int i=0; i<moduleTypes.Count; i++)
				{
					LC1100Module module = null;
					foreach(LC1100Module in_module in remainingModules)
					{
						if(in_module.ModuleType == moduleTypes[i] && in_module.ModuleSerial == serialNumbers[i])
						{
							module = in_module;
							break;
						}
					}
					if(module != null)
					{
						remainingModules.Remove(module);
						if(!module.IsCANSlave)
						{
							allSlaves = false;
						}
					}
				}

				// Only the first qualifying sub control in enumeration order is kept. Later ones
				// are still initialized and still claim their modules.
				if(m_firstNonSlaveSubControl == null && !allSlaves)
					m_firstNonSlaveSubControl = subControl;
			}

			// Modules no driver claimed are reported to the host, using device number -1 because
			// no sub control owns them. The three listed types are skipped without a message. A
			// type that has a driver mapping is reported as unconfigured, and any other type as
			// unknown.
			foreach(LC1100Module module in remainingModules)
			{
				if (module.ModuleType == "G4208A" || module.ModuleType == "G1156A" || module.ModuleType == "G4227A")
					continue;

                DriverObjectDescriptor ddesc = ModuleMapping[module.ModuleType] as DriverObjectDescriptor;

				if (ddesc != null)
				{
					string longMessage = string.Format(
						"Unconfigured module {0} [{1}] found.", 
						module.ModuleLongName, 
						module.ModuleUniqueIdentifier);
					string localizedMessage = string.Format(
						Resources.UnifedControlResources.String_Warning_UnconfiguredModule, 
						module.ModuleLongNameLocalized, 
						module.ModuleUniqueIdentifier); 
					CustomLogger.AddDebugLog(longMessage, LoggingPriorities.DriverBase_Level_3);

					LogEntryEventArgs entry = new LogEntryEventArgs(-1,
						ELogErrorCodes.LOGERROR_LOCALIZED_MESSAGE,
						localizedMessage,
						longMessage);
					// Raised on the current thread rather than through the thread pool, so these
					// warnings reach a subscribed host before initialization returns.
					FireLogError(entry);
				}
				else
				{
					string longMessage = string.Format(
						"Unknown module {0} [{1}] found.", 
						module.ModuleLongName, 
						module.ModuleUniqueIdentifier);
					string localizedMessage = string.Format(
						Resources.UnifedControlResources.String_Warning_UnknownModule, 
						module.ModuleLongNameLocalized, 
						module.ModuleUniqueIdentifier); 
					CustomLogger.AddDebugLog(longMessage, LoggingPriorities.DriverBase_Level_3);

					LogEntryEventArgs entry = new LogEntryEventArgs(-1,
						ELogErrorCodes.LOGERROR_LOCALIZED_MESSAGE,
						localizedMessage,
						longMessage);
					FireLogError(entry);
				}
			}
		}
		


        // Works in two passes over the sub controls. The first collects a copy of each non-null
        // config from every provider. The second hands that one list instance to every consumer,
        // including drivers that are also providers. With no providers, consumers receive an empty
        // list.
        private void DistributeSamplerDeviceConfigs()
        {
            List<ISamplerConfigParameter> configs = new List<ISamplerConfigParameter>();

            foreach (SubControl subControl in m_subControls.Values)
            {
                if (subControl.ControlIF is IControlIFSamplerDeviceConfigProvider)
                {
                    ISamplerConfigParameter config = (subControl.ControlIF as IControlIFSamplerDeviceConfigProvider).GetSamplerConfig();
                    if (config != null)
                    {
                        // The RapidControlInterface gets confused, so we copy the parameter
                        configs.Add(new SamplerConfigParameter(config));
                    }
                }
            }

            foreach (SubControl subControl in m_subControls.Values)
            {
                if (subControl.ControlIF is IControlIFSamplerDeviceConfigConsumer)
                {
                    (subControl.ControlIF as IControlIFSamplerDeviceConfigConsumer).SetSamplerConfigs(configs);
                }
            }
        }

		public event UnifiedLogErrorEventHandler LogError;

		// May be called only once per device number, and a repeat throws. The driver is created
		// first, so a creation failure leaves nothing stored. It is then stored, its events are
		// hooked (which fires the cached states), and it receives a stored access provider or
		// null, the shared device driver object and the config XML. The final TerminateDevices
		// takes every device offline, not only the new one, and disconnects, so InitializeDevice
		// is needed again afterwards.
		public void SetConfigSettings(int nDeviceNum, string xmlConfigSettings)
		{
			if (m_subControls.ContainsKey(nDeviceNum))
            {
				throw new RCControlException
                    (RCControlException.RCActions.LastError,
                    string.Format("SetConfigSettings already called for this deviceNum ({0})!", nDeviceNum));
			}

			SubControl subControl = this.CreateSubControl(nDeviceNum, xmlConfigSettings);
			m_subControls[nDeviceNum] = subControl;

			ConnectEvents(subControl);

			// Drivers that accept interface access always get the call, with null when the host
			// has not stored a provider for this number.
			if (subControl.ControlIF is IRCInterfaceAccessConsumer)
			{
				IRCInterfaceAccessProvider iFaceProvider;
				if (!m_interfaceAccessProviders.TryGetValue(nDeviceNum, out iFaceProvider))
				{
					iFaceProvider = null;
				}
				(subControl.ControlIF as IRCInterfaceAccessConsumer).SetInterfaceAccessProvider(iFaceProvider);
			}

			// Every driver receives the same LCDevDrv object from the shared connection, even
			// before any connect.
			subControl.ControlIF.SetLabDeviceObjects(m_connection.LCDevDrv);
			((IRCControlIFBase)subControl.ControlIF).SetConfigSettings(xmlConfigSettings);

			// Puts all drivers into the not-initialized offline state. If a connection is open it
			// is closed here.
			TerminateDevices(Resources.UnifedControlResources.String_OfflineReason_NotInitialized);
		}

		// Parses the config XML for the module type and looks up its descriptor. It loads the
		// named assembly from this assembly's folder, finds the class and creates it with its
		// public parameterless constructor. Every failure becomes an RCControlException marked
		// LastError, naming the assembly and class. A type with no mapping fails before any file
		// is touched.
		private SubControl CreateSubControl(int deviceNum, string xmlConfigSettings)
		{
			ConfigParser parser = new ConfigParser(xmlConfigSettings);

			DriverObjectDescriptor doDescriptor = ModuleMapping[parser.ModuleType] as DriverObjectDescriptor;

			if (doDescriptor == null)
            {
				throw new RCControlException
                    (RCControlException.RCActions.LastError, 
                    string.Format("No driver available for device {0} found!", parser.ModuleType));
			}

			// Plain string concatenation, so the descriptor's AssemblyPath must be relative to
			// this assembly's folder.
			string assemblyFile = m_FilePath + doDescriptor.AssemblyPath;
			Assembly assembly;
			try
			{
				assembly = Assembly.LoadFrom(assemblyFile);
			}
			catch(Exception e)
			{
				throw new RCControlException(RCControlException.RCActions.LastError, "Failed to load assembly from " + assemblyFile + " \r\n\r\nException: \r\n" + e.Message);
			}

			string typeName = doDescriptor.ClassName;

			Type type;
			try
			{
				type = assembly.GetType(typeName);
				// The exception thrown here is caught by the catch just below and thrown again
				// with its own message appended after the Exception label.
				if (type == null)
					throw new RCControlException(RCControlException.RCActions.LastError, "Failed to find type \r\n\r\nAssembly: " + assemblyFile + "\r\nType: " + typeName);
			}
			catch(Exception e)
			{
				throw new RCControlException(RCControlException.RCActions.LastError, "Failed to find type \r\n\r\nAssembly: " + assemblyFile + "\r\nType: " + typeName + "\r\n\r\nException: \r\n" + e.Message);
			}
			
			object obj;
			try
			{
				// Activator.CreateInstance(Type) needs a public parameterless constructor. A
				// missing one, or an exception thrown by the constructor, is wrapped below.
				obj = Activator.CreateInstance(type);
				if (obj == null)
					throw new RCControlException(RCControlException.RCActions.LastError, "Failed to create instance! \r\n\r\nAssembly: " + assemblyFile + "\r\nClass: " + typeName);
			}
			catch (Exception e)
			{
				throw new RCControlException(RCControlException.RCActions.LastError, "Failed to create instance! \r\n\r\nAssembly: " + assemblyFile + "\r\nClass: " + typeName + "\r\n\r\nException: \r\n" + e.Message);
			}
										   
			// The object must implement both the driver base IControlIF and IRCControlIFBase.
			// Other methods in this class cast ControlIF straight to IRCControlIFBase and depend
			// on this check.
			RCDriverBaseIF rcDriver = obj as RCDriverBaseIF;
			if(rcDriver == null)
            {
				throw new RCControlException(RCControlException.RCActions.LastError, "Couldn't create instance of " + parser.ModuleType + " driver!");
			}

			if (!(rcDriver is IRCControlIFBase))
			{
				throw new RCControlException(RCControlException.RCActions.LastError, parser.ModuleType + " driver object is invalid!");
			}

			return new SubControl(deviceNum, rcDriver, parser);
		}

		// Unknown device numbers are ignored after IsDeviceNumCorrect has logged them.
		public void SetConnectionInfo(int nDeviceNum, IRCConnectionInfo connectionInfo)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlIFBase controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlIFBase;
				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.SetConnectionInfo(connectionInfo);
			}
		}

		// Sends the same temporary path and instrument ID to every driver, in enumeration order.
		public void SetInstrumentInfo(string strTempPath, string strInstID)
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlIFBase controlIF = subControl.ControlIF as IRCControlIFBase;
				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.SetInstrumentInfo(strTempPath, strInstID);
			}
		}

		// Starts the run only through the owner chosen during initialization.
		// StartRunWithoutInjection is used whenever any driver implements IRCControlAutosampler,
		// even when that driver is not the owner. If no owner was chosen, because initialization
		// did not run or every claimed module was a CAN slave, nothing is started.
		public void StartRun()
		{
			string func = "UnifiedControl.StartRun";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

            if (m_firstNonSlaveSubControl != null)
			{
                RCDriverBaseIF iFace = m_firstNonSlaveSubControl.ControlIF;
                if (iFace == null)
                    throw new RCNotImplementedException();
                if (this.IsInjectorConfigured() == true)
                {
                    iFace.StartRunWithoutInjection();
                }
                else
                {
                    iFace.StartRun();
                }
			}
		}

		// Logs the configured module list and then takes every device offline with the
		// not-initialized reason, closing the connection.
		void IRCUnifiedControlIFBase.TerminateDevice()
		{
			string func = "UnifiedControl.TerminateDevice";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);
            
            string configInfos = string.Empty;
            foreach (SubControl subControl in m_subControls.Values)
            {
                if (subControl.ConfigInfo != null)
                {
                    configInfos += subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber + ";";
                }
            }
            CustomLogger.AddDebugLog(string.Format("UnifiedControl.TerminateDevice: ConfigInfos:[{0}]", configInfos),
                LoggingPriorities.DriverBase_Level_3);

            TerminateDevices(Resources.UnifedControlResources.String_OfflineReason_NotInitialized);
		}
		
		// Every driver gets the same one-element reason list. An exception from one driver is
		// logged and swallowed, so the remaining drivers are still terminated and the connection
		// is still closed.
		private void TerminateDevices(string reason)
		{
			List<string> reasons = new List<string>();
			reasons.Add(reason);

			foreach (SubControl subControl in m_subControls.Values)
			{
                try
                {
                    subControl.ControlIF.TerminateDevice(reasons);
                }
                catch (Exception e)
                {
                    CustomLogger.AddExceptionLog(e);
                }           
            }

			if(m_connection.Connected)
				m_connection.Disconnect();
		}

		// Indexes the dictionary directly, so an unknown deviceID throws KeyNotFoundException
		// instead of being skipped.
		public void DownloadConfigSettings(int deviceID, string xmlConfigSettings)
		{
			string func = "UnifiedControl.DownloadConfigSettings";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			IRCControlIFBase controlIFBase = this.m_subControls[deviceID].ControlIF as IRCControlIFBase;
			if (controlIFBase != null)
			{
				controlIFBase.DownloadConfigSettings(xmlConfigSettings);
			}
		}

		#endregion

		#region IRCUnifiedControlBasicRunStatesEvents Members

		// Backing field for the explicitly implemented connection state event.
		// SetDeviceConnectionStateEH raises through this field.
		event UnifiedConnectionStateEventHandler m_SetDeviceConnectionState;
		event UnifiedConnectionStateEventHandler IRCUnifiedControlBasicRunStatesEvents.SetDeviceConnectionState
		{
			add { m_SetDeviceConnectionState += value; }
			remove { m_SetDeviceConnectionState -= value; }
		}

		public event UnifiedErrorStateEventHandler SetDeviceErrorState;
		public event UnifiedReadyStateEventHandler SetDeviceReadyState;
		public event UnifiedRunStateEventHandler SetDeviceRunState;

		#endregion

		#region IRCUnifiedControlRun Members

		// Broadcast in enumeration order. If a driver lacks IRCControlRun,
		// RCNotImplementedException is thrown after the drivers before it have already received
		// the call.
		public void AcquisitionIsComplete()
		{
			string func = "UnifiedControl.AcquisitionIsComplete";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.AcquisitionIsComplete();
			}
		}

		// Sends the method XML and download info only to the addressed driver. Unknown numbers are
		// skipped.
		public void DownloadSettings(int nDeviceNum, string xmlMethod, IRCDownloadInfo DownloadInfo)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlRun controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlRun;
				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.DownloadSettings(xmlMethod, DownloadInfo);
			}
		}

		// Broadcast with the same flags to every driver, which must all implement IRCControlRun.
		public void InitializeDeviceForRun(IRCInitializeDeviceFlags flags)
		{
			string func = "UnifiedControl.InitializeDeviceForRun";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.InitializeDeviceForRun(flags);
			}
		}

		// ANDs the drivers' answers with a short-circuit, so once one returns false the later ones
		// are not queried. Each is still checked for the interface. For example, answers true,
		// false, true leave the third driver unasked and return false. With no sub controls the
		// result is true.
		public bool IsDeviceInitializedForRun()
		{
			bool isInitialized = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				isInitialized = isInitialized && controlIF.IsDeviceInitializedForRun();
			}
			string func = string.Format("UnifiedControl.IsDeviceInitializedForRun return {0}", isInitialized);
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);
			return isInitialized;
		}

		// Keeps the answer with the highest underlying enum value, starting from TRUE, so the
		// outcome follows the declaration order of EDeviceReadyForInjection. With no sub controls
		// it returns TRUE.
		public EDeviceReadyForInjection IsDeviceReadyForInjection()
		{
			EDeviceReadyForInjection overallResult = EDeviceReadyForInjection.TRUE;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				EDeviceReadyForInjection result = controlIF.IsDeviceReadyForInjection();
				if (overallResult < result)
					overallResult = result;
			}
			string func = string.Format("UnifiedControl.IsDeviceReadyForInjection return {0}", overallResult);
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);
			return overallResult;
		}

		// Uses a non-short-circuit AND, so every driver is queried and logged even after one says
		// false. For example, answers true, false, true query all three and return false.
		public bool IsDeviceRunComplete()
		{
			string func = "UnifiedControl.IsDeviceRunComplete";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			bool result = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
				{
					throw new RCNotImplementedException();
				}

                bool subResult = controlIF.IsDeviceRunComplete();
                CustomLogger.AddDebugLog
                    (
                        string.Format
                            (
                                "UnifiedControl: IsDeviceRunComplete={0} for {1}:{2}",
                                subResult.ToString(),
                                subControl.ConfigInfo.ModuleType,
                                subControl.ConfigInfo.SerialNumber
                            ), 
                        LoggingPriorities.DriverBase_Level_3
                    );
				result &= subResult;
			}
			func = string.Format("UnifiedControl.IsDeviceRunComplete return {0}", result);
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);
			return result;
		}

		// Tells every driver the run was triggered. Every driver must implement IRCControlRun.
		public void RunHasBeenTriggered()
		{
			string func = "UnifiedControl.RunHasBeenTriggered";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.RunHasBeenTriggered();
			}
		}

		// Broadcast to every driver, which must all implement IRCControlRun.
		public void SystemIsReadyForRun()
		{
			string func = "UnifiedControl.SystemIsReadyForRun";
			CustomLogger.AddDebugLog(func, new string[] { "UnifiedControl" }, LoggingPriorities.DriverBase_Level_3);

			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlRun controlIF = subControl.ControlIF as IRCControlRun;

				if (controlIF == null)
					throw new RCNotImplementedException();
				controlIF.SystemIsReadyForRun();
			}
		}

		#endregion

		#region IRCUnifiedControlAutosampler Members

		// Only drivers that implement both the autosampler and sampler interfaces and whose
		// InjectorID equals the type ID of the first injector entry perform the injection. Later
		// injector entries are not compared. With a null or empty Injectors array no driver
		// injects and nothing is logged.
		public void PerformInjection(IRCInjectionInfo InjectInfo)
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlAutosampler controlIF = subControl.ControlIF as IRCControlAutosampler;
				IControlIFSampler sampler = subControl.ControlIF as IControlIFSampler;

				// Take care not to perform an injection twice if we have multiple autosamplers!
				if (controlIF != null && sampler != null &&
					InjectInfo.Injectors != null && InjectInfo.Injectors.Length > 0 && sampler.InjectorID == InjectInfo.Injectors[0].InjectorTypeID)
				{
					controlIF.PerformInjection(InjectInfo);
				}
			}
		}

		// Same selection rule as PerformInjection, applied to the pretreatment injection.
		public void PerformPretreatInjection(IRCInjectionInfo InjectInfo)
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlAutosampler controlIF = subControl.ControlIF as IRCControlAutosampler;
				IControlIFSampler sampler = subControl.ControlIF as IControlIFSampler;

				// Take care not to perform an injection twice if we have multiple autosamplers!
				if (controlIF != null && sampler != null &&
					InjectInfo.Injectors != null && InjectInfo.Injectors.Length > 0 && sampler.InjectorID == InjectInfo.Injectors[0].InjectorTypeID)
				{
					controlIF.PerformPretreatInjection(InjectInfo);
				}
			}
		}

		// Indexes the dictionary directly. A driver that is not an autosampler ignores the
		// pretreatment XML.
		public void DownloadPretreatSettings(int nDeviceNum, string xmlPretreat)
		{
			IRCControlAutosampler autosampler = m_subControls[nDeviceNum].ControlIF as IRCControlAutosampler;
			if (autosampler != null)
			{
				autosampler.DownloadPretreatSettings(xmlPretreat);
			}
		}

		#endregion

		#region IRCUnifiedControlAuxTraces Members

		// The outputs are set to null first, so the caller gets nulls when the driver has no aux
		// traces or no devices are configured. An unknown number raises RCDriverException inside
		// the try. That exception, like any thrown by the driver or by reading EndOfData, is
		// logged and thrown again as an RCControlException marked LastWarning.
		public void GetAuxTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo AuxTraceDataInfo)
		{
			dTime = null;
			dData = null;
			AuxTraceDataInfo = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);

				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlAuxTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlAuxTraces;

					if (controlIF != null)
					{
						controlIF.GetAuxTraceData(nTraceNumber, out dTime, out dData, out AuxTraceDataInfo);

						if (AuxTraceDataInfo.EndOfData == true)
						{
							SubControl subControl = m_subControls[nDeviceNum];
							string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
							CustomLogger.AddDebugLog(string.Format("UnifiedControl: GetAuxTraceData[{0}] EOD set on Trace {1}", logMsg, nTraceNumber), LoggingPriorities.DriverBase_Level_3);
						}
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
				}
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetAuxTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastWarning, e);
			}
		}

		// Sends the trace number and run time to the addressed driver if it supports aux traces.
		// Unknown numbers are skipped.
		public void SetCollectAuxTraceInfo(int nDeviceNum, int nTraceNum, double dAuxRunTime)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlAuxTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlAuxTraces;

				if (controlIF != null)
				{
					controlIF.SetCollectAuxTraceInfo(nTraceNum, dAuxRunTime);
				}
			}
		}

		#endregion

		#region IRCUnifiedControlBaselineCheck Members

		// Tells every driver that supports baseline checks that this run is one. Other drivers are
		// skipped.
		public void ThisIsABaselineCheck()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlBaselineCheck controlIF = subControl.ControlIF as IRCControlBaselineCheck;

				if (controlIF != null)
				{
					controlIF.ThisIsABaselineCheck();
				}
			}
		}

		#endregion

		#region IRCUnifiedControlChromTraces Members

		// Same null defaults and exception wrapping as GetAuxTraceData. End-of-data is only
		// logged, with the module and trace number.
		public void GetChromTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo ChromTraceDataInfo)
		{
			dTime = null;
			ChromData = null;
			ChromTraceDataInfo = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);

				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlChromTraces controlIF = this.m_subControls[nDeviceNum].ControlIF as IRCControlChromTraces;

					if (controlIF != null)
					{
						controlIF.GetChromTraceData(nTraceNumber, out dTime, out ChromData, out ChromTraceDataInfo);

						if (ChromTraceDataInfo.EndOfData == true)
						{
							SubControl subControl = m_subControls[nDeviceNum];
							string logMsg = subControl.ConfigInfo.ModuleType + ":" + subControl.ConfigInfo.SerialNumber;
							CustomLogger.AddDebugLog(string.Format("UnifiedControl: GetChromTraceData[{0}] EOD set on Trace {1}", logMsg, nTraceNumber), LoggingPriorities.DriverBase_Level_3);
						}
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
                }
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetChromTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastWarning, e);
			}
		}

		// The offset stays 0.0 when the device is unknown or has no chromatogram traces.
		public void GetChromTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double dOffsetTime)
		{
			dOffsetTime = 0.0;

			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlChromTraces controlIF = this.m_subControls[nDeviceNum].ControlIF as IRCControlChromTraces;

				if (controlIF != null)
				{
					controlIF.GetChromTraceDataStartOffset(nTraceNumber, out dOffsetTime);
				}
			}

		}

		#endregion

		#region IRCUnifiedControlDeviceControl Members

		// Sends the XML only to the addressed driver, and only if it supports direct control.
		public void DoDirectControl(int nDeviceNum, string xmlDirectInfo)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlDeviceControl controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlDeviceControl;
				if (controlIF != null)
				{
					controlIF.DoDirectControl(xmlDirectInfo);
				}
			}
		}

		// The response stays null when the device is unknown or does not support request and
		// response.
		public void DoRequestResponse(int nDeviceNum, string xmlRequest, out string xmlResponse)
		{
			xmlResponse = null;
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlDeviceControl controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlDeviceControl;
				if (controlIF != null)
				{
					controlIF.DoRequestResponse(xmlRequest, out xmlResponse);
				}
			}
		}

		#endregion

		#region IRCUnifiedControlDeviceStatus Members

		// Unknown numbers and driver failures come back as an RCControlException marked
		// LastWarning. The status stays null when no devices are configured.
		public void GetDeviceStatus(int nDeviceNum, out string xmlStatus)
		{
			xmlStatus = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlDeviceStatus controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlDeviceStatus;
					if (controlIF != null)
					{
						controlIF.GetDeviceStatus(out xmlStatus);
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
                }
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetDeviceStatus failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastWarning, e);
			}
		}

		#endregion

		#region IRCUnifiedControlExtendRun Members

		// Extends the run only on the addressed driver.
		public void ExtendRun(int nDeviceNum, double dExtendTime)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlExtendRun controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlExtendRun;
				if (controlIF != null)
				{
					controlIF.ExtendRun(dExtendTime);
				}
			}
		}

		#endregion

		#region IRCUnifiedControlMethodUpload Members

		// Unlike the getters, an unknown number throws an RCControlException marked LastWarning
		// directly, without an inner exception. With no devices the method stays null.
		public void UploadSettings(int nDeviceNum, out string xmlMethod)
		{
			xmlMethod = null;
			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlMethodUpload controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlMethodUpload;
				if (controlIF != null)
				{
					controlIF.UploadSettings(out xmlMethod);
				}
			}
			else if (result == DeviceNumCheckResult.NoDevicesAvailable)
			{
				// Do nothing
			}
			else
			{
				CustomLogger.AddErrorLog(string.Format("Upload method failed: DeviceNumCheckResult - {0}", result), LoggingPriorities.DriverBase_Level_3);
				throw new RCControlException(RCControlException.RCActions.LastWarning, "Method upload failed");
			}
		}

		#endregion

		#region IRCUnifiedControlMonitorTrace Members

		// Same pattern as the chromatogram getter, but failures are wrapped with the LastInfo
		// action instead of LastWarning.
		public void GetMonitorTraceData(int nDeviceNum, int nTraceNumber, out IRCMonitorTraceDataInfo SignalInfo, out double[] dTime, out double[] dData)
		{
			dTime = null;
			dData = null;
			SignalInfo = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlMonitorTrace controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlMonitorTrace;
					if (controlIF != null)
					{
						controlIF.GetMonitorTraceData(nTraceNumber, out SignalInfo, out dTime, out dData);
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
                }
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetMonitorTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastInfo, e);
			}
		}

		// Also wraps failures with LastInfo. The outputs stay null when the driver lacks spectra
		// monitoring.
		public void GetSpectraMonitorTraceData(int nDeviceNum, int traceNumber, out IRCMonitorTraceDataInfo signalInfo, out IRCMonitoringSpectra[] data)
		{
			signalInfo = null;
			data = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlSpectraMonitorTrace controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlSpectraMonitorTrace;
					if (controlIF != null)
					{
						controlIF.GetSpectraMonitorTraceData(traceNumber, out signalInfo, out data);
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
                }
            }
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetSpectraMonitorTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastInfo, e);
			}
		}

		#endregion

		#region IRCUnifiedControlPostAuxTraces Members

		// Post-run aux trace getter with the same null defaults and LastWarning wrapping as the
		// live version.
		public void GetAuxPostRunTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] dData, out IRCAuxTraceDataInfo AuxTraceDataInfo)
		{
			dTime = null;
			dData = null;
			AuxTraceDataInfo = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlPostAuxTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlPostAuxTraces;
					if (controlIF != null)
					{
						controlIF.GetAuxPostRunTraceData(nTraceNumber, out dTime, out dData, out AuxTraceDataInfo);
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
					throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
				}
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetAuxPostRunTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastWarning, e);
			}
		}

		#endregion

		#region IRCUnifiedControlPostChromTraces Members

		// Post-run chromatogram getter with the same null defaults and LastWarning wrapping.
		public void GetChromPostRunTraceData(int nDeviceNum, int nTraceNumber, out double[] dTime, out double[] ChromData, out IRCChromTraceDataInfo ChromTraceDataInfo)
		{
			dTime = null;
			ChromData = null;
			ChromTraceDataInfo = null;

			try
			{
				DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
				if (result == DeviceNumCheckResult.DeviceNumCorrect)
				{
					IRCControlPostChromTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlPostChromTraces;
					if (controlIF != null)
					{
						controlIF.GetChromPostRunTraceData(nTraceNumber, out dTime, out ChromData, out ChromTraceDataInfo);
					}
				}
				else if (result != DeviceNumCheckResult.NoDevicesAvailable)
				{
                    throw new RCDriverException(string.Format("Unkown DeviceNumCheckResult: {0}", result));
                }
			}
			catch (Exception e)
			{
				CustomLogger.AddErrorLog(string.Format("GetChromPostRunTraceData failed: Error[{0}]", e.Message), LoggingPriorities.DriverBase_Level_4);
				throw new RCControlException(RCControlException.RCActions.LastWarning, e);
			}
		}

		// The offset stays 0.0 unless the addressed driver supports post-run chromatograms.
		public void GetChromPostRunTraceDataStartOffset(int nDeviceNum, int nTraceNumber, out double dOffsetTime)
		{
			dOffsetTime = 0.0;

			DeviceNumCheckResult result = IsDeviceNumCorrect(nDeviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				IRCControlPostChromTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlPostChromTraces;

				if (controlIF != null)
				{
					controlIF.GetChromPostRunTraceDataStartOffset(nTraceNumber, out dOffsetTime);
				}
			}
		}

		#endregion

		#region IRCUnifiedControlPostRunSupport Members

		// Starts post-run acquisition on every driver that supports it.
		public void StartPostRunACQ()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPostRunSupport controlIF = subControl.ControlIF as IRCControlPostRunSupport;
				if (controlIF != null)
				{
					controlIF.StartPostRunACQ();
				}
			}
		}

		#endregion

		#region IRCUnifiedControlPostSequencePhase Members

		// Drivers without the post-sequence interface are skipped here and in the three methods
		// that follow.
		public void InitializeDeviceForPostSequencePhase()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPostSequencePhase controlIF = subControl.ControlIF as IRCControlPostSequencePhase;
				if (controlIF != null)
				{
					controlIF.InitializeDeviceForPostSequencePhase();
				}
			}
		}

		// Short-circuit AND over the supporting drivers. With none it returns true, so a system
		// without post-sequence support reports itself initialized.
		public bool IsDeviceInitializedForPostSequencePhase()
		{
			bool isDeviceInitialized = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPostSequencePhase controlIF = subControl.ControlIF as IRCControlPostSequencePhase;
				if (controlIF != null)
				{
					isDeviceInitialized = isDeviceInitialized && controlIF.IsDeviceInitializedForPostSequencePhase();
				}
			}

			return isDeviceInitialized;
		}

		// Short-circuit AND, so it returns true when no driver supports the phase.
		public bool IsPostSequencePhaseComplete()
		{
			bool isPostSequencePhaseComplete = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPostSequencePhase controlIF = subControl.ControlIF as IRCControlPostSequencePhase;
				if (controlIF != null)
				{
					isPostSequencePhaseComplete = isPostSequencePhaseComplete && controlIF.IsPostSequencePhaseComplete();
				}
			}

			return isPostSequencePhaseComplete;
		}

		// Runs the post-sequence phase on each supporting driver in enumeration order.
		public void PerformPostSequencePhase()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPostSequencePhase controlIF = subControl.ControlIF as IRCControlPostSequencePhase;
				if (controlIF != null)
				{
					controlIF.PerformPostSequencePhase();
				}
			}
		}

		#endregion

		#region IRCUnifiedControlPreSequencePhase Members

		// Pre-sequence counterpart. Drivers without the interface are skipped.
		public void InitializeDeviceForPreSequencePhase()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPreSequencePhase controlIF = subControl.ControlIF as IRCControlPreSequencePhase;
				if (controlIF != null)
				{
					controlIF.InitializeDeviceForPreSequencePhase();
				}
			}
		}

		// Short-circuit AND, returning true when no driver supports the phase.
		public bool IsDeviceInitializedForPreSequencePhase()
		{
			bool isDeviceInitialized = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPreSequencePhase controlIF = subControl.ControlIF as IRCControlPreSequencePhase;
				if (controlIF != null)
				{
					isDeviceInitialized = isDeviceInitialized && controlIF.IsDeviceInitializedForPreSequencePhase();
				}
			}

			return isDeviceInitialized;
		}

		// Short-circuit AND. An empty or unsupported set counts as complete.
		public bool IsPreSequencePhaseComplete()
		{
			bool isPreSequencePhaseComplete = true;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPreSequencePhase controlIF = subControl.ControlIF as IRCControlPreSequencePhase;
				if (controlIF != null)
				{
					isPreSequencePhaseComplete = isPreSequencePhaseComplete && controlIF.IsPreSequencePhaseComplete();
				}
			}

			return isPreSequencePhaseComplete;
		}

		// Runs the pre-sequence phase on each supporting driver in enumeration order.
		public void PerformPreSequencePhase()
		{
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlPreSequencePhase controlIF = subControl.ControlIF as IRCControlPreSequencePhase;
				if (controlIF != null)
				{
					controlIF.PerformPreSequencePhase();
				}
			}
		}

		#endregion

		#region IRCUnifiedControlReadSampleIdentifier Members

		// Only the first driver, in enumeration order, that can read sample identifiers answers.
		// The loop then stops, and the result stays null if none can.
		public void ReadSampleIdentifier(out string SampleIdentifier)
		{
			SampleIdentifier = null;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlReadSampleIdentifier controlIF = subControl.ControlIF as IRCControlReadSampleIdentifier;

				if (controlIF != null)
				{
					controlIF.ReadSampleIdentifier(out SampleIdentifier);
					break;
				}
			}
		}

		// Same first-reader rule, for a given sample location.
		public void ReadSampleIdentifierAt(string SampleLocation, out string SampleIdentifier)
		{
			SampleIdentifier = null;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlReadSampleIdentifier controlIF = subControl.ControlIF as IRCControlReadSampleIdentifier;

				if (controlIF != null)
				{
					controlIF.ReadSampleIdentifierAt(SampleLocation, out SampleIdentifier);
					break;
				}
			}
		}

		// First reader answers. Without one the identifier is null and the compare state is
		// Unknown.
		public void GetRuntimeSampleIdentifier(string InjectorID, out string SampleIdentifier, out ESampleIdentifierCompareStates eCompareState)
		{
			SampleIdentifier = null;
			eCompareState = ESampleIdentifierCompareStates.Unknown;
			foreach (SubControl subControl in m_subControls.Values)
			{
				IRCControlReadSampleIdentifier controlIF = subControl.ControlIF as IRCControlReadSampleIdentifier;

				if (controlIF != null)
				{
					controlIF.GetRuntimeSampleIdentifier(InjectorID, out SampleIdentifier, out eCompareState);
					break;
				}
			}
		}

		#endregion

		#region IRCUnifiedControlMethodPretreatUpload Members

		// Defaults to string.Empty, unlike the other uploads, which default to null. The
		// dictionary is indexed directly.
		public void UploadPretreatSettings(int nDeviceNum, out string xmlPretreat)
		{
			xmlPretreat = string.Empty;
			IRCControlPretreatUpload autosampler = m_subControls[nDeviceNum].ControlIF as IRCControlPretreatUpload;
			if (autosampler != null)
			{
				autosampler.UploadPretreatSettings(out xmlPretreat);
			}
		}

		#endregion

		#region IRCUnifiedControlUVSpectrumTraces Members

		// Indexes the dictionary directly, and both outputs stay null when the driver has no UV
		// spectrum traces.
		public void GetUVSpectrumRunTraceData(int nDeviceNum, int TraceNumber, out IRCUVSpectra[] UVSpectraArray, out IRCUVSpectrumTraceDataInfo TraceDataInfo)
		{
			UVSpectraArray = null;
			TraceDataInfo = null;
			IRCControlUVSpectrumTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlUVSpectrumTraces;
			if (controlIF != null)
			{
				controlIF.GetUVSpectrumRunTraceData(TraceNumber, out UVSpectraArray, out TraceDataInfo);
			}
		}

		// The offset stays 0.0 when the driver has no UV spectrum traces.
		public void GetUVSpectrumRunTraceDataStartOffset(int nDeviceNum, int TraceNumber, out double OffSetTime)
		{
			OffSetTime = 0.0;
			IRCControlUVSpectrumTraces controlIF = m_subControls[nDeviceNum].ControlIF as IRCControlUVSpectrumTraces;
			if (controlIF != null)
			{
				controlIF.GetUVSpectrumRunTraceDataStartOffset(TraceNumber, out OffSetTime);
			}
		}

		#endregion

		#region IRCDriverDataEventsIF Members

		public event Agilent.RapidControl.DriverStorageInterfaces.RequestDriverDataEventHandler RequestDriverData;

		public event Agilent.RapidControl.DriverStorageInterfaces.StoreDriverDataEventHandler StoreDriverData;

		public event Agilent.RapidControl.DriverStorageInterfaces.UnlockDriverDataEventHandler UnlockDriverData;

		// Forwards first and logs afterwards, so the log entry shows that the host's handler has
		// returned.
		private void UnlockDriverDataEH(string ID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions Options, int nCookie)
		{
			if (UnlockDriverData != null)
			{
				UnlockDriverData(ID, Options, nCookie);
				CustomLogger.AddDebugLog(string.Format("UnlockDriverData [id={0}]", ID), LoggingPriorities.DriverBase_Level_3);
			}
			else
			{
				CustomLogger.AddDebugLog("Error: UnlockDriverData event not connected", LoggingPriorities.DriverBase_Level_3);
			}
		}

		// After forwarding, logs the stored payload text itself together with its ID.
		private void StoreDriverDataEH(string strID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions Options, Agilent.RapidControl.DataInterfaces.IRCDriverData Data, int nCookie)
		{
			if (StoreDriverData != null)
			{
				StoreDriverData(strID, Options, Data, nCookie);
				CustomLogger.AddDebugLog(string.Format("StoreDriverData  [id={0}]: ", strID) + Data.DriverData, LoggingPriorities.DriverBase_Level_3);
			}
			else
			{
				CustomLogger.AddDebugLog("Error: StoreDriverData event not connected", LoggingPriorities.DriverBase_Level_3);
			}
		}

		// Replaces whatever object the driver passed in with a new DriverDataHelper before raising
		// the event. The host therefore always fills a non-null object, and the driver gets back
		// the host's result. The log tells a null object, a null string, an empty string and real
		// content apart. With no subscriber, Data is left as the driver passed it.
		private void RequestDriverDataEH(string strID, Agilent.RapidControl.DataInterfaces.IRCDriverDataOptions Options, ref Agilent.RapidControl.DataInterfaces.IRCDriverData Data, ref int nCookie)
		{
			if (RequestDriverData != null)
			{
				Data = new DriverDataHelper();
				RequestDriverData(strID, Options, ref Data, ref nCookie);
                if (Data == null)
                {
                    CustomLogger.AddDebugLog(string.Format("RequestDriverData  [id={0}] received: ", strID) + "Data=null", LoggingPriorities.DriverBase_Level_3);
                }
                else if (Data.DriverData == null)
                {
                    CustomLogger.AddDebugLog(string.Format("RequestDriverData  [id={0}] received: ", strID) + "Data.DriverData=null", LoggingPriorities.DriverBase_Level_3);
                }
                else if (Data.DriverData == string.Empty)
                {
                    CustomLogger.AddDebugLog(string.Format("RequestDriverData  [id={0}] received: ", strID) + "Data.DriverData=String.Empty", LoggingPriorities.DriverBase_Level_3);
                }
                else
                {
                    CustomLogger.AddDebugLog(string.Format("RequestDriverData  [id={0}] received: ", strID) + Data.DriverData, LoggingPriorities.DriverBase_Level_3);
                }
			}
			else
			{
				CustomLogger.AddDebugLog("Error: RequestDriverDataEH event not connected", LoggingPriorities.DriverBase_Level_3);
			}
		}


		#endregion

		#region IRCUnifiedDirectDeviceCommunication Members

		public event UnifiedDirectDeviceCommunicationEventHandler Callback;

		// Re-raises a driver's direct communication message, which SubControl has already tagged
		// with the device number.
		private void DirectDeviceCommunicationCallback(int deviceNum, string eventData)
		{
			if (this.Callback != null)
			{
				this.Callback(deviceNum, eventData);
			}
		}

		// Returns an empty string when the addressed driver does not support direct communication.
		// The dictionary is indexed directly.
		public string Execute(int deviceNum, string settings)
		{
			string returnVal = string.Empty;

			Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication directComm = m_subControls[deviceNum].ControlIF as Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication;
			if (directComm != null)
			{
				returnVal = directComm.Execute(settings);
			}

			return returnVal;
		}


		#endregion

		#region IRCUnifiedControlResourcesProvider Members

		// The resources stay null unless the addressed driver provides them.
		public void GetResourceInterface(int deviceNum, string identifier, out Agilent.RapidControl.ResourceInterfaces.IRCResources resources)
		{
			resources = null;

			Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider resourceProvider = m_subControls[deviceNum].ControlIF as Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider;
			if (resourceProvider != null)
			{
				resourceProvider.GetResourceInterface(identifier, out resources);
			}
		}

		#endregion

		#region IRCUnifiedInterfaceAccessConsumer Members

		// Overwrites any earlier provider for the number. It has an effect only if called before
		// SetConfigSettings for that device.
		public void SetInterfaceAccessProvider(int deviceID, IRCInterfaceAccessProvider interfaceAccess)
		{
			m_interfaceAccessProviders[deviceID] = interfaceAccess;
		}

		#endregion
		
		#region IRCUnifiedControlIFSampleExtension Members

		// Passes the key-value pairs only to a driver that supports sample extensions. The
		// dictionary is indexed directly.
		public void SetSampleExtensionValues(int deviceNum, IRCKeyValue[] sampleExtensionValues)
		{
			Agilent.RapidControl.SampleExtensionInterfaces.IRCControlIFSampleExtension controlIFBase = m_subControls[deviceNum].ControlIF as Agilent.RapidControl.SampleExtensionInterfaces.IRCControlIFSampleExtension;
			if(controlIFBase != null)
			{
				controlIFBase.SetSampleExtensionValues(sampleExtensionValues);
			}
		}

		#endregion		
	
		#region IRCUnifiedControlDeviceActivityState Members

		// Sets the activity state only on a driver that supports it.
		public void SetDeviceActivityState(int deviceNum, ERCDeviceActivityState eState)
		{
			Agilent.RapidControl.ControlInterfaces.IRCControlDeviceActivityState controlIFBase = m_subControls[deviceNum].ControlIF as Agilent.RapidControl.ControlInterfaces.IRCControlDeviceActivityState;
			if (controlIFBase != null)
			{
				controlIFBase.SetDeviceActivityState(eState);
			}
		}

		#endregion

		#region IRCUnifiedControlBasicStates Members

		// Returns null when the driver lacks IRCControlBasicStates.
		public IRCBasicStateInfos GetBasicStateInfos(int nDeviceNum)
		{
			Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates controlIFBase = m_subControls[nDeviceNum].ControlIF as Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates;
			if (controlIFBase != null)
			{
				return controlIFBase.GetBasicStateInfos();
			}
			return null;
		}

		// Returns null when the driver lacks IRCControlBasicStates.
		public IRCBasicStates GetBasicStates(int nDeviceNum)
		{
			Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates controlIFBase = m_subControls[nDeviceNum].ControlIF as Agilent.RapidControl.ControlInterfaces.IRCControlBasicStates;
			if (controlIFBase != null)
			{
				return controlIFBase.GetBasicStates();
			}
			return null;
		}

		#endregion

		#region IRCUnifiedControlBasicStateInfoEvents Members

		public event UnifiedStateInfoChangedEventHandler StateInfoChanged;

		#endregion

		#region private class SubControl

		// Wraps one driver with its device number and parsed config. It subscribes to the driver's
		// events in its constructor and re-raises them with the device number added. It caches the
		// last connection, run, ready and error states, so a new subscriber can be told the
		// current values at once.
		private class SubControl
		{
			private RCDriverBaseIF m_controlIF;
			private ConfigParser m_configInfo;
			private int m_deviceNum;

			/// <summary>
			/// Connection state starts as NONEXISTENT. The other three start at their enum's
			/// default value until the driver reports one.
			/// </summary>
			private EDeviceConnectionStates m_connectionState = EDeviceConnectionStates.NONEXISTENT;
			private EDeviceRunStates m_runState;
			private EDeviceReadyStates m_readyState;
			private EDeviceErrorStates m_errorState;

			/// <summary>
			/// Subscribes only to the event groups whose interfaces the driver implements. A driver
			/// without the basic run state events keeps its initial cached states.
			/// </summary>
			public SubControl(int deviceNum, RCDriverBaseIF controlIF, ConfigParser configInfo)
			{
				m_deviceNum = deviceNum;
				m_controlIF = controlIF;
				m_configInfo = configInfo;

				// Connect to subcontrolIF events for UpdateRS
				if (m_controlIF is IRCControlBasicRunStatesEvents)
				{
					(m_controlIF as IRCControlBasicRunStatesEvents).SetDeviceConnectionState += new ConnectionStateEventHandler(SubControl_SetDeviceConnectionState);
					(m_controlIF as IRCControlBasicRunStatesEvents).SetDeviceReadyState += new ReadyStateEventHandler(SubControl_SetDeviceReadyState);
					(m_controlIF as IRCControlBasicRunStatesEvents).SetDeviceErrorState += new ErrorStateEventHandler(SubControl_SetDeviceErrorState);
					(m_controlIF as IRCControlBasicRunStatesEvents).SetDeviceRunState += new RunStateEventHandler(SubControl_SetDeviceRunState);
				}

				// Connect to subcontrolIF events for RaiseEvents
				if (m_controlIF is IRCControlIFBase)
				{
					(m_controlIF as IRCControlIFBaseEvents).DeviceNotification += new DeviceNotificationEventHandler(SubControl_DeviceNotification);
					(m_controlIF as IRCControlIFBaseEvents).LogError += new LogErrorEventHandler(SubControl_LogError);
					(m_controlIF as IRCControlIFBaseEvents).DriverRequest += new DriverRequestEventHandler(SubControl_DriverRequest);
				}

				// Direct communication callbacks are forwarded only from drivers that implement
				// that interface.
				if (m_controlIF is Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication)
				{
					(m_controlIF as Agilent.RapidControl.CommnicationInterfaces.IRCDirectDeviceCommunication).Callback += new Agilent.RapidControl.CommnicationInterfaces.DirectDeviceCommunicationEventHandler(SubControl_DirectDeviceCommunicationCallback);
				}

				// State info changes are forwarded only from drivers that raise them.
				if (m_controlIF is IRCControlBasicStateInfoEvents)
				{
                    (m_controlIF as IRCControlBasicStateInfoEvents).StateInfoChanged += new StateInfoChangedEventHandler(SubControl_StateInfoChanged);
				}
			}

			#region Properties

			/// <summary>
			/// Read-only views. The cached states change only through the driver event handlers
			/// below.
			/// </summary>
			public RCDriverBaseIF ControlIF { get { return m_controlIF; } }
			public ConfigParser ConfigInfo { get { return m_configInfo; } }
			public int DeviceNum { get { return m_deviceNum; } }
			public EDeviceConnectionStates ConnectionState { get { return m_connectionState; } }
			public EDeviceRunStates RunState { get { return m_runState; } }
			public EDeviceReadyStates ReadyState { get { return m_readyState; } }
			public EDeviceErrorStates ErrorState { get { return m_errorState; } }

			#endregion

			#region event forwards

			#region Event UpdateRS

			private event UnifiedConnectionStateEventHandler m_SetDeviceConnectionState;
			/// <summary>
			/// Adding a handler also calls it at once with the device number and the cached
			/// connection state, so the subscriber never waits for the next change to learn the
			/// current value.
			/// </summary>
			public event UnifiedConnectionStateEventHandler SetDeviceConnectionState
			{
				add
				{
					m_SetDeviceConnectionState += value;
					value(this.m_deviceNum, this.m_connectionState);
				}
				remove
				{
					m_SetDeviceConnectionState -= value;
				}
			}
			/// <summary>
			/// Adding a handler replays the cached error state to it at once.
			/// </summary>
			private event UnifiedErrorStateEventHandler m_SetDeviceErrorState;
			public event UnifiedErrorStateEventHandler SetDeviceErrorState
			{
				add
				{
					m_SetDeviceErrorState += value;
					value(this.m_deviceNum, this.m_errorState);
				}
				remove
				{
					m_SetDeviceErrorState -= value;
				}
			}
			/// <summary>
			/// Adding a handler replays the cached ready state to it at once.
			/// </summary>
			private event UnifiedReadyStateEventHandler m_SetDeviceReadyState;
			public event UnifiedReadyStateEventHandler SetDeviceReadyState
			{
				add
				{
					m_SetDeviceReadyState += value;
					value(this.m_deviceNum, this.m_readyState);
				}
				remove
				{
					m_SetDeviceReadyState -= value;
				}
			}
			/// <summary>
			/// Adding a handler replays the cached run state to it at once.
			/// </summary>
			private event UnifiedRunStateEventHandler m_SetDeviceRunState;
			public event UnifiedRunStateEventHandler SetDeviceRunState
			{
				add
				{
					m_SetDeviceRunState += value;
					value(this.m_deviceNum, this.m_runState);
				}
				remove
				{
					m_SetDeviceRunState -= value;
				}
			}
			/// <summary>
			/// Caches the state before forwarding, so a subscriber added afterwards is replayed the
			/// latest value.
			/// </summary>
			private void SubControl_SetDeviceRunState(EDeviceRunStates state)
			{
				m_runState = state;
				if (m_SetDeviceRunState != null)
				{
					m_SetDeviceRunState(m_deviceNum, state);
				}
			}
			/// <summary>
			/// Caches the error state, then forwards it with the device number.
			/// </summary>
			private void SubControl_SetDeviceErrorState(EDeviceErrorStates state)
			{
				m_errorState = state;
				if (m_SetDeviceErrorState != null)
				{
					m_SetDeviceErrorState(m_deviceNum, state);
				}
			}
			/// <summary>
			/// Caches the ready state, then forwards it with the device number.
			/// </summary>
			private void SubControl_SetDeviceReadyState(EDeviceReadyStates state)
			{
				m_readyState = state;
				if (m_SetDeviceReadyState != null)
				{
					m_SetDeviceReadyState(m_deviceNum, state);
				}
			}
			/// <summary>
			/// Caches the connection state, then forwards it with the device number.
			/// </summary>
			private void SubControl_SetDeviceConnectionState(EDeviceConnectionStates state)
			{
				m_connectionState = state;
				if (m_SetDeviceConnectionState != null)
				{
					m_SetDeviceConnectionState(m_deviceNum, state);
				}
			}

			#endregion

			#region Event RaiseEvents

			/// <summary>
			/// Plain events that UnifiedControl.ConnectEvents subscribes to. Their forwarders add
			/// m_deviceNum to each call.
			/// </summary>
			public event UnifiedDeviceNotificationEventHandler DeviceNotification;
			public event UnifiedLogErrorEventHandler LogError;
			public event UnifiedDriverRequestEventHandler DriverRequest;
			public event UnifiedDirectDeviceCommunicationEventHandler DirectDeviceCommunicationCallback;
			public event UnifiedStateInfoChangedEventHandler StateInfoChanged;

			private void SubControl_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
			{
				if (this.DriverRequest != null)
				{
					this.DriverRequest(identifiers, ref DriverRequestList);
				}
			}

			private void SubControl_DeviceNotification(EDeviceNotification eNotifyID, string strNotifyXML)
			{
				if (this.DeviceNotification != null)
				{
					this.DeviceNotification(m_deviceNum, eNotifyID, strNotifyXML);
				}
			}

			/// <summary>
			/// Forwards the arguments in order, so the driver's second argument lands in the
			/// localized message slot of LogErrorEH and the third in the plain message slot.
			/// </summary>
			private void SubControl_LogError(ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
			{
				if (this.LogError != null)
				{
					this.LogError(m_deviceNum, nErrorCode, strErrorMessage, strENErrorMessage);
				}
			}

			/// <summary>
			/// Adds the device number to a driver's direct communication message.
			/// </summary>
			private void SubControl_DirectDeviceCommunicationCallback(string eventData)
			{
                if (this.DirectDeviceCommunicationCallback != null)
                {
                  this.DirectDeviceCommunicationCallback(m_deviceNum, eventData);
                }
			}

			/// <summary>
			/// Adds the device number to a driver's state info change.
			/// </summary>
			private void SubControl_StateInfoChanged(IRCBasicStateInfos newStateInfos)
			{
				if (this.StateInfoChanged != null)
				{
					this.StateInfoChanged(m_deviceNum, newStateInfos);
				}
			}

			#endregion

			#endregion
		}

		#endregion

        #region IRCUnifiedControlAnalyticalResults Members

        // Both outputs stay null unless the addressed driver supports analytical results. The
        // dictionary is indexed directly.
        public void GetAnalyticalResultData(int deviceNum, int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo)
        {
            resultData = null;
            resultDataInfo = null;

            IRCControlAnalyticalResults controlIF = m_subControls[deviceNum].ControlIF as IRCControlAnalyticalResults;
            if (controlIF != null)
            {
                controlIF.GetAnalyticalResultData(resultNumber, out resultData, out resultDataInfo);
            }
        }

		#endregion

		#region IRCUnifiedControlFractionCollectionInfo Members

		// Validates the number first, then passes the fraction collection info only to a driver
		// that supports it. Unknown numbers are skipped after IsDeviceNumCorrect has logged them.
		public void SetFractionCollectionInfo
			(
				int deviceNum, 
				Agilent.RapidControl.FractionCollectorInterfaces.IRCFractionCollectionInfo fractionCollectionInfo
			)
		{
			DeviceNumCheckResult result = IsDeviceNumCorrect(deviceNum);
			if (result == DeviceNumCheckResult.DeviceNumCorrect)
			{
				Agilent.RapidControl.FractionCollectorInterfaces.IRCControlFractionCollectionInfo controlIF = m_subControls[deviceNum].ControlIF
					as Agilent.RapidControl.FractionCollectorInterfaces.IRCControlFractionCollectionInfo;

				if (controlIF != null)
				{
					controlIF.SetFractionCollectionInfo(fractionCollectionInfo);
				}
			}
		}

		#endregion
	}
}
