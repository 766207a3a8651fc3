using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// The cassette temperature business object
	/// </summary>
	public interface ICassetteTemperature : IMethodPart
	{
		//----------------------------------
		//   CassetteTemperatureMode
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the cassette temperature control mode.
		/// </summary>
		/// <remarks>Different method downloads and validations will be enforced when this mode is set
		/// to different values, hence the range obtained will be different too.</remarks>
		/// <value>The Cassette Temperateure Mode (Section 20.2.5)</value>
		CassetteTemperatureModeEnum CassetteTemperatureMode { get; set;}

		//----------------------------------
		//   TemperatureValue
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the temperature value of cassette temperature control.
		/// </summary>
        /// <remarks>Temperate Value is available only when the CassetteTemperatureMode == CassetteTemperatureMode.TemperatureSet </remarks>
		double TemperatureValue { get; set;}

		/// <summary>
		/// Gets the whether the method contains the corresponding method parameter.
		/// </summary>
		bool TemperatureValueSpecified { get;}

		//----------------------------------
		//   TemperatureValue_Unit
		//-----------------------------------

		/// <summary>
		/// Gets the unit of TemperatureValue.
		/// </summary>
		string TemperatureValue_Unit { get; }

		//----------------------------------
		//   TemperatureValue_FormatString
		//-----------------------------------

		/// <summary>
		/// Gets the format string of TemperatureValue.
		/// </summary>
		string TemperatureValue_FormatString { get; }

		//----------------------------------
		//   TemperatureValue_InputMask
		//-----------------------------------

		/// <summary>
		/// Gets the input mask of TemperatureValue.
		/// </summary>
		string TemperatureValue_InputMask { get; }
	}
}
