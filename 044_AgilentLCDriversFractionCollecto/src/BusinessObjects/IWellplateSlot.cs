using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	///  Business object interface
	/// </summary>
	public interface IWellplateSlot : IInstalledWellplatesPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
	{
		/// <summary>
		/// Sets the user comfirmed information at the initial state machine step, whether  a well plate is installed or not (default: true)
		/// </summary>
		bool WellplateInstalled { get; set; }
		/// <summary>
		/// The well plate that is installed at this place in the real world
		/// </summary>
		IInstalledWellplate Wellplate { get; }
		/// <summary>
		/// The well plate that is installed at this place in the real world
		/// </summary>
		bool WellplateSpecified { get; }
	}
}
