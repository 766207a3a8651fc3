// Stand-in for the host's root menus a generic item may go to.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EChemRootMenus
    {
        File,
        Method,
        RunControl,
        Instrument,
        Sequence,
        View,
        Abort,
        Help
    }
}
