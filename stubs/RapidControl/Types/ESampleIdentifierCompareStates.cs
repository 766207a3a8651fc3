// Stand-in for the RapidControl contract enum Agilent.RapidControl.Types.ESampleIdentifierCompareStates (members as the project calls them).
namespace Agilent.RapidControl.Types
{
    public enum ESampleIdentifierCompareStates
    {
        eCompareMatch,
        eTimeoutNotCompared,
        Unknown,
    }
}
