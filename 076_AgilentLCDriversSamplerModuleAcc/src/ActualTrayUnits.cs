/*
 * Keeps the tray unit definitions last reported by the device and registers any well-plate units
 * among them with the well-plate service. Update stores the definitions, turns each unit flagged
 * as a well plate into a well-plate type, adds the types the service does not yet know, and saves
 * only if something was added. The service is resolved lazily from the configuration's service
 * provider on first use. Find searches the stored definitions by identifier and returns null
 * before any Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
	/// <summary>
	/// Holds actual tray contents
	/// </summary>
	class ActualTrayUnits
	{
		#region Data members


		private readonly SamplerConfigBO m_configBO;
		

		private TrayUnitDefinitions m_trayUnitDefinitions;
		private IWellPlateService m_wellPlateService;

		#endregion

		#region Constructor & Destructor

		public ActualTrayUnits(
			SamplerConfigBO configBO)
		{
			m_configBO = configBO;
		}

		#endregion

		#region Private Properties


		private IWellPlateService WellPlateService
		{
			get
			{
				// The service is resolved once and cached. A missing service throws instead of
				// yielding null, so callers can use the result directly.
				if (m_wellPlateService == null)
				{
					m_wellPlateService = (IWellPlateService)m_configBO.Config.ServiceProvider.GetService(typeof(IWellPlateService));
					if (m_wellPlateService == null)
					{
						throw new Exception("IWellPlateService is missing");
					}
				}
				return m_wellPlateService;
			}
		}

		/// <summary>
		/// Builds a fresh list on every read from the definitions stored by Update, so it depends
		/// on Update having set them first.
		/// </summary>
		private List<TrayWellPlateDefinitionType> WellPlateTypes
		{
			get
			{
				List<TrayWellPlateDefinitionType> wellPlateTypes = new List<TrayWellPlateDefinitionType>();
				foreach (TrayUnitDefinitionType unit in m_trayUnitDefinitions.TrayUnitDefinition)
				{
					if (unit.IsWellPlate)
					{
						wellPlateTypes.Add(TrayWellPlateDefinitionType.CreateFrom(unit));
					}
				}
				return wellPlateTypes;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Update with data from the device
		/// </summary>
		/// <param name="unitDefinitionsFromDevice"></param>
		public void Update(TrayUnitDefinitions unitDefinitionsFromDevice)
		{
			// This must be stored first, because the WellPlateTypes property read in the loop
			// below builds its list from these definitions.
			m_trayUnitDefinitions = unitDefinitionsFromDevice;
			bool somethingAdded = false;

			WellPlateDefinitions wellPlateTypes = WellPlateService.WellPlateTypes;
			foreach (TrayWellPlateDefinitionType wellPlateType in WellPlateTypes)
			{
				// A negative index means the service does not know this type yet. Only such new
				// types are added; known ones are left untouched.
				if (wellPlateTypes.FindIndex(wellPlateType) < 0)
				{
					WellPlateService.Add(wellPlateType);
					somethingAdded = true;
				}
			}
			// Saves once after the loop, and only if at least one type was added.
			if (somethingAdded)
			{
				WellPlateService.SaveWellPlateTypes();
			}
		}

		/// <summary>
		/// Find the unit with the given identifier.
		/// </summary>
		/// <param name="unitIdentifier">Identifier of unit.</param>
		/// <returns>Unit definition with identifier (can be null if not found).</returns>
		public TrayUnitDefinitionType Find(string unitIdentifier)
		{
			// Uses ordinal string equality and returns the first match. It yields null when
			// nothing matches or no definitions have been stored.
			if (m_trayUnitDefinitions != null && m_trayUnitDefinitions.TrayUnitDefinition != null)
			{
				foreach (TrayUnitDefinitionType ret in m_trayUnitDefinitions.TrayUnitDefinition)
				{
					if (ret.Identifier == unitIdentifier)
					{
						return ret;
					}
				}
			}
			return null;
		}
		#endregion
	}
}
