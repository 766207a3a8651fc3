/*
 * Declares a timetable entry that changes flow. It is one method part with limits and defaults.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface ITTChangeFlow : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// The flow value has its own read-only unit text, format string and input mask.
		/// </summary>
		double Flow
		{
			get;
			
			set;
		}

		string Flow_Unit
		{
			get;
		}

		string Flow_FormatString
		{
			get;
		}

		string Flow_InputMask
		{
			get;
		}
	}
}
