using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Analog input signal configuration.
	/// </summary>
	public interface IAnalogInputSignalConfiguration
	{
        /// <summary>
        /// Specifies whether the analog input signal is enabled fore exporting. 
        /// </summary>
        bool Enabled { get; set; }
        //----------------------------------
        //   SignalName
        //-----------------------------------

		/// <summary>
		/// Gets/Sets the signal name.
		/// </summary>
		string SignalName { get; set; }

		/// <summary>
		/// Indicates whether SignalName is defined.
		/// </summary>
		bool SignalNameSpecified { get; }

		//----------------------------------
		//   SignalUnit
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the signal unit.
		/// </summary>
		string SignalUnit { get; set; }

		/// <summary>
		/// Indicates whether SignalUnit is defined.
		/// </summary>
		bool SignalUnitSpecified { get; }

		//----------------------------------
		//   Multiplier
		//-----------------------------------

		/// <summary>
		/// Gets/Sets the Multiplier.
		/// </summary>
		double Multiplier { get; set; }

		/// <summary>
		/// Indicates whether Multiplier is defined.
		/// </summary>
		bool MultiplierSpecified { get; }

		/// <summary>
		/// Gets the unit of Multiplier.
		/// </summary>
		string Multiplier_Unit { get; }

		/// <summary>
		/// Gets the format string of Multiplier.
		/// </summary>
		string Multiplier_FormatString { get; }

		/// <summary>
		/// Gets the input mask of Multiplier.
		/// </summary>
		string Multiplier_InputMask { get; }
	}
}
