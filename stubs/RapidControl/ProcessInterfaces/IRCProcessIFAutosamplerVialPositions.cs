// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAutosamplerVialPositions (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFAutosamplerVialPositions
    {
        void GetValidVialPositions(string strInjectorID, out Agilent.RapidControl.DataInterfaces.IRCVialPositionEntry[] vialPositions);
    }
}
