// Stand-in for the RapidControl contract enum Agilent.RapidControl.SequenceInterfaces.eBeginSequenceUpdateResult (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public enum eBeginSequenceUpdateResult
    {
        SQUR_NOERROR,
    }
}
