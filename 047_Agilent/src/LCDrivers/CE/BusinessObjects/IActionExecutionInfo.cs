using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Interface representing a business object of type ActionExecutionInfo
	/// </summary>
	
	public interface IActionExecutionInfo 
		: Agilent.DriverBase.DriverBaseBO.IStatusPart, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithUnits, Agilent.DriverBase.DriverBaseBO.IBusinessObjectWithDefault, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
	{
		
		/// <summary>
		/// Property representing the value of the IsRunning attribute
		/// </summary>
		bool IsRunning{ get; set;}
		
		
		/// <summary>
		/// Property representing the value of the ExecutionTime attribute
		/// </summary>
		double ExecutionTime{ get; set;}
		
		
		/// <summary>
		/// Property representing the value of the RemainingExecutionTime attribute
		/// </summary>
		double RemainingExecutionTime{ get; set;}
		
		
		/// <summary>
		/// Property representing the unit of the ExecutionTime attribute.
		/// </summary>
		string ExecutionTime_Unit{ get; }
		
		/// <summary>
		/// Property representing the format string of the ExecutionTime attribute.
		/// </summary>
		string ExecutionTime_FormatString{ get; }
		
		/// <summary>
		/// Property representing the input mask of the ExecutionTime attribute.
		/// </summary>
		string ExecutionTime_InputMask{ get; }
		
		/// <summary>
		/// Property representing the unit of the RemainingExecutionTime attribute.
		/// </summary>
		string RemainingExecutionTime_Unit{ get; }
		
		/// <summary>
		/// Property representing the format string of the RemainingExecutionTime attribute.
		/// </summary>
		string RemainingExecutionTime_FormatString{ get; }
		
		/// <summary>
		/// Property representing the input mask of the RemainingExecutionTime attribute.
		/// </summary>
		string RemainingExecutionTime_InputMask{ get; }
		
	}
}
