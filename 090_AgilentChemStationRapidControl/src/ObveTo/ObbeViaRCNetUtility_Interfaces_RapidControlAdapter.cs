using System;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    #region Event handler
    /// <summary>
    /// Internal delegate for sending notifications of completed unified control intialization
    /// to instrument.
    /// </summary>
    internal delegate void UnifiedControlInitializedHandler();

    /// <summary>
    /// Internal delegate for sending notifications of completed unified control cancellation
    /// to instrument.
    /// </summary>
    internal delegate void UnifiedControlTerminatedHandler();

    /// <summary>
    /// Internal delegate for sending notifications of waiting for completed child frames
    /// to instrument.
    /// </summary>
    internal delegate void UnifiedControlTerminatingHandler();
    #endregion

    #region Definitions

    /// <summary>
    /// Defines possible operation return codes.
    /// </summary>
    internal enum DeviceOperationReturnCode
    {
        /// <summary>
        /// Success is 0. The explicit numbers keep each code stable if members are reordered.
        /// </summary>
        eOperationSucceeded = 0,
        /// <summary>
        /// Any non-zero value means the operation did not succeed in the requested form.
        /// </summary>
        eOperationFailed = 1,
        eInterfaceNotSupported = 2,
        eMethodNotImplemented = 3
    }

    /// <summary>
    /// Defines supported device operations performed during initialization
    /// of a unified device.
    /// </summary>
    internal enum DeviceOperationCode
    { 
        /// <summary>
        /// Numbers are explicit, so the codes stay fixed when members are added or reordered.
        /// </summary>
        eInitUnifiedControlDevice = 0,
        /// <summary>
        /// For eInitUnifiedControlDevice, the delegate remarks give args[0] as the unified device
        /// number and args[1] as the wrapper implementation. Other codes define their own params
        /// object[] contents, which the compiler does not check.
        /// </summary>
        eSetWorkerThreads = 1,
        eSetCurrentConfigSettings = 2,
        eDownloadWholeMethodForRun = 3,
        eSetCollectAuxTraceInfo = 4,
        eCompleteRun = 5
    }

    /// <summary>
    /// Internal delegate to add an event handler to the instrument specific implementation of
    /// operations defined by a unified driver.
    /// </summary>
    /// <returns>
    /// Operation return code, see <see cref="DeviceOperationReturnCode"/> for further information
    /// about supported return codes.
    /// </returns>
    /// <remarks>
    /// Standard implementation references on operation code definitions of
    /// <see cref="DeviceOperationCode"/>. 
    /// 
    /// Known operation codes are summed up here:
    /// <list type="bullet">
    ///  <item>
    ///     <codes>eInitUnifiedControlDevice</codes>
    ///     <description>
    ///         Instruments are forced to initialize a unified device adapter. The first argument is
    ///         the unified device number; the second argument is the pointer to RCUnifiedControlWrapper's
    ///         implementation which allows direct interactions with the unified dispatcher.
    ///     </description>
    ///  </item>
    /// </list>
    /// </remarks>
    internal delegate DeviceOperationReturnCode DeviceSpecificOperationHandler(DeviceOperationCode code, params object[] args);

    /// <summary>
    /// Internal delegate for sending notifications of RT module results to instrument.
    /// </summary>
    /// <param name="dTimeSinceStartOfRun">Time since start of run (unit: [s]).</param>
    internal delegate void DeviceRuntimeChangedHandler(TimeSpan dTimeSinceStartOfRun);

    /// <summary>
    /// Internal delegate for sending notifications of RT module results to instrument.
    /// </summary>
    /// <param name="dTimeSinceStartOfPostRun">Time since start of post run (unit: [s]).</param>
    internal delegate void DevicePostRuntimeChangedHandler(TimeSpan dTimeSinceStartOfPostRun);
	#endregion
}
