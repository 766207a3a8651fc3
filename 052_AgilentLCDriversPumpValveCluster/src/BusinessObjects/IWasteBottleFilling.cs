/*
 * Reports the waste bottle fill status as absolute current and maximum levels, a percentage and a
 * limit state.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface IWasteBottleFilling : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		double BottleFillingAbsolute
		{
			get;
			
			set;
		}

		/// <summary>
		/// The percentage is read-only, and only the percentage has format string, input mask and
		/// unit members.
		/// </summary>
		double BottleFillingPercent
		{
			get;
		}

		double BottleMaxFillingAbsolute
		{
			get;
			
			set;
		}

		IBottleSolventLimitState BottleLimitState
		{
			get;
		}

		string BottleFillingPercent_FormatString
		{
			get;
		}
		
		string BottleFillingPercent_InputMask
		{
			get;
		}
		
		string BottleFillingPercent_Unit
		{
			get;
		}
	}
}
