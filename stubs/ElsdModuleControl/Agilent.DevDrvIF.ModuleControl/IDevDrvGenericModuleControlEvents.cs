// Stand-in for the device control interface: the events a detector control component raises to its host.
namespace Agilent.DevDrvIF.ModuleControl
{
    public interface IDevDrvGenericModuleControlEvents
    {
        event OnRegisterRawDataEventHandler OnRegisterRawData;
        event OnUnregisterRawDataEventHandler OnUnregisterRawData;
        event OnRawDataEventHandler OnRawData;
        event OnLoggingEventHandler OnLogging;
        event OnStatusEventHandler OnStatus;
        event OnStateChangeEventHandler OnStateChange;
        event OnCommandEventHandler OnCommand;
    }
}
