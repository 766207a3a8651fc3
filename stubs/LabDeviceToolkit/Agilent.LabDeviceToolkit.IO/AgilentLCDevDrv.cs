// Stand-in for the LC device driver: sends instructions to the modules of the connected instrument and hands on what they report.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Agilent.LabDeviceToolkit.IO
{
    /// <summary>
    /// In this stub the driver reaches no device over the connection. It finds in-process simulated
    /// modules through the link of an AgilentLICOPConnector, so any other IConnect gives no
    /// modules. Send then returns NoReply replies, and the lookups give null or empty results.
    /// Instructions, channels, state machines and files all go to the matching simulated module,
    /// whose data events are passed on through DataReceived.
    /// </summary>
    public class AgilentLCDevDrv
    {
        public enum FileResult
        {
            LC_ESUCCESS,
            LC_ENOTCONNECTED,
            LC_ENOMODULE,
            LC_ENOFILE
        }

        private readonly List<LC1100Module> m_modules = new List<LC1100Module>();
        private IConnect m_connection;
        private LCInstrumentLink m_link;

        public event EventHandler<ComponentDataEventArgs> DataReceived;

        public IConnect Connection
        {
            get { return m_connection; }
            set
            {
                if (m_link != null)
                {
                    m_link.ConnectionChanged -= Link_ConnectionChanged;
                    m_link.DataReceived -= Link_DataReceived;
                }
                m_connection = value;
                m_link = LinkOf(value);
                if (m_link != null)
                {
                    m_link.ConnectionChanged += Link_ConnectionChanged;
                    m_link.DataReceived += Link_DataReceived;
                }
                UpdateModules();
            }
        }

        /// <summary>
        /// The modules of the connected instrument; empty while not connected.
        /// </summary>
        public List<LC1100Module> Modules
        {
            get { return m_modules; }
        }

        /// <summary>
        /// A line of one or more instructions separated by ';'. Without a connection or module
        /// the reply is of type NoReply.
        /// </summary>
        public LCReplyData Send(LC1100Module module, string instruction)
        {
            LCSimulatedModule target = Find(module);
            if (target == null)
            {
                var reply = new LCReplyData();
                reply.Command = instruction;
                reply.Type = LCReplyData.ReplyType.NoReply;
                if (module != null)
                {
                    reply.ModuleType = module.ModuleType;
                    reply.ModuleSerial = module.ModuleSerial;
                }
                return reply;
            }
            return target.Execute(instruction);
        }

        public bool OpenChannel(LC1100Module module, string channel)
        {
            LCSimulatedModule target = Find(module);
            return target != null && target.OpenChannel(channel);
        }

        public bool CloseChannel(LC1100Module module, string channel)
        {
            LCSimulatedModule target = Find(module);
            return target != null && target.CloseChannel(channel);
        }

        public LC1100CommonStateMachines GetCommonStateMachines(LC1100Module module)
        {
            LCSimulatedModule target = Find(module);
            return target != null ? target.GetCommonStateMachines() : new LC1100CommonStateMachines();
        }

        public List<LCEventData> GetStateMachineList(LC1100Module module)
        {
            LCSimulatedModule target = Find(module);
            return target != null ? target.GetStateMachineList() : new List<LCEventData>();
        }

        /// <summary>
        /// Current state of a state machine the module has by that name, or null.
        /// </summary>
        public LCEventData LookupStateMachine(LC1100Module module, string name)
        {
            LCSimulatedModule target = Find(module);
            return target != null ? target.LookupStateMachine(name) : null;
        }

        /// <summary>
        /// The last event with this code the module reported, or null.
        /// </summary>
        public LCEventData LookupFeedbackEvent(LC1100Module module, int codeNumber)
        {
            LCSimulatedModule target = Find(module);
            return target != null ? target.LookupFeedbackEvent(codeNumber) : null;
        }

        /// <summary>
        /// The module's active not-ready conditions by bit number.
        /// </summary>
        public Dictionary<int, string> GetModuleNotReadyList(LC1100Module module, CultureInfo culture)
        {
            LCSimulatedModule target = Find(module);
            return target != null ? target.GetNotReadyList() : new Dictionary<int, string>();
        }

        public FileResult FileWrite(LC1100Module module, string fileLocation, Stream stream)
        {
            LCSimulatedModule target = Find(module);
            if (target == null)
            {
                return m_link != null && m_link.Connected ? FileResult.LC_ENOMODULE : FileResult.LC_ENOTCONNECTED;
            }
            // The file is the stream's whole content (the pump's module access hands it over written to its end).
            var buffer = new MemoryStream();
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }
            stream.CopyTo(buffer);
            target.WriteFile(fileLocation, buffer.ToArray());
            return FileResult.LC_ESUCCESS;
        }

        public FileResult FileRead(LC1100Module module, string fileLocation, Stream stream)
        {
            LCSimulatedModule target = Find(module);
            if (target == null)
            {
                return m_link != null && m_link.Connected ? FileResult.LC_ENOMODULE : FileResult.LC_ENOTCONNECTED;
            }
            byte[] content = target.ReadFile(fileLocation);
            if (content == null)
            {
                return FileResult.LC_ENOFILE;
            }
            stream.Write(content, 0, content.Length);
            return FileResult.LC_ESUCCESS;
        }

        public void TraceTextMsg(string message)
        {
            System.Diagnostics.Trace.WriteLine(message, "LabDeviceToolkit");
        }

        private LCSimulatedModule Find(LC1100Module module)
        {
            LCInstrumentLink link = m_link;
            LCInstrument instrument = link != null ? link.Instrument : null;
            return instrument != null ? instrument.GetModule(module) : null;
        }

        private void UpdateModules()
        {
            lock (m_modules)
            {
                m_modules.Clear();
                LCInstrument instrument = m_link != null ? m_link.Instrument : null;
                if (instrument != null)
                {
                    foreach (LCSimulatedModule module in instrument.Modules)
                    {
                        m_modules.Add(module.Ident);
                    }
                }
            }
        }

        private void Link_ConnectionChanged(object sender, EventArgs e)
        {
            UpdateModules();
        }

        private void Link_DataReceived(object sender, ComponentDataEventArgs e)
        {
            EventHandler<ComponentDataEventArgs> handler = DataReceived;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private static LCInstrumentLink LinkOf(IConnect connection)
        {
            var licop = connection as AgilentLICOPConnector;
            return licop != null ? licop.Link : null;
        }
    }
}
