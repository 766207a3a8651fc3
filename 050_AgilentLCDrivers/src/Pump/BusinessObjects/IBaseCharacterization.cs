/*
 * Minimal characterization: a plain business object with one editable ModuleCharacterization
 * string and none of the method-part interfaces.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{

    public interface IBaseCharacterization : IBusinessObject
    {
        string ModuleCharacterization { get; set; }

    }
}
