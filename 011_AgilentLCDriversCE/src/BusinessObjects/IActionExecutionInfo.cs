using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for getting action execution status from Instrument Server.
	/// </summary>
	/// <remarks>The ActionExecutionInfo business object is responsible for knowing how to use the
	/// IAction argument to perform the action. Action Batch is not supported because it is meaningless
	/// to perform actions in batch context. </remarks>
	public interface IActionExecutionInfo : IStatusPart
	{
		//----------------------------------
		//   IsRunning
		//-----------------------------------

		/// <summary>
		/// Indicates whether the action is running or not.
		/// </summary>
		bool IsRunning { get; set; }

		//----------------------------------
		//   Execution Time
		//-----------------------------------

		/// <summary>
		/// Gets or sets the actual executing time of the action. This includes the time immediately after
		/// the action is scheduled until its completion.
		/// </summary>
		double ExecutionTime { get; set; }

		/// <summary>
		/// Gets the unit of ExecutionTime.
		/// </summary>
		string ExecutionTime_Unit { get; }

		/// <summary>
		/// Gets the format string of ExecutionTime.
		/// </summary>
		string ExecutionTime_FormatString { get; }

		/// <summary>
		/// Gets the input mask of ExecutionTime.
		/// </summary>
		string ExecutionTime_InputMask { get; }

		//----------------------------------
		//   Remaining Execution Time
		//-----------------------------------

		/// <summary>
		/// Gets or sets remaining execution time for the action.
		/// </summary>
		double RemainingExecutionTime { get; set; }

		/// <summary>
		/// Gets the unit of RemainingExecutionTime.
		/// </summary>
		string RemainingExecutionTime_Unit {get;}

		/// <summary>
		/// Gets the format string of RemainingExecutionTime.
		/// </summary>
		string RemainingExecutionTime_FormatString { get; }

		/// <summary>
		/// Gets the input mask of RemainingExecutionTime.
		/// </summary>
		string RemainingExecutionTime_InputMask { get; }

	}
}
