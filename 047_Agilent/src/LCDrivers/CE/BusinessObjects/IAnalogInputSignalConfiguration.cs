using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Interface representing a business object of type AnalogInputSignalConfiguration
	/// </summary>
	
	public interface IAnalogInputSignalConfiguration
	{
		
		/// <summary>
		/// Property representing the value of the Enabled attribute
		/// </summary>
		bool Enabled{ get; set;}
		
		
		/// <summary>
		/// Property representing the value of the SignalName attribute
		/// </summary>
		string SignalName{ get; set;}
		
		/// <summary>
		/// Property indicatiing whether SignalName has been explicitly assigned a value
		/// </summary>
		bool SignalNameSpecified { get; }
		
		
		/// <summary>
		/// Property representing the value of the SignalUnit attribute
		/// </summary>
		string SignalUnit{ get; set;}
		
		/// <summary>
		/// Property indicatiing whether SignalUnit has been explicitly assigned a value
		/// </summary>
		bool SignalUnitSpecified { get; }
		
		
		/// <summary>
		/// Property representing the value of the Multiplier attribute
		/// </summary>
		double Multiplier{ get; set;}
		
		/// <summary>
		/// Property indicatiing whether Multiplier has been explicitly assigned a value
		/// </summary>
		bool MultiplierSpecified { get; }
		
		
		/// <summary>
		/// Property representing the unit of the Multiplier attribute.
		/// </summary>
		string Multiplier_Unit{ get; }
		
		/// <summary>
		/// Property representing the format string of the Multiplier attribute.
		/// </summary>
		string Multiplier_FormatString{ get; }
		
		/// <summary>
		/// Property representing the input mask of the Multiplier attribute.
		/// </summary>
		string Multiplier_InputMask{ get; }
		
	}
}
