// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlAutosampler (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlAutosampler : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void DownloadPretreatSettings(string xmlPretreat);
        void PerformInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
        void PerformPretreatInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
    }
}
