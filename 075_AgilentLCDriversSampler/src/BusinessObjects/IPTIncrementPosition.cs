/*
 * Pretreatment instruction with settable integers for tray, unit, row and column. The
 * reset-position instruction uses one boolean for each of the same four coordinates instead.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTIncrementPosition
        : IPretreatmentInstruction
    {
        int Tray
        {
            get;
            set;
        }

        int Unit
        {
            get;
            set;
        }
        int Row
        {
            get;
            set;
        }
        int Column
        {
            get;
            set;
        }
    }
}
