// Stand-in for an LC module: keeps what instructions set, answers queries from that, runs analyses with stop and post time, reports state events and raw data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Agilent.LabDeviceToolkit.IO
{
    internal sealed partial class LCSimulatedModule
    {
        private const int NotDefinedCode = 901;
        private const int EventRunStarted = 104;
        private const int EventStartRequested = 110;
        private const int EventStopTimeReached = 111;
        private const int EventAnalysisFinished = 103;
        private const int EventAnalysisAborted = 151;
        private const int EventErrorsCleared = 107;
        private const int EventNotReady = 108;
        private const int EventReady = 109;
        private const int RecordTimeMs = 200;
        private const int ActualsIntervalMs = 2000;

        private static readonly Dictionary<int, string> s_eventTexts = new Dictionary<int, string>
        {
            { EventRunStarted, "Run started" },
            { EventStartRequested, "Start request received" },
            { EventStopTimeReached, "Stop time reached" },
            { EventAnalysisFinished, "Analysis finished" },
            { EventAnalysisAborted, "Analysis aborted" },
            { EventErrorsCleared, "Errors cleared" },
            { EventNotReady, "Module not ready" },
            { EventReady, "Module ready" },
            { (int)LC1100Codes.CommandCompletedSucessfully, "Instruction completed" },
            { NotDefinedCode, "Instruction or value not defined" }
        };

        private readonly object m_sync = new object();
        private readonly LCInstrument m_instrument;
        private readonly LC1100Module m_ident;
        private readonly int m_moduleId;
        private readonly bool m_nucleus;
        private readonly int m_sampleInterval;
        private readonly bool m_sequenceEntries;

        private readonly Dictionary<string, string> m_settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> m_homeKeys = new List<string>();
        private readonly List<string> m_timetable = new List<string>();
        private readonly Dictionary<string, List<string>> m_lists = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<string>> m_savedFiles = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, byte[]> m_files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, XElement> m_diagTests = new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, LCDiagDataRecord> m_diagBuffers = new Dictionary<string, LCDiagDataRecord>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, LCEventData> m_stateMachines = new Dictionary<string, LCEventData>(StringComparer.OrdinalIgnoreCase);
        private readonly List<XElement> m_transitions = new List<XElement>();
        private readonly Dictionary<int, LCEventData> m_lastEvents = new Dictionary<int, LCEventData>();
        private readonly SortedDictionary<int, string> m_notReady = new SortedDictionary<int, string>();
        private readonly Dictionary<int, string> m_notReadyClearedBy = new Dictionary<int, string>();
        private readonly List<LCEventData> m_errors = new List<LCEventData>();
        private readonly List<KeyValuePair<string, string>> m_actuals = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<int, XElement> m_signals = new Dictionary<int, XElement>();
        private readonly HashSet<string> m_openChannels = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private LC1100AnalysisSTM m_analysis = LC1100AnalysisSTM.Prerun;
        private LC1100RunSTM m_run = LC1100RunSTM.Idle;
        private bool m_startRequested;
        private DateTime m_runStart;
        private DateTime m_postRunEnd;
        private int m_analysisId;
        private int m_nextSample;
        private DateTime m_nextActuals;
        private readonly Dictionary<int, int> m_recordNumbers = new Dictionary<int, int>();

        public LCSimulatedModule(LCInstrument instrument, XElement definition, int moduleId)
        {
            m_instrument = instrument;
            m_moduleId = moduleId;
            m_ident = new LC1100Module(Attr(definition, "Type", "G0000A"), Attr(definition, "Serial", "DE00000000"));
            m_ident.ModuleTypeOriginal = Attr(definition, "TypeOriginal", m_ident.ModuleType);
            m_ident.ModuleFWRevision = Attr(definition, "FirmwareRevision", "A.01.00");
            m_ident.ModuleFWRevisionBuild = Attr(definition, "FirmwareBuild", "[001]");
            m_ident.ModuleHostRevision = Attr(definition, "HostRevision", string.Empty);
            m_ident.ModuleHostRevisionBuild = Attr(definition, "HostBuild", string.Empty);
            m_ident.ModuleMode = int.Parse(Attr(definition, "Mode", "0"), CultureInfo.InvariantCulture);
            m_ident.ModuleOptions = Attr(definition, "Options", string.Empty);
            m_ident.IsResidentSystemActive = Attr(definition, "Resident", "false") == "true";
            m_ident.IsCANSlave = Attr(definition, "CANSlave", "false") == "true";
            m_ident.ModuleLongName = Attr(definition, "LongName", m_ident.ModuleType);
            m_ident.ModuleLongNameLocalized = m_ident.ModuleLongName;
            m_ident.ModuleClassNameLocalized = Attr(definition, "ClassName", m_ident.ModuleLongName);
            m_nucleus = string.Equals(Attr(definition, "Platform", "Leonardo"), "Nucleus", StringComparison.OrdinalIgnoreCase);
            m_sampleInterval = int.Parse(Attr(definition, "SampleInterval", "100"), CultureInfo.InvariantCulture);
            m_sequenceEntries = Attr(definition, "SequenceReply", string.Empty) == "Entry";

            // No controller occupies the module at power-up.
            m_settings["OCPY"] = "0";
            m_homeKeys.Add("OCPY");

            foreach (XElement element in definition.Elements())
            {
                switch (element.Name.LocalName)
                {
                    case "Instruction":
                        ExecuteInstruction(element.Value.Trim(), new List<LCLabDeviceData>());
                        if (Attr(element, "Home", "true") == "false")
                        {
                            // A configuration setting of the module, not part of its method (HOME).
                            string mnemonic;
                            string parameters;
                            LCParameterText.SplitInstruction(element.Value.Trim(), out mnemonic, out parameters);
                            m_homeKeys.Remove(mnemonic);
                        }
                        break;
                    case "List":
                        m_lists[Attr(element, "Name", string.Empty)] = Lines(element.Value);
                        break;
                    case "NotReady":
                        int bit = int.Parse(Attr(element, "Bit", "0"), CultureInfo.InvariantCulture);
                        m_notReady[bit] = Attr(element, "Text", "Not ready");
                        m_notReadyClearedBy[bit] = Attr(element, "ClearedBy", string.Empty);
                        break;
                    case "Error":
                        m_errors.Add(CreateEvent("EE", int.Parse(Attr(element, "Code", "300"), CultureInfo.InvariantCulture), 0, Attr(element, "Text", "Error")));
                        break;
                    case "StateMachine":
                        m_stateMachines[Attr(element, "Name", string.Empty)] = CreateEvent("EI", int.Parse(Attr(element, "Code", "0"), CultureInfo.InvariantCulture), 0, Attr(element, "Text", string.Empty));
                        foreach (XElement on in element.Elements("On"))
                        {
                            on.SetAttributeValue("StateMachine", Attr(element, "Name", string.Empty));
                            m_transitions.Add(on);
                        }
                        break;
                    case "DiagTest":
                        m_diagTests[Attr(element, "Instruction", string.Empty)] = element;
                        break;
                    case "Actual":
                        m_actuals.Add(new KeyValuePair<string, string>(Attr(element, "Name", string.Empty), Attr(element, "Setting", string.Empty)));
                        break;
                    case "Signal":
                        m_signals[int.Parse(Attr(element, "Channel", "0"), CultureInfo.InvariantCulture)] = element;
                        break;
                    case "Spectrum":
                        m_spectra[int.Parse(Attr(element, "Channel", "0"), CultureInfo.InvariantCulture)] = element;
                        break;
                    case "Fraction":
                        m_fractions.Add(element);
                        break;
                }
            }
        }

        public LC1100Module Ident
        {
            get { return m_ident; }
        }

        #region Instructions

        /// <summary>
        /// Runs every instruction of the line in order and answers with one reply per instruction;
        /// the line counts as accepted only when all its instructions are.
        /// </summary>
        public LCReplyData Execute(string line)
        {
            var output = new List<LCLabDeviceData>();
            LCReplyData result;
            lock (m_sync)
            {
                List<string> instructions = LCParameterText.SplitInstructions(line);
                var replies = new List<LCReplyData>();
                foreach (string instruction in instructions)
                {
                    replies.Add(ExecuteInstruction(instruction, output));
                }

                if (replies.Count == 1)
                {
                    result = replies[0];
                }
                else
                {
                    result = Stamp(new LCReplyData());
                    result.Command = line;
                    result.Type = replies.All(r => r.IsAcceptedCommand) ? LCReplyData.ReplyType.Accepted : LCReplyData.ReplyType.Rejected;
                    LCReplyData firstRejected = replies.FirstOrDefault(r => !r.IsAcceptedCommand);
                    if (firstRejected != null)
                    {
                        CopyCode(firstRejected, result);
                    }
                    result.UnParsed = string.Join(Environment.NewLine, replies.Select(r => r.UnParsed).ToArray());
                    result.Reply = replies.Count > 0 ? replies[0].Reply : string.Empty;
                    result.Lines.AddRange(replies);
                }
            }
            m_instrument.Publish(output);
            return result;
        }

        private LCReplyData ExecuteInstruction(string instruction, List<LCLabDeviceData> output)
        {
            string mnemonic;
            string parameters;
            LCParameterText.SplitInstruction(instruction, out mnemonic, out parameters);
            bool query = mnemonic.EndsWith("?", StringComparison.Ordinal);
            string name = mnemonic.TrimEnd('?');

            if (name == "LIST")
            {
                // The reply names the lists it carries, as in RA 0000 LIST "SYS".
                return Accept(instruction, name, parameters.Trim(), CreateListData(parameters));
            }
            if (name == "DIAG:LIST")
            {
                return Accept(instruction, name, string.Empty, CreateDiagData(parameters));
            }
            if (query)
            {
                string value = Query(name, parameters);
                return value == null ? Reject(instruction, name) : Accept(instruction, name, value, null);
            }

            switch (name)
            {
                case "STRT":
                case "REMO:PULS":
                    RequestStart(output);
                    break;
                case "STOP":
                    if (m_run == LC1100RunSTM.Run)
                    {
                        EndRun(DateTime.Now, output);
                    }
                    break;
                case "ABRT":
                    Abort(output);
                    break;
                case "CLER":
                    if (m_errors.Count > 0)
                    {
                        m_errors.Clear();
                        output.Add(Event("EI", EventErrorsCleared, 0));
                    }
                    break;
                case "AT:DEL":
                    m_timetable.Clear();
                    break;
                case "FILE:FSAV":
                    SaveFile(parameters);
                    break;
                case "FILE:DEL":
                    m_savedFiles.Remove(FirstField(parameters));
                    break;
                case "COSY:NEW":
                    m_lists["COSY:" + FirstField(parameters)] = new List<string>();
                    break;
                case "COSY:DEL":
                    m_lists.Remove("COSY:" + FirstField(parameters));
                    break;
                default:
                    if (name.StartsWith("AT:", StringComparison.Ordinal))
                    {
                        m_timetable.Add(name + " " + parameters);
                    }
                    else if (name.StartsWith("COSY:", StringComparison.Ordinal) && m_lists.ContainsKey("COSY:" + FirstField(parameters)))
                    {
                        m_lists["COSY:" + FirstField(parameters)].Add(name + " " + parameters);
                    }
                    else
                    {
                        Store(name, parameters, output);
                    }
                    break;
            }

            XElement test;
            if (m_diagTests.TryGetValue(name, out test))
            {
                RunDiagTest(test, output);
            }
            ApplyTransitions(name, parameters, output);
            return Accept(instruction, name, string.Empty, null);
        }

        /// <summary>
        /// A setting is kept under its mnemonic, and when it has several fields also under
        /// "mnemonic first-field", so that "X? a" finds what "X a,b" set.
        /// </summary>
        private void Store(string name, string parameters, List<LCLabDeviceData> output)
        {
            if (!m_settings.ContainsKey(name))
            {
                m_homeKeys.Add(name);
            }
            m_settings[name] = parameters;
            if (parameters.Contains(","))
            {
                m_settings[name + " " + FirstField(parameters)] = parameters;
            }

            if (m_actuals.Any(a => string.Equals(a.Value, name, StringComparison.OrdinalIgnoreCase)))
            {
                output.Add(CreateActuals());
            }
        }

        private string Query(string name, string parameters)
        {
            string value;
            if (parameters.Length > 0)
            {
                if (name == "COSY:FIRS" || name == "COSY:NEXT")
                {
                    return QueryCommandSequence(name, parameters);
                }
                // A setting with several fields is also found by its first field without quotes.
                return m_settings.TryGetValue(name + " " + parameters, out value) || m_settings.TryGetValue(name + " " + FirstField(parameters), out value) ? value : null;
            }
            if (name == "ACT:STAT")
            {
                return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}",
                    m_moduleId,
                    m_analysis == LC1100AnalysisSTM.Analysis ? 2 : (m_analysis == LC1100AnalysisSTM.AnalysisPending ? 1 : 0),
                    m_errors.Count > 0 ? 1 : 0,
                    m_notReady.Count > 0 ? 1 : 0);
            }
            if (m_settings.TryGetValue(name, out value))
            {
                return value;
            }
            // An actual value follows its setpoint; the occupation of all controllers is the one
            // of this controller.
            if (name.StartsWith("ACT:", StringComparison.Ordinal) && m_settings.TryGetValue(name.Substring(4), out value))
            {
                return value;
            }
            if (name == "AOCP" && m_settings.TryGetValue("OCPY", out value))
            {
                return value;
            }
            return null;
        }

        private string QueryCommandSequence(string name, string parameters)
        {
            List<string> fields = LCParameterText.SplitFields(parameters);
            List<string> sequence;
            if (!m_lists.TryGetValue("COSY:" + fields[0], out sequence))
            {
                return null;
            }
            int index = name == "COSY:FIRS" ? 0 : int.Parse(fields[1], CultureInfo.InvariantCulture);
            if (index >= sequence.Count)
            {
                return null;
            }
            // A module defined with SequenceReply="Entry" answers with the entry number, the quoted
            // instruction and the number of the next entry, which stays empty after the last one:
            // 0,"COSY:ISEQ 3,1,"POS 2"",1
            return m_sequenceEntries
                ? string.Format(CultureInfo.InvariantCulture, "{0},\"{1}\",{2}", index, sequence[index], index + 1 < sequence.Count ? (index + 1).ToString(CultureInfo.InvariantCulture) : string.Empty)
                : sequence[index];
        }

        private void SaveFile(string parameters)
        {
            List<string> fields = LCParameterText.SplitFields(parameters);
            var content = new List<string>();
            foreach (string list in fields.Count > 1 ? fields[1].Split(',') : new string[0])
            {
                content.AddRange(ListValues(list.Trim()));
            }
            m_savedFiles[fields[0]] = content;
        }

        private LCListData CreateListData(string parameters)
        {
            var data = Stamp(new LCListData());
            foreach (string name in parameters.Trim().Trim('"', '\'').Split(','))
            {
                var record = new LCListDataRecord();
                record.Item = name.Trim();
                record.Values.AddRange(ListValues(record.Item));
                data.Data.Add(record);
            }
            return data;
        }

        private List<string> ListValues(string name)
        {
            if (name.EndsWith(":*", StringComparison.Ordinal))
            {
                string prefix = name.Substring(0, name.Length - 1);
                return m_lists.Keys.Where(k => k.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    .Select(k => k.Substring(prefix.Length)).ToList();
            }
            switch (name.ToUpper(CultureInfo.InvariantCulture))
            {
                case "HOME":
                    // Instructions without parameters (RSET, RAWD:STOP) are actions, not settings.
                    return m_homeKeys.Where(k => m_settings[k].Length > 0).Select(k => k + " " + m_settings[k]).ToList();
                case "TT":
                    return new List<string>(m_timetable);
                case "METH":
                    return m_savedFiles.Keys.Select(k => "\"" + k + "\"").ToList();
            }
            List<string> values;
            return m_lists.TryGetValue(name, out values) ? new List<string>(values) : new List<string>();
        }

        private LCDiagData CreateDiagData(string parameters)
        {
            var data = Stamp(new LCDiagData());
            foreach (string name in parameters.Trim().Trim('"').Split(','))
            {
                LCDiagDataRecord record;
                if (m_diagBuffers.TryGetValue(name.Trim(), out record))
                {
                    data.Data.Add(record);
                }
            }
            return data;
        }

        /// <summary>
        /// A diagnostic test fills its buffer with the values the module definition gives and
        /// reports the instruction as completed.
        /// </summary>
        private void RunDiagTest(XElement test, List<LCLabDeviceData> output)
        {
            var record = new LCDiagDataRecord();
            record.Item = Attr(test, "List", string.Empty);
            record.XStart = LCParameterText.ToDouble(Attr(test, "XStart", "0"));
            record.Values.AddRange(test.Value.Split(new[] { ',', ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            m_diagBuffers[record.Item] = record;
            output.Add(Event("EI", (int)LC1100Codes.CommandCompletedSucessfully, 0));
        }

        private void ApplyTransitions(string name, string parameters, List<LCLabDeviceData> output)
        {
            foreach (int bit in m_notReadyClearedBy.Where(c => Matches(c.Value, name, parameters)).Select(c => c.Key).ToList())
            {
                m_notReadyClearedBy.Remove(bit);
                if (m_notReady.Remove(bit) && m_notReady.Count == 0)
                {
                    output.Add(Event("EI", EventReady, 0));
                }
            }
            foreach (XElement on in m_transitions.Where(t => Matches(Attr(t, "Instruction", string.Empty), name, parameters)))
            {
                // A transition reports an information event unless its definition names another
                // event type (some modules report their detail events as "EE").
                LCEventData state = CreateEvent(Attr(on, "Type", "EI"), int.Parse(Attr(on, "Code", "0"), CultureInfo.InvariantCulture), 0, Attr(on, "Text", string.Empty));
                m_stateMachines[Attr(on, "StateMachine", string.Empty)] = state;
                Remember(state);
                output.Add(state);
            }
        }

        private static bool Matches(string pattern, string name, string parameters)
        {
            if (string.IsNullOrEmpty(pattern))
            {
                return false;
            }
            string patternName;
            string patternParameters;
            LCParameterText.SplitInstruction(pattern, out patternName, out patternParameters);
            return patternName == name && (patternParameters.Length == 0 || patternParameters == parameters);
        }

        #endregion

        #region Runs and raw data

        private void RequestStart(List<LCLabDeviceData> output)
        {
            if (m_run == LC1100RunSTM.Run || m_startRequested)
            {
                return;
            }
            m_startRequested = true;
            m_analysis = LC1100AnalysisSTM.AnalysisPending;
            output.Add(Event("EI", EventStartRequested, 0));
        }

        /// <summary>
        /// Called by the instrument about every 50 ms: starts a requested run once the module is
        /// ready and free of errors, sends the raw data that has come due, and ends run and post
        /// time. While its monitor channel is open the module reports its actuals every 2 s.
        /// </summary>
        public void Tick(DateTime now)
        {
            var output = new List<LCLabDeviceData>();
            lock (m_sync)
            {
                if (m_actuals.Count > 0 && m_openChannels.Contains("MO") && now >= m_nextActuals)
                {
                    m_nextActuals = now.AddMilliseconds(ActualsIntervalMs);
                    output.Add(CreateActuals());
                }
                if (m_startRequested && m_notReady.Count == 0 && m_errors.Count == 0)
                {
                    BeginRun(now, output);
                }
                if (m_run == LC1100RunSTM.Run)
                {
                    double stopTime = SettingMinutes("STPT");
                    double elapsed = (now - m_runStart).TotalMilliseconds;
                    if (stopTime > 0 && elapsed >= stopTime * 60000.0)
                    {
                        EndRun(now, output);
                    }
                    else if (elapsed >= (m_nextSample * m_sampleInterval) + RecordTimeMs)
                    {
                        SendData(elapsed, output);
                    }
                    if (m_run == LC1100RunSTM.Run)
                    {
                        SendFractions(elapsed, output);
                    }
                }
                else if (m_run == LC1100RunSTM.Postrun && now >= m_postRunEnd)
                {
                    FinishAnalysis(output);
                }
            }
            m_instrument.Publish(output);
        }

        private void BeginRun(DateTime now, List<LCLabDeviceData> output)
        {
            m_startRequested = false;
            m_analysisId++;
            m_runStart = now;
            m_nextSample = 0;
            m_recordNumbers.Clear();
            m_analysis = LC1100AnalysisSTM.Analysis;
            m_run = LC1100RunSTM.Run;
            output.Add(Event("EI", EventRunStarted, m_analysisId));
            AddRecord(LCSignalDataBase.RecordTypes.RUN_START, output);
            StartFractions(output);
        }

        private void EndRun(DateTime now, List<LCLabDeviceData> output)
        {
            SendData(Math.Min((now - m_runStart).TotalMilliseconds, SettingMinutes("STPT") > 0 ? SettingMinutes("STPT") * 60000.0 : double.MaxValue), output);
            AddRecord(LCSignalDataBase.RecordTypes.RUN_STOP, output);
            EndFractions((now - m_runStart).TotalMilliseconds, output);
            output.Add(Event("EI", EventStopTimeReached, m_analysisId));
            double postTime = SettingMinutes("POST");
            if (postTime > 0)
            {
                m_run = LC1100RunSTM.Postrun;
                m_postRunEnd = now.AddMinutes(postTime);
            }
            else
            {
                FinishAnalysis(output);
            }
        }

        private void Abort(List<LCLabDeviceData> output)
        {
            if (m_run == LC1100RunSTM.Idle && !m_startRequested)
            {
                return;
            }
            if (m_run == LC1100RunSTM.Run)
            {
                AddRecord(LCSignalDataBase.RecordTypes.RUN_STOP, output);
            }
            m_startRequested = false;
            output.Add(Event("EI", EventAnalysisAborted, m_analysisId));
            FinishAnalysis(output);
        }

        private void FinishAnalysis(List<LCLabDeviceData> output)
        {
            m_run = LC1100RunSTM.Idle;
            m_analysis = LC1100AnalysisSTM.Prerun;
            output.Add(Event("EI", EventAnalysisFinished, m_analysisId));
        }

        /// <summary>
        /// One data record per acquired channel with the points from the next sample up to the
        /// given run time.
        /// </summary>
        private void SendData(double elapsedMs, List<LCLabDeviceData> output)
        {
            int lastSample = (int)Math.Floor(elapsedMs / m_sampleInterval);
            if (lastSample < m_nextSample)
            {
                return;
            }
            foreach (int channel in AcquiredChannels())
            {
                LCSignalData record = CreateRecord(LCSignalDataBase.RecordTypes.SIGNAL_DATA);
                if (record == null)
                {
                    return;
                }
                XElement signal;
                m_signals.TryGetValue(channel, out signal);
                int recordNumber;
                m_recordNumbers.TryGetValue(channel, out recordNumber);
                m_recordNumbers[channel] = ++recordNumber;
                record.SignalID = channel;
                record.DataRecordNumber = recordNumber;
                record.RunTimeHighRes = m_nextSample * m_sampleInterval;
                record.MonitorTimeHighRes = (m_runStart - m_instrument.StartTime).TotalMilliseconds + record.RunTimeHighRes;
                record.Scale = signal == null ? 1.0 : LCParameterText.ToDouble(Attr(signal, "Scale", "1"));
                for (int sample = m_nextSample; sample <= lastSample; sample++)
                {
                    record.DataPoints.Add(SignalValue(signal, sample * m_sampleInterval / 60000.0));
                }
                record.Count = record.DataPoints.Count;
                output.Add(record);
            }
            SendSpectra(lastSample, output);
            m_nextSample = lastSample + 1;
        }

        /// <summary>
        /// Baseline plus the Gaussian peaks of the channel's signal definition (times in minutes).
        /// </summary>
        private static int SignalValue(XElement signal, double minutes)
        {
            if (signal == null)
            {
                return 0;
            }
            double value = LCParameterText.ToDouble(Attr(signal, "Baseline", "0"));
            foreach (XElement peak in signal.Elements("Peak"))
            {
                double distance = (minutes - LCParameterText.ToDouble(Attr(peak, "Time", "0"))) / LCParameterText.ToDouble(Attr(peak, "Width", "1"));
                value += LCParameterText.ToDouble(Attr(peak, "Height", "0")) * Math.Exp(-0.5 * distance * distance);
            }
            return (int)Math.Round(value);
        }

        /// <summary>
        /// Leonardo modules acquire the channels set in the RAWS bit mask, Nucleus modules those
        /// given with RAWD:SIGSTOR:SET and :ADD.
        /// </summary>
        private IEnumerable<int> AcquiredChannels()
        {
            var channels = new SortedSet<int>();
            string value;
            if (!m_nucleus)
            {
                if (m_settings.TryGetValue("RAWS", out value) && value.Length > 0)
                {
                    long mask = long.Parse(FirstField(value), CultureInfo.InvariantCulture);
                    for (int bit = 0; bit < 63; bit++)
                    {
                        if ((mask & (1L << bit)) != 0)
                        {
                            channels.Add(bit);
                        }
                    }
                }
                return channels;
            }
            foreach (string key in new[] { "RAWD:SIGSTOR:SET", "RAWD:SIGSTOR:ADD" })
            {
                if (m_settings.TryGetValue(key, out value))
                {
                    foreach (string field in LCParameterText.SplitFields(value).Where(f => f.Length > 0))
                    {
                        channels.Add(int.Parse(field, CultureInfo.InvariantCulture));
                    }
                }
            }
            return channels;
        }

        private void AddRecord(LCSignalDataBase.RecordTypes recordType, List<LCLabDeviceData> output)
        {
            LCSignalData record = CreateRecord(recordType);
            if (record != null)
            {
                record.Count = 0;
                output.Add(record);
            }
        }

        /// <summary>
        /// Raw data goes out on the module's run data channel ("RD", on Nucleus "RAWD") and only
        /// while a controller has that channel open.
        /// </summary>
        private LCSignalData CreateRecord(LCSignalDataBase.RecordTypes recordType)
        {
            string channel = m_nucleus ? "RAWD" : "RD";
            if (!m_openChannels.Contains(channel))
            {
                return null;
            }
            LCSignalData record = Stamp(new LCSignalData());
            record.ChannelName = channel;
            record.RecordType = recordType;
            record.AnalysisID = m_analysisId;
            record.Interval = m_sampleInterval;
            record.UnParsed = record.ToString();
            return record;
        }

        #endregion

        #region Channels, state machines and files

        public bool OpenChannel(string channel)
        {
            var output = new List<LCLabDeviceData>();
            lock (m_sync)
            {
                m_openChannels.Add(channel);
                if (string.Equals(channel, "MO", StringComparison.OrdinalIgnoreCase) && m_actuals.Count > 0)
                {
                    output.Add(CreateActuals());
                }
            }
            m_instrument.Publish(output);
            return true;
        }

        public bool CloseChannel(string channel)
        {
            lock (m_sync)
            {
                return m_openChannels.Remove(channel);
            }
        }

        public LC1100CommonStateMachines GetCommonStateMachines()
        {
            lock (m_sync)
            {
                return new LC1100CommonStateMachines
                {
                    AnalysisSTM = m_analysis,
                    RunSTM = m_run,
                    ReadySTM = m_notReady.Count > 0 ? LC1100ReadySTM.NotReady : LC1100ReadySTM.Ready,
                    ErrorSTM = m_errors.Count > 0 ? LC1100ErrorSTM.Error : LC1100ErrorSTM.NoError
                };
            }
        }

        /// <summary>
        /// The event that put each state machine in its current state.
        /// </summary>
        public List<LCEventData> GetStateMachineList()
        {
            lock (m_sync)
            {
                var list = new List<LCEventData>();
                list.Add(CreateEvent("EI", m_analysis == LC1100AnalysisSTM.Analysis ? EventRunStarted : (m_analysis == LC1100AnalysisSTM.AnalysisPending ? EventStartRequested : EventAnalysisFinished), 0, null));
                list.Add(CreateEvent("EI", m_run == LC1100RunSTM.Postrun ? EventStopTimeReached : (m_run == LC1100RunSTM.Run ? EventRunStarted : EventAnalysisFinished), 0, null));
                list.Add(CreateEvent("EI", m_notReady.Count > 0 ? EventNotReady : EventReady, 0, null));
                list.AddRange(m_errors.Count > 0 ? m_errors : new List<LCEventData> { CreateEvent("EI", EventErrorsCleared, 0, null) });
                list.AddRange(m_stateMachines.Values);
                return list;
            }
        }

        public LCEventData LookupStateMachine(string name)
        {
            lock (m_sync)
            {
                LCEventData state;
                return m_stateMachines.TryGetValue(name, out state) ? state : null;
            }
        }

        public LCEventData LookupFeedbackEvent(int code)
        {
            lock (m_sync)
            {
                LCEventData last;
                return m_lastEvents.TryGetValue(code, out last) ? last : null;
            }
        }

        public Dictionary<int, string> GetNotReadyList()
        {
            lock (m_sync)
            {
                return new Dictionary<int, string>(m_notReady);
            }
        }

        public void WriteFile(string path, byte[] content)
        {
            lock (m_sync)
            {
                m_files[path] = content;
            }
        }

        public byte[] ReadFile(string path)
        {
            lock (m_sync)
            {
                byte[] content;
                return m_files.TryGetValue(path, out content) ? content : null;
            }
        }

        #endregion

        #region Data helpers

        private T Stamp<T>(T data) where T : LCLabDeviceData
        {
            data.ModuleType = m_ident.ModuleType;
            data.ModuleSerial = m_ident.ModuleSerial;
            data.ModuleID = m_moduleId;
            return data;
        }

        private LCReplyData Accept(string instruction, string name, string value, LCLabDeviceData additional)
        {
            LCReplyData reply = Stamp(new LCReplyData());
            reply.Type = LCReplyData.ReplyType.Accepted;
            reply.Command = instruction;
            reply.Reply = value;
            reply.UnParsed = "RA 0000 " + name + (value.Length > 0 ? " " + value : string.Empty);
            reply.AdditionalLabDeviceData = additional;
            return reply;
        }

        private LCReplyData Reject(string instruction, string name)
        {
            LCReplyData reply = Stamp(new LCReplyData());
            reply.Type = LCReplyData.ReplyType.Rejected;
            reply.Command = instruction;
            reply.CodeNumber = NotDefinedCode;
            reply.Code = NotDefinedCode.ToString("D4", CultureInfo.InvariantCulture);
            reply.CodeDescription = s_eventTexts[NotDefinedCode];
            reply.CodeDescriptionLocalized = reply.CodeDescription;
            reply.UnParsed = "RE " + reply.Code + " " + name;
            return reply;
        }

        private static void CopyCode(LCLabDeviceData from, LCLabDeviceData to)
        {
            to.Code = from.Code;
            to.CodeNumber = from.CodeNumber;
            to.CodeDescription = from.CodeDescription;
            to.CodeDescriptionLocalized = from.CodeDescriptionLocalized;
        }

        private LCEventData Event(string eventType, int code, int paramNumber)
        {
            LCEventData data = CreateEvent(eventType, code, paramNumber, null);
            Remember(data);
            return data;
        }

        private void Remember(LCEventData data)
        {
            m_lastEvents[data.CodeNumber] = data;
        }

        private LCEventData CreateEvent(string eventType, int code, int paramNumber, string text)
        {
            LCEventData data = Stamp(new LCEventData());
            string description;
            if (string.IsNullOrEmpty(text) && s_eventTexts.TryGetValue(code, out description))
            {
                text = description;
            }
            data.EventType = eventType;
            data.CodeNumber = code;
            data.Code = code.ToString("D4", CultureInfo.InvariantCulture);
            data.ParamNumber = paramNumber;
            data.Param = paramNumber.ToString(CultureInfo.InvariantCulture);
            data.CodeDescription = text ?? string.Empty;
            data.CodeDescriptionLocalized = data.CodeDescription;
            data.ChannelName = "EV";
            data.UnParsed = string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} \"{3}\"", eventType, data.Code, paramNumber, data.CodeDescription);
            return data;
        }

        private LCActualsData CreateActuals()
        {
            LCActualsData data = Stamp(new LCActualsData());
            data.ChannelName = "MO";
            foreach (KeyValuePair<string, string> actual in m_actuals)
            {
                string value;
                if (m_settings.TryGetValue(actual.Value, out value))
                {
                    data.Data.Add(actual.Key + " " + value);
                }
            }
            return data;
        }

        private double SettingMinutes(string name)
        {
            string value;
            return m_settings.TryGetValue(name, out value) && value.Length > 0 ? LCParameterText.ToDouble(FirstField(value)) : 0.0;
        }

        private static string FirstField(string parameters)
        {
            return LCParameterText.SplitFields(parameters)[0];
        }

        private static List<string> Lines(string text)
        {
            return text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        }

        private static string Attr(XElement element, string name, string defaultValue)
        {
            XAttribute attribute = element.Attribute(name);
            return attribute == null ? defaultValue : attribute.Value;
        }

        #endregion
    }
}
