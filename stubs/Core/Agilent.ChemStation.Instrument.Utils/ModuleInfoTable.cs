// Stand-in for the core's module info table of a register (object 1, table "ModuleInfo"): one row per instrument module, read in rollout order (column RolloutPos, numbered by Prepare).
using System;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Instrument.Utils
{
    public class ModuleInfoTable
    {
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
        }
    }
}
