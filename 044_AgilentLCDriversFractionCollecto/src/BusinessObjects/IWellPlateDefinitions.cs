/*
 * Declares a business object that exposes its well plate definitions as a read-only binding list
 * of tray well plate definitions.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	///  Business object interface
	/// </summary>
	public interface IWellPlateDefinitions : IBusinessObject
	{
		IReadOnlyBindingList<ITrayWellPlateDefinition> WellPlateDefinitionArray { get; }
	}
}
