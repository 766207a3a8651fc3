using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// enumeration type for tray definition
	/// </summary>
	public enum TrayType
	{
		/// <summary>
		/// NoTray is the zero value, so an unset type means no tray; add new members only at the
		/// end.
		/// </summary>
		NoTray,
		Item100Vials,
		Item40Vials,
		Item15Vials,
		Item2WellsPlus10Vials,
		Item4Wells,
		Item2WellsPlus10Funnels,
		Item215Tubes,
		Item126Tubes,
		Item60Tubes,
		Item40Tubes,
		Custom,
		AutomationInterface,
		Item2WellsLowPlus10Vials,
		Item20Funnels,
		Item40Funnels,
		Item20VialsExt,
		// Names the fraction collector driver uses: no tray, and the well plate carousels and tube
		// trays of collectors that no module access here reports.
		None = NoTray,
		RearCarousel = Item20VialsExt + 1, FrontCarousel, FrontRearCarousel, FCC, Cartridge2, Tray_24x60, Tray_24x8, Universal_Tray_
	}

    public enum UnitCategoryEnum
    {
        /// <summary>
        /// Fixed is the zero value, so an unset category means not removable.
        /// </summary>
        Fixed,
        RemovableAll,
        RemovableMicroOnly,
        RemovableAfcOnly
    }

	/// <summary>
	/// Interface of tray definition
	/// </summary>
	public interface ITrayDefinition : IBusinessObject
	{
		#region properties

		/// <summary>
		/// type of the tray definition
		/// </summary>
		TrayType Type
		{
			get;
			set;
		}


		/// <summary>
		/// tray definition
		/// </summary>
		int Span
		{
			// Plain integer with no range enforced by this interface.
			get;
			set;
		}

		/// <summary>
		/// Unit Position List
		/// </summary>
		IReadOnlyBindingList<ITrayUnitPosition> UnitPosition
		{
			// Read only list; one entry per unit placed on the tray.
			get;
		}
		#endregion
	}

	/// <summary>
	/// Interface of tray definitions
	/// </summary>
	public interface ITrayDefinitions : IBusinessObject
	{
		#region properties

		/// <summary>
		/// List of tray definitions
		/// </summary>
		IReadOnlyBindingList<ITrayDefinition> TrayDefinition
		{
			get;
		}
		#endregion
	}
}
