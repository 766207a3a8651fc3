/*
 * Describes a pump within a method: a description ID, a characterization, and three
 * IMethodPumpParameterType sets for defaults, lower limits and upper limits. All five members are
 * read-only, so any edits go through the returned objects.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodPumpDescription : IMethodPart,
        IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        IMethodDescriptionID DescriptionID { get; }
        IMethodPumpCharacterization Characterization { get; }
              
        IMethodPumpParameterType DefaultParams { get; }
        IMethodPumpParameterType LowerLimitParams { get; }
        IMethodPumpParameterType UpperLimitParams { get; }
    }
}
