/*
 * Pretreatment instruction that carries only a settable comment string.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTComment
        : IPretreatmentInstruction
    {
        string Comment
        {
            get;
            set;
        }
    }
}
