// Stand-in for the instrument-control adapter the core holds: the IDs of the configured modules.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapter
    {
        string[] GetModuleIDs();
    }
}
