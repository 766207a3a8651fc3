// Stand-in for the module state reports of the instrument-control adapter.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterModuleStateInfo
    {
    }
}
