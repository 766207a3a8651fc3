// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFPretreatResolution (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFPretreatResolution
    {
        Agilent.RapidControl.ProcessInterfaces.EConsistentPretreat IsConsistentPretreat(string xmlPretreatmentSettings, out string strInconsistencies);
        void AutomaticallyResolvePretreat(string xmlOldPretreatment, out string xmlResolvedPretreatment);
    }
}
