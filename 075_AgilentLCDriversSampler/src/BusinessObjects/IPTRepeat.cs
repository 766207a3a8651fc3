/*
 * Pretreatment instruction that holds only a settable repetition count.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTRepeat
        : IPretreatmentInstruction
    {
        int Repetitions
        {
            get;
            set;
        }
    }
}
