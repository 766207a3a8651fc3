/*
 * Shared base class for driving one LC module over an AgilentLCDevDrv connection. It keeps two
 * copies each of the config, method, status and diag business objects: one holds what the module
 * reports, the other what the application sees. It talks to the firmware through the Send helpers
 * and raises connection, run, error, ready, config, method and diag events. InitializeDevice,
 * UpdateConfig and a detected device config change all run CheckConfigAndTryGoOnline under
 * m_deviceConfigSync, which uploads the device config, optionally downloads the software config,
 * compares the two and moves the internal connection state to online or offline. Data from the
 * driver enters through ModuleAccess_LCDevDrv_DataReceived and goes to the signal buffer, to event
 * logging or to reconfiguration handling. Events are queued on an ordered async helper and held
 * back while suspended, and derived classes supply the firmware specifics through the abstract and
 * virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Globalization;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.Common.DataBuffers;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverBaseBO;

using LCEventHandling=Agilent.LCDrivers.Common.LogModuleEvents.LogModuleEvent;
using Agilent.LCDrivers.SharedServices;
using Agilent.LCDrivers.Common.DiagnosticControlLibrary;
using Agilent.LabDeviceToolkit.Common;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
	#region ModuleAccessBase

	public abstract class ModuleAccessBase : IGenericModuleAccess, IModuleStateEvents, IModuleIdent, IDisposable
	{
		#region constructor

		/// <summary>
		/// Every business object is built before any callback can reach this instance. The config
		/// BOs come first because the method, status, settings and diag BOs are created from them.
		/// The signal buffer comes next, since it reads the trace lists and the firmware platform
		/// from the software config. The driver's DataReceived event is subscribed last, and
		/// m_bDeviceInitialized stays false, so received signal and event data is ignored until
		/// InitializeDevice succeeds.
		/// </summary>
		protected ModuleAccessBase(AgilentLCDevDrv lcDevDrv, ILCConfiguration config)
		{
			Agilent.DriverBase.DriverLibrary.StaticAppLogger.Init();			

			m_LCDevDrv = lcDevDrv;

			// GetFirmwareModuleType_CalledByCtor is virtual and is called here from the base
			// constructor, so an override runs before the derived constructor body and cannot rely
			// on derived fields. GetLCModule returns the matching module from the driver's current
			// list, or a new LC1100Module for this type and serial.
			m_ModuleIdent = GetLCModule(m_LCDevDrv, GetFirmwareModuleType_CalledByCtor(config.ModuleType), config.SerialNumber);

			m_asyncExecutionHelperWithGuaranteedOrder = new AsyncExecutionHelperWithGuaranteedOrder
				<AsyncExecutionHelperObject>(ExecuteFunctionAsync, "ModuleAccessAsyncHelper");
            
			IConfigBOService configBOService = config.Service as IConfigBOService;
            // Both config BOs are created the same way and filled from the same config, so
            // software and device config start equal. Later the device copy is replaced by uploads
            // and the software copy by UpdateConfig.
            m_softwareConfigBO = (IGenericLCConfigBO)configBOService.Create(config.ServiceProvider, config.ModuleType);
			SoftwareConfig.CopyFrom(config);

			m_deviceConfigBO = (IGenericLCConfigBO)configBOService.Create(config.ServiceProvider, config.ModuleType);
			DeviceConfig.CopyFrom(config);

            IMethodBOService methodBOService = config.Service as IMethodBOService;
            // The device method follows the device config, while the software and master methods
            // are built against the software config. All three are separate objects, so copying
            // between them never aliases.
            m_deviceMethodBO = (IGenericLCMethodBO)methodBOService.Create(m_deviceConfigBO.Config);
			m_softwareMethodBO = (IGenericLCMethodBO)methodBOService.Create(SoftwareConfig);
			m_masterMethodBO = (IGenericLCMethodBO)methodBOService.Create(SoftwareConfig);

			IStatusBOService statusBOService = config.Service as IStatusBOService;
            m_deviceStatusBO = (IGenericLCStatusBO)statusBOService.Create(m_deviceConfigBO);
            m_softwareStatusBO = (IGenericLCStatusBO)statusBOService.Create(m_softwareConfigBO);

			IDeviceSettingsBOService deviceSettingsBOService = config.Service as IDeviceSettingsBOService;
			m_deviceSettingsBO = (IGenericDeviceSettingsBO)deviceSettingsBOService.Create(m_deviceConfigBO);

			IDiagBOService diagBOService = config.Service as IDiagBOService;
			m_deviceDiagBO = (IGenericLCDiagBO)diagBOService.Create(m_deviceConfigBO);
			m_softwareDiagBO = (IGenericLCDiagBO)diagBOService.Create(m_softwareConfigBO);
			// A diag change only raises a flag here. OnPotentialDeviceDiagChanged later decides
			// whether to copy the device diag to the software diag and fire DiagChanged.
			m_deviceDiagBO.Diag.ObjectChanged += Diag_ObjectChanged;

			m_internalState = new InternalState(this);
			// GetRawDataChannelId is handed to the buffer as a delegate, so a derived override of
			// the channel mapping also applies to buffered signal data.
			m_Signalbuffer = new SignalBuffer(SoftwareConfig.ChromTraces, SoftwareConfig.AuxTraces, SoftwareConfig.MonitorTraces,	SoftwareConfig.SpectraTraces, SoftwareConfig.SpectraMonitorTraces,
				GetRawDataChannelId, config.ModuleType, config.SerialNumber);
			m_Signalbuffer.FirmwarePlatform = CurrentDeviceCapability.FirmwarePlatform;

			// The timer is created disabled because its due time is Timeout.Infinite.
			// StartWaitingOnUpdateConfig arms it. When it fires, the module is terminated with the
			// missed-UpdateConfig reason, and because the period equals the timeout it keeps
			// firing every 60000 ms until StopWaitingOnUpdateConfig disables it again.
			m_timer = new Timer(param => TerminateDevice(new[] { ModuleAccessResources.String_MissedExpectedUpdateConfigCall }), null, Timeout.Infinite, WAIT_FOR_UPDATECONFIG_TIMEOUT);
			
			m_LCDevDrv.DataReceived += ModuleAccess_LCDevDrv_DataReceived;

			m_bDeviceInitialized = false;
		}	

		/// <summary>
		/// The finalizer goes through the same Dispose(bool) as the explicit path, so the driver
		/// event is detached even when Dispose was never called.
		/// </summary>
		~ModuleAccessBase()
		{
			Dispose(false);
		}

		#endregion


		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			// After an explicit Dispose the finalizer is suppressed, so the cleanup runs only
			// once.
			GC.SuppressFinalize(this);
		}
        
		/// <summary>
		/// The same resources are released for both values of disposing. The driver reference and
		/// the ordered helper are set to null after release, so a later call skips them.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (m_timer != null)
			{
				m_timer.Dispose();
			}

			if (m_LCDevDrv != null)
			{
				// Detaching before dropping the reference stops the driver from calling back into
				// an object whose module identity is about to be cleared.
				m_LCDevDrv.DataReceived -= new EventHandler<ComponentDataEventArgs>(ModuleAccess_LCDevDrv_DataReceived);
				m_LCDevDrv = null;
			}

			if (m_ModuleIdent != null)
			{
				// With the identity cleared, any data still delivered to
				// ModuleAccess_LCDevDrv_DataReceived returns at its first check.
				m_ModuleIdent = null;
			}

			if (m_asyncExecutionHelperWithGuaranteedOrder != null)
			{
				m_asyncExecutionHelperWithGuaranteedOrder.Dispose();
			}
			m_asyncExecutionHelperWithGuaranteedOrder = null;
		}
		#endregion

		/// <summary>
		/// Worker callback of the ordered helper. Each queued object carries its own handler and
		/// payload, so this single function serves all queued event kinds, such as state, config,
		/// method, diag and state info.
		/// </summary>
		private void ExecuteFunctionAsync(AsyncExecutionHelperObject executionHelperObject)
		{
			executionHelperObject.Function(executionHelperObject.Object);
		}

		protected AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> AsyncExecutionHelperWithGuaranteedOrder
		{
			get
			{
				return m_asyncExecutionHelperWithGuaranteedOrder;
			}
		}

		#region IModuleIdent

		LC1100Module IModuleIdent.ModuleIdent
		{
			get
			{
				return m_ModuleIdent;
			}
		}

		#endregion

		#region attributes / members / properties
		/// <summary>
		/// Time in milliseconds, 60 seconds, between asking for a mandatory UpdateConfig and
		/// terminating the device because the call never arrived.
		/// </summary>
		private const int WAIT_FOR_UPDATECONFIG_TIMEOUT = 60000;

		/// <summary>
		/// Serializes InitializeDevice, UpdateConfig and detected device config changes, so only
		/// one CheckConfigAndTryGoOnline runs at a time. TerminateDeviceAsync holds it only while
		/// it starts its delegate.
		/// </summary>
		private readonly object m_deviceConfigSync = new object();
		private readonly InternalState m_internalState;
		private readonly Timer m_timer;

		/// <summary>
		/// While m_suspended is true, config, method and diag change events are not queued. The
		/// three flags below record which of them OnResume must raise.
		/// </summary>
		private bool m_suspended = false;
		private bool m_diagChangedDuringSuspend = false;
		private bool m_methodChangedDuringSuspend = false;
		private bool m_configChangedDuringSuspend = false;
        
		protected LC1100Module m_ModuleIdent = null;

		#region config
		private readonly IGenericLCConfigBO m_deviceConfigBO;
		private readonly IGenericLCConfigBO m_softwareConfigBO;
		/// <summary>
		/// Each entry point into CheckConfigAndTryGoOnline increments this before waiting on
		/// m_deviceConfigSync, and that method's finally block decrements it. A value of 1 inside
		/// the check therefore means no other config check is queued behind the current one.
		/// </summary>
		private int m_waitForCheckConfigAndTryGoOnlineRefCount = 0;

		/// <summary>
		/// Runs PrivateDeviceConfigurationChangeDetected in the background. It is created by
		/// InitializeDevice and set to null by TerminateDevice, so a detected change outside that
		/// window is ignored.
		/// </summary>
		private AsyncExecutionHelper m_configChangeDetectedAsyncHelper;
		#endregion

		#region method

		/// <summary>
		/// The device method mirrors the module, the software method is what the application is
		/// given, and the master method holds the first method downloaded after
		/// InitializeDeviceForRun.
		/// </summary>
		private readonly IGenericLCMethodBO m_deviceMethodBO;
		private readonly IGenericLCMethodBO m_softwareMethodBO;
		private readonly IGenericLCMethodBO m_masterMethodBO;
		/// <summary>
		/// Created on first use by a direct UpdateMethod command or a DownloadMethod request, then
		/// reused and updated whenever the software config changes.
		/// </summary>
		private IGenericLCMethodBO m_setpointMethodBO = null;

		/// <summary>
		/// Background helper that uploads the method from the module and fires events. It is null
		/// before InitializeDevice and after TerminateDevice, and every wrapper below checks for
		/// that.
		/// </summary>
		private AsyncExecutionHelper m_methodUploader;

		private readonly object m_downloadSync = new object();
		/// <summary>
		/// Set by InitializeDeviceForRun and cleared by the next DownloadMethod, which copies that
		/// method into the master method and expects a diag method change.
		/// </summary>
		private bool m_masterMethodDownloadPending = false;
		/// <summary>
		/// When true, DownloadMethod sends the method even if it equals the device method.
		/// ForceNextDownload sets it and a successful download clears it.
		/// </summary>
		private bool m_forceNextMethodDownload;

		/// <summary>
		/// Gets the timetable on every download and upload. After an upload, RestoreIDs is applied
		/// to the parsed entries before they become the new reference.
		/// </summary>
		private ObjectIDRestauration m_timeTableObjectIDRestauration = new ObjectIDRestauration();
		#endregion

		#region status / device settings
		private readonly IGenericDeviceSettingsBO m_deviceSettingsBO;
		private readonly IGenericLCStatusBO m_deviceStatusBO;
		private readonly IGenericLCStatusBO m_softwareStatusBO;
		
		/// <summary>
		/// Each list is its own lock. The matching flag records that the content changed since the
		/// last state info event was queued.
		/// </summary>
		private List<string> m_notReadyDescriptions = new List<string>();
		private List<string> m_errorDescriptions = new List<string>();
		private List<string> m_offlineDescriptions = new List<string>();
		private bool m_notReadyDescriptionsChanged;
		private bool m_errorDescriptionsChanged;
		private bool m_offlineDescriptionsChanged;
		#endregion

		#region signal buffer
		public SignalBuffer m_Signalbuffer = null;
		#endregion

		#region analog device settings

		private readonly IGenericLCDiagBO m_deviceDiagBO;
		private readonly IGenericLCDiagBO m_softwareDiagBO;
		/// <summary>
		/// Set by the device diag's ObjectChanged handler and cleared by
		/// OnPotentialDeviceDiagChanged whether or not a copy took place.
		/// </summary>
		private bool m_deviceDiagHasChanged = false;
		#endregion

		private bool m_bInitializedForRun = false;
		private bool m_bPreview;
		private bool m_bShutdownRun;
		/// <summary>
		/// The sequence and acquisition job flags decide when OnAcquisitionJobStart and
		/// OnAcquisitionJobEnd run. Calls nested in a sequence leave the controller lock in place
		/// until the post-sequence phase ends.
		/// </summary>
		private bool m_SequenceIsRunning = false;
		private bool m_AcquisitionJobIsRunning = false;
		/// <summary>
		/// Set by AbortRun and cleared by OnInitializeDeviceForRun. While set, OnRunEnd skips the
		/// standby step of a shutdown run.
		/// </summary>
		private bool m_runAbortedByApplication = false;

		private OccupyClassesEnum m_AccessRights;
		private IServiceProvider m_serviceProvider = null;

		/// <summary>
		/// Event code numbers subscribed through Execute with a SubscribeDeviceEvent tag. Matching
		/// events are forwarded as DirectDeviceEvent XML by OnModuleEventData.
		/// </summary>
		private readonly List<int> m_subscribedDeviceEvents = new List<int>();

		#region LogModuleEvent

		public event EventHandler<LCEventHandling.LogModuleEventEventArgs> LogModuleEvent;	

		#endregion
		#region ModuleEvent
		protected event EventHandler<ComponentDataEventArgs> ModuleEvent;

		#endregion
		#region LogModuleEvent filters
		/// <summary>
		/// Events whose type is in m_LogModuleEventFilterClasses are never logged. Code numbers in
		/// m_LogModuleEventFilterNumbers, like events without a description, are logged only when
		/// the type is EE or EF.
		/// </summary>
		protected List<string> m_LogModuleEventFilterClasses = new List<string>();
		protected List<int> m_LogModuleEventFilterNumbers = new List<int>();
		protected List<LCEventHandling.LogModuleDynamicEventFilterType> m_LogModuleDynamicEventFilters =
						new List<LCEventHandling.LogModuleDynamicEventFilterType>();
		#endregion

		#region LC instrument
		protected AgilentLCDevDrv m_LCDevDrv = null;	

		private bool m_bDeviceInitialized;
		
		internal AsyncExecutionHelperWithGuaranteedOrder<AsyncExecutionHelperObject> m_asyncExecutionHelperWithGuaranteedOrder;
		
		#endregion
				
		/// <summary>
		/// Created by the first diagnostic command and reused afterwards. It holds at most one
		/// current diagnostic at a time.
		/// </summary>
		private IDiagnostic m_diagnosticControl;
		#endregion

		#region DiagEvents
		public event EventHandler<DiagChangedEventArgs> DiagChanged;

		private void Diag_ObjectChanged(object sender, EventArgs e)
		{
			m_deviceDiagHasChanged = true;
		}

		private void CopyDeviceDiagToSoftwareDiagAndFireEvents()
		{
			// Only an online module publishes its diag. The software diag changes only when the
			// copy reports a difference, and only then is DiagChanged raised.
			if (ConnectionState == DeviceConnectionStates.eOnline)
			{
				if (ObjectChangedHelper.CopyAndCheckForChanges(DeviceDiag, m_softwareDiagBO.Diag))
				{
					OnDiagChanged();
				}
			}
		}

		/// <summary>
		/// Runs on the ordered helper's worker. It checks the subscriber again because handlers can
		/// be removed between queuing and firing.
		/// </summary>
		private void PrivateFireDiagChange(object newDiag)
		{
			if (DiagChanged != null && newDiag is IDiag)
			{
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire DiagChangedEvent", m_ModuleIdent.ModuleUniqueIdentifier));
				DiagChanged(this, new DiagChangedEventArgs(newDiag as IDiag));
			}
		}
		#endregion

		#region abstract members
		public abstract void GetSystemReady();

		public abstract void GetSystemStandby();

		protected abstract void OnAcquireControllerLock();

		protected abstract void OnReleaseControllerLock();

		protected abstract void OnAcquireControllerLock(ControllerLockClasses lockClass);

		public abstract void InitPreviewRun();

		protected abstract void DownloadDeviceSettings(ILCDeviceSettings deviceSettings);

		protected abstract bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings);

		protected abstract DeviceReadyStates GetReadyState();

		protected abstract DeviceErrorStates GetErrorState();

		protected abstract DeviceRunStates GetRunState();
		#endregion

		/// <summary>
		/// The base ignores bPrepareForRun and only calls GetSystemReady. Derived classes can
		/// override this to prepare differently for a run.
		/// </summary>
		public virtual void MakeSystemReady(bool bPrepareForRun)
		{
			GetSystemReady();
		}

		public virtual void ClearSignalBuffer()
		{
			if (m_Signalbuffer != null)
			{
				m_Signalbuffer.ClearSignalBuffer();
			}
		}

		/// <summary>
		/// The status is set to Running before the controller lock is taken. OnAcquisitionJobEnd
		/// reverses this order: it releases the lock first and then sets the status to Idle.
		/// </summary>
		protected virtual void OnAcquisitionJobStart()
		{
			CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
				"Debug: Module:[{0}]; OnAcquisitionJobStart",
				m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial));

			DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Running;
			OnAcquireControllerLock();			
		}
		
		protected virtual void OnAcquisitionJobEnd()
		{
			OnReleaseControllerLock();		

			DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Idle;
			CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Debug: Module:[{0}]; OnAcquisitionJobEnd",
				m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial));
		}

		protected abstract bool SupportsCommandConcatenation
		{
			get;
		}

		public bool IsDeviceReadyForInjection
		{
			get
			{
				// Non-short-circuit & is used, so all four properties are read every time. Only
				// when all four hold does this getter clear the signal buffer, a side effect of
				// reading the property.
				bool IsReady = (ErrorState == DeviceErrorStates.eNoError
								& ReadyState == DeviceReadyStates.eReady
								& RunState == DeviceRunStates.eRIdle
								& IsDeviceInitializedForRun);

				if (IsReady)
				{
					//clear signal buffer before injection!!!
					ClearSignalBuffer();
				}
				return IsReady;
			}
		}

		// max length of FW command 1024
        private const int MAX_FWCMD_LENGTH = 1024;

        /// <summary>
        /// this method streams concatenated valid firmware commands
        /// </summary>
        /// <param name="commands">valid firmware commands</param>
        protected void MultiSend(List<string> commands)
        {
        	// With concatenation, commands are joined with ';' and sent as soon as adding the next
        	// one would exceed 1024 characters. For example, a 600-character command A and a
        	// 500-character command B would give a 1102-character string "A;B;", so "A;" is sent
        	// first and "B;" is sent after the loop. Each reply that is not null is checked, so a
        	// rejected reply throws and stops the remaining commands. Without concatenation, each
        	// command is sent and checked on its own.
        	if (SupportsCommandConcatenation)
        	{
        		LCReplyData lastReply = null;
        		string commandString = string.Empty;
        		foreach (string command in commands)
        		{
        			// Each command is followed by ';', including the last one in a batch.
        			string newCommandString = commandString + command + ';';
        			if (newCommandString.Length > MAX_FWCMD_LENGTH)
        			{
        				lastReply = Send(commandString);
						if (lastReply != null)
						{
							CheckForReplyError(lastReply);
						}
						// The batch restarts with the command that did not fit, so no command is
						// split across two sends.
						newCommandString = command + ';';
					}
        			commandString = newCommandString;
				}

				// Sends what is left after the loop. An empty command list sends nothing.
				if (commandString.Length > 0)
				{
					lastReply = Send(commandString);
					if (lastReply != null)
					{
						CheckForReplyError(lastReply);
						return;
					}
				}
			}
        	else
        	{
				foreach (string command in commands)
				{
					LCReplyData reply = Send(command);
					if (reply != null)
					{
						CheckForReplyError(reply);
					}
				}
        	}			
        }

		public event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent;

		protected virtual void OnAfterDownloadMethod(ILCMethod method)
		{
		}

		protected virtual void OnBeforeDownloadMethod(ILCMethod method)
		{
		}

		/// <summary>
		/// The timetable reference is updated and the firmware commands are built before the device
		/// method is replaced with the new one. While going online or online, the change is also
		/// copied to the software method and its events fire before any command is sent. The device
		/// method therefore already shows the requested method if MultiSend throws.
		/// </summary>
		private void PrivateDownloadMethod(ILCMethod method)
		{
			m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntries);
			List<string> commands = CreateFWMethodCommands(method);
			UpdateDeviceMethod(method);
			if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline
					|| m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
			{
				CopyDeviceMethodToSoftwareMethodAndFireEvents();
			}
			MultiSend(commands);
		}

		/// <summary>
		/// Restores timetable IDs on the freshly parsed entries and then makes them the new
		/// reference, so the next upload can restore IDs the same way.
		/// </summary>
		protected virtual void OnFillMethodAfterUpload(LCMethodBaseType method)
		{
			method.ModuleType = m_ModuleIdent.ModuleType;
			m_timeTableObjectIDRestauration.RestoreIDs(method.Timetable.TimetableEntry);
			m_timeTableObjectIDRestauration.UpdateReference(method.Timetable.TimetableEntry);
		}

		/// <summary>
		/// Rebuilds the device config from a clone filled by OnUploadDeviceConfig, which takes the
		/// software config plus the firmware data read from the module. Changes are detected before
		/// DeviceConfig is overwritten, and OnDeviceConfigurationChanged runs only when something
		/// differs.
		/// </summary>
		private void PrivateUploadConfig()
		{
			ILCConfiguration uploadedConfig = (ILCConfiguration)DeviceConfig.CreateTemporaryClone();
			// The module option string is split on commas and spaces with empty entries removed,
			// so "A, B C" gives A, B and C, and an empty string gives an empty list.
			List<string> options = new List<string>(m_ModuleIdent.ModuleOptions.Split(new[] { ",", " " }, StringSplitOptions.RemoveEmptyEntries));
			OnUploadDeviceConfig(uploadedConfig, options);

			bool hasChanged = ObjectChangedHelper.CheckForChanges(uploadedConfig, DeviceConfig);

			DeviceConfig.CopyFrom(uploadedConfig);

			CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Newly uploaded device config: {1}",
				m_ModuleIdent.ModuleUniqueIdentifier, DeviceConfig.Serialize()));
			
			if (hasChanged)
			{
				OnDeviceConfigurationChanged();
			}
		}

		#region async method upload

		/// <summary>
		/// Reads the raw method commands from the module, parses them into a clone of the device
		/// method and completes it through OnFillMethodAfterUpload. A method that breaks the
		/// application customization is adapted and the next download is forced, so the module
		/// later receives the adapted values.
		/// </summary>
		private void PrivateUploadMethod()
		{
			List<string> commands = GetFWMethodFromModule();

			LCMethodBaseType uploadedMethod = (LCMethodBaseType)DeviceMethod.CreateTemporaryClone();
			// The clone still holds the current timetable, so it is emptied first; otherwise
			// parsed entries would be added to stale ones.
			uploadedMethod.Timetable.TimetableEntry.Clear();
			OnUploadMethod(uploadedMethod, commands);
			OnFillMethodAfterUpload(uploadedMethod);

			List<BOValidationError> errors = new List<BOValidationError>();
			if (uploadedMethod.IsConsistentWithApplicationCustomization(errors) != BOValidationResultEnum.Ok)
			{
				uploadedMethod.AdaptToApplicationCustomization();
				ForceNextDownload();

				string errorText = string.Empty;
				foreach (var error in errors)
				{
					errorText += string.Format("{0}; ", error.Text);
				}
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Device Method not consistent with ApplicationCustomization: {1}",
					m_ModuleIdent.ModuleUniqueIdentifier, errorText));
			}

			UpdateDeviceMethod(uploadedMethod);
		}

		/// <summary>
		/// Used by the background method uploader. The software side is updated only while going
		/// online or online, so an offline module never publishes an uploaded method.
		/// </summary>
		private void PrivateUploadMethodAndFireEvents()
		{
			PrivateUploadMethod();

			if (m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eGoingOnline
				|| m_internalState.InternalConnectionState == InternalDeviceConnectionStatesEnum.eOnline)
			{
				CopyDeviceMethodToSoftwareMethodAndFireEvents();
			}
		}

		/// <summary>
		/// True while the background uploader has a run queued or in progress. DownloadMethod then
		/// skips its unchanged-method shortcut, because the device method may be out of date.
		/// </summary>
		protected bool IsMethodUploadPending
		{
			get
			{
				return m_methodUploader != null && m_methodUploader.IsExecutionPending;
			}
		}

		#region helper methods
		/// <summary>
		/// Each wrapper below does nothing while m_methodUploader is null, that is, before
		/// InitializeDevice or after TerminateDevice. UploadMethod runs the upload on the calling
		/// thread; MethodUploadRequired queues it in the background.
		/// </summary>
		protected void UploadMethod()
		{
			if (m_methodUploader != null)
			{
				m_methodUploader.SyncExecute();
			}
		}

		protected void MethodUploadRequired()
		{
			if (m_methodUploader != null)
			{
				m_methodUploader.AsyncExecute();
			}
		}

		protected void LockMethodUpload()
		{
			if (m_methodUploader != null)
			{
				m_methodUploader.Lock();
			}
		}

		protected void UnlockMethodUpload()
		{
			if (m_methodUploader != null)
			{
				m_methodUploader.Unlock(false);
			}
		}

		/// <summary>
		/// Unlock(true) is the variant used where the caller has to see a finished upload:
		/// WaitForMethodUpload and the finally block of CheckConfigAndTryGoOnline.
		/// </summary>
		protected void UnlockMethodUploadAndWaitForUploadCompletion()
		{
			if (m_methodUploader != null)
			{
				m_methodUploader.Unlock(true);
			}
		}
		#endregion
		#endregion

		#region MethodEvents
		public event EventHandler<MethodChangedEventArgs> MethodChanged;

		public event EventHandler<ConfigChangedEventArgs> ConfigChanged;

		private void CopyDeviceMethodToSoftwareMethodAndFireEvents()
		{
			// The change check is taken before the copy, because after the copy the two methods
			// always compare equal.
			bool methodHasChanged = ObjectChangedHelper.CheckForChanges(DeviceMethod, m_softwareMethodBO.Method);
			m_softwareMethodBO.Method.CopyFrom(DeviceMethod);
			// MethodChangeExpected is cleared only when no master download is pending and the
			// uploaded method differs from the master method. Then the diag is republished if the
			// device diag was marked as changed.
			if (DeviceDiag.MethodChangeExpected
				&& !m_masterMethodDownloadPending
				&& AuditTrailHelper.CompareObjects(m_masterMethodBO.Method, m_softwareMethodBO.Method).Count > 0)
			{
				DeviceDiag.MethodChangeExpected = false;
				OnPotentialDeviceDiagChanged();
			}
			if (methodHasChanged)
			{
				OnMethodChanged();
			}
		}

		private void PrivateFireMethodChange(object newMethod)
		{
			if (MethodChanged != null && newMethod is IMethod)
			{
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire MethodChangedEvent", m_ModuleIdent.ModuleUniqueIdentifier));
				MethodChanged(this, new MethodChangedEventArgs(newMethod as IMethod));
			}
		}

		/// <summary>
		/// MethodChanged carries the software method. While suspended, only a flag is set, and
		/// OnResume raises the event later.
		/// </summary>
		protected virtual void OnMethodChanged()
		{
			if (MethodChanged != null)
			{
				if (IsSuspended)
				{
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: MethodChanged while suspended",
						m_ModuleIdent.ModuleUniqueIdentifier));
					m_methodChangedDuringSuspend = true;
				}
				else
				{
					AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_softwareMethodBO.Method,
						new AsyncExecutionHelperObjectDelegateHandler(PrivateFireMethodChange)));
				}
			}
		}

		/// <summary>
		/// Copies source into the device method. Only when something changed are the runtime and
		/// posttime in the device status refreshed.
		/// </summary>
		private void UpdateDeviceMethod(ILCMethod source)
		{
			bool methodHasChanged = ObjectChangedHelper.CheckForChanges(source, DeviceMethod);
			DeviceMethod.CopyFrom(source);
			if (methodHasChanged)
			{
				// An open-ended method is stored as runtime 0, which ExtendRun reads as infinite
				// and leaves unchanged.
				if (DeviceMethod.StopTime.StopTimeMode == StopTimeModeEnum.NoLimit)
				{
					DeviceStatus.MethodRuntime = 0d;
				}
				else
				{
					DeviceStatus.MethodRuntime = DeviceMethod.StopTime.StopTimeValue;
				}
				if (DeviceMethod.PostTime.PostTimeMode == PostTimeModeEnum.Off)
				{
					DeviceStatus.MethodPosttime = 0d;
				}
				else
				{
					DeviceStatus.MethodPosttime = DeviceMethod.PostTime.PostTimeValue;
				}
			}
		}
		#endregion

		#region StatusEvents
		public event EventHandler<StateInfoEventArgs> StateInfoChangedEvent;

		private void PrivateFireStateInfoChanged(object stateInfoEventArgs)
		{
			if (StateInfoChangedEvent != null && stateInfoEventArgs is StateInfoEventArgs)
			{
				StateInfoChangedEvent(this, stateInfoEventArgs as StateInfoEventArgs);
			}
		}

		/// <summary>
		/// One StateInfoEventArgs carries snapshots of all three lists. The flags are reset only
		/// when an event was queued, so with no subscriber they stay set until one exists. They are
		/// read and reset outside the list locks.
		/// </summary>
		private void FireStateInfoChangedIfNecessary()
		{
			if (StateInfoChangedEvent != null)
			{
				if (m_offlineDescriptionsChanged || m_notReadyDescriptionsChanged || m_errorDescriptionsChanged)
				{
					AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject
						(new StateInfoEventArgs(NotReadyDescriptionList, ErrorDescriptionsList, OfflineDescriptionList),
						 new AsyncExecutionHelperObjectDelegateHandler(PrivateFireStateInfoChanged)));

					m_offlineDescriptionsChanged = false;
					m_notReadyDescriptionsChanged = false;
					m_errorDescriptionsChanged = false;
				}
			}
		}

		/// <summary>
		/// Order-sensitive, ordinal comparison of two string sequences. For example, ["A","B"] and
		/// ["B","A"] are not equal, and two empty sequences are equal.
		/// </summary>
		internal static bool AreEqualLists(IEnumerable<string> ie1, IEnumerable<string> ie2)
		{
			var list1 = new List<string>(ie1);
			var list2 = new List<string>(ie2);

			if (list1.Count != list2.Count)
			{
				return false;
			}

			for (int i = 0; i < list1.Count; i++)
			{
				if (list1[i] != list2[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The list is replaced and flagged only when its content differs. The event check runs
		/// after the lock is released, so no list lock is held while queuing.
		/// </summary>
		protected void UpdateNotReadyDescriptionList(IEnumerable<string> newList)
		{
			lock (m_notReadyDescriptions)
			{
				if (!AreEqualLists(m_notReadyDescriptions, newList))
				{
					m_notReadyDescriptions.Clear();
					m_notReadyDescriptions.AddRange(newList);
					m_notReadyDescriptionsChanged = true;
				}
			}
			FireStateInfoChangedIfNecessary();
		}

		/// <summary>
		/// Unlike the Update methods, Clear always flags a change, so a state info event is queued
		/// even when the list was already empty.
		/// </summary>
		protected void ClearNotReadyDescriptionList()
		{
			lock (m_notReadyDescriptions)
			{
				m_notReadyDescriptions.Clear();
				m_notReadyDescriptionsChanged = true;
			}
			FireStateInfoChangedIfNecessary();
		}

		/// <summary>
		/// Returns a copy taken under the lock, so callers can enumerate it while other threads
		/// replace the list.
		/// </summary>
		public IEnumerable<string> NotReadyDescriptionList
		{
			get
			{
				lock (m_notReadyDescriptions)
				{
					return new List<string>(m_notReadyDescriptions);
				}
			}
		}

		protected void UpdateErrorDescriptionList(IEnumerable<string> newList)
		{
			lock (m_errorDescriptions)
			{
				if (!AreEqualLists(m_errorDescriptions, newList))
				{
					m_errorDescriptions.Clear();
					m_errorDescriptions.AddRange(newList);
					m_errorDescriptionsChanged = true;
				}
			}
			FireStateInfoChangedIfNecessary();
		}

		protected void ClearErrorDescriptionList()
		{
			lock (m_errorDescriptions)
			{
				m_errorDescriptions.Clear();
				m_errorDescriptionsChanged = true;
			}
			FireStateInfoChangedIfNecessary();
		}

		public IEnumerable<string> ErrorDescriptionsList
		{
			get
			{
				lock (m_errorDescriptions)
				{
					return new List<string>(m_errorDescriptions);
				}
			}
		}

		protected void UpdateOfflineDescriptionList(IEnumerable<string> newList)
		{
			lock (m_offlineDescriptions)
			{
				if (!AreEqualLists(m_offlineDescriptions, newList))
				{
					m_offlineDescriptions.Clear();
					m_offlineDescriptions.AddRange(newList);
					m_offlineDescriptionsChanged = true;
				}
			}
			FireStateInfoChangedIfNecessary();
		}

		protected void ClearOfflineDescriptionList()
		{
			lock (m_offlineDescriptions)
			{
				m_offlineDescriptions.Clear();
				m_offlineDescriptionsChanged = true;
			}
			FireStateInfoChangedIfNecessary();
		}

		public IEnumerable<string> OfflineDescriptionList
		{
			get
			{
				lock (m_offlineDescriptions)
				{
					return new List<string>(m_offlineDescriptions);
				}
			}
		}

		/// <summary>
		/// Joins the not ready descriptions with ", ". For example, ["A","B"] gives "A, B" and an
		/// empty list gives an empty string. ErrorDescription and OfflineDescription below do the
		/// same for their lists.
		/// </summary>
		protected string NotReadyDescription
		{
			get
			{
				string description = string.Empty;
				foreach (string desc in NotReadyDescriptionList)
				{
					if (description != string.Empty)
					{
						description += ", ";
					}
					description += desc;
				}
				return description;
			}
		}

		protected string ErrorDescription
		{
			get
			{
				string description = string.Empty;
				foreach (string desc in ErrorDescriptionsList)
				{
					if (description != string.Empty)
					{
						description += ", ";
					}
					description += desc;
				}
				return description;
			}
		}

		protected string OfflineDescription
		{
			get
			{
				string description = string.Empty;
				foreach (string desc in OfflineDescriptionList)
				{
					if (description != string.Empty)
					{
						description += ", ";
					}
					description += desc;
				}
				return description;
			}
		}
		#endregion

		#region properties
		protected bool IsSuspended
		{
			get
			{
				return m_suspended;
			}
		}

		public DeviceConnectionStates ConnectionState
		{
			get
			{
				return m_internalState.ConnectionState;
			}
		}

		public DeviceErrorStates ErrorState
		{
			get
			{
				return m_internalState.ErrorState;
			}
		}

		public DeviceReadyStates ReadyState
		{
			get
			{
				return m_internalState.ReadyState;
			}
		}

		public DeviceRunStates RunState
		{
			get
			{
				return m_internalState.RunState;
			}
		}

		#region Config
		protected ILCConfiguration DeviceConfig
		{
			get
			{
				return m_deviceConfigBO.Config;
			}
		}

		protected ILCConfiguration SoftwareConfig
		{
			get
			{
				return m_softwareConfigBO.Config;
			}
		}
		#endregion

		#region status / device settings

		protected ILCStatus DeviceStatus
		{
			get
			{
				return m_deviceStatusBO.Status;
			}
		}

		protected IGenericLCStatusBO TempDeviceStatusBO
		{
			get
			{
				return m_deviceStatusBO;
			}
		}
		#endregion

		#region method

		protected ILCMethod DeviceMethod
		{
			get
			{
				return m_deviceMethodBO.Method;
			}
		}	

		#endregion

		protected ILCDeviceCapability CurrentDeviceCapability
		{
			get
			{
				return SoftwareConfig.DeviceCapability;
			}
		}

		#region analog device settings

		protected ILCDiag DeviceDiag
		{
			get
			{
				return m_deviceDiagBO.Diag;
			}
		}
		#endregion

		protected ILCMethod MasterMethod
		{
			get
			{
				return m_masterMethodBO.Method;
			}
		}

		protected bool IsSoftwareAndDeviceConfigConsistent
		{
			get
			{
				return m_internalState.IsSoftwareAndDeviceConfigConsistent;
			}
		}

		protected InternalDeviceConnectionStatesEnum InternalDeviceConnectionState
		{
			get
			{
				return m_internalState.InternalConnectionState;
			}
		}

		#endregion

		#region module state helpers
		protected virtual List<LCEventData> GetStateMachineList()
		{
			if (m_LCDevDrv == null)
			{
				return null;
			}
			return m_LCDevDrv.GetStateMachineList(m_ModuleIdent);
		}

		protected virtual bool IsSlaveModule()
		{
			return m_ModuleIdent.IsCANSlave;
		}

		protected virtual LC1100CommonStateMachines GetCommonStateMachines()
		{
			if (m_LCDevDrv == null)
			{
				return null;
			}
			return m_LCDevDrv.GetCommonStateMachines(m_ModuleIdent);
		}
		#endregion

		#region module control

		#region CosyList
		/// <summary>
		/// The numeric order is a severity order. ConfigComparisonContext keeps the highest value
		/// registered, so any single GoOffline result outweighs every resolve result.
		/// </summary>
		protected enum CompareConfigResultEnum
		{
			GoOnline = 0,
			ResolveWithOptionalUpdateConfig = 1,
			ResolveWithMandatoryUpdateConfig = 2,
			GoOffline = 3,
			GoOfflineWithConfigChanged = 4
		}

		protected enum TryGoOnlineContext
		{
			InitializeDevice = 0,
			DownloadConfig = 1,
			DeviceConfigChangeDetected = 2
		}

		/// <summary>
		/// Collects the results of all single comparisons during OnCompareAndAdaptConfigurations.
		/// It starts at GoOnline and only ever moves upward. For example, registering
		/// ResolveWithOptionalUpdateConfig and then ResolveWithMandatoryUpdateConfig leaves the
		/// mandatory one.
		/// </summary>
		private class ConfigComparisonContext : IConfigComparisonContext
		{
			private CompareConfigResultEnum m_result = CompareConfigResultEnum.GoOnline;
			#region IConfigComparisonContext Members

			void IConfigComparisonContext.RegisterSingleResult(CompareConfigResultEnum result)
			{
				if (result > m_result)
				{
					m_result = result;
				}
			}
			#endregion
			public CompareConfigResultEnum Result
			{
				get
				{
					return m_result;
				}
			}
		}

		/// <summary>
		/// eGoingOnline is a step inside CheckConfigAndTryGoOnline. It is reported outside as
		/// offline, but lets method uploads and downloads already update the software method.
		/// </summary>
		protected enum InternalDeviceConnectionStatesEnum
		{
			eUnknown = 0,
			eOffline = 1,
			eGoingOnline = 2,
			eOnline = 3
		}

		/// <summary>
		/// Holds the connection, run, error and ready state and config consistency for its
		/// ModuleAccessBase. It calls back into the owner both to read the firmware states and to
		/// raise change events.
		/// </summary>
		private class InternalState
		{
			#region attributes / members / properties

			private InternalDeviceConnectionStatesEnum m_internalConnectionState;
			private DeviceErrorStates m_errorState;
			private DeviceReadyStates m_readyState;
			private DeviceRunStates m_runState;
			private bool m_isSoftwareAndDeviceConfigConsistent;
			private readonly ModuleAccessBase m_moduleAccess;

			public InternalDeviceConnectionStatesEnum InternalConnectionState
			{
				get
				{
					return m_internalConnectionState;
				}
				set
				{
					// Setting the same value does nothing. A new value raises
					// OnConnectionStateChanged with the public states, which can be equal, as for
					// eOffline to eGoingOnline. It then recomputes the run, error and ready
					// states, because they depend on being online.
					if (value != m_internalConnectionState)
					{
						DeviceConnectionStates formerConnectionState = ConnectionState;
						m_internalConnectionState = value;
						m_moduleAccess.OnConnectionStateChanged(formerConnectionState, ConnectionState);
						UpdateRunErrorAndReadyState();
					}
				}
			}

			public DeviceConnectionStates ConnectionState
			{
				get
				{
					// eGoingOnline maps to eOffline, so listeners only see eOnline once the whole
					// config check has passed.
					switch (m_internalConnectionState)
					{
						case InternalDeviceConnectionStatesEnum.eUnknown:
							return DeviceConnectionStates.eUnknown;
						case InternalDeviceConnectionStatesEnum.eOffline:
						case InternalDeviceConnectionStatesEnum.eGoingOnline:
							return DeviceConnectionStates.eOffline;
						case InternalDeviceConnectionStatesEnum.eOnline:
							return DeviceConnectionStates.eOnline;
						default:
							throw new ArgumentOutOfRangeException("Invalid enum type in m_internalConnectionState");
					}
				}
			}

			public DeviceErrorStates ErrorState
			{
				get
				{
					return m_errorState;
				}
			}

			public DeviceReadyStates ReadyState
			{
				get
				{
					return m_readyState;
				}
			}

			public DeviceRunStates RunState
			{
				get
				{
					return m_runState;
				}
			}

			public bool IsSoftwareAndDeviceConfigConsistent
			{
				get
				{
					return m_isSoftwareAndDeviceConfigConsistent;
				}
				set
				{
					m_isSoftwareAndDeviceConfigConsistent = value;
				}
			}
			#endregion

			#region init / cleanup
			public InternalState(ModuleAccessBase moduleAccess)
			{
				m_moduleAccess = moduleAccess;
			}
			#endregion

			#region methods

			/// <summary>
			/// Online, the run, error and ready states are read from the derived class. Otherwise
			/// all three are forced to eUnknown. For each state that differs from its previous
			/// value, its change event is raised, in the order run, error, ready.
			/// </summary>
			public void UpdateRunErrorAndReadyState()
			{
				DeviceRunStates formerRunState = m_runState;
				DeviceErrorStates formerErrorState = m_errorState;
				DeviceReadyStates formerReadyState = m_readyState;

				if (ConnectionState == DeviceConnectionStates.eOnline)
				{
					m_runState = m_moduleAccess.GetRunState();
					m_errorState = m_moduleAccess.GetErrorState();
					m_readyState = m_moduleAccess.GetReadyState();
				}
				else
				{
					m_runState = DeviceRunStates.eUnknown;
					m_errorState = DeviceErrorStates.eUnknown;
					m_readyState = DeviceReadyStates.eUnknown;
				}

				if (formerRunState != m_runState)
				{
					m_moduleAccess.OnRunStateChanged(formerRunState, m_runState);
				}
				if (formerErrorState != m_errorState)
				{
					m_moduleAccess.OnErrorStateChanged(formerErrorState, m_errorState);
				}
				if (formerReadyState != m_readyState)
				{
					m_moduleAccess.OnReadyStateChanged(formerReadyState, m_readyState);
				}
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Returns one of two fixed bit masks, chosen by the access rights and formatted as decimal
		/// text with invariant culture.
		/// </summary>
		protected string GetReleaseBitMask()
		{
			if (m_AccessRights == OccupyClassesEnum.OccupyMethodAlways)
			{
				return 0x3CCFFE.ToString(CultureInfo.InvariantCulture);
			}
			return 0x3CCF4A.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Enables derived classes to check for existing cosy list
		/// </summary>
		/// <param name="number">Number of cosy list</param>
		/// <returns>true: cosy list is defined; false: cosy list is not defined</returns>
		protected bool IsCosyListDefined(int number)
		{
			// On Nucleus all cosy lists are listed and a record matches when its values contain
			// the number as invariant text. A rejected LIST reply throws through
			// CheckForReplyError. Any other platform asks for the list directly and treats reply
			// code 901 as "not defined" and every other reply as defined.
			if (CurrentDeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus)
			{
				LCReplyData reply = Send("LIST \"COSY:*\"");
				CheckForReplyError(reply);
				LCListData listData = reply.AdditionalLabDeviceData as LCListData;
				if (listData != null)
				{
					foreach (LCListDataRecord record in listData.Data)
					{
						if (record.Values.Contains(number.ToString(CultureInfo.InvariantCulture)))
						{
							return true;
						}
					}
				}
				return false;
			}
			//LEONARDO
			else
			{
				LCReplyData reply = Send(string.Format("COSY:FIRS? {0}", number));
				if (reply.CodeNumber == 901)
				{
					return false;
				}

				return true;
			}
		}

		#region config

		#region CheckConfigAndTryGoOnline

		protected interface IConfigComparisonContext
		{
			void RegisterSingleResult(CompareConfigResultEnum result);
		}

		#region helper methods

		/// <summary>
		/// Runs with the uploaders locked. It checks the firmware version, refreshes the device
		/// config, downloads the software-derived config unless a device change triggered it,
		/// compares the configs and then goes online or offline. The finally block unlocks the
		/// uploaders, waiting for a pending upload, and lowers the reference count on every path,
		/// including the early firmware return and exceptions, which propagate to the caller.
		/// </summary>
		protected void CheckConfigAndTryGoOnline(TryGoOnlineContext context)
		{
			OnLockUploaders();
			try
			{
				// On a firmware mismatch, CheckForFirmwareVersionMismatch has already set the
				// offline state, so nothing else happens.
				if (!CheckForFirmwareVersionMismatch())
				{
					return;
				}

				// The DownloadConfig context skips this first upload because it uploads again
				// right after downloading. Every context therefore compares against a freshly
				// uploaded device config.
				if (context != TryGoOnlineContext.DownloadConfig)
				{
					PrivateUploadConfig();
				}

				// A detected device change is only read back and compared. The software config is
				// never pushed to the module in that context.
				if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
				{
					ILCConfiguration downloadConfig = SoftwareConfig;

					if (context == TryGoOnlineContext.InitializeDevice)
					{
						// The initial download takes the module's firmware revision. An online
						// download sends a clone of the software config unchanged.
						downloadConfig = OnCreateInitialDownloadConfig(SoftwareConfig, DeviceConfig);
					}
					else
					{
						downloadConfig = OnCreateOnlineDownloadConfig(SoftwareConfig, DeviceConfig);
					}
					OnDownloadConfig(downloadConfig);
					PrivateUploadConfig();
				}

				string formattedConfigDifference;
				CompareConfigResultEnum option = CompareConfigurations(SoftwareConfig, DeviceConfig, out formattedConfigDifference);

				// Runs after the device config is final; the base implementation uploads the
				// method, which is parsed against that config.
				OnUploadConfigDependentDeviceInfo();

				// Any pending UpdateConfig wait is cancelled before the new result is judged. A
				// mandatory result arms it again below.
				StopWaitingOnUpdateConfig();

				if (option != CompareConfigResultEnum.GoOffline && option != CompareConfigResultEnum.GoOfflineWithConfigChanged)
				{
					if (m_internalState.InternalConnectionState != InternalDeviceConnectionStatesEnum.eOnline)
					{
						// eGoingOnline is set before EnterOnlineState, so the raw-data setup and
						// method handling triggered there already update the software method while
						// the module is still reported as offline.
						m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eGoingOnline;
						EnterOnlineState();
					}

					if (option == CompareConfigResultEnum.ResolveWithOptionalUpdateConfig
						|| option == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
					{
						// A mandatory resolve leaves the configs marked inconsistent and starts
						// the 60 second wait for UpdateConfig. An optional resolve counts as
						// consistent at once.
						if (option == CompareConfigResultEnum.ResolveWithMandatoryUpdateConfig)
						{
							StartWaitingOnUpdateConfig();
						}
						else
						{
							m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
						}

						// The ConfigChanged event is only raised by the last queued check. With a
						// count above 1, another check is waiting on m_deviceConfigSync and will
						// raise it with the newer config.
						if (m_waitForCheckConfigAndTryGoOnlineRefCount == 1)
						{
							OnConfigChanged();
						}
						else
						{
							CustomLogger.AddDebugLog(string.Format("No config changed event, next upload pending. Counter={0}",
							m_waitForCheckConfigAndTryGoOnlineRefCount));
						}
					}
					else
					{
						m_internalState.IsSoftwareAndDeviceConfigConsistent = true;
					}

					if (context != TryGoOnlineContext.DeviceConfigChangeDetected)
					{
						// Skipped for a detected device change because the software config did not
						// change in that case.
						OnUpdateSoftwareConfigDependentBOs();
					}

					ClearOfflineDescriptionList();
					// Online is set last, after the offline reasons are cleared, so the public
					// state change reaches listeners once everything else is in place.
					m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOnline;
					CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
						"CheckConfigAndTryGoOnline ({0}) succeeded: Module:[{1}]",
						context, m_ModuleIdent.ModuleUniqueIdentifier));
				}
				else
				{
					// GoOfflineWithConfigChanged still publishes the uploaded device config before
					// going offline, while plain GoOffline does not.
					if (option == CompareConfigResultEnum.GoOfflineWithConfigChanged)
					{
						OnConfigChanged();
					}

					m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
					if (m_internalState.ConnectionState == DeviceConnectionStates.eOnline)
					{
						TryExitOnlineState();
					}
					// The module prefix is shared by both texts: the localized text puts the
					// formatted config differences on a new line, and the non-localized text puts
					// them after "Config mismatch: ".
					string nonLocalizedShortText = m_ModuleIdent.ModuleUniqueIdentifier + " - ";
					string localizedText = nonLocalizedShortText + ModuleAccessResources.String_ConfigMismatch + ":" +
						Environment.NewLine + formattedConfigDifference;
					SetOfflineState(localizedText, nonLocalizedShortText + "Config mismatch: " + formattedConfigDifference, localizedText);
				}
			}
			finally
			{
				OnUnlockUploaders();
				m_waitForCheckConfigAndTryGoOnlineRefCount--;
			}
		}
		#endregion

		#region virtual methods
		/// <summary>
		/// Sends the software config, except that its firmware revision is replaced with the one
		/// just read from the module.
		/// </summary>
		protected virtual ILCConfiguration OnCreateInitialDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
		{
			//create clone
			ILCConfiguration config = (ILCConfiguration)softwareConfig.CreateTemporaryClone();

			//needs always to be set
			if (config.FirmwareRevision != deviceConfig.FirmwareRevision)
			{
				config.FirmwareRevision = deviceConfig.FirmwareRevision;
			}
			return config;
		}

		protected virtual ILCConfiguration OnCreateOnlineDownloadConfig(ILCConfiguration softwareConfig, ILCConfiguration deviceConfig)
		{
			//create clone
			return (ILCConfiguration)softwareConfig.CreateTemporaryClone();
		}

		/// <summary>
		/// Publishes the device method to the software side and resets the software status to its
		/// defaults. It runs after each successful check, except for a detected device change.
		/// </summary>
		protected virtual void OnUpdateSoftwareConfigDependentBOs()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnUpdateSoftwareConfigDependentBOs",
				m_ModuleIdent.ModuleUniqueIdentifier));

			CopyDeviceMethodToSoftwareMethodAndFireEvents();
			m_softwareStatusBO.SetDefaults();
		}
		#endregion

		private void PrivateFireConfigChange(object newConfig)
		{
			if (ConfigChanged != null && newConfig is IConfiguration)
			{
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: Fire ConfigChangedEvent", m_ModuleIdent.ModuleUniqueIdentifier));
				ConfigChanged(this, new ConfigChangedEventArgs(newConfig as IConfiguration));
			}
		}

		/// <summary>
		/// ConfigChanged carries the device config. While suspended, only a flag is set, and
		/// OnResume raises the event later.
		/// </summary>
		protected virtual void OnConfigChanged()
		{
			if (ConfigChanged != null)
			{
				if (IsSuspended)
				{
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: ConfigChanged while suspended",
						m_ModuleIdent.ModuleUniqueIdentifier));
					m_configChangedDuringSuspend = true;
				}
				else
				{
					AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(DeviceConfig,
						new AsyncExecutionHelperObjectDelegateHandler(PrivateFireConfigChange)));
				}
			}
		}

		private void StartWaitingOnUpdateConfig()
		{
			CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StartWaitingOnUpdateConfig", m_ModuleIdent.ModuleUniqueIdentifier));
			// Due time and period are both 60000 ms, so if UpdateConfig does not arrive,
			// TerminateDevice runs after a minute and then once more every minute.
			m_timer.Change(WAIT_FOR_UPDATECONFIG_TIMEOUT, WAIT_FOR_UPDATECONFIG_TIMEOUT);
		}

		private void StopWaitingOnUpdateConfig()
		{
			CustomLogger.AddDebugLog(string.Format("Module:[{0}]: StopWaitingOnUpdateConfig", m_ModuleIdent.ModuleUniqueIdentifier));
			// A due time of Timeout.Infinite disables the timer; the period passed with it has no
			// effect.
			m_timer.Change(Timeout.Infinite, WAIT_FOR_UPDATECONFIG_TIMEOUT);
		}

		protected virtual void OnUploadConfigDependentDeviceInfo()
		{
			PrivateUploadMethod();
		}

		/// <summary>
		/// The config starts as a copy of the software config, and only the firmware revision
		/// fields are then replaced with values read from the module. A derived override can fill
		/// in more values detected on the module.
		/// </summary>
		protected virtual void OnUploadDeviceConfig(ILCConfiguration config, List<string> options)
		{
			//init config clone with software config (the platform specific data in the software config will never be changed by this method)
			config.CopyFrom(SoftwareConfig);

			//update the platform specific data
			config.FirmwareRevision = GetModuleFirmwareVersion().ToString();
			// When ModuleMode is 3, the module's own firmware revision is stored as the hosted
			// module revision and GetModuleFirmwareVersion returns the host revision. In every
			// other mode the hosted revision is empty.
			config.FirmwareRevisionOfHostedModule = m_ModuleIdent.ModuleMode == 3 ? new FirmwareVersionType(m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild).ToString() : string.Empty;
		}

		protected virtual void OnDownloadConfig(ILCConfiguration config)
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnDownloadConfig with config: {1}",
				m_ModuleIdent.ModuleUniqueIdentifier, config.Serialize()));
		}

		/// <summary>
		/// Joins the audit trail texts with new lines. No entries give an empty string, which
		/// CompareConfigurations reads as "no difference left".
		/// </summary>
		private static string GetConfigurationDifferences(IAuditTrail audit)
		{
			string differences = string.Empty;
			foreach (IAuditTrailEntry entry in audit.Entries)
			{
				if (!string.IsNullOrEmpty(differences))
				{
					differences += Environment.NewLine;
				}
				differences += entry.AuditTrailText;
			}
			return differences;
		}

		/// <summary>
		/// The offline reason list is updated before the state changes, so a listener reacting to
		/// the connection state already finds the reason. The log event is raised with both abort
		/// flags set.
		/// </summary>
		protected void SetOfflineState(string localizedShortMessage, string nonLocalizedMessage, string localizedMessage)
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: SetOfflineState with message: {1}",
				m_ModuleIdent.ModuleUniqueIdentifier,
				nonLocalizedMessage));

			UpdateOfflineDescriptionList(new[] { localizedShortMessage });
			m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
			FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error, nonLocalizedMessage, localizedMessage, true, true);
		}

		protected virtual void OnLockUploaders()
		{
			LockMethodUpload();
		}

		protected virtual void OnUnlockUploaders()
		{
			UnlockMethodUploadAndWaitForUploadCompletion();
		}

		/// <summary>
		/// Both configs are copied into fresh BOs first, so OnCompareAndAdaptConfigurations can
		/// change values to hide accepted differences without touching DeviceConfig or
		/// SoftwareConfig. The audit trail of the adapted copies then lists whatever is still
		/// different.
		/// </summary>
		private CompareConfigResultEnum CompareConfigurations(
			ILCConfiguration conf1, ILCConfiguration conf2, out string formatedConfigDifference)
		{
			formatedConfigDifference = string.Empty;
			ConfigComparisonContext context = new ConfigComparisonContext();
			IConfigBOService service = (IConfigBOService)conf1.Service;
			IGenericLCConfigBO configBO1 = (IGenericLCConfigBO)service.Create(conf1.ServiceProvider, conf1.ModuleType);
			configBO1.Config.CopyFrom(conf1);
			IGenericLCConfigBO configBO2 = (IGenericLCConfigBO)service.Create(conf2.ServiceProvider, conf2.ModuleType);
			configBO2.Config.CopyFrom(conf2);

			OnCompareAndAdaptConfigurations(context, configBO1.Config, configBO2.Config);

			IAuditTrail audit = configBO1.CreateAuditTrail(configBO1, configBO2);
			formatedConfigDifference = GetConfigurationDifferences(audit);

			bool missingAdaptation = false;
			// Any difference left after adaptation overrides the registered result with GoOffline.
			// A GoOfflineWithConfigChanged result with remaining differences also becomes
			// GoOffline.
			if (context.Result != CompareConfigResultEnum.GoOffline && !string.IsNullOrEmpty(formatedConfigDifference))
			{
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: OnCompareAndAdaptConfigurations did not adapt the difference {1}",
					m_ModuleIdent.ModuleUniqueIdentifier, formatedConfigDifference));
				missingAdaptation = true;
			}

			CompareConfigResultEnum compareResult = missingAdaptation ? CompareConfigResultEnum.GoOffline : context.Result;

			CustomLogger.AddDebugLog(string.Format("Module:[{0}]: CompareConfigurations returns {1}",
				m_ModuleIdent.ModuleUniqueIdentifier, compareResult));

			return compareResult;
		}

		/// <summary>
		/// conf1 holds the software config copy and conf2 the device config copy. An override
		/// adapts every difference it accepts and registers how serious it is; a difference it
		/// leaves alone makes the comparison return GoOffline.
		/// </summary>
		protected virtual void OnCompareAndAdaptConfigurations(IConfigComparisonContext context, ILCConfiguration conf1, ILCConfiguration conf2)
		{
			if (conf1 != null && conf2 != null)
			{
				// A firmware revision difference is accepted by copying the software value into
				// the device copy and asking for an optional UpdateConfig.
				if (conf1.FirmwareRevision != conf2.FirmwareRevision)
				{
					//adapt to firmware
					conf2.FirmwareRevision = conf1.FirmwareRevision;
					context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
				}
				if ((conf1.FirmwareRevisionOfHostedModuleSpecified)
					|| (conf2.FirmwareRevisionOfHostedModuleSpecified))
				{
					// If only one side has the hosted module revision specified, both are marked
					// as specified so the flag itself no longer shows up in the audit trail.
					if (conf1.FirmwareRevisionOfHostedModuleSpecified != conf2.FirmwareRevisionOfHostedModuleSpecified)
					{
						conf1.FirmwareRevisionOfHostedModuleSpecified = true;
						conf2.FirmwareRevisionOfHostedModuleSpecified = true;
						context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
					}
					if (conf1.FirmwareRevisionOfHostedModule != conf2.FirmwareRevisionOfHostedModule)
					{
						//adapt to firmware
						conf1.FirmwareRevisionOfHostedModule = "just a vlaue";
						conf2.FirmwareRevisionOfHostedModule = "just a vlaue";
						context.RegisterSingleResult(CompareConfigResultEnum.ResolveWithOptionalUpdateConfig);
					}
				}
			}
		}

		/// <summary>
		/// The software method is resolved against the new software config. Any resolve error means
		/// it was altered, so MethodChanged is raised. The master and setpoint methods only take
		/// the new config, and the software diag returns to its defaults.
		/// </summary>
		protected virtual void OnSoftwareConfigurationChanged()
		{
			List<BOValidationError> errors = new List<BOValidationError>();
			m_softwareMethodBO.Method.UpdateConfigurationAndResolve(SoftwareConfig, errors);
			if (errors.Count > 0)
			{
				OnMethodChanged();
			}
			m_masterMethodBO.Method.UpdateConfiguration(SoftwareConfig);
			if (m_setpointMethodBO != null)
			{
				m_setpointMethodBO.Method.UpdateConfiguration(SoftwareConfig);
			}
			m_softwareDiagBO.SetDefaults();
		}

		/// <summary>
		/// Keeps the status firmware version and the device method's config in step with the newly
		/// uploaded device config.
		/// </summary>
		protected virtual void OnDeviceConfigurationChanged()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnDeviceConfigurationChanged",
				m_ModuleIdent.ModuleUniqueIdentifier));

			DeviceStatus.FirmwareVersion = DeviceConfig.FirmwareRevision;
			DeviceMethod.UpdateConfiguration(DeviceConfig);
		}

		#endregion

		/// <summary>
		/// Only queues the background check, so callers such as event handlers return at once.
		/// Nothing happens while the helper is null.
		/// </summary>
		protected void DeviceConfigurationChangeDetected()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: DeviceConfigurationChangeDetected",
				m_ModuleIdent.ModuleUniqueIdentifier));

			if (m_configChangeDetectedAsyncHelper != null)
			{
				m_configChangeDetectedAsyncHelper.AsyncExecute();
			}
		}

		private void PrivateDeviceConfigurationChangeDetected()
		{
			try
			{
				// Incremented before waiting for the lock, so a check already running sees the
				// count above 1 and leaves the ConfigChanged event to this newer one.
				m_waitForCheckConfigAndTryGoOnlineRefCount++;
				lock (m_deviceConfigSync)
				{
					CheckConfigAndTryGoOnline(TryGoOnlineContext.DeviceConfigChangeDetected);
				}
			}
			catch (Exception e)
			{
				// Any failure puts the module offline: online state is left first, and then the
				// offline reason and log event are set. Exceptions are not passed on to the
				// background helper.
				CustomLogger.AddDebugLog("Exception during DeviceConfigurationChangeDetected", LoggingPriorities.Critical);
				CustomLogger.AddExceptionLog(e);
				if (m_internalState.ConnectionState == DeviceConnectionStates.eOnline)
				{
					TryExitOnlineState();
				}
				string nonLocalizedText = "Configuration of module " + m_ModuleIdent.ModuleUniqueIdentifier +
					" has changed, but the update within the driver failed (see driver logfile for details).";

				string locMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_DeviceConfigChangedFailed, m_ModuleIdent.ModuleUniqueIdentifier);
				SetOfflineState(locMessage, nonLocalizedText, locMessage);
			}
		}
		#endregion

		#endregion

		#region analog device settings

		/// <summary>
		/// Stops the UpdateConfig wait, marks the configs inconsistent, takes the new software
		/// config and then runs the full check with a download. Any exception leaves online state
		/// and sets the module offline instead of reaching the caller.
		/// </summary>
		void IGenericModuleAccess.UpdateConfig(IConfiguration config)
		{
			try
			{
				CustomLogger.AddDebugLog(string.Format("Module:[{0}]: UpdateConfig", m_ModuleIdent.ModuleUniqueIdentifier));
				m_waitForCheckConfigAndTryGoOnlineRefCount++;
				lock (m_deviceConfigSync)
				{
					StopWaitingOnUpdateConfig();
					// GetDeviceStatus reports only the offline state until the check marks the
					// configs consistent again.
					m_internalState.IsSoftwareAndDeviceConfigConsistent = false;
					SoftwareConfig.CopyFrom(config);
					OnSoftwareConfigurationChanged();
					CheckConfigAndTryGoOnline(TryGoOnlineContext.DownloadConfig);
				}
			}
			catch (Exception e)
			{
				CustomLogger.AddDebugLog("Exception during UpdateConfig", LoggingPriorities.Critical);
				CustomLogger.AddExceptionLog(e);
				if (m_internalState.ConnectionState == DeviceConnectionStates.eOnline)
				{
					TryExitOnlineState();
				}
				string nonLocalizedText = "Failed to update the configuration of module " + m_ModuleIdent.ModuleUniqueIdentifier +
					" (see driver logfile for details).";
				string locMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_UpdateConfigFailed, m_ModuleIdent.ModuleUniqueIdentifier);
				SetOfflineState(locMessage, nonLocalizedText, locMessage);
			}
		}
		#endregion

		#region methods

		#region public methods

		#region IGenericModuleAccess members

		void IGenericModuleAccess.Suspend()
		{
			OnSuspend();
		}

		/// <summary>
		/// Suspend calls cannot nest: a second call without a Resume throws.
		/// </summary>
		protected virtual void OnSuspend()
		{
			if (m_suspended)
			{
				throw new InvalidOperationException("Already suspended. Call Resume first.");
			}

			m_suspended = true;
		}

		void IGenericModuleAccess.Resume()
		{
			OnResume();
		}

		/// <summary>
		/// Clears the suspension first, so the events raised here are queued rather than only
		/// flagged again. They are raised in the order config, method, diag, and go through the
		/// ordered helper behind whatever is currently being processed. Each flag is reset whether
		/// or not its event could be queued.
		/// </summary>
		protected virtual void OnResume()
		{
			if (!m_suspended)
			{
				throw new InvalidOperationException("Not suspended. Call Suspend first.");
			}

			m_suspended = false;

			/* According to ECTS-2007-0013 order of event is
			 *		1. Config Updated and Fire Event
			 *		2. Method Updated and Fire Event
			 *		3. Status
			 *		4. Diag
			 * 
			 * When leaving the suspend call we are still within the processing of another event. 
			 * So we have to make sure that the events here do not overtake the current processing event.
			 * Therefore we need to "enqueue" the event firing into the Events worker list (that serializes the 
			 * event firing to a common queue).
			 */

			if (m_configChangedDuringSuspend)
			{
				OnConfigChanged();
			}
			m_configChangedDuringSuspend = false;

			if (m_methodChangedDuringSuspend)
			{
				OnMethodChanged();
			}
			m_methodChangedDuringSuspend = false;

			if (m_diagChangedDuringSuspend)
			{
				OnDiagChanged();
			}
			m_diagChangedDuringSuspend = false;
		}

		/// <summary>
		/// Method is helper for derived classes for processing part of driver instruction "GetExpectedModules"
		/// </summary>
		/// <param name="moduleTypes">List that will just contain the module type</param>
		/// <param name="serialNumbers">List that will just contain the serial numbers</param>
		void IGenericModuleAccess.GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers)
		{
			// Returns exactly one module type, after firmware type mapping, and one serial number,
			// both taken from the software config.
			moduleTypes = new List<string>();
			moduleTypes.Add(GetFirmwareModuleType_CalledByCtor(SoftwareConfig.ModuleType));
			serialNumbers = new List<string>();
			serialNumbers.Add(SoftwareConfig.SerialNumber);
		}

		/// <summary>
		/// The handler is first removed from the old provider's access rights service, so switching
		/// providers never leaves two subscriptions.
		/// </summary>
		void IGenericModuleAccess.SetServiceProvider(IServiceProvider serviceProvider)
		{
			if (m_serviceProvider != null)
			{
				IAccessRightsService rs = m_serviceProvider.GetService(typeof(IAccessRightsService)) as IAccessRightsService;
				if (rs != null)
				{
					rs.AccessRightsChangedEvent -=
						new EventHandler<EventArgs>(requestService_AccessRightsChangedEvent);
				}
			}
			m_serviceProvider = serviceProvider;
			IAccessRightsService requestService = m_serviceProvider.GetService(typeof(IAccessRightsService)) as IAccessRightsService;
			if (requestService != null)
			{
				requestService.AccessRightsChangedEvent +=
					new EventHandler<EventArgs>(requestService_AccessRightsChangedEvent);
			}
		}

		/// <summary>
		/// With consistent configs, the software status becomes a full copy of the device status
		/// after it is consolidated. Otherwise only the offline state and its text are passed on,
		/// and every other software status value stays as it was.
		/// </summary>
		IStatus IGenericModuleAccess.GetDeviceStatus()
		{
			CreateConsolidatedStates();

			if (IsSoftwareAndDeviceConfigConsistent)
			{
				m_softwareStatusBO.Status.CopyFrom(m_deviceStatusBO.Status);
			}
			else if (m_deviceStatusBO.Status.ConnectionState == DeviceConnectionStates.eOffline)
			{
				m_softwareStatusBO.Status.ConnectionState = DeviceConnectionStates.eOffline;
				m_softwareStatusBO.Status.ConnectionStateText = OfflineDescription;
			}
			return m_softwareStatusBO.Status;
		}

		IMethod IGenericModuleAccess.GetDeviceMethod()
		{
			return m_softwareMethodBO.Method;
		}

		IConfiguration IGenericModuleAccess.GetDeviceConfig()
		{
			return m_deviceConfigBO.Config;
		}

		IDiag IGenericModuleAccess.GetDeviceDiag()
		{
			return m_softwareDiagBO.Diag;
		}

		void IGenericModuleAccess.StartRun()
		{
			StartRun();
		}

		ISignalBuffer IGenericModuleAccess.SignalBuffer
		{
			get
			{
				return m_Signalbuffer;
			}
		}

		void IGenericModuleAccess.StartRunWithoutInjection()
		{
			StartRunWithoutInjection();
		}

		void IGenericModuleAccess.TerminateDevice(IEnumerable<string> reasons)
		{
			TerminateDevice(reasons);
		}

		void IGenericModuleAccess.AbortRun(bool isMasterModule)
		{
			AbortRun(isMasterModule);
		}

		void IGenericModuleAccess.InitializeDevice()
		{
			InitializeDevice();
		}

		void IGenericModuleAccess.DownloadMethod(IMethod downloadMethod)
		{
			DownloadMethod((ILCMethod)downloadMethod);
		}

		string IGenericModuleAccess.Execute(string command)
		{
			return Execute(command);
		}

		bool IGenericModuleAccess.IsSlaveModule
		{
			get
			{
				return IsSlaveModule();
			}
		}

		#endregion

		private void requestService_AccessRightsChangedEvent(object sender, EventArgs e)
		{
			OnAccessRightsChanged();
		}

		/// <summary>
		/// Every change increments the status notification counter. The controller lock is changed
		/// only while no acquisition job is running; during a job the lock stays as the job set it.
		/// </summary>
		private void OnAccessRightsChanged()
		{
			IncrementNotificationCounter();

			IAccessRightsService rs = (IAccessRightsService)m_serviceProvider.GetService(typeof(IAccessRightsService));
			if (rs != null)
			{
				switch (rs.GetOccupyClasses())
				{
					case OccupyClassesEnum.OccupyMethodDuringRun:
						if (!(m_AcquisitionJobIsRunning))
						{
							OnReleaseControllerLock();
						}
						break;
					case OccupyClassesEnum.OccupyMethodAlways:
						if (!(m_AcquisitionJobIsRunning))
						{
							OnAcquireControllerLock(ControllerLockClasses.Home
										| ControllerLockClasses.TimeTables
										| ControllerLockClasses.MethodHandling
										| ControllerLockClasses.CosyLists);
						}
						break;
					default:
						break;
				}
			}
		}

		private void IncrementNotificationCounter()
		{
			DeviceStatus.NotifyOnAccessRightsChanged++;
		}

		/// <summary>
		///  SendDirectControlCommand
		/// </summary>
		/// <param name="commandObj"></param>
		public virtual void SendDirectControlCommand(ICommand commandObj)
		{
			// Dispatches on the command's runtime type, and each command type has one branch.
			// Device settings and method updates log their exceptions and do not rethrow. An
			// unknown command type does nothing.
			if (commandObj is CommonCommand_GetSystemReady)
			{
				MakeSystemReady(false);
			}
			else if (commandObj is CommonCommand_ShutdownSystem)
			{
				GetSystemStandby();
			}
			else if (commandObj is CommonCommand_SetErrorMethod)
			{
				// Error method commands are ignored on modules that do not support error methods.
				// Load and Clear are checked separately, so at most one of them acts.
				if (GetErrorMethodSupported())
				{
					CommonCommand_SetErrorMethod cmd = (CommonCommand_SetErrorMethod)commandObj;
					if (cmd.State == LCSetErrorMethodEnum.Load)
					{
						SetErrorMethod();
					}
					if (cmd.State == LCSetErrorMethodEnum.Clear)
					{
						ClearErrorMethod();
					}
				}
			}
			else if (commandObj is CommonCommand_IdentifyDevice)
			{
				IdentifyDevice();
			}
			else if (commandObj is CommonCommand_UpdateDeviceSettingsType)
			{
				CommonCommand_UpdateDeviceSettingsType command = (CommonCommand_UpdateDeviceSettingsType)commandObj;
				try
				{
					m_deviceSettingsBO.DeserializeCurrentSettings(command.DeviceSettings);
					DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
				}
				catch (Exception e)
				{
					CustomLogger.AddExceptionLog(e);
				}
			}
			else if (commandObj is CommonCommand_UpdateMethodType)
			{
				CommonCommand_UpdateMethodType command = (CommonCommand_UpdateMethodType)commandObj;
				// The setpoint method BO is created on first use from the software config service
				// and reused afterwards.
				if (m_setpointMethodBO == null)
				{
					m_setpointMethodBO = (IGenericLCMethodBO)((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig);
				}
				try
				{
					m_setpointMethodBO.Method.Deserialize(command.Method);
					DownloadMethod(m_setpointMethodBO.Method);
				}
				catch (Exception e)
				{
					CustomLogger.AddExceptionLog(e);
				}
			}
			else if (commandObj is CommonCommand_DiagnosticHolmiumTest)
			{
				CreateDiagnosticControl(GetHolmiumTestContainer());
			}
			else if (commandObj is CommonCommand_DiagnosticLampIntensity)
			{
				CreateDiagnosticControl(GetIntensityTestContainer());
			}
		}

		/// <summary>
		/// Answers the request with a response whose type matches the request. If a query branch
		/// throws, the error is logged and responseObj stays null, so no RequestID is set. Both
		/// download branches always return a result, with Result false and the messages filled in
		/// on failure.
		/// </summary>
		public virtual void ProcessRequest(IRequest requestObj, out IResponse responseObj)
		{
			responseObj = null;
			if (requestObj is CommonRequest_GetMethodType)
			{
				try
				{
					CommonResponse_ReturnMethodType commonResponse_ReturnMethodType =
						new CommonResponse_ReturnMethodType((LCConfigBaseType)m_softwareMethodBO.Method.Configuration);

					// Waits for any running background method upload, so the serialized method is
					// the latest one read from the module.
					WaitForMethodUpload();
					commonResponse_ReturnMethodType.Method = m_softwareMethodBO.SerializeCurrentMethod();

					responseObj = commonResponse_ReturnMethodType;
				}
				catch (Exception exception)
				{
					CustomLogger.AddExceptionLog(exception);
				}
			}
			else if (requestObj is CommonRequest_GetDeviceSettingsType)
			{
				try
				{
					CommonResponse_ReturnDeviceSettingsType commonResponse_ReturnDeviceSettingsType =
						new CommonResponse_ReturnDeviceSettingsType((LCConfigBaseType)DeviceConfig);

					ILCDeviceSettings deviceSettings;
					// When the derived class cannot upload settings, the response is returned
					// without any device settings.
					if (UploadDeviceSettings(out deviceSettings))
					{
						m_deviceSettingsBO.DeviceSettings.CopyFrom(deviceSettings);
						commonResponse_ReturnDeviceSettingsType.DeviceSettings = m_deviceSettingsBO.SerializeCurrentSettings();
					}

					responseObj = commonResponse_ReturnDeviceSettingsType;
				}
				catch (Exception exception)
				{
					CustomLogger.AddExceptionLog(exception);
				}
			}
			else if (requestObj is CommonRequest_GetDeviceState)
			{
				try
				{
					CommonResponse_ReturnDeviceState returnDeviceState =
						new CommonResponse_ReturnDeviceState((LCConfigBaseType)DeviceConfig);

					CreateConsolidatedStates();
					returnDeviceState.DeviceStateXml = m_deviceStatusBO.SerializeCurrentStatus();

					responseObj = returnDeviceState;
				}
				catch (Exception exception)
				{
					CustomLogger.AddExceptionLog(exception);
				}
			}
			else if (requestObj is CommonRequest_DownloadMethod)
			{
				CommonResponse_DownloadResult response = new CommonResponse_DownloadResult((LCConfigBaseType)DeviceConfig);
				response.Result = true;
				response.LocalizedMessage = string.Empty;
				response.EnMessage = string.Empty;
				try
				{
					if (m_setpointMethodBO == null)
					{
						m_setpointMethodBO = (IGenericLCMethodBO)((IMethodBOService)SoftwareConfig.Service).Create(SoftwareConfig);
					}
					m_setpointMethodBO.Method.Deserialize(((CommonRequest_DownloadMethod)requestObj).Method);
					DownloadMethod(m_setpointMethodBO.Method);
				}
				catch (Exception e)
				{
					response.Result = false;
					// DownloadException and ExceptionWithoutAbort bring their own texts. Any other
					// exception gets the generic method download failure texts with the module
					// prefix.
					if (e is DownloadException)
					{
						response.LocalizedMessage = ((DownloadException)e).ErrorDescriptionLocalized;
						response.EnMessage = ((DownloadException)e).ErrorDescriptionNonLocalized;
					}
					else if (e is ExceptionWithoutAbort)
					{
						response.LocalizedMessage = ((ExceptionWithoutAbort)e).ErrorDescriptionLocalized;
						response.EnMessage = ((ExceptionWithoutAbort)e).ErrorDescriptionNonLocalized;
					}
					else
					{
						string modulePrefix = m_ModuleIdent.ModuleUniqueIdentifier + " - ";
						response.EnMessage = string.Format("{0} Method download failed!", modulePrefix);
						response.LocalizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailed, modulePrefix);
					}
				}
				finally
				{
					responseObj = response;
				}
			}
			else if (requestObj is CommonRequest_DownloadDeviceSettings)
			{
				CommonResponse_DownloadResult r = new CommonResponse_DownloadResult((LCConfigBaseType)DeviceConfig);
				r.Result = true;
				r.LocalizedMessage = string.Empty;
				r.EnMessage = string.Empty;
				try
				{
					m_deviceSettingsBO.DeserializeCurrentSettings(((CommonRequest_DownloadDeviceSettings)requestObj).DeviceSettings);
					DownloadDeviceSettings((ILCDeviceSettings)m_deviceSettingsBO.DeviceSettings);
				}
				catch (Exception e)
				{
					r.Result = false;
					// Only a DownloadException fills the messages. For any other failure Result is
					// false and the messages stay empty.
					if (e is DownloadException)
					{
						r.LocalizedMessage = ((DownloadException)e).ErrorDescriptionLocalized;
						r.EnMessage = ((DownloadException)e).ErrorDescriptionNonLocalized;
					}
				}
				finally
				{
					responseObj = r;
				}
			}
			if (responseObj != null)
			{
				responseObj.RequestID = requestObj.RequestID;
			}
		}

		/// <summary>
		/// Marks the abort first, so OnRunEnd does not put a shutdown run into standby, and tells
		/// the signal buffer before ending the run.
		/// </summary>
		protected virtual void AbortRun(bool isMasterModule)
		{
			m_runAbortedByApplication = true;
			m_Signalbuffer.ProcessRunAborted();
			OnRunEnd();
		}

		protected void FireModuleEvent(ComponentDataEventArgs e)
		{
			if (ModuleEvent != null)
			{
				ModuleEvent(this, e);
			}
		}

		protected virtual void OnModuleRawDataEvent(ComponentDataEventArgs e, LCSignalData data)
		{
		}

		/// <summary>
		/// Subscribed codes are passed on as raw XML to DirectDeviceEvent. An EE event ends all
		/// signals in the buffer, and on error-method capable modules codes 206 and 208 make the
		/// status read the error method setting from the module again.
		/// </summary>
		protected virtual void OnModuleEventData(LCEventData eventData)
		{
			if (m_subscribedDeviceEvents.Contains(eventData.CodeNumber))
			{
				if (DirectDeviceEvent != null)
				{
					DirectDeviceEvent(this, new DirectDeviceEventArgs("<DeviceEvent>" + eventData.UnParsed + "</DeviceEvent>"));
				}
			}

			if (eventData.EventType == "EE")
			{
				m_Signalbuffer.SetEndOfDataForAllSignals(false);
			}

			if (GetErrorMethodSupported() )
			{
				switch (eventData.CodeNumber)
				{
					case 206:
					case 208:
						DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
						CustomLogger.AddDebugLog(string.Format("Event {0} received. DeviceStatus.ErrorMethodDefined is {1}", eventData.CodeNumber, DeviceStatus.ErrorMethodDefined));
						break;
				}
			}
		}
		
		/// <summary>
		/// Drops the event if there is no driver, no subscriber or no event data. Filtered classes
		/// are always dropped, while filtered numbers and events without a description still pass
		/// when the type is EE or EF. EE events are logged as errors that update the error list and
		/// ask for run and sequence abort; every other type is logged as info.
		/// </summary>
		protected void LogEventFiltered(LCEventData eventData)
		{
			// Validity checks
			if (m_LCDevDrv == null || LogModuleEvent == null || eventData == null)
			{
				return;
			}

			// Filter log events
			if (m_LogModuleEventFilterClasses.Contains(eventData.EventType))
			{
				// Discard events without feedback
				return;
			}
			if (m_LogModuleEventFilterNumbers.Contains(eventData.CodeNumber)
				|| string.IsNullOrEmpty(eventData.CodeDescription))
			{
				if (eventData.EventType != "EE" && eventData.EventType != "EF")
				{
					// Discard events without feedback
					return;
				}
			}

			bool setErrorState = false;
			bool abort = false;
			LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum type;
			if (eventData.EventType == "EE")
			{
				type = LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error;
				UpdateErrorDescriptionList(new[] { eventData.CodeDescriptionLocalized });
				setErrorState = true;
				abort = true;
			}
			else
			{
				type = LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Info;
			}

			string localizedEventText = string.Format(CultureInfo.CurrentCulture
				, "{0}:{1} - {2}", eventData.ModuleType, eventData.ModuleSerial, eventData.CodeDescriptionLocalized);

			string nonLocalizedEventText = string.Format(CultureInfo.CurrentCulture
				, "{0}:{1} - {2}", eventData.ModuleType, eventData.ModuleSerial, eventData.CodeDescription);

			FireLogModuleEvent(type, nonLocalizedEventText, localizedEventText, setErrorState, abort);
		}

		/// <summary>
		/// Logs all currently throw statemachine events (s. also GetStateMachineList)
		/// </summary>
		public void LogStateChangeEvents()
		{
			// Logs each current state machine event and runs it through the same filters as live
			// events. It returns quietly when the driver is gone.
			List<LCEventData> stateMachinesList = GetStateMachineList();

			if (stateMachinesList == null)
			{
				return;
			}

			foreach (LCEventData eventData in stateMachinesList)
			{
				string module = eventData.ModuleType + ":" + eventData.ModuleSerial;

				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
					"LCEventData: Module:[{0}]; eventData:[{1}]",
					module, eventData));

				LogEventFiltered(eventData);
			}
		}

		/// <summary>
		/// Extends the run by a given time
		/// </summary>
		/// <param name="extendTime">Time in seconds that should be added</param>
		public virtual void ExtendRun(double extendTime)
		{
			// extendTime is in seconds and the runtime in minutes. For example, 30 s turns a 10
			// minute runtime into 10.5 minutes, on the module and in the device status. A runtime
			// of 0 means no limit and is left unchanged.
			double methodRunTime = GetMethodRuntime();

			// Only add extend time if the current runtime is greater than 0! 
			// This means that, if the runtime is "infinite", don't add the extend time.
			if (methodRunTime != 0)
			{
				methodRunTime = methodRunTime + extendTime / 60.0;
				SetMethodRuntime(methodRunTime);
				m_deviceStatusBO.Status.MethodRuntime = m_deviceStatusBO.Status.MethodRuntime + extendTime / 60.0;
			}
		}

		/// <summary>
		/// Runs on a thread pool thread queued from ModuleAccess_LCDevDrv_DataReceived, so the
		/// reinitialization or termination here does not block the driver's receive path.
		/// </summary>
		protected void FireModuleConfigChangedEvent(object e)
		{
			ComponentDataEventArgs ea = e as ComponentDataEventArgs;

			if (ea.Data is LCProtocolData)
			{
				LCProtocolData eventData = ea.Data as LCProtocolData;

				switch (eventData.EventType)
				{
					case LCProtocolData.ProtocolEventType.ModuleReconfigured:

						// Module reconfgured, initialize to update all data
						InitializeDevice();
						// InitializeDevice catches its own exceptions, so the status is
						// consolidated here whether or not it succeeded.
						UpdateBaseStateMachines(m_deviceStatusBO.Status);
						break;

					case LCProtocolData.ProtocolEventType.ModuleDisconnected:

						// Module disconnected, reset communication
						TerminateDevice(new[] { ModuleAccessResources.String_ModuleNotFound });
						// Terminates first and then reports. Both the disconnect case and the
						// protocol error case ask the log listeners to abort the run and the
						// sequence.
						FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error
						 , "Configuration changed.", GetConfigurationChangedText(), true, true);
						break;

					default:

						// Protocol error, reset communication
						string module = m_deviceConfigBO.Config.ModuleType + ":" + m_deviceConfigBO.Config.SerialNumber;

						CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
							"FireModuleConfigChangedEvent: Module:[{0}]; EventType:[{1}]; EventParam:[{2}]",
							module, eventData.EventType, eventData.Param));

						TerminateDevice(new[] { ModuleAccessResources.String_ProtocolError });
						FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error
						 , "Communication error.", GetProtocolErrorText(), true, true);
						break;
				}
			}
		}

		/// <summary>
		/// Writes the current internal states and the EMF state into the device status. This runs
		/// before every status read-out and after termination.
		/// </summary>
		protected virtual void CreateConsolidatedStates()
		{
			UpdateBaseStateMachines(DeviceStatus);
			UpdateEMFState(DeviceStatus);
		}

		/// <summary>
		/// The error, not ready and offline texts are filled only while the matching state is
		/// active and set to empty otherwise, so no text is left over from an earlier state.
		/// </summary>
		protected void UpdateBaseStateMachines(ILCStatus statusObject)
		{
			// RUN
			statusObject.RunState = m_internalState.RunState;

			// ERORR
			statusObject.ErrorState = m_internalState.ErrorState;
			if (statusObject.ErrorState == DeviceErrorStates.eError)
			{
				statusObject.ErrorText = ErrorDescription;
			}
			else
			{
				statusObject.ErrorText = string.Empty;
			}

			// READY
			statusObject.NotReadyState = m_internalState.ReadyState;
			if (statusObject.NotReadyState == DeviceReadyStates.eNotReady)
			{
				statusObject.NotReadyText = NotReadyDescription;
			}
			else
			{
				statusObject.NotReadyText = string.Empty;
			}
			// CONNECTION
			statusObject.ConnectionState = m_internalState.ConnectionState;
			if (statusObject.ConnectionState == DeviceConnectionStates.eOffline)
			{
				statusObject.ConnectionStateText = OfflineDescription;
			}
			else
			{
				statusObject.ConnectionStateText = string.Empty;
			}
		}

		/// <summary>
		/// Runs only for module types whose capabilities list EMF events. Offline gives Unknown.
		/// Online, each listed event whose feedback ParamNumber is not 0 adds its localized text on
		/// its own line; with none active the state is Ok. For example, two active events give
		/// Warning with two lines.
		/// </summary>
		protected void UpdateEMFState(ILCStatus statusObject)
		{
			ILCCapabilities ThorSpecificCapabilities = (ILCCapabilities)DeviceConfig.Service.Capabilities;
			if (ThorSpecificCapabilities.EMFEvents != null)
			{
				if (statusObject.ConnectionState == DeviceConnectionStates.eOffline)
				{
					statusObject.EMFStatus.EMFState = EMFStateEnum.Unknown;
					statusObject.EMFStatus.EMFStateDescription = string.Empty;
				}
				else
				{
					string emfStateDescription = string.Empty;
					if (m_LCDevDrv != null)
					{
						foreach (int index in ThorSpecificCapabilities.EMFEvents)
						{
							LCEventData eventData = m_LCDevDrv.LookupFeedbackEvent(m_ModuleIdent, index);
							if (eventData != null)
							{
								if (eventData.ParamNumber != 0)
								{
									if (string.IsNullOrEmpty(emfStateDescription))
									{
										emfStateDescription = eventData.CodeDescriptionLocalized;
									}
									else
									{
										emfStateDescription += Environment.NewLine + eventData.CodeDescriptionLocalized;
									}
								}
							}
						}
					}
					if (string.IsNullOrEmpty(emfStateDescription))
					{
						statusObject.EMFStatus.EMFState = EMFStateEnum.Ok;
						statusObject.EMFStatus.EMFStateDescription = ModuleAccessResources.String_EMF_Ok;
					}
					else
					{
						statusObject.EMFStatus.EMFState = EMFStateEnum.Warning;
						statusObject.EMFStatus.EMFStateDescription = emfStateDescription;
					}
				}
			}
		}

		public virtual void InitializeDeviceForPreSequencePhase()
		{
			// Starts the acquisition job once per sequence. Later runs in the sequence find
			// m_AcquisitionJobIsRunning set and do not take the lock again.
			m_SequenceIsRunning = true;
			if (!(m_AcquisitionJobIsRunning))
			{
				m_AcquisitionJobIsRunning = true;
				OnAcquisitionJobStart();
			}
		}

		public virtual bool IsDeviceInitializedForPreSequencePhase()
		{
            return true;
		}

		public virtual bool IsPreSequencePhaseComplete()
		{
			return true;
		}

		public virtual void PerformPreSequencePhase()
		{
		}

		public virtual void InitializeDeviceForPostSequencePhase()
		{
		}

		public virtual bool IsDeviceInitializedForPostSequencePhase()
		{
            return true;
		}

		public virtual bool IsPostSequencePhaseComplete()
		{
			// Ends the sequence and, if a job is running, releases the controller lock. The base
			// class reports the phase as complete at once.
			m_SequenceIsRunning = false;
			if (m_AcquisitionJobIsRunning)
			{
				m_AcquisitionJobIsRunning = false;
				OnAcquisitionJobEnd();
			}
			return true;
		}

		public virtual void PerformPostSequencePhase()
		{
		}

		protected virtual void OnInitializeDeviceForRun(bool bPreview, bool bShutdownRun)
		{
			// Clears the abort marker for the new run. Overrides are expected to call this base
			// implementation.
			m_runAbortedByApplication = false;
		}

		/// <summary>
		/// Marks the module ready for injection, requests a master method download and remembers
		/// the preview and shutdown options. A standalone non-preview run starts its own
		/// acquisition job; a preview run starts none. The status is set to Running in every case.
		/// </summary>
		public void InitializeDeviceForRun(bool bPreview, bool bShutdownRun)
		{
			OnInitializeDeviceForRun(bPreview, bShutdownRun);

			m_bInitializedForRun = true;

			m_masterMethodDownloadPending = true;

			m_bPreview = bPreview;
			m_bShutdownRun = bShutdownRun;
			if (!(m_SequenceIsRunning | m_AcquisitionJobIsRunning))
			{
				if (!(bPreview))
				{
					m_AcquisitionJobIsRunning = true;
					OnAcquisitionJobStart();
				}
			}
            DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Running;
		}

		/// <remarks>
		/// Usefull to change the device/module behaviour for preview runs</remarks>
		public bool IsDeviceInitializedForRun
		{
			get
			{
				return m_bInitializedForRun;
			}
		}

		/// <remarks>
		/// Usefull to change the device/module behaviour for preview runs</remarks>
		public bool IsPreviewRun
		{
			get
			{
				return m_bPreview;
			}
		}

		/// <summary>
		/// Ends the buffered signals, clears the run flags and, outside a sequence, ends the
		/// acquisition job. Only a shutdown run that was not aborted goes to standby. The job
		/// status ends up Paused inside a sequence and Idle otherwise.
		/// </summary>
		protected void OnRunEnd()
		{
			m_Signalbuffer.SetEndOfDataForAllSignals(false);
			m_bInitializedForRun = false;
			if (!(m_SequenceIsRunning) & m_AcquisitionJobIsRunning)
			{
				m_AcquisitionJobIsRunning = false;
				OnAcquisitionJobEnd();
			}
			if (m_bShutdownRun & !m_runAbortedByApplication)
			{
				m_bShutdownRun = false;
				GetSystemStandby();
			}
			if (m_bPreview)
			{
				m_bPreview = false;
			}	
			if (m_SequenceIsRunning)
			{
				DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Paused;
			}
			else
			{
				DeviceStatus.AcquisitionJobState = AcquisitionJobStateEnum.Idle;
			}
		}

		/// <summary>
		/// The run counts as finished only when the run state is none of prerun, run, postrun or
		/// injecting and the signal buffer reports completion. OnRunEnd then runs once. If the
		/// check throws, the run is ended as well before the exception propagates.
		/// </summary>
		public bool IsDeviceRunComplete()
		{
			try
			{
				if (m_internalState.RunState == DeviceRunStates.eRRun
					|| m_internalState.RunState == DeviceRunStates.eRPostrun
					|| m_internalState.RunState == DeviceRunStates.eRPrerun
					|| m_internalState.RunState == DeviceRunStates.eRInjecting
					|| !m_Signalbuffer.IsDeviceRunComplete())
				{
					CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
						"Run/PostRun still ongoing"));

					return false;
				}
				else
				{
					OnRunEnd();
					CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
						"***************** Run has finished  *****************"));

					return true;
				}
			}
			catch
			{
				OnRunEnd();
				throw;
			}
		}

		public void AcquisitionIsComplete()
		{
		}

		#region CUs
		/// <summary>
		/// Closes the units in reverse list order. Each CloseChannel result is ignored, so one
		/// failure does not stop the others.
		/// </summary>
		private void CloseCUs(IList<string> cus)
		{
			//close in reverse order
			for (int i = cus.Count - 1; i > -1; i--)
			{
				CloseChannel(cus[i]);
			}
		}

		/// <summary>
		/// Stops at the first unit that cannot be opened. InitializeCU has already set the offline
		/// state by then, and the units opened before it stay open.
		/// </summary>
		private bool InitializeCUs(IEnumerable<string> cus)
		{
			foreach (string cu in cus)
			{
				if (!InitializeCU(cu))
				{
					return false;
				}
			}
			return true;
		}

		protected virtual bool OpenChannel(string channel)
		{
			// A missing driver, a null name or an empty name returns false without calling the
			// driver.
			return m_LCDevDrv != null && channel != null && channel != "" && m_LCDevDrv.OpenChannel(m_ModuleIdent, channel);
		}

		protected virtual bool CloseChannel(string channel)
		{
			return m_LCDevDrv != null && channel != null && channel != "" && m_LCDevDrv.CloseChannel(m_ModuleIdent, channel);
		}
		#endregion

		#region state machines
		private void EnterOnlineState()
		{
			// The raw data setup for the firmware platform runs before OnEnterOnlineState. Other
			// platforms get no raw data setup here.
			switch (CurrentDeviceCapability.FirmwarePlatform)
			{
				//create temporary raw data specific software signals
				case FirmwarePlatformEnum.Nucleus:
					OnInitNucleusRawData();
					break;
				case FirmwarePlatformEnum.Leonardo:
					OnInitLeonardoRawData();
					break;
			}
			OnEnterOnlineState();
		}

		/// <summary>
		/// Needs to be implemented on the derived classes for Leonardo FW specific raw data configuration
		/// </summary>
		protected virtual void OnInitLeonardoRawData()
		{
		}

		/// <summary>
		/// Sets up Nucleus raw data from the device config: monitor traces first, then storage for
		/// chromatogram and aux traces. Regular channels use SET commands checked with
		/// SendAndCheck, so a rejected reply throws. Diagnostic channels are added with TrySend,
		/// which only logs failures. For example, regular channels 1 and 2 with diagnostic channel
		/// 7 give "RAWD:CSIGMON:SET 1,2" and "RAWD:CSIGMON:ADD 7".
		/// </summary>
		protected virtual void OnInitNucleusRawData()
		{
			/********* MONITOR *********/
			if (DeviceConfig.MonitorTraces.Count > 0)
			{
				Send("RAWD:SIGMON 1");

				string nonDiaSignals = string.Empty;
				string diaSignals = string.Empty;
				foreach (IConfigSignalProperties property in DeviceConfig.MonitorTraces)
				{
					if (!property.DiagnosticSignal)
					{
						nonDiaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", nonDiaSignals, property.RawdataChannel);
					}
					else
					{
						diaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", diaSignals, property.RawdataChannel);
					}
				}

				if (!string.IsNullOrEmpty(nonDiaSignals))
				{
					// Every channel is appended with a trailing comma, so the last comma is cut
					// off before sending.
					nonDiaSignals = nonDiaSignals.Remove(nonDiaSignals.Length - 1, 1);

					SendAndCheck(string.Format(CultureInfo.InvariantCulture, "RAWD:CSIGMON:SET {0}", nonDiaSignals));
				}
				if (!string.IsNullOrEmpty(diaSignals))
				{
					diaSignals = diaSignals.Remove(diaSignals.Length - 1, 1);

					TrySend(string.Format(CultureInfo.InvariantCulture, "RAWD:CSIGMON:ADD {0}", diaSignals));
				}
			}
			/********* STORAGE *********/
			if (DeviceConfig.AuxTraces.Count + DeviceConfig.ChromTraces.Count > 0)
			{
				string nonDiaSignals = string.Empty;
				string diaSignals = string.Empty;

				foreach (IConfigSignalProperties property in DeviceConfig.ChromTraces)
				{
					if (!property.DiagnosticSignal)
					{
						nonDiaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", nonDiaSignals, property.RawdataChannel);
					}
					else
					{
						diaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", diaSignals, property.RawdataChannel);
					}
				}

				foreach (IConfigSignalProperties property in DeviceConfig.AuxTraces)
				{
					if (!property.DiagnosticSignal)
					{
						nonDiaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", nonDiaSignals, property.RawdataChannel);
					}
					else
					{
						diaSignals = string.Format(CultureInfo.InvariantCulture, "{0}{1},", diaSignals, property.RawdataChannel);
					}
				}

				if (!string.IsNullOrEmpty(nonDiaSignals))
				{
					nonDiaSignals = nonDiaSignals.Remove(nonDiaSignals.Length - 1, 1);

					// The same regular channel list is set for raw data storage and for results,
					// and the diagnostic list is added to both below.
					SendAndCheck(string.Format(CultureInfo.InvariantCulture, "RAWD:SIGSTOR:SET {0}", nonDiaSignals));
					SendAndCheck(string.Format(CultureInfo.InvariantCulture, "RESULT:SIG:SET {0}", nonDiaSignals));
				}

				if (!string.IsNullOrEmpty(diaSignals))
				{
					diaSignals = diaSignals.Remove(diaSignals.Length - 1, 1);

					TrySend(string.Format(CultureInfo.InvariantCulture, "RAWD:SIGSTOR:ADD {0}", diaSignals));
					TrySend(string.Format(CultureInfo.InvariantCulture, "RESULT:SIG:ADD {0}", diaSignals));
				}
			}
		}

		protected virtual void OnEnterOnlineState()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnEnterOnlineState",
				m_ModuleIdent.ModuleUniqueIdentifier));
		}

		protected virtual void OnExitOnlineState()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnExitOnlineState",
				m_ModuleIdent.ModuleUniqueIdentifier));
			// Ends all buffered signals with the flag set to true, unlike the run end paths, which
			// pass false.
			m_Signalbuffer.SetEndOfDataForAllSignals(true);
		}

		/// <summary>
		/// Failures while leaving online state are logged and swallowed, so the callers can still
		/// set the offline state.
		/// </summary>
		private void TryExitOnlineState()
		{
			try
			{
				OnExitOnlineState();
			}
			catch (Exception e)
			{
				LogExceptionTree("TryExitOnlineState failed", e);
			}
		}
		#endregion

		#region state change events
		public event EventHandler<StateChangedEventArgs<DeviceConnectionStates>> ConnectionStateChangedEvent;

		public event EventHandler<StateChangedEventArgs<DeviceErrorStates>> ErrorStateChangedEvent;

		public event EventHandler<StateChangedEventArgs<DeviceReadyStates>> ReadyStateChangedEvent;

		public event EventHandler<StateChangedEventArgs<DeviceRunStates>> RunStateChangedEvent;

		private void PrivateFireConnectionStateChanged(object connectionStateEventArgs)
		{
			if (ConnectionStateChangedEvent != null && connectionStateEventArgs is StateChangedEventArgs<DeviceConnectionStates>)
			{
				ConnectionStateChangedEvent(this, connectionStateEventArgs as StateChangedEventArgs<DeviceConnectionStates>);
			}
		}

		/// <summary>
		/// Queued on the ordered helper only when someone is subscribed. The run, ready and error
		/// handlers below follow the same pattern.
		/// </summary>
		protected virtual void OnConnectionStateChanged(DeviceConnectionStates oldConnectionState, DeviceConnectionStates newConnectionState)
		{
			if (ConnectionStateChangedEvent != null)
			{
				AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
					new StateChangedEventArgs<DeviceConnectionStates>(oldConnectionState, newConnectionState),
					new AsyncExecutionHelperObjectDelegateHandler(PrivateFireConnectionStateChanged)));
			}
		}

		private void PrivateFireReadyStateChanged(object readyStateEventArgs)
		{
			if (ReadyStateChangedEvent != null && readyStateEventArgs is StateChangedEventArgs<DeviceReadyStates>)
			{
				ReadyStateChangedEvent(this, readyStateEventArgs as StateChangedEventArgs<DeviceReadyStates>);
			}
		}

		protected virtual void OnReadyStateChanged(DeviceReadyStates oldReadyState, DeviceReadyStates newReadyState)
		{
			if (ReadyStateChangedEvent != null)
			{
				AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
					new StateChangedEventArgs<DeviceReadyStates>(oldReadyState, newReadyState),
					new AsyncExecutionHelperObjectDelegateHandler(PrivateFireReadyStateChanged)));
			}
		}

		private void PrivateFireRunStateChanged(object runStateEventArgs)
		{
			if (RunStateChangedEvent != null && runStateEventArgs is StateChangedEventArgs<DeviceRunStates>)
			{
				RunStateChangedEvent(this, runStateEventArgs as StateChangedEventArgs<DeviceRunStates>);
			}
		}

		protected virtual void OnRunStateChanged(DeviceRunStates oldRunState, DeviceRunStates newRunState)
		{
			if (RunStateChangedEvent != null)
			{
				AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
					new StateChangedEventArgs<DeviceRunStates>(oldRunState, newRunState),
					new AsyncExecutionHelperObjectDelegateHandler(PrivateFireRunStateChanged)));
			}
		}

		private void PrivateFireErrorStateChanged(object errorStateEventArgs)
		{
			if (ErrorStateChangedEvent != null && errorStateEventArgs is StateChangedEventArgs<DeviceErrorStates>)
			{
				ErrorStateChangedEvent(this, errorStateEventArgs as StateChangedEventArgs<DeviceErrorStates>);
			}
		}

		protected virtual void OnErrorStateChanged(DeviceErrorStates oldErrorState, DeviceErrorStates newErrorState)
		{
			if (ErrorStateChangedEvent != null)
			{
				AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(
					new StateChangedEventArgs<DeviceErrorStates>(oldErrorState, newErrorState),
					new AsyncExecutionHelperObjectDelegateHandler(PrivateFireErrorStateChanged)));
			}
		}
		#endregion

		#region version and resident handling
		private FirmwareVersionType GetModuleFirmwareVersion()
		{
			// In ModuleMode 3 the host revision is the module's firmware version. Otherwise the
			// module's own revision and build are used.
			if (m_ModuleIdent.ModuleMode == 3)
			{
				return new FirmwareVersionType(m_ModuleIdent.ModuleHostRevision, m_ModuleIdent.ModuleHostRevisionBuild);
			}
			else
			{
				return new FirmwareVersionType(m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild);
			}
		}

		private bool CheckForFirmwareVersionMismatch()
		{
			// Modules with a faked type skip the check completely. For the rest, an unreadable
			// required or current version throws, and a current version that is too old sets the
			// offline state and returns false.
			if (!m_ModuleIdent.IsModuleTypeFaked)
			{
				FirmwareVersionType currentFWVersion = GetModuleFirmwareVersion();
				FirmwareVersionType requiredFWVersion = new FirmwareVersionType(CurrentDeviceCapability.MinimumRequiredFirmwareRevision);
				if (!requiredFWVersion.IsValid)
				{
					throw new Exception("MinimumRequiredFirmwareRevision in DeviceCapability has an invalid format");
				}
				if (!currentFWVersion.IsValid)
				{
					throw new Exception("Current FirmwareRevision and/or Build has an invalid format");
				}
				if (!currentFWVersion.Check(requiredFWVersion, false))
				{
					string nonLocalizedDetails = string.Format(ModuleAccessResources.String_FWVersionMismatchDetail, requiredFWVersion.ToString(), currentFWVersion.ToString());

					string nonLocalizedMessage = string.Format("Firmware version mismatch (Required revision is {0}, current revision is {1}).",
																requiredFWVersion.ToString(), currentFWVersion.ToString());

					CustomLogger.AddDebugLog(nonLocalizedMessage);

					string localizedShortMessage = string.Format(ModuleAccessResources.String_FWVersionMismatch,
																	requiredFWVersion, currentFWVersion);

					SetOfflineState(localizedShortMessage, nonLocalizedMessage, nonLocalizedDetails);
					return false;
				}
			}
			return true;
		}
		#endregion

		#region methods init/cleanup

		/// <summary>
		/// Checks in this order: the host connection, the module's presence on it and resident
		/// mode. Each failure sets the offline state with its own messages and returns false. A
		/// faked module type is only logged and still counts as present.
		/// </summary>
		private bool CheckModuleHardwarePresence()
		{
			if (!(m_LCDevDrv.Connection.Connected))
			{
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "InitializeDevice: Module:[{0}] Connection:[{1}]",
					m_ModuleIdent.ModuleUniqueIdentifier, m_LCDevDrv.Connection.Address));

				string nonLocalizedDetails = string.Format(ModuleAccessResources.String_HostNotFoundDetail, m_LCDevDrv.Connection.Address);

				string nonLocalizedMessage = "No connection could be established to host " + m_LCDevDrv.Connection.Address + ".";

				SetOfflineState(ModuleAccessResources.String_HostNotFound, nonLocalizedMessage, nonLocalizedDetails);
				return false;
			}
			if (!m_LCDevDrv.Modules.Contains(m_ModuleIdent))
			{
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "InitializeDevice: Module:[{0}] Connection:[{1}]",
					m_ModuleIdent.ModuleUniqueIdentifier, m_LCDevDrv.Connection.Address));

				string nonLocalizedDetails = string.Format(ModuleAccessResources.String_ModuleNotFoundDetail, m_ModuleIdent.ModuleUniqueIdentifier,
															m_LCDevDrv.Connection.Address);

				string nonLocalizedMessage = "There was no module " + m_ModuleIdent.ModuleUniqueIdentifier +
					" found on connection " + m_LCDevDrv.Connection.Address + ".";
				SetOfflineState(ModuleAccessResources.String_ModuleNotFound, nonLocalizedMessage, nonLocalizedDetails);
				return false;
			}
			CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "InitializeDevice: Module:[{0}]; FirmwareRevision:[{1} {2}]",
				m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, m_ModuleIdent.ModuleFWRevision, m_ModuleIdent.ModuleFWRevisionBuild));

			if (m_ModuleIdent.IsResidentSystemActive)
			{
				SetOfflineState(ModuleAccessResources.String_ModuleInResidentMode, "Module is in resident mode (power-cycle required)",
					ModuleAccessResources.String_ModuleInResidentMode);
				return false;
			}
			if (m_ModuleIdent.IsModuleTypeFaked)
			{
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "Faked Module ID: Module:[{0}]; Manufactured as :[{1}]",
					m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, m_ModuleIdent.ModuleTypeOriginal));
			}

			return true;
		}

		/// <summary>
		/// Sets the module offline with an initializing reason, looks the module up again, connects
		/// its units and recreates both background helpers. It then reads the firmware and error
		/// method state and runs the initial config check. Any exception ends in the offline state
		/// with an initialization failure message.
		/// </summary>
		private void InitializeDevice()
		{
			try
			{
				m_waitForCheckConfigAndTryGoOnlineRefCount++;
				lock (m_deviceConfigSync)
				{
					CustomLogger.AddDebugLog(string.Format(
						"InitializeDevice for Module:[{0}]",
						m_ModuleIdent.ModuleUniqueIdentifier));

					UpdateOfflineDescriptionList(new[] { ModuleAccessResources.String_Initializing });
					m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;

					// The identity is looked up again because the driver's module list can have
					// changed since construction, for example after a reconfiguration.
					m_ModuleIdent = GetLCModule(m_LCDevDrv, GetFirmwareModuleType_CalledByCtor(SoftwareConfig.ModuleType), SoftwareConfig.SerialNumber);

					if (!CheckModuleHardwarePresence())	
					{
						// Both early returns lower the count themselves, because
						// CheckConfigAndTryGoOnline, which normally does it, is never reached.
						m_waitForCheckConfigAndTryGoOnlineRefCount--;
						return;
					}

					if (!OnConnectDevice())
					{
						m_waitForCheckConfigAndTryGoOnlineRefCount--;
						return;
					}

					m_bDeviceInitialized = true;

					// Helpers left from an earlier initialization are disposed before new ones are
					// created, so only one uploader and one change-detection helper exist.
					if (m_methodUploader != null)
					{
						m_methodUploader.Dispose();
					}

					//init async module access helper objects
					m_methodUploader = new AsyncExecutionHelper(PrivateUploadMethodAndFireEvents);
					if (m_configChangeDetectedAsyncHelper != null)
					{
						m_configChangeDetectedAsyncHelper.Dispose();
					}
					m_configChangeDetectedAsyncHelper = new AsyncExecutionHelper(PrivateDeviceConfigurationChangeDetected);

					DeviceStatus.FirmwareVersion = GetModuleFirmwareVersion().ToString();

					CreateConsolidatedInitialErrorMethodState();
				
					CheckConfigAndTryGoOnline(TryGoOnlineContext.InitializeDevice);
				}
			}
			catch (Exception e)
			{
				CustomLogger.AddDebugLog("Exception during InitializeDevice", LoggingPriorities.Critical);
				CustomLogger.AddExceptionLog(e);

				string nonLocalizedMessage = "Initialization of module " + m_ModuleIdent.ModuleUniqueIdentifier +
					" failed (see driver logfile for details).";

				string locMessage = string.Format(CultureInfo.InvariantCulture, ModuleAccessResources.String_InitializeDeviceFailed, m_ModuleIdent.ModuleUniqueIdentifier);
				SetOfflineState(locMessage, nonLocalizedMessage, locMessage);
			}
		}

		private delegate void TerminateDeviceDelegate(string[] reasons);

		/// <summary>
		/// The termination runs through the delegate's BeginInvoke on another thread, so the
		/// caller, such as InternalSend inside a command, is not blocked by it. The lock covers
		/// only the start of the delegate.
		/// </summary>
		protected void TerminateDeviceAsync(string[] reasons)
		{
			lock (m_deviceConfigSync)
			{
				TerminateDeviceDelegate terminateDeviceDelegate = new TerminateDeviceDelegate(((IGenericModuleAccess)this).TerminateDevice);
				terminateDeviceDelegate.BeginInvoke(reasons, null, null);
			}
		}

		/// <summary>
		/// Leaves online state, sets the module offline with the given reasons, drops both
		/// background helpers and disconnects if the host connection is still up. Failures are
		/// logged and swallowed, and m_bDeviceInitialized is cleared in every case, so received
		/// data is ignored afterwards.
		/// </summary>
		protected void TerminateDevice(IEnumerable<string> reasons)
		{
			try
			{
				if (m_internalState.ConnectionState == DeviceConnectionStates.eOnline)
				{
					TryExitOnlineState();
				}

				m_internalState.InternalConnectionState = InternalDeviceConnectionStatesEnum.eOffline;
				UpdateOfflineDescriptionList(reasons);

				if (m_methodUploader != null)
				{
					m_methodUploader.Dispose();
				}
				m_methodUploader = null;

				if (m_configChangeDetectedAsyncHelper != null)
				{
					m_configChangeDetectedAsyncHelper.Dispose();
				}
				m_configChangeDetectedAsyncHelper = null;

				if (m_LCDevDrv.Connection.Connected)
				{
					TryDisconnectDevice();
				}
				CreateConsolidatedStates();
			}
			catch (Exception e)
			{
				LogExceptionTree("TerminateDevice failed", e);
			}
			finally
			{
				m_bDeviceInitialized = false;
			}
		}

		protected virtual bool OnConnectDevice()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnConnectDevice",
				m_ModuleIdent.ModuleUniqueIdentifier));

			// The base connection only opens the required communication units. A false result
			// makes InitializeDevice stop with the offline state already set.
			return InitializeCUs(RequiredCUs);
		}

		protected virtual void OnDisconnectDevice()
		{
			CustomLogger.AddDebugLog(string.Format(
				"Module:[{0}]: OnDisconnectDevice",
				m_ModuleIdent.ModuleUniqueIdentifier));
		}

		/// <summary>
		/// The units are closed in the finally block, so they are released even when
		/// OnDisconnectDevice throws.
		/// </summary>
		private void TryDisconnectDevice()
		{
			try
			{
				OnDisconnectDevice();
			}
			catch (Exception e)
			{
				LogExceptionTree("TryDisconnectDevice failed", e);
			}
			finally
			{
				CloseCUs(RequiredCUs);
			}
		}

		#endregion
		#endregion

		#region methods helper methods

		/// <summary>
		/// Replies are logged only when not null. A null reply means there was no driver or the
		/// command was empty.
		/// </summary>
		protected LCReplyData Send(string cmd)
		{
			LCReplyData result = InternalSend(cmd);
			if (result != null)
			{
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
					"LDT SendInstruction: Module:[{0}]; Instruction:[{1}]; Reply:[{2}]",
					m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, cmd, result));
			}
			return result;
		}

		/// <summary>
		/// Exceptions are logged and give a null result. A rejected reply is returned without any
		/// check.
		/// </summary>
		protected LCReplyData TrySend(string cmd)
		{
			LCReplyData result = null;
			try
			{
				result = Send(cmd);
			}
			catch (Exception ex)
			{
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
					"Exception: LDT SendInstruction: Module:[{0}]; Instruction:[{1}]; Exception:[{2}]",
					m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial, cmd, ex.Message));
			}
			return result;
		}

		/// <summary>
		/// A reply that is not null and not accepted throws through CheckForReplyError. A null
		/// reply is returned unchecked.
		/// </summary>
		protected LCReplyData SendAndCheck(string cmd)
		{
			LCReplyData result = Send(cmd);
			if (result != null)
			{
				CheckForReplyError(result);
			}
			return result;
		}

		private LCReplyData InternalSend(string cmd)
		{
			if (m_LCDevDrv != null && !string.IsNullOrEmpty(cmd))
			{
				LCReplyData reply = m_LCDevDrv.Send(m_ModuleIdent, cmd);

				// A host internal error starts the asynchronous termination, but the reply is
				// still returned to the caller.
				if (reply.Type == LCReplyData.ReplyType.Host_InternalError)
				{
					TerminateDeviceAsync(new[] { ModuleAccessResources.String_OfflineReasonReplyImpossible });
				}
				return reply;
			}
			return null;
		}

		/// <summary>
		/// Sends all queries in one batch. For each accepted reply, the first eight characters of
		/// its raw text are dropped and leading whitespace is trimmed. Null and rejected replies
		/// are logged and left out, so the result can be shorter than the query list.
		/// </summary>
		protected List<string> MultiSendParsed(ICollection<string> queryList)
		{
			IList<LCReplyData> replies = MultiSendRaw(queryList);

			if (replies.Count != queryList.Count)
			{
				CustomLogger.AddDebugLog(string.Format("replies.Count({0}) != queryList.Count{1}", replies.Count, queryList.Count), LoggingPriorities.Critical);
			}
			List<string> result = new List<string>();
			foreach (LCReplyData reply in replies)
			{
				if (reply != null && reply.IsAcceptedCommand)
				{
					result.Add(reply.UnParsed.Substring(8).TrimStart(new char[0]));
				}
				else if (reply == null)
				{
					CustomLogger.AddDebugLog("Received a null in ReplyList", LoggingPriorities.Critical);
				}
				else
				{
					CustomLogger.AddDebugLog(string.Format("Received a failure Reply {0}", reply.UnParsed), LoggingPriorities.Critical);
				}
			}
			return result;
		}

		/// <summary>
		/// Trailing semicolons are trimmed from each command before exactly one is appended, and
		/// the batch ends with '!'. For example, ["A;", "B"] is sent as "A;B;!". The single reply
		/// is expanded into one reply per line. An empty list sends nothing and returns an empty
		/// list.
		/// </summary>
		protected List<LCReplyData> MultiSendRaw(IEnumerable<string> queryList)
		{
			bool empty = true;
			StringBuilder sb = new StringBuilder();
			foreach (string command in queryList)
			{
				sb.Append(command.TrimEnd(new[] { ';' }));
				sb.Append(";");
				empty = false;
			}
			if (!(empty))
			{
				sb.Append("!");
				LCReplyData reply = Send(sb.ToString());

				return reply.ExpandRepliesFromMultiline();
			}
			return new List<LCReplyData>();
		}
		#endregion		

		/// <param name="cuName"></param>
		protected bool InitializeCU(string cuName)
		{
			// A unit that cannot be opened sets the offline state with the unit name in both
			// messages.
			if (!OpenChannel(cuName))
			{
				string message = string.Format(ModuleAccessResources.String_CouldNotOpenCU, cuName);
				SetOfflineState(message,
					"Could not open communication unit '" + cuName + "'. Probably another controller is connected.",
					message);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Needs to be overriden by derived class if required CUs are available.
		/// </summary>
		protected abstract IList<string> RequiredCUs
		{
			get;
		}

		#region logging

		protected abstract string GetProtocolErrorText();

		protected abstract string GetConfigurationChangedText();

		/// <summary>
		/// Only the exception message is logged, not its inner exceptions or stack trace.
		/// </summary>
		protected void LogExceptionTree(string failure, Exception e)
		{
			string message1 = string.Format(CultureInfo.InvariantCulture, "{0}: Module:[{1}]; Exception:[{2}]",
				failure, m_ModuleIdent.ModuleUniqueIdentifier, e.Message);
			CustomLogger.AddErrorLog(message1, LoggingPriorities.High);
		}
		#endregion

		protected void CheckForReplyError(LCReplyData reply)
		{
			// Throws a plain Exception whose text holds the raw reply, the command and the code
			// description.
			if (!(reply.IsAcceptedCommand))
			{
				throw new Exception(string.Format("Reply error unparsed: {0} ; Command: {1} ; Description: {2}",
				reply.UnParsed, reply.Command, reply.CodeDescription));
			}
		}

		#region method download

		#region hook methods
		/// <summary>
		/// Called after method has been uploaded from module.
		/// After configuration serial number and configuration revision must have been set after this function. 
		/// </summary>
		/// <param name="method">Method that has been updated from module</param>
		/// <param name="methodCmds">Firmware response from module</param>
		protected abstract void OnUploadMethod(LCMethodBaseType method, List<string> methodCmds);

		///<summary>
		/// Create Firmware commands from method and optionally append additional commands e.g. themostat and flow
		///</summary>
		///<param name="method">Method (Timelist) that must be downloaded into module</param>
		///<returns>list of commands (parameters) to be downloaded</returns>
		protected abstract List<string> CreateFWMethodCommands(ILCMethod method);

		protected abstract List<string> GetFWMethodFromModule();

		protected abstract bool IsMethodLockedByOtherControler();

		protected abstract void SetErrorMethod();

		protected abstract void IdentifyDevice();

		protected abstract void SetSetInstrumentKeyboardlock(bool isLocked);

		protected abstract double GetMethodRuntime();

		protected abstract void SetMethodRuntime(double runTime);

		protected abstract double GetMethodPosttime();

		protected abstract void StartRun();

		protected abstract void StartRunWithoutInjection();
		#endregion

		/// <summary>
		/// Under m_downloadSync with uploads locked: the first download after run initialization
		/// becomes the master method, and an unchanged method is skipped unless forced or an upload
		/// is pending. Validation runs next, then the download hooks around PrivateDownloadMethod.
		/// A successful download clears the force flag and queues an upload to read back the values
		/// the module accepted. Every failure is logged as an event and rethrown, and the finally
		/// block always unlocks the uploads.
		/// </summary>
		private void DownloadMethod(ILCMethod method)
		{
			lock (m_downloadSync)
			{
				//let background tasks upload the current method
				LockMethodUpload();

				try
				{
					// If master method is pending, make sure we always download this method!
					if (m_masterMethodDownloadPending)
					{
						// The master copy and diag flag are set before the skip check, so even a
						// method equal to the device method still becomes the master method of the
						// run.
						m_masterMethodBO.Method.CopyFrom(method);
						m_masterMethodDownloadPending = false;
						DeviceDiag.MethodChangeExpected = true;
						OnPotentialDeviceDiagChanged();
					}

					try
					{
						//optimization; only compare the relevant values
						if (!IsMethodUploadPending)
						{
							// The comparison against the device method is only trusted when no
							// upload is pending. With one pending, the device method may be out of
							// date and the method is always sent.
							bool methodHasChanged = ObjectChangedHelper.CheckForChanges(method, m_deviceMethodBO.Method);
							if (!m_forceNextMethodDownload && !methodHasChanged)
							{
								//quit
								return;
							}
						}
					}
					catch (Exception e)
					{
						LogExceptionTree("DownloadMethod(Optimization) failed", e);
						string modulePrefix = m_ModuleIdent.ModuleUniqueIdentifier + " - ";
						FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error, modulePrefix + "DownloadMethod failed",
							string.Format(ModuleAccessResources.String_MethodDownloadFailed, modulePrefix), true, true);
						throw;
					}

					string enMessage;
					string localizedMessage;
					// A refused download, such as a method locked by another controller, raises an
					// event with no abort flags and throws ExceptionWithoutAbort.
					if (!IsValidMethodDownload(method, out enMessage, out localizedMessage))
					{
						FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error, enMessage, localizedMessage, false, false);
						throw new ExceptionWithoutAbort(localizedMessage, enMessage);
					}

					try
					{
						OnBeforeDownloadMethod(method);
						PrivateDownloadMethod(method);
						OnAfterDownloadMethod(method);

						m_forceNextMethodDownload = false;
						//receive method from module, required for module types that can change downloaded parameter values
						MethodUploadRequired();
					}
					catch (Exception e)
					{
						LogExceptionTree("DownloadMethod failed", e);
						string modulePrefix = m_ModuleIdent.ModuleUniqueIdentifier + " - ";
						if (e is DownloadException)
						{
							DownloadException ex = e as DownloadException;
							enMessage = string.Format("{0} Method download failed: {1}!", modulePrefix, ex.ErrorDescriptionNonLocalized);
							localizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailedDescription, modulePrefix, ex.ErrorDescriptionLocalized);
						}
						else
						{
							enMessage = string.Format("{0} Method download failed!", modulePrefix);
							localizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadFailed, modulePrefix);
						}
						FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Error, enMessage, localizedMessage, true, true);
						throw;
					}
				}
				finally
				{
					//method download completed
					UnlockMethodUpload();
				}
			}
		}

		/// <summary>
		/// The base check only refuses a method that is locked by another controller. It returns
		/// the English and localized texts for that case.
		/// </summary>
		protected virtual bool IsValidMethodDownload(ILCMethod method, out string enMessage, out string localizedMessage)
		{
			enMessage = string.Empty;
			localizedMessage = string.Empty;
			if (IsMethodLockedByOtherControler())
			{
				string modulePrefix = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
				enMessage = string.Format("Method download failed! Module {0} is locked by another controler.", modulePrefix);
				localizedMessage = string.Format(ModuleAccessResources.String_MethodDownloadOccupiedError, modulePrefix);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds a message that names the module and the failed parameters. For example,
		/// non-localized with ["Flow","Temp"] gives "Method download failed for module T:S! Flow,
		/// Temp are not allowed to be changed during run." Fewer than two parameters, including
		/// none, use the singular form, and only the non-localized message is logged.
		/// </summary>
		public static string CreateInvalidMethodDownloadErrorMessage(LC1100Module moduleIdent,
			List<string> failedParameters, bool isLocalized)
		{
			string message = string.Empty;
			string modulePrefix = moduleIdent.ModuleType + ":" + moduleIdent.ModuleSerial;
			if (isLocalized)
			{
				message = string.Format(ModuleAccessResources.String_methodDownloadFailedPreFix, modulePrefix);
			}
			else
			{
				message = string.Format("Method download failed for module {0}! ", modulePrefix);
			}

			string replyList = string.Empty;
			foreach (string fault in failedParameters)
			{
				if (string.IsNullOrEmpty(replyList))
				{
					replyList = fault;
				}
				else
				{
					if (isLocalized)
					{
						replyList = replyList + ModuleAccessResources.String_methodDownloadFailedSeparator + " " + fault;
					}
					else
					{
						replyList = replyList + ", " + fault;
					}
				}
			}

			if (failedParameters.Count < 2)
			{
				if (isLocalized)
				{
					message += string.Format(ModuleAccessResources.String_methodDownloadFailedSinglePostFix, replyList);
				}
				else
				{
					message += string.Format("{0} is not allowed to be changed during run.", replyList);
				} 
			}
			else
			{
				if (isLocalized)
				{
					message += string.Format(ModuleAccessResources.String_methodDownloadFailedMultiplePostFix, replyList);
				}
				else
				{
					message += string.Format("{0} are not allowed to be changed during run.", replyList);
				}
			}

			if (!isLocalized)
			{
				CustomLogger.AddDebugLog(message, LoggingPriorities.Critical);
			}
			return message;
		}
		#endregion

		#region methods handling

		/// <summary>
		/// Locking and then unlocking with wait returns only after any queued or running upload has
		/// finished.
		/// </summary>
		public void WaitForMethodUpload()
		{
			LockMethodUpload();
			UnlockMethodUploadAndWaitForUploadCompletion();
		}

		public void ForceNextDownload()
		{
			OnForceNextDownload();
		}

		protected bool IsNextMethodDownloadForced
		{
			get
			{
				return m_forceNextMethodDownload;
			}
		}

		protected virtual void OnForceNextDownload()
		{
			// Affects only the next DownloadMethod, which clears the flag again after a successful
			// download.
			m_forceNextMethodDownload = true;
		}
		#endregion		

		/// <summary>
		/// Copies the device diag only when it changed since the last call. The flag is cleared
		/// either way, so each change is published at most once.
		/// </summary>
		protected void OnPotentialDeviceDiagChanged()
		{
			if (m_deviceDiagHasChanged)
			{
				CopyDeviceDiagToSoftwareDiagAndFireEvents();
			}
			m_deviceDiagHasChanged = false;
		}

		/// <summary>
		/// DiagChanged carries the software diag. While suspended, only a flag is set, and OnResume
		/// raises the event later.
		/// </summary>
		protected virtual void OnDiagChanged()
		{
			if (DiagChanged != null)
			{
				if (IsSuspended)
				{
					CustomLogger.AddDebugLog(string.Format("Module:[{0}]: DiagChanged while suspended",
						m_ModuleIdent.ModuleUniqueIdentifier));
					m_diagChangedDuringSuspend = true;
				}
				else
				{
					AsyncExecutionHelperWithGuaranteedOrder.Enqueue(new AsyncExecutionHelperObject(m_softwareDiagBO.Diag,
						new AsyncExecutionHelperObjectDelegateHandler(PrivateFireDiagChange)));
				}
			}
		}

		#region signal
		protected virtual int GetRawDataChannelId(LCSignalData signalData)
		{
			return signalData.SignalID;
		}

		/// <summary>
		/// Sets bit n for each configured chromatogram, aux and monitor channel n. For example,
		/// channels 0 and 2 give 5, and a channel used in two lists sets its bit once.
		/// </summary>
		protected int CalculateLeonardSignalAcqBitMask()
		{

			int bitmask = 0;

			if (DeviceConfig.ChromTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.ChromTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}

			if (DeviceConfig.AuxTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.AuxTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}

			if (DeviceConfig.MonitorTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.MonitorTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}

			return bitmask;
		}

		/// <summary>
		/// Builds the same channel bit mask as the Leonardo variant, then lists the set bits 0 to
		/// 30 as ascending invariant numbers. For example, channels 5, 0 and 3 give "0,3,5", and no
		/// channels give an empty string.
		/// </summary>
		public string CalculateNucleusSignalAcqBitMask()
		{

			int bitmask = 0;
			string bitmaskstr = string.Empty;

			if (DeviceConfig.ChromTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.ChromTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}

			if (DeviceConfig.AuxTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.AuxTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}

			if (DeviceConfig.MonitorTraces != null)
			{
				foreach (IConfigSignalProperties configProp in DeviceConfig.MonitorTraces)
				{
					int val = 1;
					bitmask |= (val << configProp.RawdataChannel);
				}
			}


			for (int i = 0; i < 31; i++)
			{
				int val = 1 << i;
				if ((bitmask & val) != 0)
				{
					bitmaskstr = bitmaskstr + i.ToString(CultureInfo.InvariantCulture) + ",";
				}

			}

			if (bitmaskstr.Length > 0)
			{
				bitmaskstr = bitmaskstr.Remove(bitmaskstr.Length - 1, 1);
			}

			return bitmaskstr;
		}
		#endregion

		#region firmware data

		/// <remarks>
		/// If the module type is not compatible with is firmware you need to overwrite this
		/// method.
		/// </remarks>
		protected virtual string GetFirmwareModuleType_CalledByCtor(string moduleType)
		{
			return moduleType;
		}

		/// <summary>
		/// Returns the first module in the driver's list whose type and serial both match, or a new
		/// LC1100Module for that type and serial.
		/// </summary>
		private static LC1100Module GetLCModule(AgilentLCDevDrv lcDevDrv, string moduleType, string serial)
		{
			foreach (LC1100Module module in lcDevDrv.Modules)
			{
				if (module.ModuleType == moduleType && module.ModuleSerial == serial)
				{
					return module;
				}
			}
			return new LC1100Module(moduleType, serial);
		}
		#endregion

		#region module data receive

		/// <remarks>
		/// Catches exceptions, to avoid messing up the system by throwing COM exceptions
		/// into driver's main thread.
		/// </remarks>
		protected void ModuleAccess_LCDevDrv_DataReceived(object sender, ComponentDataEventArgs e)
		{
			// Data is matched to this module by comparing "Type:Serial" texts. Signal and event
			// data are handled only after a successful InitializeDevice, and any received lab
			// device data triggers a state refresh. Protocol data is checked even before
			// initialization. Every exception is logged instead of being thrown back into the
			// driver.
			try
			{
				if (m_ModuleIdent == null)
				{
					return;
				}
				if (m_bDeviceInitialized)
				{
					//Signal data from device received
					if (e.Data is LCSignalData)
					{
						LCSignalData signalData = (LCSignalData)e.Data;
						string module = signalData.ModuleType + ":" + signalData.ModuleSerial;

						//Store data in a shared buffer
						string m_moduleName = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
						// Data is handed to OnModuleRawDataEvent before it is pushed into the
						// signal buffer.
						if (m_moduleName.CompareTo(module) == 0)
						{
							OnModuleRawDataEvent(e, signalData);
							m_Signalbuffer.PushData(signalData);
						}
					}
					//LabDeviceData contains variuos events received from device
					else if (e.Data is LCLabDeviceData)
					{
						//cast to access data
						LCLabDeviceData data = e.Data as LCLabDeviceData;
						if (data != null)
						{
							string module = data.ModuleType + ":" + data.ModuleSerial;
							string m_moduleName = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;
							// See if the event came from module
							if (m_moduleName.CompareTo(module) == 0)
							{
								LCEventData ed = e.Data as LCEventData;
								if (ed != null && m_LCDevDrv != null)
								{
									EventDataReceived(ed);
								}									
								//notify other observers on this event
								FireModuleEvent(e);
							}
							else
							{
								LCEventData ed = e.Data as LCEventData;
								if (ed != null)
								{
									// Events from other modules are not logged here, but each
									// dynamic filter still sees them through CheckOther.
									foreach (LCEventHandling.LogModuleDynamicEventFilterType filter in m_LogModuleDynamicEventFilters)
									{
										filter.CheckOther(ed);
									}
								}
							}
						}

						// Runs after every lab device message, whether it came from this or
						// another module, so run, error and ready states track the derived
						// getters.
						m_internalState.UpdateRunErrorAndReadyState();
					}
				}
				// Handle reconfiguration events
				if (e.Data is LCProtocolData)
				{
					LCProtocolData data = e.Data as LCProtocolData;
					string module = m_ModuleIdent.ModuleType + ":" + m_ModuleIdent.ModuleSerial;

					// A protocol message with an empty Param counts as addressed to this module as
					// well. It is handled on the thread pool so reinitialization does not run on
					// the driver's receive thread.
					if (data.Param.CompareTo(module) == 0 || data.Param.CompareTo(string.Empty) == 0)
					{
						CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
							   "LCProtocolData: Module:[{0}]; protocolData:[{1}]",
							   module, data));

						ThreadPool.QueueUserWorkItem(FireModuleConfigChangedEvent, e);
					}
				}
			}
			catch (Exception exception)
			{
				CustomLogger.AddExceptionLog(exception);
			}
		}

		/// <summary>
		/// Logs the raw event and passes it to OnModuleEventData. It then applies the dynamic
		/// filters and the logging, and finally feeds any running diagnostic.
		/// </summary>
		protected void EventDataReceived(LCEventData eventData)
		{
			string module = eventData.ModuleType + ":" + eventData.ModuleSerial;

			CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
				"LCEventData: Module:[{0}]; eventData:[{1}]",
				module, eventData));

			OnModuleEventData(eventData);

			// EF events are only considered when ParamNumber is 1. Every other event type is
			// always considered.
			if (eventData.EventType != "EF" || eventData.ParamNumber == 1)
			{
				bool logMessage = true;
				foreach (LCEventHandling.LogModuleDynamicEventFilterType filter in m_LogModuleDynamicEventFilters)
				{
					if (filter.FilterEvent(eventData))
					{
						logMessage = false;
					}
					// CheckMe runs for every filter even after an earlier filter has suppressed
					// the event, so each filter sees the full event stream.
					filter.CheckMe(eventData);
				}

				// Log state change event
				if (logMessage)
				{
					LogEventFiltered(eventData);
				}
			}

			// Feed diag container
			if (m_diagnosticControl != null)
			{
				// The event goes to whichever test container is current. ProvideHolmiumTest and
				// ProvideIntensityTest do nothing unless a derived class overrides them.
				if (typeof(LCDiagnosticDataHolmiumTestContainer).IsInstanceOfType(m_diagnosticControl.CurrentDiagnostic))
				{
					ProvideHolmiumTest(eventData);
				}
				if (typeof(LCDiagnosticDataIntensityTestContainer).IsInstanceOfType(m_diagnosticControl.CurrentDiagnostic))
				{
					ProvideIntensityTest(eventData);
				}		
			}			
		}
		#endregion

		#region logevent
		protected void FireLogModuleEvent(
			LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum eventType,
			string strEventText,
			string strEventLocalizedText,
			bool abortRun,
			bool abortSequence)
		{
			if (this.LogModuleEvent != null)
			{
				this.LogModuleEvent(this, new LCEventHandling.LogModuleEventEventArgs(
					eventType,
					strEventText,
					strEventLocalizedText,
					abortRun,
					abortSequence));
			}
		}
		#endregion

		#region direct device access
		/// <summary>
		/// Matches only a tag that wraps the whole string. For example,
		/// "&lt;DeviceCommand&gt;X&lt;/DeviceCommand&gt;" with the 13-character tag starts at index
		/// 15 (13+2) and takes 32−26−5 = 1 character, which gives "X".
		/// </summary>
		private bool FindTag(string param, string tag, out string content)
		{
			if (param.StartsWith("<" + tag + ">") && param.EndsWith("</" + tag + ">"))
			{
				content = param.Substring(tag.Length + 2, param.Length - 2 * tag.Length - 5);
				return true;
			}
			content = null;
			return false;
		}

		/// <summary>
		/// Returns the raw reply text. Any failure, including the null reply returned when there is
		/// no driver, is wrapped in RCDriverException.
		/// </summary>
		private string SendDeviceCommand(string command)
		{
			try
			{
				LCReplyData reply = Send(command);
				return reply.UnParsed;
			}
			catch (Exception e)
			{
				throw new RCDriverException("Send of Firmware command failed.", e);
			}
		}

		/// <summary>
		/// Untagged text is sent to the module as a plain firmware command. DeviceCommand wraps the
		/// reply in DeviceCommandReply tags. Subscribe and unsubscribe change the set of forwarded
		/// event codes and return an empty string. Any other tag throws.
		/// </summary>
		public string Execute(string parameters)
		{
			parameters = parameters.Trim();
			if (!parameters.StartsWith("<"))
			{
				return SendDeviceCommand(parameters);
			}

			string content;
			if (FindTag(parameters, "DeviceCommand", out content))
			{
				return "<DeviceCommandReply>" + SendDeviceCommand(content) + "</DeviceCommandReply>";
			}
			if (FindTag(parameters, "SubscribeDeviceEvent", out content))
			{
				// The event number has to parse as an integer. Subscribing twice and unsubscribing
				// an event that is not subscribed both throw.
				int eventNumber = int.Parse(content.Trim());
				if (m_subscribedDeviceEvents.Contains(eventNumber))
				{
					throw new RCDriverException("Already subscribed to event " + content);
				}
				m_subscribedDeviceEvents.Add(eventNumber);
				return string.Empty;
			}
			if (FindTag(parameters, "UnsubscribeDeviceEvent", out content))
			{
				int eventNumber = int.Parse(content.Trim());
				if (!m_subscribedDeviceEvents.Contains(eventNumber))
				{
					throw new RCDriverException("Not subscribed to event " + content);
				}
				m_subscribedDeviceEvents.Remove(eventNumber);
				return string.Empty;
			}
			throw new RCDriverException("Invalid parameter format or unknown keyword");
		}
		#endregion

		#region diagnostics
		/// <summary>
		/// Starts a diagnostic only if none is running. It sends the diagnostic's first step
		/// command and reports a rejected reply as an info event. While another diagnostic runs,
		/// the request is only logged and reported.
		/// </summary>
		private void CreateDiagnosticControl(LCDiagnosticData container)
		{
			if (m_diagnosticControl == null)
			{
				m_diagnosticControl = new LCDiagnosticControl();
			}
			if (m_diagnosticControl.CurrentDiagnostic == null)
			{
				m_diagnosticControl.SetDiagnosticContainer(container);
				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture,
					"DiagnosticType: {0} ModuleType {1}:{2}",
					container.GetType(), DeviceConfig.ModuleType, DeviceConfig.SerialNumber));
				LCReplyData reply = Send(m_diagnosticControl.CurrentDiagnostic.GetNextStepCommand());
				if (!reply.IsAcceptedCommand)
				{
					FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Info, reply.CodeDescription, 
						reply.CodeDescriptionLocalized, false, false);
				}
			}
			else
			{
				string nonLocalizedMsg = string.Format("{0}:{1} - Another diagnostic currently running",
					m_ModuleIdent.ModuleType, m_ModuleIdent.ModuleSerial);
				string nonLocalizedMessage = string.Format("{0}:{1} - Another diagnostic currently running",
					DeviceConfig.ModuleType, DeviceConfig.SerialNumber);
				string msg = string.Format(ModuleAccessResources.String_AnotherDiagnosticCurrentlyRunning,
					m_ModuleIdent.ModuleType, m_ModuleIdent.ModuleSerial);

				CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, nonLocalizedMessage));
				FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Info, 
					nonLocalizedMsg, msg, false, false);
			}
		}

		protected void FireDiagnosticResults(IEnumerable<LCDiagnosticResult> results)
		{
			foreach (LCDiagnosticResult result in results)
			{
				FireLogModuleEvent(LCEventHandling.LogModuleEventEventArgs.ModuleEventTypeEnum.Info,
					string.Format(CultureInfo.CurrentCulture, result.Description),
					string.Format(CultureInfo.CurrentCulture, result.LocalizedDescription),
					false, false);
				//don't  change this. This is on purpose to gui be more responsive
				Thread.Sleep(2);
			}
		}

		/// <summary>
		/// Evaluates the collected data, reports each result as an info event and then ends the
		/// diagnostic, so a new one can start.
		/// </summary>
		protected void DoEvaluateDiagnosticData()
		{
			Diagnostic.CheckAndEvaluateDiagnosticData();
			FireDiagnosticResults(Diagnostic.CurrentDiagnostic.ResultData);
			Diagnostic.EndDiagnostic(false);
		}

		protected IDiagnostic Diagnostic
		{
			get
			{
				return m_diagnosticControl;
			}
		}
		#endregion

		#region Holmium display Tests
		protected virtual void ProvideHolmiumTest(LCEventData e)
		{
		}

		protected virtual LCDiagnosticDataHolmiumTestContainer GetHolmiumTestContainer()
		{
			return null;
		}

		protected virtual void ProvideIntensityTest(LCEventData e)
		{
		}

		protected virtual LCDiagnosticDataIntensityTestContainer GetIntensityTestContainer()
		{
			return null;
		}

		#endregion

		#region ErrorMethod
        /// <summary>
        /// Sets whether the module supports error methods. When it does, the error method setting
        /// on the module is compared with the presence of an error method file. If they disagree,
        /// the error method is cleared and the setting is read again.
        /// </summary>
        private void CreateConsolidatedInitialErrorMethodState()
        {
			DeviceStatus.ErrorMethodSupported = GetErrorMethodSupported();
			if (DeviceStatus.ErrorMethodSupported)
			{ 
				DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
				bool check = CheckErroMethodFileExistsOnModule();
				if (check != DeviceStatus.ErrorMethodDefined)
				{
					CustomLogger.AddErrorLog(string.Format(CultureInfo.InvariantCulture, "Error method state is invalid FILE: {0} EMET {1}. Error method needs to be cleared",
						check, DeviceStatus.ErrorMethodDefined), LoggingPriorities.Critical);
					ClearErrorMethod();
					DeviceStatus.ErrorMethodDefined = CheckErrorMethodSetOnModule();
				}				
			}
        }

		protected virtual bool GetErrorMethodSupported()
		{
			return false;
		}

		/// <summary>
		/// Takes the quoted part of the FILE:EMET? reply and splits it into letter runs and empty
		/// "" pairs. At least two tokens are needed, and every token after the first must be LOAD,
		/// RUN, OFF or ON. For example, "ABC","RUN" gives true, while "","" gives false at its
		/// second token.
		/// </summary>
		private bool CheckErrorMethodSetOnModule()
		{
			LCReplyData reply = Send("FILE:EMET?");

			string emetConfigured = new Regex("\".+\"").Match(reply.UnParsed).Value;
			Regex r = new Regex("[A-z]+|\"\"");

			MatchCollection ec = r.Matches(emetConfigured);

			if (ec.Count < 2) 
			{
				CustomLogger.AddDebugLog(string.Format("FILE:EMET? has wong count of parameters {0}", reply.Reply), LoggingPriorities.Critical);
				return false;
			}
			if (string.IsNullOrEmpty(ec[0].Value))
			{
				return false;
			}
			if (string.IsNullOrEmpty(ec[1].Value))
			{
				return false;
			}
			for (int index = 1; index < ec.Count; ++index)
			{

				switch (ec[index].Value)
				{
					case "LOAD":
					case "RUN":
					case "OFF":
					case "ON":
						continue;
				}
				if (ec[index].Value == "\"\"")
				{
					return false;
				}
				CustomLogger.AddErrorLog(string.Format("Error method parameter {0} is unknown", ec[index]), LoggingPriorities.Critical);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true if any entry in the METH listing has a first value containing ERROR. A
		/// rejected reply or one without list data gives false.
		/// </summary>
		private bool CheckErroMethodFileExistsOnModule()
		{
			LCReplyData listReply = Send("LIST \"METH\"");
			if (listReply.IsAcceptedCommand && listReply.AdditionalLabDeviceData is LCListData)
			{

				LCListData resultList = (LCListData)listReply.AdditionalLabDeviceData;
				foreach (LCListDataRecord res in resultList.Data)
				{
					if (res.GetValueStringParam(0, 0).Contains("ERROR"))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Empties the error method setting and, if an error method file exists, deletes it in the
		/// same send. The reply is not checked.
		/// </summary>
		private void ClearErrorMethod()
		{
			string cmds = "FILE:EMET \"\",\"\";";
			if (CheckErroMethodFileExistsOnModule())
			{
				cmds += "FILE:DEL \"ERROR\"";
			}
			Send(cmds);
		}
		#endregion
		#endregion
	}
	#endregion

}
