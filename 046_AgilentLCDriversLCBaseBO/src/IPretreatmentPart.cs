using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface for all parts of a prep cycle.
	/// </summary>
	public interface IPretreatmentPart : IConfigDependentBusinessObject
	{
		/// <summary>
		/// reference to the root object. this reference is neccessary for the 
		/// child objects to access the configuration.
		/// </summary>
		IPretreatment Root
		{
			// Children reach the configuration through this root.
			get;
		}

		/// <summary>
		/// reference to the parallel 'default' object
		/// </summary>
		IPretreatmentPart Default
		{
			get;
		}

		/// <summary>
		/// reference to the parallel 'lower limit' object
		/// </summary>
		IPretreatmentPart LowerLimit
		{
			get;
		}

		/// <summary>
		/// reference to the parallel 'upper limit' object
		/// </summary>
		IPretreatmentPart UpperLimit
		{
			get;
		}
	}
}
