/*
 * Status part reporting one program's progress: a running flag, a step count and current step,
 * total and elapsed time as doubles with unit, format and input mask strings, and a settable step
 * description.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IProgramExecutionState : Agilent.DriverBase.DriverBaseBO.IStatusPart
	{
		bool IsRunning { get; set; }
		int NumberOfSteps { get; set; }
		int CurrentStep { get; set; }
		double ProgramExecutionTime { get; set; }
		double ElapsedExecutionTime { get; set; }
		string ProgramExecutionTime_Unit { get; }
		string ProgramExecutionTime_FormatString { get; }
		string ProgramExecutionTime_InputMask { get; }
		string ElapsedExecutionTime_Unit { get; }
		string ElapsedExecutionTime_FormatString { get; }
		string ElapsedExecutionTime_InputMask { get; }
		string ProgramStepDescription { get; set; }
	}
}
