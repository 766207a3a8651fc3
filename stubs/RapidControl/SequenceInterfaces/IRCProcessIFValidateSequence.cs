// Stand-in for the RapidControl contract interface Agilent.RapidControl.SequenceInterfaces.IRCProcessIFValidateSequence (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public interface IRCProcessIFValidateSequence
    {
        Agilent.RapidControl.SequenceInterfaces.ESequenceValidationResult ValidateSequence(out Agilent.RapidControl.SequenceInterfaces.IRCSequenceErrors errors);
    }
}
