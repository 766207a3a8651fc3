// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCControlFullSequence (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCControlFullSequence : Agilent.RapidControl.ControlInterfaces.IRCControlIFBase, Agilent.RapidControl.ControlInterfaces.IRCControlIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult BeginSequenceUpdate(int nStartLineNumber);
        int RequestLockedLineNumber();
        void AddMethodSettings(int iD, string xmlSettings, string strMethodName);
        void AddPretreatSettings(int iD, string xmlSettings, string strPretreatName);
        void DownloadSequence(Agilent.RapidControl.SequenceInterfaces.IRCSequence sequence);
        void EndFullSequenceMode(Agilent.RapidControl.SequenceInterfaces.ESequenceModeEndReason reason);
        void EndSequenceUpdate();
        void StartFullSequenceMode();
    }
}
