namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the method settings of the analog out
	/// </summary>
	public interface IAnalogOutSourceMethod : Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		/// <summary>
		/// Gets or sets the ModuleType
		/// </summary>
		string ModuleType { get; set;}
		
		/// <summary>
		/// Gets or sets the SignalNumber
		/// </summary>
		int SignalNumber { get; set;}
		
		/// <summary>
		/// Gets or sets the MinValue
		/// </summary>
		double MinValue { get; set;}
		
		/// <summary>
		/// Gets the MinValue_Unit
		/// </summary>
		string MinValue_Unit { get;}
		
		/// <summary>
		/// Gets the MinValue_FormatString
		/// </summary>
		string MinValue_FormatString { get;}
		
		/// <summary>
		/// Gets the MinValue_InputMask
		/// </summary>
		string MinValue_InputMask { get;}

		/// <summary>
		/// Gets or sets the MaxValue
		/// </summary>
		double MaxValue { get; set;}
		
		/// <summary>
		/// Gets the MaxValue_Unit
		/// </summary>
		string MaxValue_Unit { get;}
		
		/// <summary>
		/// Gets the MaxValue_FormatString
		/// </summary>
		string MaxValue_FormatString { get;}
		
		/// <summary>
		/// Gets the MaxValue_InputMask
		/// </summary>
		string MaxValue_InputMask { get;}
	}
}
