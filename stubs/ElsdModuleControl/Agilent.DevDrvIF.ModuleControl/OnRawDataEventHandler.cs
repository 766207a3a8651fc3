// Stand-in for the device control interface: a packet of raw data, times and values as '|'-separated integers.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate bool OnRawDataEventHandler(int iRawDataType, int iRawDataID, string sXData, string sYData);
}
