/*
 * Declares a diagnostic business object holding one settable numeric threshold, tied by ID to a
 * peak trigger source.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	///  Business object interface
	/// </summary>
	public interface IThresholdDiag : IDiagPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault
	{
		string PeakTriggerSourceID { get; set; }
		double Value { get; set; }
		string Value_Unit { get; }
		string Value_FormatString { get; }
		string Value_InputMask { get; }
	}
}
