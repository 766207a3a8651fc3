// Stand-in for the ELSD device control component on its serial line: keeps the settings documents the host sets, switches lamp and gas valve, runs analyses and sends raw data; no serial port.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Agilent.DevDrvIF.ModuleControl;

namespace Agilent.Elsd.DevDrvModuleControl
{
    /// <summary>
    /// One evaporative light scattering detector. The host sets the configuration, method and
    /// control documents (lamp, gas valve) and reads them back; the status document is composed
    /// from them. The detector is ready with lamp on and gas valve open. A prepared or started run
    /// acquires until the method's stop time (or the master's), then post time; during it the
    /// detector signal, drift tube temperature and gas pressure go out as raw data. The detector on
    /// each serial port is described in DevDrvModuleControl.Devices.xml beside the program (serial
    /// number, firmware, gas pressure, lamp time and the signal's baseline and peaks); without that
    /// file a detector with default values answers on every port.
    /// </summary>
    public class DevDrvModuleControlCls : IDevDrvGenericModuleControl, IDevDrvGenericModuleControlEvents
    {
        private const string DevicesFile = "DevDrvModuleControl.Devices.xml";
        private const int TickMs = 100;

        // Settings documents (METHOD, CONFIG, CONTROL, STATUS, then their defaults).
        private const int SettingsMethod = 0;
        private const int SettingsConfig = 1;
        private const int SettingsControl = 2;
        private const int SettingsStatus = 3;

        // Device states as the host reads them.
        private const int RunStandby = 1;
        private const int RunIdle = 2;
        private const int RunRun = 5;
        private const int RunPostRun = 6;
        private const int Ready = 1;
        private const int NotReady = 2;
        private const int NoError = 2;
        private const int Online = 1;
        private const int Offline = 2;

        // Raw data traces (id, type).
        private const int RawSignal = 0;
        private const int RawTemperature = 1;
        private const int RawGasPressure = 2;
        private const int TypeVoltage = 12;
        private const int TypeTemperature = 8;
        private const int TypePressure = 5;

        // Commands of the host and requests to the host.
        private const int CommandDriverConnected = 80001;
        private const int CommandExtendRun = 80002;
        private const int CommandAutozero = 20001;
        private const int RequestMasterStoptime = 90001;
        private const int RequestDeviceConnected = 90002;

        private const int LogInformation = 0;
        private const int LogError = 2;

        private readonly object m_sync = new object();
        private readonly Dictionary<int, string> m_settings = new Dictionary<int, string>();
        private Timer m_timer;
        private XElement m_device;
        private bool m_connected;
        private bool m_prepared;
        private int m_runState = RunStandby;
        private DateTime m_runStart;
        private DateTime m_postRunEnd;
        private double m_stopTime;
        private double m_zero;
        private DateTime m_connectTime;
        private double m_lastSampleMs;

        public event OnRegisterRawDataEventHandler OnRegisterRawData;
        public event OnUnregisterRawDataEventHandler OnUnregisterRawData;
        public event OnRawDataEventHandler OnRawData;
        public event OnLoggingEventHandler OnLogging;
        public event OnStatusEventHandler OnStatus;
        public event OnStateChangeEventHandler OnStateChange;
        public event OnCommandEventHandler OnCommand;

        #region Host calls

        public bool InitDevice()
        {
            lock (m_sync)
            {
                m_settings.Clear();
                m_connected = false;
                m_prepared = false;
                m_runState = RunStandby;
                return true;
            }
        }

        public bool DestroyDevice()
        {
            StopTimer();
            return true;
        }

        public string GetXMLSettings(int iDataType)
        {
            lock (m_sync)
            {
                if (iDataType == SettingsStatus)
                {
                    return m_connected ? ComposeStatus() : string.Empty;
                }
                if (iDataType == SettingsControl && m_connected && !m_settings.ContainsKey(SettingsControl))
                {
                    // Before the host switches anything, lamp and gas valve are off.
                    return new XElement("Control", new XAttribute("Version", 1),
                        Entry("Lamp", 0, 0, 1, 0, 0, null), Entry("Gas Valve", 0, 0, 1, 0, 0, null)).ToString();
                }
                string xml;
                return m_settings.TryGetValue(iDataType, out xml) ? xml : string.Empty;
            }
        }

