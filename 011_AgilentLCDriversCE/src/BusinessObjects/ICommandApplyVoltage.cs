using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating voltage generation command.
	/// </summary>
	public interface ICommandApplyVoltage : ICommand
	{
		//----------------------------------
		//   Duration
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the duration of the action.
		/// </summary>
		double Duration { get; set; }

		//----------------------------------
		//   Duration_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Duration.
		/// </summary>
		string Duration_Unit {get;}

		//----------------------------------
		//   Duration_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Duration.
		/// </summary>
		string Duration_FormatString { get; }

		//----------------------------------
		//   Duration_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Duration.
		/// </summary>
		string Duration_InputMask { get; }

		//----------------------------------
		//   Voltage
		//-----------------------------------

		/// <summary>
		/// Gets/Sets voltage for high voltage.
		/// </summary>
		double Voltage { get; set; }

		//----------------------------------
		//   Voltage_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Voltage.
		/// </summary>
		string Voltage_Unit {get;}

		//----------------------------------
		//   Voltage_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Voltage.
		/// </summary>
		string Voltage_FormatString { get; }

		//----------------------------------
		//   Voltage_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Voltage.
		/// </summary>
		string Voltage_InputMask { get; }

		//----------------------------------
		//   Current
		//-----------------------------------

		/// <summary>
		/// Gets/Sets current for high voltage.
		/// </summary>
		double Current { get; set; }

		//----------------------------------
		//   Current_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Current.
		/// </summary>
		string Current_Unit {get;}

		//----------------------------------
		//   Current_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Current.
		/// </summary>
		string Current_FormatString { get; }

		//----------------------------------
		//   Current_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Current.
		/// </summary>
		string Current_InputMask { get; }

		//----------------------------------
		//   Power
		//-----------------------------------

		/// <summary>
		/// Gets/Sets power for high voltage.
		/// </summary>
		double Power { get; set; }

		//----------------------------------
		//   Power_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Power.
		/// </summary>
		string Power_Unit {get;}

		//----------------------------------
		//   Power_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Power.
		/// </summary>
		string Power_FormatString { get; }

		//----------------------------------
		//   Power_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Power.
		/// </summary>
		string Power_InputMask { get; }
	}
}
