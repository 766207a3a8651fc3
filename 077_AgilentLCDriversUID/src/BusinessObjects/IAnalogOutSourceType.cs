namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents settings of the analog out 
	/// </summary>
	public interface IAnalogOutSourceType : Agilent.DriverBase.DriverBaseBO.IConfigPart
	{
		/// <summary>
		/// Gets the SourceModuleType
		/// </summary>
		string SourceModuleType  { get;}
		
		/// <summary>
		/// Gets the SerialNumber
		/// </summary>
		string SerialNumber  { get;}
		
		/// <summary>
		/// Gets the SignalNumber
		/// </summary>
		int SignalNumber  { get;}

		/// <summary>
		/// Gets the Name
		/// </summary>
		string Name  { get;}
		
		/// <summary>
		/// Gets the Unit
		/// </summary>
		string Unit  { get;}
		
		/// <summary>
		/// Gets the LowerLimit
		/// </summary>
		double LowerLimit  { get;}
		
		/// <summary>
		/// Gets the LowerLimit_Unit
		/// </summary>
		string LowerLimit_Unit { get;}
		
		/// <summary>
		/// Gets the LowerLimit_FormatString
		/// </summary>
		string LowerLimit_FormatString { get;}
		
		/// <summary>
		/// Gets the LowerLimit_InputMask
		/// </summary>
		string LowerLimit_InputMask { get;}

		/// <summary>
		/// Gets the UpperLimit
		/// </summary>
		double UpperLimit  { get;}
		
		/// <summary>
		/// Gets the UpperLimit_Unit
		/// </summary>
		string UpperLimit_Unit { get;}
		
		/// <summary>
		/// Gets the UpperLimit_FormatString
		/// </summary>
		string UpperLimit_FormatString { get;}
		
		/// <summary>
		/// Gets the UpperLimit_InputMask
		/// </summary>
		string UpperLimit_InputMask { get;}

		/// <summary>
		/// Gets the Step
		/// </summary>
		double Step  { get;}
		
		/// <summary>
		/// Gets the Step_Unit
		/// </summary>
		string Step_Unit { get;}
		
		/// <summary>
		/// Gets the Step_FormatString
		/// </summary>
		string Step_FormatString { get;}
		
		/// <summary>
		/// Gets the Step_InputMask
		/// </summary>
		string Step_InputMask { get;}
		
		/// <summary>
		/// Gets the AnalogOutSourceModuleIdentifier
		/// </summary>
		string AnalogOutSourceModuleIdentifier { get;}
		
		/// <summary>
		/// Gets or sets the AnalogOutSourceIdentifier
		/// </summary>
		string AnalogOutSourceIdentifier { get; set;}
		
		/// <summary>
		/// Gets the AnalogOutSourceDisplayIdentifier
		/// </summary>
		string AnalogOutSourceDisplayIdentifier { get;}

		/// <summary>
		/// Gets the AnalogOutSourceDisplayRange
		/// </summary>

		string AnalogOutSourceDisplayRange { get;}

		/// <summary>
		/// Gets the SerialNumberSpecified
		/// </summary>
		bool SerialNumberSpecified { get;}
		
		/// <summary>
		/// Clears the selected analog out source. Only the contract is declared here, so what gets
		/// reset, and whether SerialNumberSpecified turns false afterwards, is up to the
		/// implementing class. Callers that read SourceModuleType, SerialNumber or SignalNumber
		/// after this call should not expect any particular value from this interface alone.
		/// Because those properties are read-only, this method and SelectAnalogOutSource on the
		/// configuration are the only ways this contract offers to change which source is set.
		/// </summary>
		void ClearAnalogOutSource();
	}
}
