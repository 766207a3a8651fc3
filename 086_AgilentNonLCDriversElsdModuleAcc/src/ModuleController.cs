/*
 * Wraps a device-driver module-control object, passing lifecycle, settings and parameter calls
 * through its generic interface and turning its callbacks into signal-buffer entries and relayed
 * events. OnRawData parses pipe-separated integer samples and pushes them into the shared
 * ElsdSignalBuffer: as chromatogram or auxiliary traces only while the run state is Acquiring, and
 * as monitor traces at any time. OnStateChange records the previous and current DeviceState and,
 * on entering or leaving Acquiring, pushes empty start or stop marker entries for each run trace
 * before relaying the state to subscribers. Both handlers lock m_State, so a raw-data chunk is
 * classified against a run state that cannot change halfway through. Settings travel as XML: typed
 * objects go through XMLSettingsSerializer on the way to and from the driver.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

using Agilent.Elsd.DevDrvModuleControl;
using Agilent.DevDrvIF.ModuleControl;
using Agilent.Elsd.CommonClasses;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.NonLCDrivers.Elsd.ModuleAccess
{
    /// <summary>
    /// Holds one module-control instance for its whole lifetime; the driver's callbacks land in the
    /// public On* methods, which must keep their signatures to match the subscribed delegate types.
    /// </summary>
    public class ModuleController
    {
        /// <summary>
        /// The same object is kept three ways: the concrete instance and its command and event
        /// interfaces. The constructor's casts throw InvalidCastException if either interface is
        /// not implemented.
        /// </summary>
        private Agilent.Elsd.DevDrvModuleControl.DevDrvModuleControlCls m_ModuleControl;
        private IDevDrvGenericModuleControl m_IDevDrvGenericModuleControl;
        private IDevDrvGenericModuleControlEvents m_IDevDrvGenericModuleControlEvents;

        /// <summary>
        /// Latest status XML exactly as the driver sent it; OnStatus overwrites it on each call and
        /// nothing here parses it.
        /// </summary>
        internal string m_sXMLStatus;
        /// <summary>
        /// Current device state, also the lock object shared by OnRawData and OnStateChange, so it
        /// must stay the same instance for the object's lifetime.
        /// </summary>
        internal DeviceState m_State;
        /// <summary>
        /// Previous state, compared with m_State in OnStateChange to detect entering or leaving
        /// Acquiring.
        /// </summary>
        private DeviceState m_LastState;

        private ElsdSignalBuffer m_SignalBuffer;

        /// <summary>
        /// Raw-data IDs that become integrable chromatogram traces during a run, mapped to the
        /// signal ID used in the buffer.
        /// </summary>
        internal Dictionary<g_RawDataID, int> m_RawDataId2chromtracesRawdataId = new Dictionary<g_RawDataID, int>();
        /// <summary>
        /// Raw-data IDs that become auxiliary traces during a run, with signal IDs 1 and 2.
        /// </summary>
        internal Dictionary<g_RawDataID, int> m_RawDataId2auxtracesRawdataId = new Dictionary<g_RawDataID, int>();
        /// <summary>
        /// Every raw-data ID also fed out as a monitor trace, reusing the same signal numbers as
        /// the run traces.
        /// </summary>
        internal Dictionary<g_RawDataID, int> m_RawDataId2monitortracesRawdataId = new Dictionary<g_RawDataID, int>();

        /// <summary>
        /// Edge flags set and cleared within one OnStateChange call, so they never carry over
        /// between calls.
        /// </summary>
        private bool m_bStartRecordFlag;
        private bool m_bStopRecordFlag;

        /// <summary>
        /// Returned to the driver when it asks for the master stop time in OnCommand; starts at 0.
        /// </summary>
        internal double m_dMasterStoptime;
        internal g_PressureUnit m_eConfigPressureUnit;



        public event OnLoggingEventHandler LogEvent;
        public event OnStateChangeEventHandler StateChangeEvent;

        public ModuleController(ElsdSignalBuffer signalBuffer)
        {
            // Logging is initialized first so that anything logged while building the driver
            // object has a logger.
            StaticAppLogger.Init();

            m_ModuleControl = new Agilent.Elsd.DevDrvModuleControl.DevDrvModuleControlCls();

            m_IDevDrvGenericModuleControl = (IDevDrvGenericModuleControl)(m_ModuleControl);
            m_IDevDrvGenericModuleControlEvents = (IDevDrvGenericModuleControlEvents)(m_ModuleControl);

            m_SignalBuffer = signalBuffer;

            m_RawDataId2chromtracesRawdataId.Clear();
            m_RawDataId2auxtracesRawdataId.Clear();
            m_RawDataId2monitortracesRawdataId.Clear();

            // The trace tables are fixed here; Add throws on a duplicate key, so each ID may
            // appear once per table. Example: a spectrum chunk during a run goes out as ChromTrace
            // 0 and as MonitorTrace 0.
            m_RawDataId2chromtracesRawdataId.Add(g_RawDataID.SpectrumtraceValues, 0);
            m_RawDataId2auxtracesRawdataId.Add(g_RawDataID.AuxtraceCLBgrtValues, 1);
            m_RawDataId2auxtracesRawdataId.Add(g_RawDataID.AuxtracePneumaticpressureValues, 2);
            m_RawDataId2monitortracesRawdataId.Add(g_RawDataID.SpectrumtraceValues, 0);
            m_RawDataId2monitortracesRawdataId.Add(g_RawDataID.AuxtraceCLBgrtValues, 1);
            m_RawDataId2monitortracesRawdataId.Add(g_RawDataID.AuxtracePneumaticpressureValues, 2);

            m_sXMLStatus = "";
            m_State = new DeviceState();
            m_LastState = new DeviceState();

            m_bStartRecordFlag = false;
            m_bStopRecordFlag = false;

            m_dMasterStoptime = 0;
            m_eConfigPressureUnit = g_PressureUnit.PSI;



            // --- IRawDataReceiver receiver ---
            m_IDevDrvGenericModuleControlEvents.OnRegisterRawData += new OnRegisterRawDataEventHandler(OnRegisterRawData);
            // Subscriptions come after every field is set, so a callback raised as soon as it is
            // wired finds the tables and state ready.
            m_IDevDrvGenericModuleControlEvents.OnUnregisterRawData += new OnUnregisterRawDataEventHandler(OnUnregisterRawData);
            m_IDevDrvGenericModuleControlEvents.OnRawData += new OnRawDataEventHandler(OnRawData);

            // Log and state callbacks are relayed to this class's own events; command callbacks
            // are answered in OnCommand.
            m_IDevDrvGenericModuleControlEvents.OnLogging += new OnLoggingEventHandler(OnLogging);
            m_IDevDrvGenericModuleControlEvents.OnStatus += new OnStatusEventHandler(OnStatus);
            m_IDevDrvGenericModuleControlEvents.OnStateChange += new OnStateChangeEventHandler(OnStateChange);
            m_IDevDrvGenericModuleControlEvents.OnCommand += new OnCommandEventHandler(OnCommand);
        }

        internal bool InitDevice()
        {
            return m_IDevDrvGenericModuleControl.InitDevice();
        }
        internal bool DestroyDevice()
        {
            return m_IDevDrvGenericModuleControl.DestroyDevice();
        }
        internal string GetXMLSettings(g_XmlSettingsID idDataType)
        {
            return m_IDevDrvGenericModuleControl.GetXMLSettings((int)idDataType);
        }
        internal bool SetXMLSettings(g_XmlSettingsID idDataType, string sXMLSettings)
        {
            return m_IDevDrvGenericModuleControl.SetXMLSettings((int)idDataType, sXMLSettings);
        }
        /// <summary>
        /// An empty XML string from the driver returns false without deserializing and leaves
        /// oDeviceSettings as passed in.
        /// </summary>
        internal bool GetDeviceSettings(g_XmlSettingsID idDataType, ref Object oDeviceSettings)
        {
            bool bRet = false;
            XMLSettingsSerializer xmlSerializer = new XMLSettingsSerializer();
            string sXMLSettings = this.GetXMLSettings(idDataType);

            if ("" != sXMLSettings)
            {
                bRet = xmlSerializer.Deserialize(sXMLSettings, ref oDeviceSettings, (int)idDataType);
            }
            return bRet;
        }
        /// <summary>
        /// Serializes the object to XML for the given settings ID; an empty result sends nothing
        /// and returns false.
        /// </summary>
        internal bool SetDeviceSettings(g_XmlSettingsID idDataType, Object oDeviceSettings)
        {
            bool bRet = false;
            string sXMLSettings = "";
            XMLSettingsSerializer xmlSerializer = new XMLSettingsSerializer();
            sXMLSettings = xmlSerializer.Serialize(oDeviceSettings, (int)idDataType);

            if ("" != sXMLSettings)
            {
                // The full XML is written to the debug log and the trace output before it goes to
                // the driver.
                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "SetDeviceSettings: XMLSettings[{0}]", sXMLSettings), LoggingPriorities.Debug);
                System.Diagnostics.Trace.WriteLine("SetXML-Settings:");
                System.Diagnostics.Trace.WriteLine(sXMLSettings);

                bRet = SetXMLSettings(idDataType, sXMLSettings);
            }
            return bRet;
        }

        internal bool DoConnect(bool bConnect)
        {
            return m_IDevDrvGenericModuleControl.DoConnect(bConnect);
        }
        internal bool DoPrepareSeqence()
        {
            return m_IDevDrvGenericModuleControl.DoPrepareSeqence();
        }
        public bool DoPostSequence()
        {
            return m_IDevDrvGenericModuleControl.DoPostSequence();
        }
        internal bool DoPrepareRun()
        {
            CustomLogger.AddDebugLog("DoPrepareRun", LoggingPriorities.Debug);
            System.Diagnostics.Trace.WriteLine("DoPrepareRun()");
            return m_IDevDrvGenericModuleControl.DoPrepareRun();
        }
        internal bool DoPostRun()
        {
            CustomLogger.AddDebugLog("DoPostRun", LoggingPriorities.Debug);
            System.Diagnostics.Trace.WriteLine("DoPostRun()");
            return m_IDevDrvGenericModuleControl.DoPostRun();
        }
        public bool DoStartRun()
        {
            CustomLogger.AddDebugLog("DoStartRun", LoggingPriorities.Debug);
            System.Diagnostics.Trace.WriteLine("DoStartRun()");
            return m_IDevDrvGenericModuleControl.DoStartRun();
        }
        internal bool DoStopRun()
        {
            CustomLogger.AddDebugLog("DoStopRun", LoggingPriorities.Debug);
            System.Diagnostics.Trace.WriteLine("DoStopRun()");
            return m_IDevDrvGenericModuleControl.DoStopRun();
        }
        /// <summary>
        /// Only the command ID and the first parameter are logged; all four parameters and the
        /// return code go through by reference.
        /// </summary>
        internal bool DoCommand(int iCommandID, ref string sParam1, ref string sParam2, ref string sParam3, ref string sParam4, out int iReturnCode)
        {
            CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "DoCommand: CommandID[{0}], Param[{1}]", iCommandID, sParam1), LoggingPriorities.Debug);

            System.Diagnostics.Trace.WriteLine("DoCommand(): iCommandID=" + iCommandID.ToString() + " sParam1=" + sParam1);
            return m_IDevDrvGenericModuleControl.DoCommand(iCommandID, ref sParam1, ref sParam2, ref sParam3, ref sParam4, out iReturnCode);
        }

        internal double GetNumberParam(int iParamID)
        {
            return m_IDevDrvGenericModuleControl.GetNumberParam(iParamID);
        }
        internal string GetStringParam(int iParamID)
        {
            return m_IDevDrvGenericModuleControl.GetStringParam(iParamID);
        }
        internal string GetReportString(int iReportType)
        {
            return m_IDevDrvGenericModuleControl.GetReportString(iReportType);
        }
        internal bool SetLogLevel(int iLogLevel)
        {
            return m_IDevDrvGenericModuleControl.SetLogLevel(iLogLevel);
        }



        /// <summary>
        /// Accepts every registration and records nothing, since the trace tables are fixed in the
        /// constructor.
        /// </summary>
        public bool OnRegisterRawData(int iRawDataType, int iRawDataID, string sDescription, string sUnit, float fPointsPerSec, double dSlope, bool bStore, bool bIntegrateable)
        {
            return true;
        }
        public bool OnUnregisterRawData(int iRawDataType, int iRawDataID)
        {
            return true;
        }
        /// <summary>
        /// Example: sXData "0|1|2" with sYData "10|20|30" gives three points; during a run a
        /// spectrum chunk is pushed twice, as ChromTrace 0 and MonitorTrace 0, sharing the same two
        /// lists.
        /// </summary>
        public bool OnRawData(int iRawDataType, int iRawDataID, string sXData, string sYData)
        {
            // An empty sample string counts as handled, so true is returned and nothing is pushed.
            if ("" == sXData || "" == sYData)
                return true;

            bool bRet = false;
            int iSignalID = -1;
            bool bIntegrateable = false;
            TraceProperties.Tracetype eTracetype = TraceProperties.Tracetype.SpectrumTrace;
            System.Diagnostics.Trace.WriteLine("OnRawData: ");

            // Holding the state lock keeps OnStateChange from switching the run state or pushing
            // start or stop markers between this chunk's check and its push.
            lock(m_State)
            {
                bool bRunning = false;
                if (EnumDeviceRunStates.Acquiring == m_State.eRunState)
                    bRunning = true;
                System.Diagnostics.Trace.WriteLine("m_State.eRunState=" + m_State.eRunState.ToString() + "bRunning=" + bRunning.ToString());

                // --- generate signal array ---
                List<int> x_data = new List<int>();
                x_data.Clear();
                // Convert.ToInt32 throws FormatException on any piece that is not an integer,
                // including the empty piece left by a trailing or doubled separator.
                string[] sArrX = sXData.Split('|');
                foreach (string s in sArrX)
                {
                    x_data.Add( Convert.ToInt32(s) );
                }

                List<int> y_data = new List<int>();
                y_data.Clear();
                string[] sArrY = sYData.Split('|');
                foreach (string s in sArrY)
                {
                    y_data.Add( Convert.ToInt32(s) );
                }

                // --- error ---
                if(x_data.Count!=y_data.Count )
                {
                    return false;
                }

                ElsdSignalData sigData = null;
                // Outside Acquiring, data goes only to the monitor trace below.
                if(bRunning)
                {
                    // ---evaluate name of trace and get signal ID ---
                    bool bRes = false;
                    // An ID not named in the switch leaves bRes false, so during a run such a
                    // chunk returns false before the monitor step; outside a run the same chunk
                    // returns true.
                    switch ((g_RawDataID)iRawDataID)
                    {
                        case g_RawDataID.SpectrumtraceValues:
                            bRes = (m_RawDataId2chromtracesRawdataId.TryGetValue((g_RawDataID)iRawDataID, out iSignalID));
                            eTracetype = TraceProperties.Tracetype.ChromTrace;
                            bIntegrateable = true;
                            break;
                        case g_RawDataID.AuxtraceCLBgrtValues:
                        case g_RawDataID.AuxtracePneumaticpressureValues:
                            bRes = (m_RawDataId2auxtracesRawdataId.TryGetValue((g_RawDataID)iRawDataID, out iSignalID));
                            eTracetype = TraceProperties.Tracetype.AuxTrace;
                            break;
                    }
                    if (false==bRes)
                        return false;

                    CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "OnRawData: Type[{0}], SignalID[{1}], Count[{2}] Running[{3}]", eTracetype, iSignalID, y_data.Count, bRunning), LoggingPriorities.Debug);
                    System.Diagnostics.Trace.WriteLine("Type=" + eTracetype.ToString() + " iSignalID=" + iSignalID.ToString() + " Count=" + y_data.Count.ToString() + " bRunning=" + bRunning.ToString() );

                    // Only the chromatogram trace is flagged integrable; auxiliary traces keep
                    // bIntegrateable false.
                    sigData = new ElsdSignalData(eTracetype, iSignalID, y_data.Count, y_data, x_data, bIntegrateable, bRunning);
                    m_SignalBuffer.PushData(sigData);
                }
                // Monitor traces are pushed whether or not a run is active and are never
                // integrable; bRunning still records the run state.
                if (m_RawDataId2monitortracesRawdataId.TryGetValue((g_RawDataID)iRawDataID, out iSignalID))
                {
                    eTracetype = TraceProperties.Tracetype.MonitorTrace;
                    
                    System.Diagnostics.Trace.WriteLine("Type=" + eTracetype.ToString() + " iSignalID=" + iSignalID.ToString() + " Count=" + y_data.Count.ToString() + " bRunning=" + bRunning.ToString());

                    sigData = new ElsdSignalData(eTracetype, iSignalID, y_data.Count, y_data, x_data, false, bRunning);
                    m_SignalBuffer.PushData(sigData);
                }
                bRet = true;
            }
            return bRet;
        }

 
        public void OnLogging(int iLogType, string sLogText, int iLogCode)
        {
            FireLogEvent(iLogType, sLogText, iLogCode);
        }
        /// <summary>
        /// Stores the latest status text for other code to read; each call replaces the previous
        /// one.
        /// </summary>
        public void OnStatus(string sXMLStatus)
        {
            m_sXMLStatus = sXMLStatus;
        }
        public void OnStateChange(int iRunState, int iReadyState, int iErrorState, int iConnectionState, string sShortText, string sLongText, double dRunTime, double dPostTime)
        {            
            lock(m_State)
            {
                Trace.WriteLine("iErrorState == " + ((EnumDeviceErrorStates)iErrorState).ToString() + " ShortText=" + sShortText);
                Trace.WriteLine("iRunState == " + ((EnumDeviceRunStates)iRunState).ToString() );

                Trace.WriteLine("1 m_LastState.eRunState == " + m_LastState.eRunState.ToString());
                Trace.WriteLine("1 m_State.eRunState == " + m_State.eRunState.ToString());
                // The previous state is copied field by field instead of swapping references,
                // because m_State is the lock object and must not be replaced.
                m_LastState.eRunState = m_State.eRunState;
                m_LastState.eReadyState = m_State.eReadyState;
                m_LastState.eErrorState = m_State.eErrorState;
                m_LastState.eConnectionState = m_State.eConnectionState;
                m_LastState.sShortText = m_State.sShortText;
                m_LastState.sLongText = m_State.sLongText;
                m_LastState.dRunTime = m_State.dRunTime;
                m_LastState.dPostTime = m_State.dPostTime;

                m_State.eRunState = (EnumDeviceRunStates)iRunState;
                m_State.eReadyState = (EnumDeviceReadyStates)iReadyState;
                m_State.eErrorState = (EnumDeviceErrorStates)iErrorState;
                m_State.eConnectionState = (EnumDeviceConnectionStates)iConnectionState;
                m_State.sShortText = sShortText;
                m_State.sLongText = sLongText;
                m_State.dRunTime = dRunTime;
                m_State.dPostTime = dPostTime;

                Trace.WriteLine("2 m_LastState.eRunState == " + m_LastState.eRunState.ToString());
                Trace.WriteLine("2 m_State.eRunState == " + m_State.eRunState.ToString());

                // --- Stop record ---
                if (EnumDeviceRunStates.Acquiring == m_LastState.eRunState && EnumDeviceRunStates.Acquiring != m_State.eRunState)
                {
                    m_bStopRecordFlag = true;
                }

                // --- Start record ---
                if (EnumDeviceRunStates.Acquiring != m_LastState.eRunState && EnumDeviceRunStates.Acquiring == m_State.eRunState)
                {
                    m_bStartRecordFlag = true;
                }

                // --- Start record ---
                if(m_bStartRecordFlag)
                {
                    int iSignalID = -1;
                    if (m_RawDataId2chromtracesRawdataId.TryGetValue(g_RawDataID.SpectrumtraceValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.ChromTrace, iSignalID, 0, null, null, true, true));
                    }
                    if (m_RawDataId2auxtracesRawdataId.TryGetValue(g_RawDataID.AuxtraceCLBgrtValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.AuxTrace, iSignalID, 0, null, null, false, true));
                    }
                    if (m_RawDataId2auxtracesRawdataId.TryGetValue(g_RawDataID.AuxtracePneumaticpressureValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.AuxTrace, iSignalID, 0, null, null, false, true));
                    }
                    m_bStartRecordFlag = false;
                }

                // --- Stop record ---
                if (m_bStopRecordFlag)
                {
                    int iSignalID = -1;
                    if (m_RawDataId2chromtracesRawdataId.TryGetValue(g_RawDataID.SpectrumtraceValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.ChromTrace, iSignalID, 0, null, null, true, false));
                    }
                    if (m_RawDataId2auxtracesRawdataId.TryGetValue(g_RawDataID.AuxtraceCLBgrtValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.AuxTrace, iSignalID, 0, null, null, false, false));
                    }
                    if (m_RawDataId2auxtracesRawdataId.TryGetValue(g_RawDataID.AuxtracePneumaticpressureValues, out iSignalID))
                    {
                        m_SignalBuffer.PushData(new ElsdSignalData(TraceProperties.Tracetype.AuxTrace, iSignalID, 0, null, null, false, false));
                    }

                    m_bStopRecordFlag = false;
                }
            }
            // Subscribers are notified outside the lock, after any markers have been pushed, so a
            // slow handler does not hold up OnRawData.
            FireStateChangeEvent(iRunState, iReadyState, iErrorState, iConnectionState, sShortText, sLongText, dRunTime, dPostTime);
        }
        /// <summary>
        /// The driver asks the host through this callback. Handled commands echo the command ID as
        /// iReturnCode; any other ID returns 0 and leaves the four parameters unchanged.
        /// </summary>
        public void OnCommand(int iCommandID, ref string sParam1, ref string sParam2, ref string sParam3, ref string sParam4, out int iReturnCode)
        {
            iReturnCode = 0;
            switch ((EnumOnCommand)iCommandID)
            {
                case EnumOnCommand.GetMasterStoptime:
                    Trace.WriteLine("GetMasterStoptime: " + m_dMasterStoptime.ToString());
                    // Invariant culture keeps the decimal point fixed, e.g. 12.5 becomes "12.5" on
                    // every locale.
                    sParam1 = m_dMasterStoptime.ToString(CultureInfo.InvariantCulture);
                    sParam2 = "";
                    sParam3 = "";
                    sParam4 = "";
                    iReturnCode = iCommandID;
                    break;
                case EnumOnCommand.DeviceConnected:
                    sParam1 = "";
                    sParam2 = "";
                    sParam3 = "";
                    sParam4 = "";
                    iReturnCode = iCommandID;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// An exception thrown by a subscriber is logged and swallowed, so it never reaches the
        /// driver that raised the callback.
        /// </summary>
        public void FireLogEvent(int iLogType, string sLogText, int iLogCode)
        {
            try
            {
                if (null != LogEvent)
                {
                    LogEvent(iLogType, sLogText, iLogCode);
                }
            }
            catch (Exception exp)
            {
                CustomLogger.AddExceptionLog(exp);
            }
        }
        /// <summary>
        /// Same pattern as FireLogEvent: a no-op when nobody is subscribed, and subscriber
        /// exceptions are only logged.
        /// </summary>
        public void FireStateChangeEvent(int iRunState, int iReadyState, int iErrorState, int iConnectionState, string sShortText, string sLongText, double dRunTime, double dPostTime)
        {
            try
            {
                if (null != StateChangeEvent)
                {
                    StateChangeEvent(iRunState, iReadyState, iErrorState, iConnectionState, sShortText, sLongText, dRunTime, dPostTime);
                }
            }
            catch (Exception exp)
            {
                CustomLogger.AddExceptionLog(exp);
            }
        }

    }
}
