// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAutosamplerInjectionVolumes (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFAutosamplerInjectionVolumes
    {
        void GetValidInjectionVolumes(string strInjectorID, out Agilent.RapidControl.DataInterfaces.IRCInjectionVolumeEntry[] injectionVolumes);
    }
}