        public bool SetXMLSettings(int iDataType, string sXMLSettings)
        {
            try
            {
                XDocument.Parse(sXMLSettings);
            }
            catch (XmlException)
            {
                return false;
            }
            bool changed;
            lock (m_sync)
            {
                int before = ReadyState();
                m_settings[iDataType] = sXMLSettings;
                changed = m_connected && before != ReadyState();
                if (changed && m_runState == RunStandby && ReadyState() == Ready)
                {
                    m_runState = RunIdle;
                }
                else if (changed && m_runState == RunIdle)
                {
                    m_runState = RunStandby;
                }
            }
            if (changed)
            {
                RaiseStateChange();
            }
            return true;
        }

        /// <summary>
        /// Connecting finds the detector on the port the configuration names; the detector then
        /// announces its raw data traces and tells the host it is connected.
        /// </summary>
        public bool DoConnect(bool bConnect)
        {
            if (!bConnect)
            {
                StopTimer();
                lock (m_sync)
                {
                    m_connected = false;
                    m_runState = RunStandby;
                }
                RaiseStateChange();
                return true;
            }

            XElement device = FindDevice(SettingText(SettingsConfig, "Com Port"));
            if (device == null)
            {
                Log(LogError, "NO ELSD FOUND!");
                RaiseStateChange();
                return false;
            }
            lock (m_sync)
            {
                m_device = device;
                m_connected = true;
                m_connectTime = DateTime.Now;
                m_lastSampleMs = 0;
                m_runState = ReadyState() == Ready ? RunIdle : RunStandby;
            }
            Register(RawSignal, TypeVoltage, "Detector signal", "mV", true);
            Register(RawTemperature, TypeTemperature, "Drift tube temperature", "°C", false);
            Register(RawGasPressure, TypePressure, "Gas pressure", "bar", false);
            AskHost(RequestDeviceConnected);
            RaiseStateChange();
            m_timer = new Timer(Tick, null, TickMs, TickMs);
            return true;
        }

        public bool DoPrepareSeqence()
        {
            return true;
        }

        public bool DoPostSequence()
        {
            return true;
        }

        /// <summary>
        /// Arms the detector: the run starts as soon as it is ready (the start input of the LC
        /// system is not part of this stand-in).
        /// </summary>
        public bool DoPrepareRun()
        {
            lock (m_sync)
            {
                m_prepared = true;
            }
            return true;
        }

        /// <summary>
        /// Ends a running analysis early; its post time follows.
        /// </summary>
        public bool DoPostRun()
        {
            bool ended = false;
            lock (m_sync)
            {
                if (m_runState == RunRun)
                {
                    EndRun(DateTime.Now);
                    ended = true;
                }
            }
            if (ended)
            {
                RaiseStateChange();
            }
            return true;
        }

        public bool DoStartRun()
        {
            lock (m_sync)
            {
                m_prepared = true;
            }
            return true;
        }

        /// <summary>
        /// Aborts a run or post run without post time.
        /// </summary>
        public bool DoStopRun()
        {
            bool stopped = false;
            lock (m_sync)
            {
                m_prepared = false;
                if (m_runState == RunRun || m_runState == RunPostRun)
                {
                    m_lastSampleMs = (DateTime.Now - m_connectTime).TotalMilliseconds;
                    m_runState = ReadyState() == Ready ? RunIdle : RunStandby;
                    stopped = true;
                }
            }
            if (stopped)
            {
                RaiseStateChange();
            }
            return true;
        }

        /// <summary>
        /// Autozero takes the present signal as zero; extending the run sets the new stop time
        /// (first parameter, in minutes, with a decimal point). A handled command answers with its own id.
        /// </summary>
        public bool DoCommand(int iCommandID, ref string sParam1, ref string sParam2, ref string sParam3, ref string sParam4, out int iReturnCode)
        {
            iReturnCode = 0;
            lock (m_sync)
            {
                switch (iCommandID)
                {
                    case CommandAutozero:
                        m_zero = RawSignalValue(CurrentMinutes());
                        break;
                    case CommandExtendRun:
                        double stopTime;
                        if (!double.TryParse(sParam1, NumberStyles.Float, CultureInfo.InvariantCulture, out stopTime))
                        {
                            return false;
                        }
                        m_stopTime = stopTime;
                        break;
                    case CommandDriverConnected:
                        break;
                    default:
                        return false;
                }
            }
            iReturnCode = iCommandID;
            return true;
        }

