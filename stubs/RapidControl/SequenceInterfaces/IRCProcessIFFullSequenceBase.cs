// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCProcessIFFullSequenceBase (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCProcessIFFullSequenceBase
    {
        void AddMethodSettings(int id, string xmlMethodSettings);
        void AddPretreatSettings(int id, string xmlPretreatSettings);
        void EndSequenceValidation();
        void SetSequence(Agilent.RapidControl.SequenceInterfaces.IRCSequence sequence);
        void StartSequenceValidation();
    }
}
