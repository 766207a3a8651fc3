// Stand-in for how a registered module is configured: on its own, as part of the overall instrument, from a replayed configuration, or modified by the host.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EConfigurationMode
    {
        Single,
        Overall,
        ReplayConfig,
        Modified
    }
}