        /// <summary>
        /// Number parameters: the gas pressure (0) and the lamp time (1).
        /// </summary>
        public double GetNumberParam(int iParamID)
        {
            lock (m_sync)
            {
                return iParamID == 0 ? GasPressure() : DeviceNumber("LampTime", 0);
            }
        }

        /// <summary>
        /// String parameters: the serial number (0) and the firmware revision (1).
        /// </summary>
        public string GetStringParam(int iParamID)
        {
            lock (m_sync)
            {
                if (m_device == null)
                {
                    return string.Empty;
                }
                return (string)m_device.Attribute(iParamID == 0 ? "SerialNumber" : "FirmwareRevision") ?? string.Empty;
            }
        }

        /// <summary>
        /// Report of the method's parameters (0) or its timetable rows (1), one line each.
        /// </summary>
        public string GetReportString(int iReportType)
        {
            lock (m_sync)
            {
                string xml;
                if (!m_settings.TryGetValue(SettingsMethod, out xml))
                {
                    return string.Empty;
                }
                XElement method = XDocument.Parse(xml).Root;
                var lines = new StringBuilder();
                if (iReportType == 0)
                {
                    foreach (XElement entry in method.Elements(Name("Method Parameters")).Elements())
                    {
                        lines.AppendLine(XmlConvert.DecodeName(entry.Name.LocalName) + ": " + (string)entry.Element("Value"));
                    }
                }
                else
                {
                    foreach (XElement row in method.Descendants("Row"))
                    {
                        lines.AppendLine(string.Join(", ", row.Elements().Select(e => XmlConvert.DecodeName(e.Name.LocalName) + " " + (string)e.Element("Value")).ToArray()));
                    }
                }
                return lines.ToString();
            }
        }

        public bool SetLogLevel(int iLogLevel)
        {
            return true;
        }

        #endregion

        #region Runs and raw data

        private void Tick(object state)
        {
            bool changed = false;
            var packets = new List<KeyValuePair<int, int[][]>>();
            lock (m_sync)
            {
                if (!m_connected)
                {
                    return;
                }
                DateTime now = DateTime.Now;
                if (m_prepared && m_runState != RunRun && m_runState != RunPostRun && ReadyState() == Ready)
                {
                    BeginRun(now);
                    changed = true;
                }
                else if (m_runState == RunRun && m_stopTime > 0 && (now - m_runStart).TotalMinutes >= m_stopTime)
                {
                    // The points up to the stop time go out before the run ends.
                    CollectRawData(m_runStart.AddMinutes(m_stopTime), packets);
                    EndRun(m_runStart.AddMinutes(m_stopTime));
                    changed = true;
                }
                else if (m_runState == RunPostRun && now >= m_postRunEnd)
                {
                    m_runState = ReadyState() == Ready ? RunIdle : RunStandby;
                    changed = true;
                }
                if (!changed)
                {
                    CollectRawData(now, packets);
                }
            }
            // The last points of a run go out before its end is reported.
            foreach (KeyValuePair<int, int[][]> packet in packets)
            {
                OnRawDataEventHandler handler = OnRawData;
                if (handler != null)
                {
                    handler(TypeOf(packet.Key), packet.Key, string.Join("|", packet.Value[0].Select(v => v.ToString(CultureInfo.InvariantCulture)).ToArray()),
                        string.Join("|", packet.Value[1].Select(v => v.ToString(CultureInfo.InvariantCulture)).ToArray()));
                }
            }
            if (changed)
            {
                RaiseStateChange();
            }
        }

        private void BeginRun(DateTime now)
        {
            m_prepared = false;
            m_runStart = now;
            m_lastSampleMs = 0;
            if (MethodNumber("Autozero", 0) == 1)
            {
                m_zero = RawSignalValue(0);
            }
            m_stopTime = MethodNumber("UseMasterStoptime", 0) == 1 ? MasterStopTime() : MethodNumber("Stop Time", 0);
            m_runState = RunRun;
        }

