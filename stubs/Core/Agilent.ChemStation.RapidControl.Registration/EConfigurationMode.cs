// Stand-in for how a registered module is configured: on its own, or only as part of the instrument as a whole.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EConfigurationMode
    {
        Single,
        Overall
    }
}
