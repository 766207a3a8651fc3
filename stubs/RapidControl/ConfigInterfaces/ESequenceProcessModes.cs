// Stand-in for the RapidControl contract enum Agilent.RapidControl.ConfigInterfaces.ESequenceProcessModes (members as the project calls them).
namespace Agilent.RapidControl.ConfigInterfaces
{
    public enum ESequenceProcessModes
    {
        None,
        OverlapWithPostInjectionDelays,
        OverlapWithPostRunCheckouts,
    }
}
