/*
 * Two concentration units: Percent, with value 0, and Mol, with value 1.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum ConcentrationMode
    {
        Percent /* = 0 */,
        Mol /* = 1 */
    }
}
