/*
 * Keeps the tray unit definitions most recently reported by the fraction collector and makes sure
 * each well plate type among them is registered with the well plate service. Update must run
 * before Find can return anything, because it stores the device definitions, turns those flagged
 * as well plates into well plate types, and adds only the types the service does not already know.
 * The service is fetched on first use from the configuration's service provider and then reused;
 * it is saved once per Update, and only when something was added.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// The well plate tray unit information updated from the fraction collector
    /// </summary>
    class ActualTrayUnits
    {
        /// <summary>
        /// Null until the first Update; Find treats null as holding no units.
        /// </summary>
        private TrayUnitDefinitions m_trayUnitDefinitions;
        private readonly Agilent.LCDrivers.FractionCollector.BusinessObjects.FractionCollectorConfig m_config;
        private IWellPlateService m_wellPlateService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config"></param>
        public ActualTrayUnits(Agilent.LCDrivers.FractionCollector.BusinessObjects.FractionCollectorConfig config)
        {
            m_config = config;
        }
        
        /// <summary>
        /// Resolved from the configuration's service provider on first access and kept after that.
        /// A missing service throws every time it is asked for, so Update fails before it changes
        /// the service.
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)m_config.ServiceProvider.GetService(typeof(IWellPlateService));

                    if (m_wellPlateService == null)
                    {
                        throw new System.Exception("IWellPlateService is missing");
                    }
                }
                return m_wellPlateService;
            }
        }
        /// <summary>
        /// Builds a new list on each read, so it reflects whatever definitions Update stored last.
        /// It needs Update to have set the definitions first, because it reads their
        /// TrayUnitDefinition collection directly.
        /// </summary>
        private List<TrayWellPlateDefinitionType> WellPlateTypes
        {
            get
            {
                List<TrayWellPlateDefinitionType> result = new List<TrayWellPlateDefinitionType>();
                foreach(TrayUnitDefinitionType trayUnitDef in m_trayUnitDefinitions.TrayUnitDefinition)
                {
                    if (trayUnitDef.IsWellPlate)
                    {
                        result.Add(TrayWellPlateDefinitionType.CreateFrom(trayUnitDef));
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// The definitions are stored before WellPlateTypes is read, because that property builds
        /// its list from them.
        /// </summary>
        public void Update(TrayUnitDefinitions unitDefinitionsFromDevice)
        {
            m_trayUnitDefinitions = unitDefinitionsFromDevice;
            bool updated = false;
            WellPlateDefinitions wellPlates = WellPlateService.WellPlateTypes;
            foreach(LCBaseBO.TrayWellPlateDefinitionType trayUnitDef in WellPlateTypes)
            {
                // A negative index means the service has no matching type yet, so only new types
                // are added and existing ones are left as they are.
                if(wellPlates.FindIndex(trayUnitDef) < 0)
                {
                    WellPlateService.Add(trayUnitDef);
                    updated = true;
                }
            }
            // Saving only after a change means a repeated report with the same plates causes no
            // write.
            if(updated)
            {
                WellPlateService.SaveWellPlateTypes();
            }
        }

        /// <summary>
        /// Returns the first unit whose Identifier equals the given string exactly (ordinal,
        /// case-sensitive), or null when nothing matches or Update has not run.
        /// </summary>
        public TrayUnitDefinitionType Find(string unitIdentifier)
        {
            if (m_trayUnitDefinitions != null && m_trayUnitDefinitions.TrayUnitDefinition != null)
            {
                foreach (TrayUnitDefinitionType trayUnit in m_trayUnitDefinitions.TrayUnitDefinition)
                {
                    if (trayUnit.Identifier == unitIdentifier)
                    {
                        return trayUnit;
                    }
                }
            }
            return null;
        }
    }
}
