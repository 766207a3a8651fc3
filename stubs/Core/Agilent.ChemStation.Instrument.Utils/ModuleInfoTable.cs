// Stand-in for the core's module information table: the identity of the instrument's modules (name, firmware, serial number, ...) that driver plug-ins enter, by rollout position.
using System.Collections.Generic;

namespace Agilent.ChemStation.Instrument.Utils
{
    public class ModuleInfoTable
    {
        private static readonly List<Entry> entries = new List<Entry>();
        private static bool resolved;

        /// <summary>Whether Prepare has to run before the table is read.</summary>
        public bool PrepareRequired
        {
            get { return !resolved; }
        }

        /// <summary>Enters a module (as a driver plug-in does).</summary>
        public static void Add(string moduleName, int moduleAddress, string serialNumber, string firmwareRevision, string buildNumber, string partNumber)
        {
            lock (entries)
            {
                entries.Add(new Entry { ModuleName = moduleName, ModuleAddress = moduleAddress, SerialNumber = serialNumber, FirmwareRevision = firmwareRevision, BuildNumber = buildNumber, PartNumber = partNumber });
            }
        }

        /// <summary>Empties the table when the core starts.</summary>
        public static void Init()
        {
            lock (entries)
            {
                entries.Clear();
                resolved = false;
            }
        }

        /// <summary>Resolves the identities the plug-ins entered.</summary>
        public static void ResolveModuleInfoTable()
        {
            resolved = true;
        }

        public void Prepare()
        {
            ResolveModuleInfoTable();
        }

        /// <summary>The module at the 1-based rollout position; false past the last one.</summary>
        public bool GetAtRolloutPos(int rolloutPos, ref int moduleNum, ref string moduleName, ref int moduleAddress, ref int canAddr,
                                    ref string serialNumber, ref string firmwareRevision, ref string buildNumber, ref string partNumber, ref int nRetrieves)
        {
            lock (entries)
            {
                if (rolloutPos < 1 || rolloutPos > entries.Count)
                {
                    return false;
                }
                var entry = entries[rolloutPos - 1];
                moduleNum = rolloutPos;
                moduleName = entry.ModuleName;
                moduleAddress = entry.ModuleAddress;
                canAddr = entry.ModuleAddress;
                serialNumber = entry.SerialNumber;
                firmwareRevision = entry.FirmwareRevision;
                buildNumber = entry.BuildNumber;
                partNumber = entry.PartNumber;
                return true;
            }
        }

        private sealed class Entry
        {
            public string ModuleName;
            public int ModuleAddress;
            public string SerialNumber;
            public string FirmwareRevision;
            public string BuildNumber;
            public string PartNumber;
        }
    }
}
