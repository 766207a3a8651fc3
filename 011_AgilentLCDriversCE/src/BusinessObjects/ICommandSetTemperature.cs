using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating cassette temperature setting command.
	/// </summary>
	public interface ICommandSetTemperature : ICommand
	{
		//----------------------------------
		//   Temperature
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the temperature of cassette.
		/// </summary>
		double Temperature { get; set; }

		//----------------------------------
		//   Temperature_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Temperature.
		/// </summary>
		string Temperature_Unit {get;}

		//----------------------------------
		//   Temperature_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of Temperature.
		/// </summary>
		string Temperature_FormatString { get; }

		//----------------------------------
		//   Temperature_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of Temperature.
		/// </summary>
		string Temperature_InputMask { get; }
	}
}
