// Stand-in for the RapidControl contract interface Agilent.RapidControl.SampleExtensionInterfaces.IRCControlIFSampleExtension (members as the project calls them).
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    public interface IRCControlIFSampleExtension : Agilent.RapidControl.ControlInterfaces.IRCControlIFBase, Agilent.RapidControl.ControlInterfaces.IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void SetSampleExtensionValues(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] sampleExtensionValues);
    }
}
