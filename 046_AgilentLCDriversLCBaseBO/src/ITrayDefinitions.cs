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
		RearCarousel = Item20VialsExt + 1, FrontCarousel, FrontRearCarousel, FCC, Cartridge2, Tray_24x60, Tray_24x8, Universal_Tray_,
		// Tube trays and well plates of the fraction collector dashboard's tray view.
		TrayType16x4ml, TrayType64x08ml, TrayType80x16ml, WellPlate1536_5mm, WellPlate384, WellPlate96, TrayType144x8ml, TrayType24x15ml,
		TrayType36x7ml, WellPlate1536, WellPlate1536_4mm, TrayType14x50ml, TrayType21x15ml, TrayType25x10ml, TrayType28x25ml, TrayType40x7ml,
		TrayType42x5ml, TrayType42x8ml, TrayType48x15ml, TrayType49x10ml, TrayType50x08ml, TrayType56x30ml, TrayType60x13ml, TrayType80x7ml,
		TrayType96x22ml, TrayType96x22ml_3, TrayType112x4ml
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
