using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class WellPlateService : IWellPlateService
    {
        #region Constructors & Destructors

        public WellPlateService(IDriverStorageService driverStorage)
        {
            m_driverStorage = driverStorage;
            // Definitions are loaded lazily on first access to WellPlateTypes.
            m_wellPlateTypes = null;
        }

        #endregion

        #region Services

        private static WellPlateDefinitions LoadWellPlateTypeXml(IDriverStorageService driverStorage)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            int rev;
            string xmlDoc;
            // Empty or absent stored XML gives null, which the caller replaces with an empty
            // definition set.
            driverStorage.Request("WellPlateUserTypeDefinitions",
                                  DriverDataMode.Read,
                                  DriverDataScope.Global,
                                  out rev,
                                  out xmlDoc);

            if (string.IsNullOrEmpty(xmlDoc))
            {
                return null;
            }

            return WellPlateDefinitionsHelper.Deserialize(xmlDoc);
        }

        private static bool SaveWellPlateTypeXml(IDriverStorageService driverStorage,
                                                 WellPlateDefinitions wellPlateDefs)
        {
            if (driverStorage == null)
            {
                throw new Exception("IDriverStorageService is missing");
            }

            try
            {
                string xmlDoc = WellPlateDefinitionsHelper.Serialize(wellPlateDefs);

                var revToSave = -1;
                try
                {
                    string noXml;
                    // The ReadWrite request supplies the revision that Store and Unlock need; the
                    // returned XML is not used.
                    driverStorage.Request("WellPlateUserTypeDefinitions",
                                          DriverDataMode.ReadWrite,
                                          DriverDataScope.Global,
                                          out revToSave,
                                          out noXml);

                    driverStorage.Store("WellPlateUserTypeDefinitions",
                                        xmlDoc,
                                        revToSave,
                                        DriverDataMode.ReadWrite,
                                        DriverDataScope.Global);
                }
                finally
                {
                    // Unlock runs even when Store throws, so the entry is not left locked;
                    // revToSave stays -1 if Request itself failed.
                    driverStorage.Unlock("WellPlateUserTypeDefinitions",
                                         revToSave,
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
        /// Filters the user wellplate definitions and saves them again if any were dropped
        /// </summary>
        private void RepairBug()
        {
            // Called before predefined plates are added, so the counts cover user definitions
            // only.
            int countBefore = m_wellPlateTypes.WellPlateDefinitionArray.Count;
            m_wellPlateTypes = WellPlateDefinitionsHelper.FilterWellPlateUserTypes(m_wellPlateTypes);
            int countAfter = m_wellPlateTypes.WellPlateDefinitionArray.Count;
            if (countBefore != countAfter)
            {
                // Stored data is rewritten only when filtering actually dropped entries.
                SaveWellPlateTypes();
            }
        }

        /// <summary>
        /// Reloads User Wellplate defintions and appends predefined wellplates
        /// </summary>
        private void ReloadWellplatesFromStorage()
        {
            m_wellPlateTypes = LoadWellPlateTypeXml(m_driverStorage) ?? new WellPlateDefinitions();

            // Workaround for changesets 576491 and a serialization bug where some expected values are not set resulting in a
            // BadNumberPattern exception.  Filter out any user types that lack an expected value and save the new values.
            RepairBug();

            // Add predefined wellplates
            foreach (TrayWellPlateDefinitionType predefinedWellplate in WellPlateDefinitionsHelper.PredefinedWellPlates)
            {
                m_wellPlateTypes.WellPlateDefinitionArray.Add(predefinedWellplate);
            }
        }

        /// <summary>
        /// Saves the current wellplates definitions to XML storage but not the predefined wellplates
        /// </summary>
        public bool SaveWellPlateTypes()
        {
            // Predefined plates are filtered out so only user definitions go to storage.
            WellPlateDefinitions userWellPlates = WellPlateDefinitionsHelper.FilterWellPlateUserTypes(WellPlateTypes);
            return SaveWellPlateTypeXml(m_driverStorage, userWellPlates);
        }

        /// <summary>
        /// Reloads the plate type definitions, if they been loaded a previous time.
        /// The user may have added or removed plates through the Wellplate Configurator (WPC)
        /// </summary>
        public void CheckForWellplateDataChange()
        {
            // Only reloads when data was loaded before; otherwise the next access loads it anyway.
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
        /// IWellPlateService implementation.
        /// </summary>
        public TrayUnitDefinitionType GetUnitDefinition(string unitIndentifier)
        {
            // Predefined tray units win over wellplate definitions with the same identifier.
            TrayUnitDefinitionType found = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitIndentifier);
            if (found == null)
            {
                // Accessing WellPlateTypes loads definitions from storage if needed.
                found = WellPlateTypes.Find(unitIndentifier);
            }
            return (found);
        }

        /// <summary>
        /// Helper function, add a wellplate definition to the service
        /// </summary>
        /// <param name="newWellPlate">
        /// A <see cref="TrayWellPlateDefinitionType"/>
        /// </param>
        public void Add(TrayWellPlateDefinitionType newWellPlate)
        {
            // Adds to the in-memory list only; SaveWellPlateTypes must be called to persist it.
            WellPlateTypes.WellPlateDefinitionArray.Add(newWellPlate);
        }

        #endregion

        #region Private fields

        private readonly IDriverStorageService m_driverStorage;
        private WellPlateDefinitions m_wellPlateTypes;

        #endregion

    }
}
