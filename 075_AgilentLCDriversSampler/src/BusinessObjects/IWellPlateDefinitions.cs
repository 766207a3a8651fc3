/*
 * Business object that exposes well plate definitions as a read-only binding list of tray well
 * plate definitions.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IWellPlateDefinitions : IBusinessObject
    {
        IReadOnlyBindingList<ITrayWellPlateDefinition> WellPlateDefinitionArray { get; }
    }
}
