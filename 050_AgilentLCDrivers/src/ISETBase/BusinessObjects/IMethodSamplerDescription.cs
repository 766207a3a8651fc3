/*
 * Sampler counterpart of IMethodPumpDescription: a read-only description ID, a characterization,
 * and three IMethodSamplerParameterType sets for defaults, lower limits and upper limits.
 * IISET1Model and IGenericEmulationModel use it for their samplers.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodSamplerDescription : IMethodPart,
        IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        IMethodDescriptionID DescriptionID { get; }
        IMethodSamplerCharacterization Characterization { get; }
        IMethodSamplerParameterType DefaultParams { get; }
        IMethodSamplerParameterType LowerLimitParams { get; }
        IMethodSamplerParameterType UpperLimitParams { get; }    
    }
}
