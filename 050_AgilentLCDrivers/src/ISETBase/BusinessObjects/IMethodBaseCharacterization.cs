/*
 * Base contract for module characterizations in a method: one editable ModuleCharacterization
 * string. The pump and sampler characterizations extend it.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodBaseCharacterization : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
        {
            string ModuleCharacterization { get; set; }
        }
}
