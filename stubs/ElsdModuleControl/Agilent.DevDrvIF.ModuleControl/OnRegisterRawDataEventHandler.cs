// Stand-in for the device control interface: the device announces a raw data trace it will send.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate bool OnRegisterRawDataEventHandler(int iRawDataType, int iRawDataID, string sDescription, string sUnit, float fPointsPerSec, double dSlope, bool bStore, bool bIntegrateable);
}
