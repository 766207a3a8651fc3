// Stand-in for the column compartment module types that the instrument connection names.
namespace Agilent.LabDeviceToolkit.IO.AgilentLC
{
    public enum IOColumnCompEnum
    {
        G1316A
    }
}
