using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
    /// The interface that can provide general information of any CE instrument program.
	/// </summary>
    public interface ICEProgram : IProgram
	{
		//----------------------------------
		//   Root
		//-----------------------------------
		
		/// <summary>
        /// Gets root method of the CE instrument program.
		/// </summary>
		new ICEMethod Root { get;}
 
		//-----------------------------------
		//   Default
		//-----------------------------------
		
		/// <summary>
        /// Gets default CE instrument program.
		/// </summary>
		new ICEProgram Default { get;}

		//-----------------------------------
		//   LowerLimit
		//-----------------------------------
		
		/// <summary>
        /// Gets lower limit CE instrument program.
		/// </summary>
		new ICEProgram LowerLimit { get;}

		//-----------------------------------
		//   UpperLimit
		//-----------------------------------
		
		/// <summary>
        /// Gets upper limit CE instrument program.
		/// </summary>
		new ICEProgram UpperLimit { get;}
	}
}
