using System;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Location notation in tray
	/// </summary>
	public enum TrayNumberingType
	{
		/// <summary>
		/// Undef is the zero value; Vial or XY selects which of the Vial and XY members applies.
		/// </summary>
		Undef,
		XY,
		Vial
	}

	/// <summary>
	/// Converts a tray location into its string representation
	/// </summary>
	public delegate string TrayLocationTypeToStringDelegate(TrayLocationType loc);


	/// <summary>
	/// Combined tray location
	/// </summary>
	public interface ITrayLocation : IBusinessObject
	{
		#region properties
		/// <summary>
		/// Type of tray location
		/// </summary>
		TrayNumberingType Numbering
		{
			get;
			set;
		}

		/// <summary>
		/// Settable index with no range enforced here.
		/// </summary>
		int ModuleIdx
		{
			get;
			set;
		}

		/// <summary>
		/// Vial location
		/// </summary>
		IVialLocation Vial
		{
			// Read only; set values through this object, not by replacing it.
			get;
		}

		/// <summary>
		/// X/Y location
		/// </summary>
		IXYLocation XY
		{
			get;
		}
		#endregion
	}

	/// <summary>
	/// Interface of vial location
	/// </summary>
	public interface IVialLocation : IBusinessObject
	{
		/// <summary>
		/// Number of the vial
		/// </summary>
		int VialNumber
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Interface of X/Y location
	/// </summary>
	public interface IXYLocation : IBusinessObject
	{
		#region methods

		/// <summary>
		/// Gets attributte of 'tray'
		/// </summary>
		int Tray
		{
			// Tray, Unit, Row and Column together name one well.
			get;
			set;
		}

		/// <summary>
		/// Gets attributte of 'unit'
		/// </summary>
		int Unit
		{
			get;
			set;
		}

		/// <summary>
		/// Gets attributte of 'row'
		/// </summary>
		int Row
		{
			get;
			set;
		}

		/// <summary>
		/// Gets attributte of 'col'
		/// </summary>
		int Column
		{
			get;
			set;
		}

		#endregion
	}
}
