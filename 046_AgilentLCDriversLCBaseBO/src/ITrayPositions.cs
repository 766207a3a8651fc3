using System;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// enumeration type for tray position.
	/// </summary>
	public enum TrayPositionType
	{
		/// <summary>
		/// trayRectangular is the zero value and so the default type.
		/// </summary>
		trayRectangular,
		trayCircular,
		trayExternalLC
	}

	/// <summary>
	/// Interface of tray definition
	/// </summary>
	public interface ITrayPosition : IBusinessObject
	{
		#region properties

		/// <summary>
		/// the number of the tray Position
		/// </summary>
		int Address
		{
			// Plain number identifying the tray position.
			get;
			set;
		}

		/// <summary>
		/// type of the tray definition
		/// </summary>
		TrayType Type
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// Interface of tray definitions
	/// </summary>
	public interface ITrayPositions : IBusinessObject
	{
		#region properties

		/// <summary>
		/// list of tray definitions
		/// </summary>
		IReadOnlyBindingList<ITrayPosition> TrayPosition
		{
			// Read only list; one entry per tray position.
			get;
		}
		#endregion
	}
}
