// Stand-in for the core's access to the one instrument-control adapter; the host that creates the adapter sets it.
namespace Agilent.ChemStation.RapidControl.AdapterApi
{
    public static class AdapterSingleton
    {
        public static IRcNetAdapter Instance { get; set; }
    }
}
