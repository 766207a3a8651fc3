using System;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This class handles the association between driver and user interface changing the wellplate types. 
    /// It encapsulates the detection of changes, the loading and the saving of the wellplate collection.
    /// </summary>
    public class WellPlateService : IWellPlateService
    {
        /// <summary>
        /// Storage is injected and may be null; the failure only shows when the collection is first
        /// loaded or saved.
        /// </summary>
        readonly IDriverStorageService m_driverStorage;

        /// <summary>
        /// Null means not loaded yet. Once loaded it holds the stored user types with the
        /// predefined plates appended.
        /// </summary>
        WellPlateDefinitions m_wellPlateTypes;
        static WellPlateDefinitions LoadWellPlateTypeXml(IDriverStorageService driverStorage)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            int lockKey;
            string xmlString;
            // Read mode is used, so the lock key returned here is never passed to Unlock.
            driverStorage.Request("WellPlateUserTypeDefinitions",
                                    DriverDataMode.Read,
                                    DriverDataScope.Global,
                                    out lockKey,
                                    out xmlString);
            // Nothing stored yet, or an empty entry, gives null; the caller replaces it with an
            // empty collection.
            if (string.IsNullOrEmpty(xmlString))
            {
                return null;
            }

            return WellPlateDefinitionsHelper.Deserialize(xmlString);
        }

        static bool SaveWellPlateTypeXml(IDriverStorageService driverStorage, WellPlateDefinitions wellPlateDefs)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            try
            {
                string xmlString = WellPlateDefinitionsHelper.Serialize(wellPlateDefs);
                // Starts at -1 so the finally block has a key to pass even when Request throws
                // before setting it.
                int lockKey = -1;
                try
                {
                    string xmlDummy;
                    // A ReadWrite request is needed to get the lock key that Store requires; the
                    // content read back is discarded.
                    driverStorage.Request("WellPlateUserTypeDefinitions",
                                                DriverDataMode.ReadWrite,
                                                DriverDataScope.Global,
                                                out lockKey,
                                                out xmlDummy);
                    driverStorage.Store("WellPlateUserTypeDefinitions",
                                                xmlString,
                                                lockKey,
                                                DriverDataMode.ReadWrite,
                                                DriverDataScope.Global);
                }
                finally
                {
                    // Runs even if Store throws, so the shared entry is not left locked for other
                    // users.
                    driverStorage.Unlock("WellPlateUserTypeDefinitions",
                                                lockKey,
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

        public WellPlateService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
            m_wellPlateTypes = null;
        }

        /// <summary>
        /// Filters the stored collection down to user types and saves it back only if the filter
        /// removed entries. For example, 12 entries becoming 9 triggers a save, while 9 staying 9
        /// does not.
        /// </summary>
        private void RepairBug()
        {
            int definitionCountBefore = m_wellPlateTypes.WellPlateDefinitionArray.Count;
            m_wellPlateTypes = WellPlateDefinitionsHelper.FilterWellPlateUserTypes(m_wellPlateTypes);
            int definitionCountAfter = m_wellPlateTypes.WellPlateDefinitionArray.Count;
            if (definitionCountBefore != definitionCountAfter)
            {
                // Saving reads WellPlateTypes, which is already non-null here, so it cannot
                // re-enter the reload.
                SaveWellPlateTypes();
            }
        }

        private void ReloadWellplatesFromStorage()
        {
            m_wellPlateTypes = LoadWellPlateTypeXml(m_driverStorage) ?? new WellPlateDefinitions();
            // This must run before the predefined plates are appended, so the count comparison
            // covers only what came from storage.
            RepairBug();

            // Predefined plates live only in memory. SaveWellPlateTypes filters them out again
            // before writing.
            foreach (TrayWellPlateDefinitionType plateDef in WellPlateDefinitionsHelper.PredefinedWellPlates)
            {
                m_wellPlateTypes.WellPlateDefinitionArray.Add(plateDef);
            }
        }

        public bool SaveWellPlateTypes()
        {
            // Persists only the user types, whatever was added in memory.
            return SaveWellPlateTypeXml(m_driverStorage, WellPlateDefinitionsHelper.FilterWellPlateUserTypes(WellPlateTypes));
        }

        /// <summary>
        /// Must be called before driver is about to run a method. 
        /// The method checks whether the wellplate collection has changed. If current wellplates have been modified, 
        /// changes are lost (coarse conflict resolution)
        /// If nobody has changed the collection or driver has not accessed it so far, this is a no-operation. 
        /// The laoding of the collection will occur upon first use of the collection.
        /// </summary>
        /// <remarks>In addition to the lock mechanism that protects the alteration of the well plate type collection, 
        /// we need to check prior an experiment the collection, since it could have changed during months. The conservative 
        /// approach is to assume all changes are bad and overwite the current collection. In addition an event could be used but 
        /// that is more work.
        /// </remarks>
        public void CheckForWellplateDataChange()
        {
            // Reloads only if the collection was already loaded; an unloaded collection is read
            // fresh on first access anyway.
            if (m_wellPlateTypes != null)
            {
                ReloadWellplatesFromStorage();
            }
        }

        public WellPlateDefinitions WellPlateTypes
        {
            get
            {
                if (m_wellPlateTypes == null)
                {
                    ReloadWellplatesFromStorage();
                }
                return m_wellPlateTypes;
            }
        }

        /// <summary>
        /// Get the tray (well) plate unit (definition) from the collection of valid tray units 
        /// </summary>
        /// <param name="unitIndentifier">The unit id or the well plate id</param>
        /// <returns>the finds well plate/tray unit definition</returns>
        public TrayUnitDefinitionType GetUnitDefinition(string unitIndentifier)
        {
            // Predefined tray units take precedence over a well plate with the same identifier.
            // The result is null if neither source has a match.
            TrayUnitDefinitionType definition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitIndentifier);
            if (definition == null)
            {
                definition = this.WellPlateTypes.Find(unitIndentifier);
            }

            return definition;
        }

        public void Add(TrayWellPlateDefinitionType newWellPlate)
        {
            // The change is in memory only until SaveWellPlateTypes is called, and the next
            // CheckForWellplateDataChange discards it.
            this.WellPlateTypes.WellPlateDefinitionArray.Add(newWellPlate);
        }
    }
}
