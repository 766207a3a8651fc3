// Stand-in for the interface of a module that provides a registered resource (its name is the host's data source name).
namespace Agilent.ChemStation.RapidControl.Registration
{
    public enum EResourceSource
    {
        Config,
        Control,
        Process
    }
}
