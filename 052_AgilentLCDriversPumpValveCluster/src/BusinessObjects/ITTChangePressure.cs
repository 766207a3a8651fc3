/*
 * Declares a timetable entry that changes the upper pressure limit, with limits, defaults, unit,
 * format and mask text.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface ITTChangePressure : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		double HighPressureLimit
		{
			get;
			
			set;
		}

		string HighPressureLimit_Unit
		{
			get;
		}

		string HighPressureLimit_FormatString
		{
			get;
		}

		string HighPressureLimit_InputMask
		{
			get;
		}

		/// <summary>
		/// A separate, settable display value sits next to HighPressureLimit.
		/// </summary>
		double HighPressureLimit_DisplayValue
		{
			get;
			set;
		}
	}
}
