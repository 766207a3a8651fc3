// Stand-in for the report of one module given by the instrument-control adapter.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterModuleReport
    {
        string ModuleID { get; }

        string Report { get; }
    }
}
