/*
 * Pump characterization that adds two solvent names and a mixer string to the inherited
 * ModuleCharacterization. IMethodPumpDescription exposes it as Characterization.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodPumpCharacterization : 
        IMethodBaseCharacterization, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        string Solvent1 { get; set; }
        string Solvent2 { get; set; }
        string Mixer { get; set; }

    }
}
