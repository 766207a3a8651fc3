using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Main driver contract for one module: state, method, config, run control and sequence phases.
    /// </summary>
    public interface IGenericModuleAccess : IModuleStateEvents
    {
        IStatus GetDeviceStatus();
        IMethod GetDeviceMethod();
        IConfiguration GetDeviceConfig();
        IDiag GetDeviceDiag();

        /// <summary>
        /// Gets the connection state of this device
        /// </summary>
        DeviceConnectionStates ConnectionState { get; }

        /// <summary>
        /// Gets the error state of this device
        /// </summary>
        DeviceErrorStates ErrorState { get; }

        /// <summary>
        /// Gets the ready state of this device
        /// </summary>
        DeviceReadyStates ReadyState { get; }

        /// <summary>
        /// Gets the run state of this device
        /// </summary>
        DeviceRunStates RunState { get; }

        /// <summary>
        /// Gets the buffer containing the acquired (detector) signals
        /// </summary>
        ISignalBuffer SignalBuffer { get; }

        /// <summary>
        /// Add the service provider to the GenericModuleAccess object.
        /// </summary>
        void SetServiceProvider(IServiceProvider serviceProvider);

        /// <summary>
        /// Returns the list of externally expected driver instances
        /// </summary>
        void GetExpectedModules(out List<string> moduleTypes, out List<string> serialNumbers);

        /// <summary>
        /// Forces the device object to initialize.
        /// </summary>
        void InitializeDevice();

        /// <summary>
        /// Forces the device object to shut down.
        /// </summary>
        ///<param name="reasons"> Additional reasons like nested exceptions </param>
        void TerminateDevice(IEnumerable<string> reasons);

        /// <summary>
        /// The flag prepares the module for a following run in addition to making it ready.
        /// </summary>
        void MakeSystemReady(bool bPrepareForRun);

        void GetSystemReady();

        void GetSystemStandby();

        /// <summary>
        /// Communication with the instrument
        /// </summary>
        /// <param name="request">A instance of a request to the driver</param>
        /// <param name="response">A instance of a response from the driver</param>
        void ProcessRequest(IRequest request, out IResponse response);

        /// <summary>
        /// Forces the module to execute the passed command
        /// </summary>
        /// <param name="command">Command to be executed</param>
        void SendDirectControlCommand(ICommand command);

        /// <summary>
        /// Initializes the device for the next run especially initializes the signal buffer. If the mode is preview, nothing will be set up.
        /// </summary>
        /// <param name="bPreview">Bool to signal Preview Mode</param>
        /// <param name="bShutdownRun">Bool to signal shut down of run</param>
        void InitializeDeviceForRun(bool bPreview, bool bShutdownRun);

        /// <summary>
        /// Gets a value indicating whether this device is initialized for run.
        /// </summary>
        bool IsDeviceInitializedForRun { get; }

        /// <summary>
        /// Gets a value indicating whether this device is ready for injection.
        /// </summary>
        bool IsDeviceReadyForInjection { get; }

        /// <summary>
        /// Forces to module to download the current method into the module
        /// </summary>
        /// <param name="method">The method to download</param>
        void DownloadMethod(IMethod method);

        /// <summary>
        /// Forces to module to download the current config into the module
        /// </summary>
        /// <param name="config">The config to download</param>
        void UpdateConfig(IConfiguration config);

        /// <summary>
        /// Waits until the ongoing method download has finished.
        /// </summary>
        void WaitForMethodUpload();

        /// <summary>
        /// Starts the run on the time event system.
        /// </summary>
        void StartRun();

        /// <summary>
        /// Starts the run as StartRun does, but without an injection.
        /// </summary>
        void StartRunWithoutInjection();

        /// <summary>
        /// Aborts the run.
        /// </summary>
        void AbortRun(bool isMasterModule);

        /// <summary>
        /// Returns true if acquisition of signals/state changes is completely done
        /// </summary>
        /// <returns>Bool = SignalsAcquired</returns>
        bool IsDeviceRunComplete();

        /// <summary>
        /// Extends the run for extendTime minutes.
        /// </summary>
        /// <param name="extendTime">Extention time in minutes.</param>
        void ExtendRun(double extendTime);

        /// <summary>
        /// Set for a preview run. InitializeDeviceForRun sets up nothing in preview mode.
        /// </summary>
        bool IsPreviewRun { get; }

        void InitPreviewRun();

        /// <summary>
        /// Reports that acquisition of the run's signals has finished.
        /// </summary>
        void AcquisitionIsComplete();

        /// <summary>
        /// Pre- and post-sequence phases follow the same pattern: initialize, check initialized,
        /// perform, then poll for completion.
        /// </summary>
        void InitializeDeviceForPreSequencePhase();

        bool IsDeviceInitializedForPreSequencePhase();

        bool IsPreSequencePhaseComplete();

        void PerformPreSequencePhase();

        void InitializeDeviceForPostSequencePhase();

        bool IsDeviceInitializedForPostSequencePhase();

        bool IsPostSequencePhaseComplete();

        void PerformPostSequencePhase();

        event EventHandler<LogModuleEventEventArgs> LogModuleEvent;
        event EventHandler<DirectDeviceEventArgs> DirectDeviceEvent;
        event EventHandler<MethodChangedEventArgs> MethodChanged;
        event EventHandler<DiagChangedEventArgs> DiagChanged;
        event EventHandler<ConfigChangedEventArgs> ConfigChanged;

        /// <summary>
        /// Writes the current states to the log, as reported through LogModuleEvent.
        /// </summary>
        void LogStateChangeEvents();

        void Suspend();

        void Resume();

        /// <summary>
        /// A slave module is passed false for isMasterModule in AbortRun.
        /// </summary>
        bool IsSlaveModule { get; }

        IEnumerable<string> NotReadyDescriptionList { get; }
        IEnumerable<string> ErrorDescriptionsList { get; }
        IEnumerable<string> OfflineDescriptionList { get; }

        /// <summary>
        /// Sends a raw command string and returns the reply.
        /// </summary>
        string Execute(string command);
    }
}
