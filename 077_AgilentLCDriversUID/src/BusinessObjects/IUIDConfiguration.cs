namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the overall settings of UID module. 
	/// </summary>
	public interface IUIDConfiguration : Agilent.LCDrivers.LCBaseBO.ILCConfiguration
	{
		/// <summary>
		/// Gets the Extcontactrestoration
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IExtContactRestoration ExtContactRestoration { get;}

		/// <summary>
		/// Gets the ExtContactNames
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IExtContactNames ExtContactNames { get;}

		/// <summary>
		/// Gets the AnalogOutSource
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogOutSourceType AnalogOutSource { get;}
		
		/// <summary>
		/// Gets the AnalogOutSourceSpecified
		/// </summary>
		bool AnalogOutSourceSpecified { get;}

		/// <summary>
		/// Gets the AvailableAnalogOutSources
		/// </summary>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<Agilent.LCDrivers.UID.BusinessObjects.IAnalogOutSourceType> AvailableAnalogOutSources { get;}
		
		/// <summary>
		/// Gets the AvailableAnalogOutSourcesSpecified
		/// </summary>
		bool AvailableAnalogOutSourcesSpecified { get;}
		
		/// <summary>
		/// Picks the analog out source by module type, serial number and signal number together.
		/// These three values match the ones passed to AddAvailableAnalogOutSource, so a source is
		/// identified by all three and not by one alone. What happens when no available source
		/// matches is left to the implementing class.
		/// </summary>
		void SelectAnalogOutSource(string moduleType, string serialNumber, int signalNumber);

		/// <summary>
		/// Adds an entry to AvailableAnalogOutSources, carrying its display name, unit and the
		/// lower limit, upper limit and step that bound its values.
		/// </summary>
		void AddAvailableAnalogOutSource(string moduleType, string serialNumber, int signalNumber, string name, string unit, double lowerLimit, double upperLimit, double step);
		
		/// <summary>
		/// Builds enumeration values for binding the available analog out sources to a list
		/// control.
		/// </summary>
		System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue > 
			GetAvailableAnalogOutSourceEnumList();
	
		/// <summary>
		/// Gets the AnalogInSource
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IAnalogInSourceType AnalogInSource { get;}

		/// <summary>
		/// Gets the VoltageOutPorts
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IVoltageOutPortsType VoltageOutPorts { get;}
		
	
	}
}
