<<<<<<< HEAD
// Stand-in for the core's module info table of a register (object 1, table "ModuleInfo"): one row per instrument module, read in rollout order (column RolloutPos, numbered by Prepare).
using System;
using Agilent.ChemStation.Util.DopFacade;
=======
// Stand-in for the core's module information table: the identity of the instrument's modules (name, firmware, serial number, ...) that driver plug-ins enter, by rollout position.
using System.Collections.Generic;
>>>>>>> h1-main

namespace Agilent.ChemStation.Instrument.Utils
{
    public class ModuleInfoTable
    {
<<<<<<< HEAD
        private const string RolloutColumn = "RolloutPos";
        private readonly Tab table;

        public ModuleInfoTable(Reg register)
        {
            table = register.obj(1).tab("ModuleInfo");
        }

        /// <summary>True while the table has no rollout order.</summary>
        public bool PrepareRequired
        {
            get { return table.Exists && !table.ColExists(RolloutColumn); }
        }

        /// <summary>Numbers the modules in the order of the table's rows.</summary>
        public void Prepare()
        {
            table.AddColumn(RolloutColumn, 0);
            for (var row = 1; row <= table.Rows; row++)
            {
                table[row, RolloutColumn] = row;
            }
        }

        /// <summary>The module at the rollout position; false when there is none.</summary>
        public bool GetAtRolloutPos(int position, ref int slot, ref string name, ref int status, ref int fwProgrammableDataOffset,
            ref string serialNumber, ref string firmwareRevision, ref string guid, ref string partNumber, ref int sensorReadingOffset)
        {
            if (!table.Exists || !table.ColExists(RolloutColumn))
            {
                return false;
            }
            for (var row = 1; row <= table.Rows; row++)
            {
                if (Convert.ToInt32(table[row, RolloutColumn]) != position)
                {
                    continue;
                }
                slot = Number(row, "Slot");
                name = Text(row, "Name");
                status = Number(row, "Status");
                fwProgrammableDataOffset = Number(row, "FwProgDataOffset");
                serialNumber = Text(row, "serialNumber");
                firmwareRevision = Text(row, "FWrevision");
                guid = Text(row, "Guid");
                partNumber = Text(row, "PartNumber");
                sensorReadingOffset = Number(row, "SensorReadingOffset");
                return true;
            }
            return false;
        }

        private int Number(int row, string column)
        {
            return table.ColExists(column) ? Convert.ToInt32(table[row, column]) : 0;
        }

        private string Text(int row, string column)
        {
            return table.ColExists(column) ? Convert.ToString(table[row, column]) : string.Empty;
=======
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
>>>>>>> h1-main
        }
    }
}
