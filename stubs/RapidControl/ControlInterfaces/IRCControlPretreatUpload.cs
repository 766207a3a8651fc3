// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlPretreatUpload (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlPretreatUpload : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void UploadPretreatSettings(out string xmlPretreat);
    }
}
