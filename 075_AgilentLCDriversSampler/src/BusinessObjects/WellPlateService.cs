using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public class WellPlateService : IWellPlateService
    {
        private readonly IDriverStorageService m_driverStorage;
        private WellPlateDefinitions m_wellPlateTypes;

        /// <summary>
        /// Returns null when nothing has been stored yet or the stored text is empty. The caller
        /// then starts from an empty definition set.
        /// </summary>
        private static WellPlateDefinitions LoadWellPlateTypeXml(IDriverStorageService driverStorage)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            int dataVersion;
            string wpTypesXml;
            // Machine scope means every user of this instrument shares the same user plate types.
            driverStorage.Request("WellPlateUserTypeDefinitions", DriverDataMode.Read, DriverDataScope.Global, out dataVersion, out wpTypesXml);
            if (string.IsNullOrEmpty(wpTypesXml))
            {
                return null;
            }
            
            return WellPlateDefinitionsHelper.Deserialize(wpTypesXml);
        }

        /// <summary>
        /// Returns false instead of throwing on any storage or serialization failure. A missing
        /// storage service throws before the try, so it is not turned into false.
        /// </summary>
        private static bool SaveWellPlateTypeXml(IDriverStorageService driverStorage, WellPlateDefinitions wellPlateDefs)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            try
            {
                string wpTypesXml = WellPlateDefinitionsHelper.Serialize(wellPlateDefs);

                // Stays -1 if the write request throws, and the finally block still unlocks with
                // that value.
                int dataVersion = -1; // Unkown
                try
                {
                    string readWellPlates;
                    // The write request locks the entry and gives back the version that Store must
                    // present. The read content is not used.
                    driverStorage.Request(
                        "WellPlateUserTypeDefinitions",
                        DriverDataMode.ReadWrite,
                        DriverDataScope.Global,
                        out dataVersion,
                        out readWellPlates);
                    driverStorage.Store(
                        "WellPlateUserTypeDefinitions",
                        wpTypesXml,
                        dataVersion,
                        DriverDataMode.ReadWrite,
                        DriverDataScope.Global);
                }
                finally
                {
                    // Unlock runs even when Store fails, so a failed save never leaves the entry
                    // locked.
                    driverStorage.Unlock(
                        "WellPlateUserTypeDefinitions",
                        dataVersion,
                        DriverDataMode.ReadWrite,
                        DriverDataScope.Global);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="driverStorage"></param>
        public WellPlateService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
            m_wellPlateTypes = null;
        }

        // Removes all predefined well plates out of the
        // user defined well plates XML, so that only the
        // user defined ones are saved to the machine.
        private void RepairBug()
        {
            // Must be called while m_wellPlateTypes holds only what was loaded from storage,
            // before the predefined plates are merged in. Otherwise those plates would be counted
            // and saved.
            int numWellPlates = m_wellPlateTypes.WellPlateDefinitionArray.Count;

            // filter the predefined well plates out
            m_wellPlateTypes = WellPlateDefinitionsHelper.FilterWellPlateUserTypes(m_wellPlateTypes);

            // A drop in count means predefined plates had been stored with the user ones. Only
            // then is the cleaned list written back.
            int numWellPlatesRepaired = m_wellPlateTypes.WellPlateDefinitionArray.Count;

            // if at least one node has been repaired, save
            // XML to disk. Otherwise we'll read it the next time
            // anyway, thus no need to store
            if (numWellPlates != numWellPlatesRepaired)
            {
                // this cost some processing time every time =(
                SaveWellPlateTypes();
            }
        }

        // retrieves the stored well plate types
        private void ReloadWellplatesFromStorage()
        {
            // load from machine
            m_wellPlateTypes = LoadWellPlateTypeXml(m_driverStorage);

            // Nothing stored yet, so start from an empty set and let the merge below add the
            // predefined plates.
            if (m_wellPlateTypes == null)
            {
                m_wellPlateTypes = new WellPlateDefinitions();
            }

            // Remove predefined well plates from XML.
            RepairBug();

            // always merge predefined and user types
            // there may be new predefined well plates added
            // in this release
            foreach (TrayWellPlateDefinitionType predefinedPlate in WellPlateDefinitionsHelper.PredefinedWellPlates)
            {
                // Predefined plates are appended on every reload. Newly shipped built-in types
                // therefore appear without being stored, and saving filters them out again.
                m_wellPlateTypes.WellPlateDefinitionArray.Add(predefinedPlate);
            }
        }

        /// <summary>
        /// Saves modified well plate type definitions to driver data storage.
        /// </summary>
        /// <returns>True if well plate could be saved. Otherwise false.</returns>
        public bool SaveWellPlateTypes()
        {
            // Saves only the user types. Reading WellPlateTypes here can trigger a first load if
            // nothing is cached yet.
            return SaveWellPlateTypeXml(m_driverStorage, WellPlateDefinitionsHelper.FilterWellPlateUserTypes(WellPlateTypes));
        }

        /// <summary>
        /// Notifies the WellPlateService class that there's some data available
        /// that needs to be checked.
        /// </summary>
        public void CheckForWellplateDataChange()
        {
            // If nothing has been loaded yet, the next WellPlateTypes access will read fresh data
            // anyway, so no reload is needed.
            if (m_wellPlateTypes != null)
            {
                // as soon as there's a notification, renew the underlying data
                // to make sure the class is in sync with the underlying data store
                ReloadWellplatesFromStorage();
            }
        }

        /// <summary>
        /// Gets the well plate type definitions, loading them from storage
        /// on first access.
        /// </summary>
        public WellPlateDefinitions WellPlateTypes
        {
            get
            {
                // Lazy load. Null means never loaded, because a reload always leaves a non-null
                // set.
                if (m_wellPlateTypes == null)
                {
                    // load it from storage
                    ReloadWellplatesFromStorage();
                }

                return m_wellPlateTypes;
            }
        }

        /// <summary>
        /// Predefined tray units take precedence over user well plates with the same identifier.
        /// </summary>
        public TrayUnitDefinitionType GetUnitDefinition(string unitIndentifier)
        {
            // search for predefined type
            TrayUnitDefinitionType result = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitIndentifier);
            if (result == null)
            {
                // since the predefined well plates were not found, but maybe
                // there are some user defined types
                result = WellPlateTypes.Find(unitIndentifier);
            }

            return result;
        }

        public void Add(TrayWellPlateDefinitionType newWellPlate)
        {
            // The addition lives only in memory until SaveWellPlateTypes is called.
            WellPlateTypes.WellPlateDefinitionArray.Add(newWellPlate);
        }
    }
}
