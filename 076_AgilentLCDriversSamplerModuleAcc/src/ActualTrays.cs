using System;
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;


namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
	/// <summary>
	/// Actual trays contains all tray units 
	/// on table of the sampler.
	/// Helper class to Sampler class.
	/// </summary>
	class ActualTrays
	{
		#region Data members

		// Representation of 3 actual tray locations.
		const int ACTUAL_TRAY_DEFINITION_SIZE = 3;

		readonly SamplerConfig m_config;
		readonly TrayDefinitions m_trayDefinitions;

		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// Every one of the three slots starts out holding the no-tray definition from the
		/// configuration. SetTray later replaces each slot as the real tray type becomes known.
		/// </summary>
		public ActualTrays(SamplerConfig config)
		{
			this.m_config = config;
			m_trayDefinitions = new TrayDefinitions();
			// The list always ends up with exactly three entries, so SetTray and SetActualUnitPos
			// can index 0 to 2 without adding first.
			for (int i = 0; i < ACTUAL_TRAY_DEFINITION_SIZE; i++)
			{
				TrayDefinitionType definition = m_config.GetTrayDefinition(TrayType.NoTray);
				m_trayDefinitions.TrayDefinition.Add(definition);
			}
		}

		#endregion

		#region Public methods
		public BindingList<TrayDefinitionType> ActualTrayDefinitions
		{
			get
			{
				return m_trayDefinitions.TrayDefinition;
			}
		}

		/// <summary>
		/// Unlike GetDefinition, this does no range check, so an index outside 0 to 2 throws from
		/// the binding list.
		/// </summary>
		public void SetTray(int index, TrayType trayType)
		{
			m_trayDefinitions.TrayDefinition[index] = m_config.GetTrayDefinition(trayType);
		}

		/// <summary>
		/// Get the Tray definition referenced by trayIndex.
		/// </summary>
		/// <param name="trayIndex">Index of tray.</param>
		/// <returns>Tray definition or null
		/// if there is no tray with given index.
		/// </returns>
		public TrayDefinitionType GetDefinition(int trayIndex)
		{
			if ((trayIndex < 0) ||
				(trayIndex >= m_trayDefinitions.TrayDefinition.Count))
			{
				return null;
			}
			return m_trayDefinitions.TrayDefinition[trayIndex];
		}

		/// <summary>
		/// Set the actual unit position in actual tray.
		/// </summary>
		/// <param name="trayIndex">Tray index.</param>
		/// <param name="unitIndex">Unit index.</param>
		/// <param name="unitIdentifier">Unit identifier on actual position. empty if position is empty.</param>
		/// <param name="rotation">Rotation of unit on actual position.</param>
		public void SetActualUnitPos(int trayIndex, int unitIndex, string unitIdentifier, RotationEnum rotation)
		{
			// This changes the position object stored inside the tray definition, so the change is
			// visible through ActualTrayDefinitions. Both indexes must be in range or the indexer
			// throws.
			TrayUnitPositionType actualPos = this.m_trayDefinitions.TrayDefinition[trayIndex].UnitPosition[unitIndex];
			actualPos.UnitIdentifier = unitIdentifier;
			actualPos.Rotation = rotation;
		}

		
		#endregion
	}
}
