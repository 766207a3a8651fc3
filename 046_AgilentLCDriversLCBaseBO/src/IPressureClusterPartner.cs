using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Enum for pressure cluster modes having an influence on the automatic 
	/// counter piston activation
	/// </summary>
	/// <remarks>
	/// To be set by user UI. To be fetched by the SAL if all LC modules have been added.
	/// </remarks>
	public enum PressureClusterPartnerModeEnum
	{
		/// <summary>
		/// Off is the zero value, so detection is off unless a mode is chosen.
		/// </summary>
		Off,
		Auto,
		UseSelected,
		// The names the column compartment's module access uses.
		None = Off, UseExternal = UseSelected, NONE = Off, AUTO = Auto, MANUAL = UseSelected
	}

	/// <summary>
	/// Interface for getting the pressure cluster partner with the matching lowest max. pressure capability
	/// </summary>
	public interface IPressureClusterPartner : IDeviceSettingsPart
	{
		/// <summary>
		/// the availability indication about possible partner modules
		/// </summary>
		bool PossiblePressureClusterPartnersSpecified
		{
			get;
		}

		/// <summary>
		/// The mode for the pressure cluster partner detection
		/// </summary>
		PressureClusterPartnerModeEnum Mode
		{
			get;
			set;
		}

		/// <summary>
		/// The list of possible counter piston modules, to be provided by the SAL if all 
		/// LC modules have been added
		/// </summary>
		IReadOnlyBindingList<ILCSelectedDeviceType> PossiblePressureClusterPartners
		{
			// Read only for callers; entries are added through AddPossibleModule.
			get;
		}

		//The server returns the list of allowed pressure cluster partners to the client. This method just adds 
		//these partner to the collection <see cref="IPressureClusterPartner.PossiblePressureClusterPartners"/>.
		ILCSelectedDeviceType AddPossibleModule(string moduleIdentifier);
	}
}
