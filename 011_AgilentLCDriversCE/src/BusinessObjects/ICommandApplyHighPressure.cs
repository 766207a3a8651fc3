using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating high pressure generation command.
	/// </summary>
	public interface ICommandApplyHighPressure : ICommand
	{
		//----------------------------------
		//   Duration
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the duration of the action.
		/// </summary>
		double Duration { get; set; }

		//---------------------------------------
		//   HighPressureValueMode
		//---------------------------------------

		/// <summary>
		/// Gets/Sets the high pressure value mode. Please refer to 
		/// HighPressureValueModeEnum for available values.
		/// </summary>
		HighPressureValueModeEnum HighPressureValueMode { get; set; }

		//----------------------------------
		//   Pressure
		//-----------------------------------

		/// <summary>
		/// Gets/Sets high pressure.
		/// </summary>
		/// <remarks>Actual value in effect if and only if it is specified. Pressure specified
		/// behavior (or attribute hasValue) is the only intended source to check this.
		/// </remarks>
		double Pressure { get; set; }

		//----------------------------------
		//   PressureSpecified
		//-----------------------------------

		/// <summary>
		/// Gets whether Pressure is specified.
		/// <remarks>This property should not be explicitly set. It is controlled automatically.
		/// Pressure is specified when it is set and is not specified when CalculatedPressure is set.
		/// </remarks>
		/// </summary>
		bool PressureSpecified { get;}

		//----------------------------------
		//   Pressure_DisplayValue
		//-----------------------------------

		/// <summary>
		/// Gets/Sets high pressure.
		/// </summary>
		/// <remarks>It is preferably used for programs which want to set pressure in display unit.</remarks>
		double Pressure_DisplayValue { get; set; }

		//----------------------------------
		//   Voltage
		//-----------------------------------

		/// <summary>
		/// Gets/Sets voltage for high pressure.
		/// </summary>
		double Voltage { get; set; }

		//----------------------------------
		//   Current
		//-----------------------------------

		/// <summary>
		/// Gets/Sets current for high pressure.
		/// </summary>
		double Current { get; set; }

		//----------------------------------
		//   Power
		//-----------------------------------
		/// <summary>
		/// Gets/Sets power for high pressure.
		/// </summary>
		double Power { get; set; }

		//----------------------------------
		//   HighPressureMode
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the acting location of high pressure. Please refer to HighPressureModeEnum
		/// for available values.
		/// </summary>
		HighPressureModeEnum HighPressureMode { get; set; }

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
		//   Duration_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Duration.
		/// </summary>
		string Duration_Unit { get; }

		//----------------------------------
		//   Pressure_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Pressure.
		/// </summary>
		string Pressure_FormatString { get; }

		//----------------------------------
		//   Pressure_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Pressure.
		/// </summary>
		string Pressure_InputMask { get; }

		//----------------------------------
		//   Pressure_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Pressure.
		/// </summary>
		string Pressure_Unit { get; }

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
		//   Voltage_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Voltage.
		/// </summary>
		string Voltage_Unit { get; }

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
		//   Current_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Current.
		/// </summary>
		string Current_Unit { get; }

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

		//----------------------------------
		//   Power_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Power.
		/// </summary>
		string Power_Unit { get; }
	}
}
