// Stand-in for an LC instrument on the network: the in-process set of modules that sits at one host name, as the module file names them.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace Agilent.LabDeviceToolkit.IO
{
    /// <summary>
    /// In this stub an instrument is simulated in process from an XML module file rather than
    /// reached over a connection: Find looks up the file's Instrument element for a host
    /// (case-insensitive) on first request, caches the result, and gives null without caching when
    /// the file or host is missing. Its background thread wakes every 50 ms or when Publish queues
    /// data, ticks each module, then hands the queued data to all attached links in queue order.
    /// Any exception a link's handler throws is written to Trace and not passed on.
    /// </summary>
    internal sealed class LCInstrument
    {
        /// <summary>
        /// Application setting that names the module file; without it the file
        /// LabDeviceToolkit.Modules.xml in the application folder is read.
        /// </summary>
        public const string ModulesFileSetting = "LabDeviceToolkit.Modules";
        private const string DefaultModulesFile = "LabDeviceToolkit.Modules.xml";
        private const int TickMs = 50;

        private static readonly Dictionary<string, LCInstrument> s_instruments = new Dictionary<string, LCInstrument>(StringComparer.OrdinalIgnoreCase);

        private readonly List<LCSimulatedModule> m_modules = new List<LCSimulatedModule>();
        private readonly List<LCInstrumentLink> m_links = new List<LCInstrumentLink>();
        private readonly Queue<LCLabDeviceData> m_outbox = new Queue<LCLabDeviceData>();
        private readonly AutoResetEvent m_wakeUp = new AutoResetEvent(false);
        private readonly DateTime m_startTime = DateTime.Now;

        private LCInstrument(XElement definition)
        {
            int moduleId = 0;
            foreach (XElement module in definition.Elements("Module"))
            {
                m_modules.Add(new LCSimulatedModule(this, module, ++moduleId));
            }

            var thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Name = "LC instrument " + (string)definition.Attribute("Host");
            thread.Start();
        }

        /// <summary>
        /// The instrument at the host, created from the module file on first use; null when the
        /// file names no instrument there.
        /// </summary>
        public static LCInstrument Find(string host)
        {
            lock (s_instruments)
            {
                LCInstrument instrument;
                if (s_instruments.TryGetValue(host, out instrument))
                {
                    return instrument;
                }

                string path = ConfigurationManager.AppSettings[ModulesFileSetting] ?? DefaultModulesFile;
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                if (!File.Exists(path))
                {
                    return null;
                }

                XElement definition = XDocument.Load(path).Root.Elements("Instrument")
                    .FirstOrDefault(i => string.Equals((string)i.Attribute("Host"), host, StringComparison.OrdinalIgnoreCase));
                if (definition == null)
                {
                    return null;
                }

                instrument = new LCInstrument(definition);
                s_instruments[host] = instrument;
                return instrument;
            }
        }

        public IList<LCSimulatedModule> Modules
        {
            get { return m_modules; }
        }

        public DateTime StartTime
        {
            get { return m_startTime; }
        }

        public LCSimulatedModule GetModule(LC1100Module ident)
        {
            return m_modules.FirstOrDefault(m => ident != null && m.Ident.ModuleType == ident.ModuleType && m.Ident.ModuleSerial == ident.ModuleSerial);
        }

        public void Attach(LCInstrumentLink link)
        {
            lock (m_links)
            {
                if (!m_links.Contains(link))
                {
                    m_links.Add(link);
                }
            }
        }

        public void Detach(LCInstrumentLink link)
        {
            lock (m_links)
            {
                m_links.Remove(link);
            }
        }

        /// <summary>
        /// Queues what the modules send; it reaches the connected links in order on the
        /// instrument's own thread, never on the thread of the instruction that caused it.
        /// </summary>
        public void Publish(IEnumerable<LCLabDeviceData> data)
        {
            bool any = false;
            lock (m_outbox)
            {
                foreach (LCLabDeviceData item in data)
                {
                    m_outbox.Enqueue(item);
                    any = true;
                }
            }
            if (any)
            {
                m_wakeUp.Set();
            }
        }

        private void Run()
        {
            while (true)
            {
                m_wakeUp.WaitOne(TickMs);
                foreach (LCSimulatedModule module in m_modules)
                {
                    module.Tick(DateTime.Now);
                }

                while (true)
                {
                    LCLabDeviceData data;
                    lock (m_outbox)
                    {
                        if (m_outbox.Count == 0)
                        {
                            break;
                        }
                        data = m_outbox.Dequeue();
                    }

                    LCInstrumentLink[] links;
                    lock (m_links)
                    {
                        links = m_links.ToArray();
                    }
                    foreach (LCInstrumentLink link in links)
                    {
                        try
                        {
                            link.Deliver(data);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("LC instrument: data handler failed: " + ex);
                        }
                    }
                }
            }
        }
    }
}
