/*
 * Defines the seal wash settings: an option enum choosing no wash, one wash or periodic washing,
 * and an interface that carries that option with a period and two durations. Each numeric value
 * also has a read-only format string, input mask and unit text for display and entry.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	/// <summary>
	/// The alias names share numeric values with the primary names, so parsing either name gives
	/// the same value, but ToString on such a value may return either name.
	/// </summary>
	public enum SealWashOptionEnum
	{
		Off = 0,
		SingleWash = 1,
		PeriodicWash = 2,
		// Names the module access uses for these values.
		NoWash = Off, AfterRun = SingleWash, Periodic = PeriodicWash
	}
	
	public interface ISealWash : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		SealWashOptionEnum Option
		{
			get;
			
			set;
		}
		
		/// <summary>
		/// Period and PeriodDuration go with PeriodicWash, and SingleWashDuration goes with
		/// SingleWash.
		/// </summary>
		double Period
		{
			get;
			
			set;
		}
		
		double PeriodDuration
		{
			get;
			
			set;
		}
		
		double SingleWashDuration
		{
			get;
			
			set;
		}
		
		string Period_FormatString
		{
			get;
		}
		
		string Period_InputMask
		{
			get;
		}
		
		string Period_Unit
		{
			get;
		}
		
		string PeriodDuration_FormatString
		{
			get;
		}
		
		string PeriodDuration_InputMask
		{
			get;
		}
		
		string PeriodDuration_Unit
		{
			get;
		}
		
		string SingleWashDuration_FormatString
		{
			get;
		}
		
		string SingleWashDuration_InputMask
		{
			get;
		}
		
		string SingleWashDuration_Unit
		{
			get;
		}
	}
}
