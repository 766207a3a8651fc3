/*
 * Holds the waste bottle settings: a download switch, the current fill level and the maximum fill
 * level. Each level has its own format string, input mask and unit text.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface IWasteBottle : IDeviceSettingsPart, IBusinessObjectWithUnits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// This download switch is separate from the two filling values.
		/// </summary>
		bool DownloadBottleFillingOn
		{
			get;
			set;
		}
		
		double BottleFilling
		{
			get;
			set;
		}
		
		double BottleMaxFilling
		{
			get;
			set;
		}
		
		string BottleFilling_FormatString
		{
			get;
		}
		
		string BottleFilling_InputMask
		{
			get;
		}
		
		string BottleFilling_Unit
		{
			get;
		}
		
		string BottleMaxFilling_FormatString
		{
			get;
		}
		
		string BottleMaxFilling_InputMask
		{
			get;
		}
		
		string BottleMaxFilling_Unit
		{
			get;
		}
	}
}
