// Stand-in for the core's module info table: the instrument's modules (name, firmware, serial number, ...), either those driver plug-ins enter or those of a result register's "ModuleInfo" table, by rollout position.
using System;
using System.Collections.Generic;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Instrument.Utils
{
    public partial class ModuleInfoTable
    {
        private const string RolloutColumn = "RolloutPos";
        private static readonly List<Entry> entries = new List<Entry>();
        private static bool resolved;
        private readonly Tab table;

        /// <summary>The modules the driver plug-ins entered.</summary>
        public ModuleInfoTable()
        {
        }

        /// <summary>The modules of a register's table (object 1, table "ModuleInfo").</summary>
        public ModuleInfoTable(Reg register)
        {
            table = register.obj(1).tab("ModuleInfo");
        }

        /// <summary>Whether Prepare has to run before the table is read.</summary>
        public bool PrepareRequired
        {
            get { return table == null ? !resolved : table.Exists && !table.ColExists(RolloutColumn); }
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

        /// <summary>Numbers the modules in the order of the table's rows.</summary>
        public void Prepare()
        {
            if (table == null)
            {
                ResolveModuleInfoTable();
                return;
            }
            table.AddColumn(RolloutColumn, 0);
            for (var row = 1; row <= table.Rows; row++)
            {
                table[row, RolloutColumn] = row;
            }
        }

        /// <summary>The module at the 1-based rollout position; false when there is none. Read from a register's
        /// table the fields are slot, name, status, firmware data offset, serial number, firmware revision, guid,
        /// part number and sensor reading offset; from the entered modules number, name, address, CAN address,
        /// serial number, firmware revision, build number and part number.</summary>
        public bool GetAtRolloutPos(int position, ref int slot, ref string name, ref int status, ref int fwProgrammableDataOffset,
            ref string serialNumber, ref string firmwareRevision, ref string guid, ref string partNumber, ref int sensorReadingOffset)
        {
            if (table == null)
            {
                lock (entries)
                {
                    if (position < 1 || position > entries.Count)
                    {
                        return false;
                    }
                    var entry = entries[position - 1];
                    slot = position;
                    name = entry.ModuleName;
                    status = entry.ModuleAddress;
                    fwProgrammableDataOffset = entry.ModuleAddress;
                    serialNumber = entry.SerialNumber;
                    firmwareRevision = entry.FirmwareRevision;
                    guid = entry.BuildNumber;
                    partNumber = entry.PartNumber;
                    return true;
                }
            }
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
