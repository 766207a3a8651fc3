/*
 * Declares a timetable entry that changes the solvent mix across four channels and sets a curve
 * type. Each percentage has its own format string, input mask and unit text.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface ITTChangeSolventComposition : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// PercentA has only a getter, while B, C and D are settable. Callers therefore cannot set
		/// A directly through this interface.
		/// </summary>
		double PercentA
		{
			get;
		}

		double PercentB
		{
			get;
			set;
		}

		double PercentC
		{
			get;
			set;
		}

		double PercentD
		{
			get;
			set;
		}

		/// <summary>
		/// CurveType is a plain int, not an enum.
		/// </summary>
		int CurveType
		{
			get;
			set;
		}

		string PercentA_FormatString
		{
			get;
		}
		
		string PercentA_InputMask
		{
			get;
		}
		
		string PercentA_Unit
		{
			get;
		}
		
		string PercentB_FormatString
		{
			get;
		}
		
		string PercentB_InputMask
		{
			get;
		}
		
		string PercentB_Unit
		{
			get;
		}
		
		string PercentC_FormatString
		{
			get;
		}
		
		string PercentC_InputMask
		{
			get;
		}
		
		string PercentC_Unit
		{
			get;
		}
		
		string PercentD_FormatString
		{
			get;
		}
		
		string PercentD_InputMask
		{
			get;
		}
		
		string PercentD_Unit
		{
			get;
		}
	}
}
