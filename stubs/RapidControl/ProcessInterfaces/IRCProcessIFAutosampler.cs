// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAutosampler (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFAutosampler
    {
        bool IncrementVial(string strInjectorID, string strCurrentVial, int nIncrementBy, out string strNextVial);
        bool ValidateInjectionVolume(string strInjectorID, double dVialVolume, string strVial, out string strError);
        bool ValidateVial(string strInjectorID, string strVial, out string strError);
        void GetDefaultVial(string strInjectorID, out string strVial);
        void GetDefaultVolume(string strInjectorID, out double dVolume, out string strVolumeUnits);
        void GetValidVialDescription(string strInjectorID, out string strShortLabel, out string strCompleteMessage);
        void GetValidVolumeDescription(string strInjectorID, out string strShortLabel, out string strCompleteMessage);
    }
}
