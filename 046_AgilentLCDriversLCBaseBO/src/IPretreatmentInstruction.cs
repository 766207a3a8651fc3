using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface for a single instruction of a pretreatment program.
	/// </summary>
	public interface IPretreatmentInstruction : IPretreatmentPart
	{
		/// <summary>
		/// reference to the parallel 'default' object
		/// </summary>
		IPretreatmentInstruction Default
		{
			// Narrows the Default, LowerLimit and UpperLimit of IPretreatmentPart to the
			// instruction type.
			get;
		}

		/// <summary>
		/// reference to the parallel 'lower limit' object
		/// </summary>
		IPretreatmentInstruction LowerLimit
		{
			get;
		}

		/// <summary>
		/// reference to the parallel 'upper limit' object
		/// </summary>
		IPretreatmentInstruction UpperLimit
		{
			get;
		}

		/// <summary>
		/// The id of the instruction object
		/// </summary>
		string ObjectID
		{
			// Settable, unlike Function and Parameter, so an instruction can be renamed without
			// changing what it does.
			get;
			set;
		}

		/// <summary>
		/// The function of the instruction
		/// </summary>
		string Function
		{
			get;
		}

		/// <summary>
		/// The parameter of the instruction
		/// </summary>
		string Parameter
		{
			get;
		}
	}
}
