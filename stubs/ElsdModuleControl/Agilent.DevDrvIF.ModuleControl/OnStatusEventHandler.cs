// Stand-in for the device control interface: the device's status document.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate void OnStatusEventHandler(string sXMLStatus);
}
