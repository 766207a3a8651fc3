// Stand-in for how a generic item shows in the host's menus.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EChemMenuType
    {
        eRoot,
        eCheck,
        eRadio
    }
}
