// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessMethodVolume (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessMethodVolume
    {
        void GetMethodVolume(string strInjectorID, out double dVolume);
    }
}
