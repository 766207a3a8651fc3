// Stand-in for ModuleLib.ModuleAccess (the LC modules' LAN access): no network; the modules that answer at an
// address on this machine are read from ModuleLib.ini beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace ModuleLib
{
    public class ModuleAccess
    {
        public LCSystem LCs = new LCSystem();
        public bool bYodaCEfound;
        bool m_connected;

        // Opens the link to the modules at the address; false when no module answers there or they refuse it.
        public bool Connect(string address)
        {
            Dictionary<string, string> host = ReadHost(address);
            m_connected = host != null && (!host.ContainsKey("Connect") || host["Connect"].Trim() != "0");
            if (m_connected)
                ReadModules(host);
            return m_connected;
        }

        // Asks the modules at the address to answer, without opening the link.
        public bool ModulePing(string address)
        {
            Dictionary<string, string> host = ReadHost(address);
            if (host != null)
                ReadModules(host);
            return host != null;
        }

        // The kinds of the modules found, one bit each: 1, 2 and 4.
        public int GetModulesDecoded()
        {
            int mask = 0;
            foreach (LCModule module in LCs.Modules)
                mask |= module.Kind;
            return mask;
        }

        public void Diconnect()
        {
            m_connected = false;
        }

        void ReadModules(Dictionary<string, string> host)
        {
            LCs.Modules.Clear();
            bYodaCEfound = false;
            for (int i = 1; host.ContainsKey("Module" + i); i++)
            {
                string[] fields = host["Module" + i].Split(',');
                LCModule module = new LCModule();
                module.ModuleType = fields[0].Trim();
                module.ModuleLongName = fields.Length > 1 ? fields[1].Trim() : "";
                module.Kind = fields.Length > 2 ? int.Parse(fields[2].Trim()) : 0;
                module.YodaCE = fields.Length > 3 && fields[3].Trim() == "CE";
                bYodaCEfound |= module.YodaCE;
                LCs.Modules.Add(module);
            }
        }

        // The keys of the section named after the address, or null when nothing answers there.
        static Dictionary<string, string> ReadHost(string address)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModuleLib.ini");
            if (address == null || !File.Exists(file))
                return null;
            Dictionary<string, string> host = null;
            bool inHost = false;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    inHost = string.Equals(line.Trim('[', ']').Trim(), address.Trim(), StringComparison.OrdinalIgnoreCase);
                    if (inHost && host == null)
                        host = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
                else if (inHost && line.Length > 0 && !line.StartsWith(";") && line.Contains("="))
                {
                    int eq = line.IndexOf('=');
                    host[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            return host;
        }
    }
}
