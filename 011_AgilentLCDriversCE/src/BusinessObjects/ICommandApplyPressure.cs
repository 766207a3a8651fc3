using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating apply external pressure command.
	/// </summary>
	public interface ICommandApplyPressure : ICommand
	{
		//----------------------------------
		//   Duration
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the duration of external pressure applied. 
		/// This value overrides the duration specified in
		/// the underlying ActionParameters object.
		/// 
		///  Note MinValue = 0 and DefaultValue = 0. There are two behaviors:
		/// 1. If the user is NOT intended to specify an additional duration parameter in this command,
		/// then don't consider this parameter.
		/// 2. If the user IS intended to specify an additional duration parameter in this command, then
		/// if the Duration is == 0, the instrument's current equilibrilization event termination value
		/// must be reached before the pressure is terminated.
		/// Program authors are thus more interested in this 2nd scenario.
		/// 
		///  Always recognize this second scenario, even if the 
		/// GetDeviceCapability ... HoldStepInstructionSupport ... IsCmdContinueWithDurationZeroSupported
		/// is not supported.  In this case the capability is moot.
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
		//   Pressure
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the external pressure value.
		/// </summary>
		double Pressure { get; set; }

		//---------------------------------------
		//   Pressure_DisplayValue
		//---------------------------------------

		/// <summary>
		/// Gets/Sets external pressure.
		/// </summary>
		/// <remarks>It is preferably used for programs which want to set pressure in display unit.</remarks>
		double Pressure_DisplayValue { get; set; }

		//----------------------------------
		//   Pressure_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of Pressure.
		/// </summary>
		string Pressure_Unit {get;}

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
	}
}
