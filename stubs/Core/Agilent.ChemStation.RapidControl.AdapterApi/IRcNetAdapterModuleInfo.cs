// Stand-in for the identity of one module the instrument-control adapter reports.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public interface IRcNetAdapterModuleInfo
    {
    }
}
