/*
 * Pretreatment instruction that picks an external contact by an integer number and sets it to a
 * mode from ExtContactsModeEnum.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTExtContacts
        : IPretreatmentInstruction
    {
        int Contact
        {
            get;
            set;
        }

        ExtContactsModeEnum ContactMode
        {
            get;
            set;
        }
    }
}
