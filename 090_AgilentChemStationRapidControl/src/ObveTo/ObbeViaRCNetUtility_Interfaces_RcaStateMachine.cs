#region Using block
using System;
using Agilent.RapidControl.Types;
#endregion

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    #region Unified control handling

    #region Class Definition

    /// <summary>
    /// Minimum unified control interface definition.
    /// </summary>
    /// <remarks>
    /// Implements GetValue method for non standard
    /// request but does not define specific method set. 
    /// </remarks>
    internal interface IUnifiedControlDevice
    {
        /// <summary>
        /// Initializes unified device.
        /// </summary>
        /// <param name="Master">The unified control master interface.</param>
        /// <param name="nUnifiedDeviceNumber">The logical device number to register.</param>
        /// <param name="UnifiedControlIF">The implementation of the unified control
        /// wrapper for direct interactions with yet unsupported instruments used
        /// in offline / online simulation mode.</param>
        void InitUnifiedControlDevice(IUnifiedControlMaster Master, Int32 nUnifiedDeviceNumber, Agilent.ChemStation.RapidControl.InterfaceWrapper.RCUnifiedControlIF UnifiedControlIF);

        /// <summary>
        /// Determines registered unified device number.
        /// </summary>
        /// <returns>Registered unified device number.</returns>
        Int32 GetUnifiedDeviceNumber();

        /// <summary>
        /// Gets custom value tags from instrument.
        /// </summary>
        /// <param name="Value">Requested value tag</param>
        /// <returns>The requested value.</returns>
        Object GetValue(RCAValueCode Value);
    }

    /// <summary>
    /// Master for unified control clients
    /// </summary>
    internal interface IUnifiedControlMaster
    {
        /// <summary>
        /// This event is sent in the case of device specific operations requested by
        /// unified control client.
        /// </summary>
        event DeviceSpecificOperationHandler OnDeviceSpecificOperation;
        /// <summary>
        /// Gets notifications of completed unified control intialization
        /// to instrument.
        /// </summary>
        event UnifiedControlInitializedHandler OnUnifiedControlInitialized;
        /// <summary>
        /// Gets notifications of completed unified control cancellation
        /// to instrument.
        /// </summary>
        event UnifiedControlTerminatedHandler OnUnifiedControlTerminated;
        /// <summary>
        /// Gets notifications of waiting for completed child frames
        /// to instrument.
        /// </summary>
        event UnifiedControlTerminatingHandler OnUnifiedControlTerminating;

        /// <summary>
        /// Collects all registered unified control clients to build a list of
        /// all clients
        /// </summary>
        /// <returns>List of unified control clients.</returns>
        IUnifiedControlDevice[] GetDevices();

        /// <summary>
        /// Registers unified device adapter.
        /// </summary>
        /// <param name="Device">The <see cref="IUnifiedControlDevice"/> which shall be registered.</param>
        void RegisterDevice(IUnifiedControlDevice Device);

        /// <summary>
        /// Unregisters unified device adapter.
        /// </summary>
        /// <param name="Device">The <see cref="IUnifiedControlDevice"/> which shall be unregistered.</param>
        void UnregisterDevice(IUnifiedControlDevice Device);
    }
    #endregion

    #region Interafce definition

    /// <summary>
    /// Defines required unified status client interface.
    /// </summary>
    internal interface IUnifiedStatusClient
    {
        /// <summary>
        /// Module id property.
        /// </summary>
        string ModuleId { get; }
        
        /// <summary>
        /// Determines registered unified module number.
        /// </summary>
        /// <returns>Registered unified module number.</returns>
        Int32 GetUnifiedDeviceNumber();

        /// <summary>
        /// Implements unified control status interface directly.
        /// </summary>
        /// <param name="manager">The unified management facility which interchanges requests with
        /// all unified instances.</param>
        /// <param name="nUnifiedDeviceNumber">The logical device number to register.</param>
        /// <param name="UnifiedStatusUI">The implementation of the unified control
        /// wrapper for direct interactions with yet unsupported instruments used
        /// in offline / online simulation mode.</param>
        void InitUnifiedStatusClient(IUnifiedStatusManager manager, Int32 nUnifiedDeviceNumber, Agilent.ChemStation.RapidControl.InterfaceWrapper.RCUnifiedStatusUI UnifiedStatusUI);
        
        /// <summary>
        /// Wrapper to handle unified control 'DoDirectControl' method of RCUnifiedStatusUI.
        /// </summary>
        /// <param name="xmlData">xml encoded information.</param>
       void UnifiedStatusClient_DoDirectControl(string xmlData);
        
        /// <summary>
        /// Wrapper to handle unified control 'DoDriverRequest' method of RCUnifiedStatusUI.
        /// </summary>
        /// <param name="identifiers">The identifiers of the requests.</param>
        /// <param name="DriverRequestList">A list where each entry contains one result.</param>
       void UnifiedStatusClient_DoDriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);
        
        /// <summary>
        ///  Function that is called from a driver to request a log entry in the log.
        /// </summary>
        /// <param name="strLogMessage">The prime log message.</param>
        /// <param name="strENErrorMessage">A log message directly in English (no localisation is applied by chemstation).</param> 
       void UnifiedStatusClient_DoLogEntry(string strLogMessage, string strENErrorMessage);
        
        /// <summary>
        /// Wrapper to handle unified control 'DoRequestResponse' method of RCUnifiedStatusUI.
        /// </summary>
        /// <param name="xmlRequestData">The request data input as XML encoded string.</param>
        /// <param name="xmlResponseData">The response data to be returned from the client process.</param>
       void UnifiedStatusClient_DoRequestResponse(string xmlRequestData, ref string xmlResponseData);
        
        /// <summary>
        /// Wrapper to handle unified control 'GetCurrentConfigXML' method of RCUnifiedStatusUI.
        /// </summary>
        /// <returns>xml encoded configuration.</returns>
        string UnifiedStatusClient_GetCurrentConfigXML();
        
        /// <summary>
        /// Wrapper to handle unified control 'GetCurrentStatusXML' method of RCUnifiedStatusUI.
        /// </summary>
        /// <returns>xml encoded status.</returns>
        string UnifiedStatusClient_GetCurrentStatusXML();
    }
    /// <summary>
    /// Defines required unified status manager interface.
    /// </summary>
    internal interface IUnifiedStatusManager
    {
        /// <summary>
        /// Collects all registered unified status clients to build a list of
        /// all clients
        /// </summary>
        /// <returns>List of unified control status clients.</returns>
        IUnifiedStatusClient[] GetClients();

        /// <summary>
        /// Registers unified status client.
        /// </summary>
        /// <param name="client">The client which should be registered.</param>
        void RegisterUnifiedStatusClient(IUnifiedStatusClient client);

        /// <summary>
        /// Updates clients configuration settings.
        /// </summary>
        /// <param name="client">Concrete unified status client.</param>
        void UpdateClientConfig(IUnifiedStatusClient client);

        /// <summary>
        /// Updates clients status settings.
        /// </summary>
        /// <param name="client">Concrete unified status client.</param>
        void UpdateClientStatus(IUnifiedStatusClient client);
    }
    #endregion
    #endregion
    #region ObbeViaRCNetUtility -> ObveTo immigrated definitions

    #region RapidControlAdapter -> RCUnifiedControlIF definitions

    /// <summary>
    /// Internal delegate to add an event handler to the instrument specific implementation of
    /// events used by all Rapid Control ChemStation plug-in drivers.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    internal delegate void RCAEvent(RCAEventInfo EventInfo);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnAddLogEntry" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="nErrorCode">Return code as defined in the DDD</param>
    /// <param name="strErrorMessage">An error message (not localised)</param>
    /// <param name="strENErrorMessage">An error message in English (not localised)</param>
    internal delegate void RCALogErrorEventHandler(
        RCAEventInfo EventInfo,
        ELogErrorCodes nErrorCode, 
        string strErrorMessage, 
        string strENErrorMessage);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnDataChanged" notifications
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="DataType">The type of data that has changed.</param>
    /// <param name="NewValue">The new data value.</param>
    /// <param name="Reason">The reason for the change.</param>
    internal delegate void RCADataChangedEventHandler(
        RCAEventInfo EventInfo,
        ERapidControlDataType DataType, 
        string NewValue, 
        EDataTypeChangeReason Reason, 
        RCAAsyncDataChangeResult asyncDataChangeResult);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnDirectControl" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="xmlData">xml encoded information</param>
    internal delegate void RCADirectControlEventHandler(
        RCAEventInfo EventInfo, 
        string xmlData);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnDriverRequest" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="identifiers">The identifiers of the requests.</param>
    /// <param name="DriverRequestList">A list where each entry contains one result.</param>
    internal delegate void RCADriverRequestEventHandler(
        RCAEventInfo EventInfo,
        string[] identifiers, 
        ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnGetInstrumentValue" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="Code">Value code</param>
    /// <param name="args">An argument list (according to the specific value code)</param>
    /// <returns>Return value depends on Code and args</returns>
    internal delegate object RCAInternalGetValueEventHandler(
        RCAEventInfo EventInfo,
        RCAValueCode Code, 
        params object[] args);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnSetInstrumentValue" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="Code">Value code</param>
    /// <param name="args">An argument list (according to the specific value code)</param>
    internal delegate void RCAInternalSetValueEventHandler(
        RCAEventInfo EventInfo,
        RCAValueCode Code, 
        params object[] args);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnQueryInstrumentValue" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="Code">Operation Code</param>
    /// <param name="args">An argument list (according to the specific operation code)</param>
    /// <returns>True or false (according to the specific operation code)</returns>
    internal delegate object RCAInternalDoOperationEventHandler(
        RCAEventInfo EventInfo,
        RCAOperationCode Code, 
        params object[] args);

    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "OnRequestResponse" notifications.
    /// </summary>
    /// <param name="EventInfo">
    /// event specific meta data information.
    /// </param>
    /// <param name="xmlRequestData">The request data input as XML encoded string.</param>
    /// <param name="xmlResponseData">
    /// The response data to be returned from the client process
    /// </param>
    internal delegate void RCARequestResponseEventHandler(
        RCAEventInfo EventInfo,
        string xmlRequestData, 
        ref string xmlResponseData);
    #endregion

    #region RCAdapter Value and Operation Tags

    /// <summary>
    /// Defines value tags which are used by IRCUnifiedControlDevice.GetValue().
    /// </summary>
    /// <remarks>
    /// The valid parameters and return values are described in the DDD.
    /// </remarks>
    internal enum RCAValueCode
    {
        /// <summary>
        /// No explicit values are given, so each member's number is its position from 0. Inserting
        /// or reordering members renumbers every later one.
        /// </summary>
        ePersistInstConfigOption,
        ePersistConfigOption,
        ePersistMethodOption,
        /// <summary>
        /// Value 3. Used by IUnifiedControlDevice.GetValue and by the get and set value delegates.
        /// </summary>
        eIsOnlineInstrument,
        eInstrumentTempPath,
        eConfigModuleInfo,
        /// <summary>
        /// Value 6. The argument list travels as params object[], so argument types and counts per
        /// code are not checked at compile time.
        /// </summary>
        eInjectors,
        eIsPretreatSupported,
        eIsPretreatEnabled,
        eIsPretreatAvoidanceEnabled,
        eAvoidPretreatmentForCurrentRun,
        eBarcodeMode,
        eSeqBarcodeMode,
        /// <summary>
        /// Value 13. The trace codes eChromTraces through eUVSpectrumTraces are 13 to 16.
        /// </summary>
        eChromTraces,
        eAuxTraces,
        eExpectedTraces,
        eUVSpectrumTraces,
        /// <summary>
        /// Value 17.
        /// </summary>
        eAppIfcAccessProvider,
        eOnlineMethodSettings,
        eOnlinePretreatSettings,
        /// <summary>
        /// Last member, value 20. Appending new codes after it keeps all existing numbers
        /// unchanged.
        /// </summary>
        eInitialMethodLoaded
    }

    /// <summary>
    /// Defines operation tags which are used by IRCUnifiedControlDevice.GetValue().
    /// </summary>
    /// <remarks>
    /// The valid parameters and operations are described in the DDD.
    /// </remarks>
    internal enum RCAOperationCode
    {
        /// <summary>
        /// Despite the summary, these are the codes passed to RCAInternalDoOperationEventHandler;
        /// GetValue takes RCAValueCode. Numbering is positional: eSetMethodDirty is 0.
        /// </summary>
        eSetMethodDirty,
        /// <summary>
        /// Value 1.
        /// </summary>
        ePersistConfiguration,
        /// <summary>
        /// Value 2. Its result comes back as object, so callers cast according to the code.
        /// </summary>
        eCompareMethod
    }

    #endregion
    #endregion

    #region Unknown definitions

    /// <summary>
    /// Delegate for sending notifications to lock a range of sequence lines.
    /// </summary>
    /// <param name="nLine1">From Line (first line)</param>
    /// <param name="nLine2">To Line (last line)</param>
    internal delegate void DeviceLockSequenceLinesHandler(Int32 nLine1, Int32 nLine2);

    /// <summary>
    /// Defines settings type location.
    /// </summary>
    internal enum ESettingProviderScope
    {
        /// <summary>
        /// Explicit values; eInstrumentScope is 0, so an unset field of this type reads as
        /// instrument scope.
        /// </summary>
        eInstrumentScope = 0,
        /// <summary>
        /// Value 1.
        /// </summary>
        eGlobalScope = 1
    }

    #endregion
}
