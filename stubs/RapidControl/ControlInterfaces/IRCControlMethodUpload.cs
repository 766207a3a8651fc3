// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlMethodUpload (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlMethodUpload : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void UploadSettings(out string xmlMethod);
    }
}
