/*
 * Sampler characterization that adds an editable syringe volume, with format, input mask and unit
 * strings, to the inherited ModuleCharacterization. IMethodSamplerDescription exposes it as
 * Characterization.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodSamplerCharacterization : IMethodBaseCharacterization,
        IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        double SyringeVolume { get; set; }
        string SyringeVolume_FormatString { get; }
        string SyringeVolume_InputMask { get; }
        string SyringeVolume_Unit { get; }
    }
}
