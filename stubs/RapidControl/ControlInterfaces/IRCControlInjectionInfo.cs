// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlInjectionInfo (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlInjectionInfo : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        bool IsPresetInjectionInfoComplete();
        void PresetInjectionInfo(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
    }
}
