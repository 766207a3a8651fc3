namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the status settings of the analog in
	/// </summary>
	public interface IAnalogInStatusType : Agilent.DriverBase.DriverBaseBO.IStatusPart
	{
		/// <summary>
		/// Gets or sets the CurrentAnalogInValueUserdefinedUnit
		/// </summary>
		double CurrentAnalogInValueUserdefinedUnit { get; set;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValueUserdefinedUnit_Unit
		/// </summary>
		string CurrentAnalogInValueUserdefinedUnit_Unit { get;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValueUserdefinedUnit_FormatString
		/// </summary>
		string CurrentAnalogInValueUserdefinedUnit_FormatString { get;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValueUserdefinedUnit_InputMask
		/// </summary>
		string CurrentAnalogInValueUserdefinedUnit_InputMask { get;}

		/// <summary>
		/// Gets or sets the CurrentAnalogInValue
		/// </summary>
		double CurrentAnalogInValue { get; set;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValue_Unit
		/// </summary>
		string CurrentAnalogInValue_Unit { get;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValue_FormatString
		/// </summary>
		string CurrentAnalogInValue_FormatString { get;}
		
		/// <summary>
		/// Gets the CurrentAnalogInValue_InputMask
		/// </summary>
		string CurrentAnalogInValue_InputMask { get;}

	}
}
