// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethodResolution (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFMethodResolution
    {
        Agilent.RapidControl.ProcessInterfaces.EConsistentMethod IsConsistentMethod(string xmlMethodSettings, out string strInconsistencies);
        void AutomaticallyResolveMethod(string xmlOldMethod, out string xmlResolvedMethod);
    }
}
