// Stand-in for the core's module info table (continued): the parameters of an entered module and modules that drivers write under it.
using System;

namespace Agilent.ChemStation.Instrument.Utils
{
    public partial class ModuleInfoTable
    {
        /// <summary>The address (daughter board) of the entered module of that name; false when none is entered. The platform is 0.</summary>
        public bool GetModuleParams(string moduleName, string moduleType, string productName, out int daughterBoardID, out int platformID)
        {
            lock (entries)
            {
                var entry = entries.Find(e => string.Equals(e.ModuleName, moduleName, StringComparison.OrdinalIgnoreCase));
                daughterBoardID = entry == null ? 0 : entry.ModuleAddress;
                platformID = 0;
                return entry != null;
            }
        }

        /// <summary>Enters a module a driver reports (below the module of the parent ID, 0 for none); returns its ID, the 1-based position.</summary>
        public int WriteModule(int parentID, string moduleType, string moduleName, int daughterBoardID, int instance, string serialNumber,
            string firmwareRevision, string buildNumber, string productNumber, int deviceType, string report)
        {
            lock (entries)
            {
                entries.Add(new Entry { ModuleName = moduleName, ModuleAddress = daughterBoardID, SerialNumber = serialNumber, FirmwareRevision = firmwareRevision, BuildNumber = buildNumber, PartNumber = productNumber });
                return entries.Count;
            }
        }

        public int WriteModule(int parentID, string moduleType, string moduleName, int daughterBoardID, int instance, string serialNumber,
            string firmwareRevision, string buildNumber, string productNumber, int deviceType)
        {
            return WriteModule(parentID, moduleType, moduleName, daughterBoardID, instance, serialNumber, firmwareRevision, buildNumber, productNumber, deviceType, string.Empty);
        }
    }
}
