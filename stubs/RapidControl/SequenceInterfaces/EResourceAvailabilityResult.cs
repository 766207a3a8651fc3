// Stand-in for the RapidControl contract enum Agilent.RapidControl.SequenceInterfaces.EResourceAvailabilityResult (members as the project calls them).
namespace Agilent.RapidControl.SequenceInterfaces
{
    public enum EResourceAvailabilityResult
    {
        eOK,
        eResourceNotLoaded,
    }
}