        private void EndRun(DateTime end)
        {
            m_lastSampleMs = (end - m_connectTime).TotalMilliseconds;
            double postTime = MethodNumber("Use Post Time", 0) == 1 ? MethodNumber("Post Time", 0) : 0;
            if (MethodNumber("Switch off light source after run", 0) == 1)
            {
                SetControl("Lamp", 0);
            }
            if (MethodNumber("Close gas valve after run", 0) == 1)
            {
                SetControl("Gas Valve", 0);
            }
            if (postTime > 0)
            {
                m_runState = RunPostRun;
                m_postRunEnd = end.AddMinutes(postTime);
            }
            else
            {
                m_runState = ReadyState() == Ready ? RunIdle : RunStandby;
            }
        }

        /// <summary>
        /// The points due since the last packet, one per sampling time (of the method, else 100
        /// ms): times in ms of the run (outside a run since connecting), values of the signal in
        /// counts less the autozero, the temperature in 1/100 °C and the pressure in 1/1000 bar.
        /// </summary>
        private void CollectRawData(DateTime until, List<KeyValuePair<int, int[][]>> packets)
        {
            double sampling = MethodNumber("Sampling Time", 100);
            if (sampling <= 0)
            {
                sampling = 100;
            }
            double elapsed = (until - (m_runState == RunRun ? m_runStart : m_connectTime)).TotalMilliseconds;
            var times = new List<int>();
            for (double t = m_lastSampleMs; t <= elapsed; t += sampling)
            {
                times.Add((int)Math.Round(t));
            }
            if (times.Count == 0)
            {
                return;
            }
            m_lastSampleMs = times[times.Count - 1] + sampling;
            bool running = m_runState == RunRun;
            int[] signal = times.Select(t => (int)Math.Round(RawSignalValue(running ? t / 60000.0 : -1) - m_zero)).ToArray();
            int temperature = (int)Math.Round(MethodNumber("Temp", 0) * 100);
            int pressure = (int)Math.Round(GasPressure() * 1000);
            packets.Add(new KeyValuePair<int, int[][]>(RawSignal, new[] { times.ToArray(), signal }));
            packets.Add(new KeyValuePair<int, int[][]>(RawTemperature, new[] { times.ToArray(), times.Select(t => temperature).ToArray() }));
            packets.Add(new KeyValuePair<int, int[][]>(RawGasPressure, new[] { times.ToArray(), times.Select(t => pressure).ToArray() }));
        }

        /// <summary>
        /// Baseline plus the Gaussian peaks of the device's signal definition (times in minutes of
        /// the run); without lamp no light is scattered. Outside a run (minutes below 0) the
        /// baseline only.
        /// </summary>
        private double RawSignalValue(double minutes)
        {
            XElement signal = m_device == null ? null : m_device.Element("Signal");
            if (signal == null || ControlNumber("Lamp") != 1)
            {
                return 0;
            }
            double value = Number(signal, "Baseline", 0);
            if (minutes >= 0)
            {
                foreach (XElement peak in signal.Elements("Peak"))
                {
                    double distance = (minutes - Number(peak, "Time", 0)) / Number(peak, "Width", 1);
                    value += Number(peak, "Height", 0) * Math.Exp(-0.5 * distance * distance);
                }
            }
            return value;
        }

        private double CurrentMinutes()
        {
            return m_runState == RunRun ? (DateTime.Now - m_runStart).TotalMinutes : -1;
        }

        #endregion

        #region Settings documents

        private int ReadyState()
        {
            return ControlNumber("Lamp") == 1 && ControlNumber("Gas Valve") == 1 ? Ready : NotReady;
        }

        private string NotReadyText()
        {
            if (ControlNumber("Lamp") != 1)
            {
                return "Lamp Off";
            }
            return ControlNumber("Gas Valve") != 1 ? "Gas valve closed" : string.Empty;
        }

        private double GasPressure()
        {
            return ControlNumber("Gas Valve") == 1 ? DeviceNumber("Pressure", 3.5) : 0;
        }

        private double ControlNumber(string entry)
        {
            return EntryValue(SettingsControl, entry, 0);
        }

        private double MethodNumber(string entry, double defaultValue)
        {
            string xml;
            if (!m_settings.TryGetValue(SettingsMethod, out xml))
            {
                return defaultValue;
            }
            XElement element = XDocument.Parse(xml).Root.Elements(Name("Method Parameters")).Elements(Name(entry)).FirstOrDefault();
            return element == null ? defaultValue : XmlConvert.ToDouble((string)element.Element("Value"));
        }

