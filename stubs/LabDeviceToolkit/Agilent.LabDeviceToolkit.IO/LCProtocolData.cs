// Stand-in for a notice of the instrument connection itself (modules added, removed or reconfigured).
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCProtocolData : LCLabDeviceData
    {
        public enum ProtocolEventType
        {
            ConfigurationChanged,
            ConfigChangeImpossibleModuleRemoved,
            ModuleDisconnected,
            ModuleReconfigured,
            FileReceivedFromSrvr
        }

        public ProtocolEventType EventType { get; set; }

        public override string ToString()
        {
            return EventType + " " + Param;
        }
    }
}
