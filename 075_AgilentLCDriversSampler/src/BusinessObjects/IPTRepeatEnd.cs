using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment instruction that closes a repeat block; it has no parameters of its own.
    /// </summary>
    public interface IPTRepeatEnd
        : IPretreatmentInstruction
    {
    }
}
