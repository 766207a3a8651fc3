// Stand-in for the device control interface: the device withdraws a raw data trace.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate bool OnUnregisterRawDataEventHandler(int iRawDataType, int iRawDataID);
}
