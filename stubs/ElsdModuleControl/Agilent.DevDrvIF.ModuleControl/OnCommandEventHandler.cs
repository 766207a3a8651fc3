// Stand-in for the device control interface: a request of the device to its host, answered through the parameters.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate void OnCommandEventHandler(int iCommandID, ref string sParam1, ref string sParam2, ref string sParam3, ref string sParam4, out int iReturnCode);
}
