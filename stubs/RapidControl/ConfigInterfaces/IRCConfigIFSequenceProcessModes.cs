// Stand-in for the RapidControl contract interface Agilent.RapidControl.ConfigInterfaces.IRCConfigIFSequenceProcessModes (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public interface IRCConfigIFSequenceProcessModes
    {
        void GetSequenceProcessingMode(out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eSupportedModes, out Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes eDefaultMode, out bool bSupportNormalMode);
    }
}
