using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface for run balance parameters. These parameters are used if a pretreatment run is enabled.
	/// </summary>
	public interface IPrepareAutomation : IMethodPart
	{
		/// <summary>
		/// Indicates that a run balance automation has to be compiled before a pretreatment run
		/// </summary>
		bool DoPrepRunBalance
		{
			// The three flags are independent; any combination may be set.
			get;
			set;
		}

		/// <summary>
		/// Indicates that a run balance automation has to be compiled after a start event but before a injection
		/// </summary>
		bool DoStartRunBalance
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates that a run balance automation has to be compiled before a post run balance
		/// </summary>
		bool DoPostRunBalance
		{
			get;
			set;
		}
	}
}
