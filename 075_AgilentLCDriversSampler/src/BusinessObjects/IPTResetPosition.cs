/*
 * Pretreatment instruction with one settable boolean each for tray, unit, row and column. The
 * increment-position instruction stores integers for the same four coordinates instead.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTResetPosition
        : IPretreatmentInstruction
    {
        bool Tray
        {
            get;
            set;
        }

        bool Unit
        {
            get;
            set;
        }
        bool Row
        {
            get;
            set;
        }
        bool Column
        {
            get;
            set;
        }
    }
}
