/*
 * Keeps user-defined well plate types in global driver storage and serves them together with the
 * predefined plates. The list loads lazily on the first WellPlateTypes access, and
 * CheckForWellplateDataChange reloads it only once it has been loaded. A load passes the stored
 * list through FilterWellPlateUserTypes and writes it back if that dropped entries. It then
 * appends the predefined plates in memory. Saving filters the in-memory list the same way before
 * storing it.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class WellPlateService : IWellPlateService
    {
        private readonly IDriverStorageService m_driverStorage;
        private WellPlateDefinitions m_wellPlateTypes;

        private static WellPlateDefinitions LoadWellPlateTypeXml(IDriverStorageService driverStorage)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }
            int revision;
            string input;
            driverStorage.Request("WellPlateUserTypeDefinitions", DriverDataMode.Read, DriverDataScope.Global, out revision, out input);
            // Nothing stored yet, or an empty text, gives null; the reload turns that into an
            // empty definitions object.
            if (string.IsNullOrEmpty(input))
            {
                return null;
            }
            return WellPlateDefinitionsHelper.Deserialize(input);
        }

        private static bool SaveWellPlateTypeXml(IDriverStorageService driverStorage, WellPlateDefinitions wellPlateDefs)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }
            try
            {
                string input = WellPlateDefinitionsHelper.Serialize(wellPlateDefs);
                // Stays -1 if Request throws, and that -1 is then passed to Unlock.
                int revisionToCopy = -1;
                try
                {
                    string storedXml;
                    // The ReadWrite request supplies the revision that the following Store and the
                    // Unlock in the finally block must carry.
                    driverStorage.Request("WellPlateUserTypeDefinitions", DriverDataMode.ReadWrite, DriverDataScope.Global, out revisionToCopy, out storedXml);
                    driverStorage.Store("WellPlateUserTypeDefinitions", input, revisionToCopy, DriverDataMode.ReadWrite, DriverDataScope.Global);
                }
                finally
                {
                    driverStorage.Unlock("WellPlateUserTypeDefinitions", revisionToCopy, DriverDataMode.ReadWrite, DriverDataScope.Global);
                }
                return true;
            }
            catch
            {
                // Any failure in serializing, storing or unlocking becomes false. A null storage
                // still throws above, outside this catch.
                return false;
            }
        }

        public WellPlateService(IDriverStorageService driverStorage)
        {
            this.m_driverStorage = driverStorage;
            this.m_wellPlateTypes = null;
        }

        private void RepairBug()
        {
            // Runs before the predefined plates are appended, so both counts cover stored entries
            // only. Example: 5 stored and 4 left after filtering triggers a save, while 5 and 5
            // does not.
            int count = this.m_wellPlateTypes.WellPlateDefinitionArray.Count;
            this.m_wellPlateTypes = WellPlateDefinitionsHelper.FilterWellPlateUserTypes(this.m_wellPlateTypes);
            int filteredCount = this.m_wellPlateTypes.WellPlateDefinitionArray.Count;
            if (count != filteredCount)
            {
                // m_wellPlateTypes is already set here, so the WellPlateTypes getter used by the
                // save does not start another reload.
                this.SaveWellPlateTypes();
            }
        }

        private void ReloadWellplatesFromStorage()
        {
            this.m_wellPlateTypes = LoadWellPlateTypeXml(this.m_driverStorage) ?? new WellPlateDefinitions();
            this.RepairBug();
            foreach (TrayWellPlateDefinitionType item in WellPlateDefinitionsHelper.PredefinedWellPlates)
            {
                this.m_wellPlateTypes.WellPlateDefinitionArray.Add(item);
            }
        }

        public bool SaveWellPlateTypes()
        {
            return SaveWellPlateTypeXml(this.m_driverStorage, WellPlateDefinitionsHelper.FilterWellPlateUserTypes(this.WellPlateTypes));
        }

        public void CheckForWellplateDataChange()
        {
            if (this.m_wellPlateTypes != null)
            {
                this.ReloadWellplatesFromStorage();
            }
        }

        public WellPlateDefinitions WellPlateTypes
        {
            get
            {
                if (this.m_wellPlateTypes == null)
                {
                    this.ReloadWellplatesFromStorage();
                }
                return this.m_wellPlateTypes;
            }
        }

        public TrayUnitDefinitionType GetUnitDefinition(string unitIndentifier)
        {
            // Predefined tray units win over well plate types with the same identifier; the result
            // is null when neither has it.
            TrayUnitDefinitionType type = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitIndentifier);
            if (type == null)
            {
                type = this.WellPlateTypes.Find(unitIndentifier);
            }
            return type;
        }

        public void Add(TrayWellPlateDefinitionType newWellPlate)
        {
            // Changes only the in-memory list, loading it first if needed; nothing is stored until
            // SaveWellPlateTypes runs.
            this.WellPlateTypes.WellPlateDefinitionArray.Add(newWellPlate);
        }
    }
}
