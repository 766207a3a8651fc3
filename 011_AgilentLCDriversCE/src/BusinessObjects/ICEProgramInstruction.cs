using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
    /// The interface that can provide general information of any CE instrument program instruction.
	/// </summary>
    public interface ICEProgramInstruction : IProgramInstruction
	{
		//----------------------------------
		//   Root
		//-----------------------------------
		
		/// <summary>
		/// Gets root method of any CE instrument program instruction.
		/// </summary>
		new ICEMethod Root { get;}
 
		//-----------------------------------
		//   Default
		//-----------------------------------
		
		/// <summary>
		/// Gets default CE instrument program instruction.
		/// </summary>
		new ICEProgramInstruction Default { get;}

		//-----------------------------------
		//   LowerLimit
		//-----------------------------------
		
		/// <summary>
		/// Gets lower limit of any CE instrument program instruction.
		/// </summary>
		new ICEProgramInstruction LowerLimit { get;}

		//-----------------------------------
		//   UpperLimit
		//-----------------------------------
		
		/// <summary>
		/// Gets upper limit of any CE instrument program instruction.
		/// </summary>
		new ICEProgramInstruction UpperLimit { get;}
	}
}
