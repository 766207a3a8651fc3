using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment instruction that injects; it has no parameters of its own.
    /// </summary>
    public interface IPTInject
        : IPretreatmentInstruction
    {
    }
}
