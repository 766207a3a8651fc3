/*
 * Pair of a settable vial number and content string; unlike IVial, it extends no base interface.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public interface IVialInfo
    {
        int VialNumber { get; set; }
        string VialContent { get; set; }
    }
}
