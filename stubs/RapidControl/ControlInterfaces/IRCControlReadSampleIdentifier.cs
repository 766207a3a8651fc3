// Stand-in for the RapidControl contract interface Agilent.RapidControl.ControlInterfaces.IRCControlReadSampleIdentifier (members as the project calls them).
namespace Agilent.RapidControl.ControlInterfaces
{
    public interface IRCControlReadSampleIdentifier : IRCControlIFBase, IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        void GetRuntimeSampleIdentifier(string injectorID, out string sampleIdentifier, out Agilent.RapidControl.Types.ESampleIdentifierCompareStates eCompareState);
        void ReadSampleIdentifier(out string sampleIdentifier);
        void ReadSampleIdentifierAt(string sampleLocation, out string sampleIdentifier);
    }
}
