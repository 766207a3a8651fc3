// Stand-in for the RapidControl contract interface Agilent.RapidControl.SampleExtensionInterfaces.IRCConfigIFSampleExtension (members as the project calls them).
namespace Agilent.RapidControl.SampleExtensionInterfaces
{
    public interface IRCConfigIFSampleExtension
    {
        Agilent.RapidControl.KeyValueIdentificationInterfaces.IRCKeyIdentification[] GetSampleExtensions();
    }
}
