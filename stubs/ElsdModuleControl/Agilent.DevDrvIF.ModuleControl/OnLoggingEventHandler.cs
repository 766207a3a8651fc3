// Stand-in for the device control interface: a log message of the device with its type and code.
namespace Agilent.DevDrvIF.ModuleControl
{
    public delegate void OnLoggingEventHandler(int iLogType, string sLogText, int iLogCode);
}