        private double EntryValue(int settings, string entry, double defaultValue)
        {
            string xml;
            if (!m_settings.TryGetValue(settings, out xml))
            {
                return defaultValue;
            }
            XElement element = XDocument.Parse(xml).Root.Element(Name(entry));
            return element == null ? defaultValue : XmlConvert.ToDouble((string)element.Element("Value"));
        }

        private string SettingText(int settings, string entry)
        {
            lock (m_sync)
            {
                string xml;
                if (!m_settings.TryGetValue(settings, out xml))
                {
                    return string.Empty;
                }
                XElement element = XDocument.Parse(xml).Root.Element(Name(entry));
                return element == null ? string.Empty : (string)element.Element("ValueText") ?? string.Empty;
            }
        }

        private void SetControl(string entry, double value)
        {
            string xml;
            if (!m_settings.TryGetValue(SettingsControl, out xml))
            {
                return;
            }
            XDocument control = XDocument.Parse(xml);
            XElement element = control.Root.Element(Name(entry));
            if (element != null)
            {
                element.SetElementValue("Value", XmlConvert.ToString(value));
                m_settings[SettingsControl] = control.ToString();
            }
        }

        /// <summary>
        /// The status document: states, the method's setpoints and the actual values (setpoints
        /// reached, gas pressure while the valve is open, light source as switched).
        /// </summary>
        private string ComposeStatus()
        {
            double temperature = MethodNumber("Temp", 40);
            double gain = MethodNumber("Gain", 1);
            double filter = MethodNumber("Filter", 0);
            double pressure = GasPressure();
            var status = new XElement("Status", new XAttribute("Version", 1),
                new XElement("States",
                    Entry("RunState", m_runState, 0, 11, 3, 0, null),
                    Entry("ReadyState", ReadyState(), 0, 2, 1, 0, null),
                    Entry("ErrorState", NoError, 0, 2, 2, 0, null),
                    Entry("ConnectionState", m_connected ? Online : Offline, 0, 2, 2, 0, null),
                    Entry("ShortText", 0, 0, 0, 0, 0, ReadyState() == Ready ? "Ready" : "Not ready"),
                    Entry("LongText", 0, 0, 0, 0, 0, ReadyState() == Ready ? "Ready" : NotReadyText()),
                    Entry("RunTime", m_runState == RunRun ? (DateTime.Now - m_runStart).TotalMinutes : 0, 0, 99999.99, 0, 2, null),
                    Entry("PostTime", m_runState == RunPostRun ? (m_postRunEnd - DateTime.Now).TotalMinutes : 0, 0, 99999.99, 0, 2, null)),
                new XElement("Setpoints",
                    Entry("Temp", temperature, 25, 120, 40, 1, null),
                    Entry("Pressure", DeviceNumber("Pressure", 3.5), 0, 10, 3.5, 2, null),
                    Entry("Gain", gain, 1, 16, 1, 0, null),
                    Entry("Filter", filter, 0, 10, 0, 1, null)),
                new XElement("Actuals",
                    Entry("Temp", temperature, 0, 150, 40, 1, null),
                    Entry("Pressure", pressure, 0, 10, 0, 2, null),
                    Entry("Gain", gain, 1, 16, 1, 0, null),
                    Entry("Filter", filter, 0, 10, 0, 1, null),
                    Entry("Light Source", ControlNumber("Lamp"), 0, 1, 0, 0, null),
                    Entry("Lamp Time", DeviceNumber("LampTime", 0), 0, 99999, 0, 0, null)));
            return status.ToString();
        }

        private static XElement Entry(string name, double value, double lower, double upper, double defaultValue, int precision, string text)
        {
            return new XElement(Name(name),
                new XAttribute("XMLEntryType", text == null ? 0 : 1),
                new XAttribute("LowerLimit", XmlConvert.ToString(lower)),
                new XAttribute("UpperLimit", XmlConvert.ToString(upper)),
                new XAttribute("DefaultValue", XmlConvert.ToString(defaultValue)),
                new XElement("Value", XmlConvert.ToString(value)),
                new XElement("ValueText", text ?? "_"),
                new XElement("Precision", precision),
                new XElement("Unit", "_"));
        }

        private static XName Name(string name)
        {
            return XmlConvert.EncodeLocalName(name);
        }

        #endregion

        #region Devices, events and helpers

        /// <summary>
        /// The device definition of the port from the devices file beside the program; without the
        /// file a default detector answers on every port.
        /// </summary>
        private static XElement FindDevice(string comPort)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DevicesFile);
            if (!File.Exists(path))
            {
                return new XElement("Device", new XAttribute("ComPort", comPort));
            }
            return XDocument.Load(path).Root.Elements("Device")
                .FirstOrDefault(d => string.Equals((string)d.Attribute("ComPort"), comPort, StringComparison.OrdinalIgnoreCase));
        }

        private double DeviceNumber(string attribute, double defaultValue)
        {
            return m_device == null ? defaultValue : Number(m_device, attribute, defaultValue);
        }

        private static double Number(XElement element, string attribute, double defaultValue)
        {
            XAttribute value = element.Attribute(attribute);
            return value == null ? defaultValue : double.Parse(value.Value, CultureInfo.InvariantCulture);
        }

        private double MasterStopTime()
        {
            string param1 = string.Empty, param2 = string.Empty, param3 = string.Empty, param4 = string.Empty;
            if (AskHost(RequestMasterStoptime, ref param1, ref param2, ref param3, ref param4) != RequestMasterStoptime)
            {
                return 0;
            }
            double stopTime;
            return double.TryParse(param1, NumberStyles.Float, CultureInfo.InvariantCulture, out stopTime) ? stopTime : 0;
        }

        private int AskHost(int request)
        {
            string param1 = string.Empty, param2 = string.Empty, param3 = string.Empty, param4 = string.Empty;
            return AskHost(request, ref param1, ref param2, ref param3, ref param4);
        }

        private int AskHost(int request, ref string param1, ref string param2, ref string param3, ref string param4)
        {
            int returnCode = 0;
            OnCommandEventHandler handler = OnCommand;
            if (handler != null)
            {
                handler(request, ref param1, ref param2, ref param3, ref param4, out returnCode);
            }
            return returnCode;
        }

        private void Register(int rawDataId, int rawDataType, string description, string unit, bool integrateable)
        {
            OnRegisterRawDataEventHandler handler = OnRegisterRawData;
            if (handler != null)
            {
                handler(rawDataType, rawDataId, description, unit, 10f, 1.0, true, integrateable);
            }
        }

        private static int TypeOf(int rawDataId)
        {
            return rawDataId == RawSignal ? TypeVoltage : (rawDataId == RawTemperature ? TypeTemperature : TypePressure);
        }

        private void Log(int logType, string text)
        {
            OnLoggingEventHandler handler = OnLogging;
            if (handler != null)
            {
                handler(logType, text, 0);
            }
        }

        private void RaiseStateChange()
        {
            int run, ready, connection;
            string shortText, longText;
            double runTime, postTime;
            string status;
            lock (m_sync)
            {
                run = m_runState;
                ready = ReadyState();
                connection = m_connected ? Online : Offline;
                shortText = ready == Ready ? "Ready" : "Not ready";
                longText = ready == Ready ? string.Empty : NotReadyText();
                runTime = m_runState == RunRun ? (DateTime.Now - m_runStart).TotalMinutes : 0;
                postTime = m_runState == RunPostRun ? (m_postRunEnd - DateTime.Now).TotalMinutes : 0;
                status = m_connected ? ComposeStatus() : string.Empty;
            }
            if (status.Length > 0 && OnStatus != null)
            {
                OnStatus(status);
            }
            OnStateChangeEventHandler handler = OnStateChange;
            if (handler != null)
            {
                handler(run, ready, NoError, connection, shortText, longText, runTime, postTime);
            }
        }

        private void StopTimer()
        {
            Timer timer = m_timer;
            m_timer = null;
            if (timer != null)
            {
                timer.Dispose();
            }
            OnUnregisterRawDataEventHandler handler = OnUnregisterRawData;
            if (handler != null && timer != null)
            {
                handler(TypeVoltage, RawSignal);
                handler(TypeTemperature, RawTemperature);
                handler(TypePressure, RawGasPressure);
            }
        }

        #endregion
    }
}
